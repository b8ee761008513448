/*
 * Holds one row of three strings: an identifier, a mobile number and a balance.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Utilities
{
    [DataContract]
    public class SendSMSDetailsSC : ModelBase<SendSMSDetailsSC>
    {
        private string _CBOID;
        [DataMember]
        public string CBOID
        {
            get { return _CBOID; }
            set { SetValue(ref _CBOID, value, "CBOID"); }
        }

        private string _CMOBILENO;
        [DataMember]
        public string CMOBILENO
        {
            get { return _CMOBILENO; }
            set { SetValue(ref _CMOBILENO, value, "CMOBILENO"); }
        }

        /// <summary>
        /// NBAL is a string, not a decimal, so any arithmetic needs parsing first. A value such as
        /// "1,250.00" parses only under a culture that uses those separators.
        /// </summary>
        private string _NBAL;
        [DataMember]
        public string NBAL
        {
            get { return _NBAL; }
            set { SetValue(ref _NBAL, value, "NBAL"); }
        }
    }
}
