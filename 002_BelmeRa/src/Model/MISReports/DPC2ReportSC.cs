/*
 * Serializable row for a client listing that carries a branch code, a client id and name, main, CC
 * and BCC email addresses, a tax identifier, a firm number, a row index, a count and a customer
 * status. It derives from ModelBase, and each setter hands the new value and the literal property
 * name to SetValue. Every member is a DataMember without an explicit Name, so renaming a property
 * changes its serialized name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class DPC2ReportSC : ModelBase<DPC2ReportSC>
    {
        private string _CBRANCHCODE;
        [DataMember]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        /// <summary>
        /// The three addresses are separate strings. None is validated or split here, so a member
        /// holding several addresses keeps whatever separator the source used.
        /// </summary>
        private string _CEMAILADDRESS;
        [DataMember]
        public string CEMAILADDRESS
        {
            get { return _CEMAILADDRESS; }
            set { SetValue(ref _CEMAILADDRESS, value, "CEMAILADDRESS"); }
        }

        private string _CEMAILADDRESSBCC;
        [DataMember]
        public string CEMAILADDRESSBCC
        {
            get { return _CEMAILADDRESSBCC; }
            set { SetValue(ref _CEMAILADDRESSBCC, value, "CEMAILADDRESSBCC"); }
        }

        private string _CEMAILADDRESSCC;
        [DataMember]
        public string CEMAILADDRESSCC
        {
            get { return _CEMAILADDRESSCC; }
            set { SetValue(ref _CEMAILADDRESSCC, value, "CEMAILADDRESSCC"); }
        }

        /// <summary>
        /// The tax identifier is plain text with no format check.
        /// </summary>
        private string _CITPANNUMBER;
        [DataMember]
        public string CITPANNUMBER
        {
            get { return _CITPANNUMBER; }
            set { SetValue(ref _CITPANNUMBER, value, "CITPANNUMBER"); }
        }

        /// <summary>
        /// INDEX is an ordinary int that defaults to 0; this class keeps no uniqueness or ordering
        /// for it.
        /// </summary>
        private int _INDEX;
        [DataMember]
        public int INDEX
        {
            get { return _INDEX; }
            set { SetValue(ref _INDEX, value, "INDEX"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// NCOUNT is stored as given and not computed from other members.
        /// </summary>
        private int _NCOUNT;
        [DataMember]
        public int NCOUNT
        {
            get { return _NCOUNT; }
            set { SetValue(ref _NCOUNT, value, "NCOUNT"); }
        }

        private string _CCUSTOMERSTATUS;
        [DataMember]
        public string CCUSTOMERSTATUS
        {
            get { return _CCUSTOMERSTATUS; }
            set { SetValue(ref _CCUSTOMERSTATUS, value, "CCUSTOMERSTATUS"); }
        }
    }
}
