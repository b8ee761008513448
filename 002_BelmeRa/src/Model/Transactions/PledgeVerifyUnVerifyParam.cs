/*
 * Bundles the inputs for a verify or unverify request on pledge records: checker, file name and
 * type, firm number, transaction date and option strings. Each [DataMember] property writes
 * through SetValue from ModelBase<PledgeVerifyUnVerifyParam> under its own name, and the class
 * does no validation.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class PledgeVerifyUnVerifyParam : ModelBase<PledgeVerifyUnVerifyParam>
    {
        private string _Checker;
        [DataMember]
        public string Checker
        {
            get { return _Checker; }
            set { SetValue(ref _Checker, value, "Checker"); }
        }

        private string _FileName;
        [DataMember]
        public string FileName
        {
            get { return _FileName; }
            set { SetValue(ref _FileName, value, "FileName"); }
        }

        private string _FileType;
        [DataMember]
        public string FileType
        {
            get { return _FileType; }
            set { SetValue(ref _FileType, value, "FileType"); }
        }

        private int _FirmNumber;
        [DataMember]
        public int FirmNumber
        {
            get { return _FirmNumber; }
            set { SetValue(ref _FirmNumber, value, "FirmNumber"); }
        }

        /// <summary>
        /// TransactionDate is a non-nullable DateTime, so a request built without setting it still
        /// carries default(DateTime) rather than no date.
        /// </summary>
        private DateTime _TransactionDate;
        [DataMember]
        public DateTime TransactionDate
        {
            get { return _TransactionDate; }
            set { SetValue(ref _TransactionDate, value, "TransactionDate"); }
        }

        private string _VerifyOption;
        [DataMember]
        public string VerifyOption
        {
            get { return _VerifyOption; }
            set { SetValue(ref _VerifyOption, value, "VerifyOption"); }
        }

        /// <summary>
        /// WindowType and WindowTypeString are separate strings and neither setter updates the
        /// other, so a caller that needs both must assign both.
        /// </summary>
        private string _WindowType;
        [DataMember]
        public string WindowType
        {
            get { return _WindowType; }
            set { SetValue(ref _WindowType, value, "WindowType"); }
        }

        private string _WindowTypeString;
        [DataMember]
        public string WindowTypeString
        {
            get { return _WindowTypeString; }
            set { SetValue(ref _WindowTypeString, value, "WindowTypeString"); }
        }
    }
}
