/*
 * Holds message settings: a special message string, a firm number, a report code, two int
 * selectors named mFileType and mSMSType, and two selection strings. Each is stored through
 * SetValue under its own property name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Utilities
{
    [DataContract]
    public class SMSTypeSC : ModelBase<SMSTypeSC>
    {
        private string _CSPECIALMESSAGE;
        [DataMember]
        public string CSPECIALMESSAGE
        {
            get { return _CSPECIALMESSAGE; }
            set { SetValue(ref _CSPECIALMESSAGE, value, "CSPECIALMESSAGE"); }
        }

        /// <summary>
        /// The int members default to 0, which looks the same as a 0 that a caller sends on
        /// purpose.
        /// </summary>
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private int _NREPORTCODE;
        [DataMember]
        public int NREPORTCODE
        {
            get { return _NREPORTCODE; }
            set { SetValue(ref _NREPORTCODE, value, "NREPORTCODE"); }
        }

        /// <summary>
        /// mFileType and mSMSType are raw ints rather than an enum, so the code that reads them
        /// defines their valid values.
        /// </summary>
        private int _mFileType;
        [DataMember]
        public int mFileType
        {
            get { return _mFileType; }
            set { SetValue(ref _mFileType, value, "mFileType"); }
        }

        private int _mSMSType;
        [DataMember]
        public int mSMSType
        {
            get { return _mSMSType; }
            set { SetValue(ref _mSMSType, value, "mSMSType"); }
        }

        /// <summary>
        /// Each selection member holds a single string, so any multiple choice has to be encoded
        /// inside that text.
        /// </summary>
        private string _mSelectedDetails;
        [DataMember]
        public string mSelectedDetails
        {
            get { return _mSelectedDetails; }
            set { SetValue(ref _mSelectedDetails, value, "mSelectedDetails"); }
        }

        private string _mSelectedOption;
        [DataMember]
        public string mSelectedOption
        {
            get { return _mSelectedOption; }
            set { SetValue(ref _mSelectedOption, value, "mSelectedOption"); }
        }
    }
}
