/*
 * Holds three string members and one integer code as data-contract members, each assigned through
 * SetValue from ModelBase<StatusMasterSC>. Nothing here validates or relates them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class StatusMasterSC : ModelBase<StatusMasterSC>
    {
        private string _CCUSTOMERSTATUS;
        [DataMember]
        public string CCUSTOMERSTATUS
        {
            get { return _CCUSTOMERSTATUS; }
            set { SetValue(ref _CCUSTOMERSTATUS, value, "CCUSTOMERSTATUS"); }
        }

        private string _CENTITYCODE;
        [DataMember]
        public string CENTITYCODE
        {
            get { return _CENTITYCODE; }
            set { SetValue(ref _CENTITYCODE, value, "CENTITYCODE"); }
        }

        private string _CFEESCATEGORY;
        [DataMember]
        public string CFEESCATEGORY
        {
            get { return _CFEESCATEGORY; }
            set { SetValue(ref _CFEESCATEGORY, value, "CFEESCATEGORY"); }
        }

        /// <summary>
        /// NCUSTOMERSTATUSCODE is a non-nullable int. A record whose code was never set reads as 0
        /// and cannot be told apart from one set to 0.
        /// </summary>
        private int _NCUSTOMERSTATUSCODE;
        [DataMember]
        public int NCUSTOMERSTATUSCODE
        {
            get { return _NCUSTOMERSTATUSCODE; }
            set { SetValue(ref _NCUSTOMERSTATUSCODE, value, "NCUSTOMERSTATUSCODE"); }
        }
    }
}
