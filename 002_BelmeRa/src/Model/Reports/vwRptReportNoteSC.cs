/*
 * Holds one row of a report-note view as a serializable object, each property storing through
 * SetValue from ModelBase under its own name. Besides firm and client keys, it carries six
 * separate note fields and a cPara field. NFIRMNUMBER is the only value that is not a string.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    /// <summary>
    /// Property names here mix upper and lower case, such as CSHORTNAME and cClientBoId. DataMember
    /// keeps each name exactly, so serialized element names are case-sensitive copies of these.
    /// </summary>
    [DataContract]
    public class vwRptReportNoteSC : ModelBase<vwRptReportNoteSC>
    {
        private string _CSHORTNAME;
        [DataMember]
        public string CSHORTNAME
        {
            get { return _CSHORTNAME; }
            set { SetValue(ref _CSHORTNAME, value, "CSHORTNAME"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// This holds a string, not a bool, so any test on it is a text comparison. Under that
        /// comparison, null, empty and differently cased values are all different.
        /// </summary>
        private string _bIsPrUser;
        [DataMember]
        public string bIsPrUser
        {
            get { return _bIsPrUser; }
            set { SetValue(ref _bIsPrUser, value, "bIsPrUser"); }
        }

        private string _cClientBoId;
        [DataMember]
        public string cClientBoId
        {
            get { return _cClientBoId; }
            set { SetValue(ref _cClientBoId, value, "cClientBoId"); }
        }

        private string _cClientCode;
        [DataMember]
        public string cClientCode
        {
            get { return _cClientCode; }
            set { SetValue(ref _cClientCode, value, "cClientCode"); }
        }

        /// <summary>
        /// The six note fields are independent strings that the class neither joins nor orders. Any
        /// consumer that prints them decides their order and how null entries appear.
        /// </summary>
        private string _cNotes1;
        [DataMember]
        public string cNotes1
        {
            get { return _cNotes1; }
            set { SetValue(ref _cNotes1, value, "cNotes1"); }
        }

        private string _cNotes2;
        [DataMember]
        public string cNotes2
        {
            get { return _cNotes2; }
            set { SetValue(ref _cNotes2, value, "cNotes2"); }
        }

        private string _cNotes3;
        [DataMember]
        public string cNotes3
        {
            get { return _cNotes3; }
            set { SetValue(ref _cNotes3, value, "cNotes3"); }
        }

        private string _cNotes4;
        [DataMember]
        public string cNotes4
        {
            get { return _cNotes4; }
            set { SetValue(ref _cNotes4, value, "cNotes4"); }
        }

        private string _cNotes5;
        [DataMember]
        public string cNotes5
        {
            get { return _cNotes5; }
            set { SetValue(ref _cNotes5, value, "cNotes5"); }
        }

        private string _cNotes6;
        [DataMember]
        public string cNotes6
        {
            get { return _cNotes6; }
            set { SetValue(ref _cNotes6, value, "cNotes6"); }
        }

        private string _cPara;
        [DataMember]
        public string cPara
        {
            get { return _cPara; }
            set { SetValue(ref _cPara, value, "cPara"); }
        }

        private string _cstmtbocode;
        [DataMember]
        public string cstmtbocode
        {
            get { return _cstmtbocode; }
            set { SetValue(ref _cstmtbocode, value, "cstmtbocode"); }
        }

        private string _ctype;
        [DataMember]
        public string ctype
        {
            get { return _ctype; }
            set { SetValue(ref _ctype, value, "ctype"); }
        }
    }
}
