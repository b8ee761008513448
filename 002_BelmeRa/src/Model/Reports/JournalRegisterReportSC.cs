/*
 * Carries eight values as a data contract: four strings, a non-nullable journal date and three
 * ints. Every member is marked DataMember, so DataContractSerializer writes all eight under their
 * property names. Each setter forwards to SetValue with that same name as a string.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class JournalRegisterReportSC : ModelBase<JournalRegisterReportSC>
    {
        private string _CACCOUNTCODE;
        [DataMember]
        public string CACCOUNTCODE
        {
            get { return _CACCOUNTCODE; }
            set { SetValue(ref _CACCOUNTCODE, value, "CACCOUNTCODE"); }
        }

        private string _CACCOUNTNAME;
        [DataMember]
        public string CACCOUNTNAME
        {
            get { return _CACCOUNTNAME; }
            set { SetValue(ref _CACCOUNTNAME, value, "CACCOUNTNAME"); }
        }

        private string _CJOURNALDESCRIPTION;
        [DataMember]
        public string CJOURNALDESCRIPTION
        {
            get { return _CJOURNALDESCRIPTION; }
            set { SetValue(ref _CJOURNALDESCRIPTION, value, "CJOURNALDESCRIPTION"); }
        }

        private string _CJOURNALVOUCHER;
        [DataMember]
        public string CJOURNALVOUCHER
        {
            get { return _CJOURNALVOUCHER; }
            set { SetValue(ref _CJOURNALVOUCHER, value, "CJOURNALVOUCHER"); }
        }

        /// <summary>
        /// When unset, this reads DateTime.MinValue rather than null, so an absent date can only be
        /// recognised by that value.
        /// </summary>
        private DateTime _DJOURNALDATE;
        [DataMember]
        public DateTime DJOURNALDATE
        {
            get { return _DJOURNALDATE; }
            set { SetValue(ref _DJOURNALDATE, value, "DJOURNALDATE"); }
        }

        /// <summary>
        /// Has the same name and type as NDPID in RptRTARestatLettersParamSC, so both serialize
        /// under the member name NDPID.
        /// </summary>
        private int _NDPID;
        [DataMember]
        public int NDPID
        {
            get { return _NDPID; }
            set { SetValue(ref _NDPID, value, "NDPID"); }
        }

        /// <summary>
        /// Holds whole numbers only, up to 2,147,483,647; a value with cents such as 10.50 does not
        /// fit without rounding.
        /// </summary>
        private int _NJOURNALCREDIT;
        [DataMember]
        public int NJOURNALCREDIT
        {
            get { return _NJOURNALCREDIT; }
            set { SetValue(ref _NJOURNALCREDIT, value, "NJOURNALCREDIT"); }
        }

        private int _NJOURNALDEBIT;
        [DataMember]
        public int NJOURNALDEBIT
        {
            get { return _NJOURNALDEBIT; }
            set { SetValue(ref _NJOURNALDEBIT, value, "NJOURNALDEBIT"); }
        }
    }
}
