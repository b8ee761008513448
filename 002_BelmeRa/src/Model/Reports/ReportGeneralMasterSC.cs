/*
 * Holds one general master row as a data contract of five strings: CACCOUNTCODE, CACCOUNTNAME,
 * CBRANCHNAME, CGROUPCODE and CGROUPTYPE. Each setter passes its field by reference and its own
 * name to SetValue, and no member is computed or validated.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class ReportGeneralMasterSC : ModelBase<ReportGeneralMasterSC>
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

        private string _CBRANCHNAME;
        [DataMember]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }

        private string _CGROUPCODE;
        [DataMember]
        public string CGROUPCODE
        {
            get { return _CGROUPCODE; }
            set { SetValue(ref _CGROUPCODE, value, "CGROUPCODE"); }
        }

        /// <summary>
        /// CGROUPTYPE is free text; no set of allowed values is enforced here.
        /// </summary>
        private string _CGROUPTYPE;
        [DataMember]
        public string CGROUPTYPE
        {
            get { return _CGROUPTYPE; }
            set { SetValue(ref _CGROUPTYPE, value, "CGROUPTYPE"); }
        }
    }
}
