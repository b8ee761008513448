/*
 * Holds a flat client record: identity and contact strings, eight CBO and eight DPO string slots,
 * address lines, slip numbering, a book number, an issue date and two code strings. Every property
 * is a DataMember written through the inherited SetValue with its name as text.
 * PrintAutoDISPreviewClientDetailsSC repeats most of these members, but the two types differ in
 * places. NBOOKNUMBER is int here and double there, CDPTRANSID exists only here, and CSRNO,
 * CENDSLIPNO and NFIRMNUMBER exist only there, so mapping between the two is not a plain
 * member-by-member copy.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class PrintAutoDISClientDetailsSC : ModelBase<PrintAutoDISClientDetailsSC>
    {
        /// <summary>
        /// CBO1 to CBO8 are eight separate string slots rather than a collection, so code that
        /// fills or reads them addresses each by name. Adding a ninth means a new member here and
        /// on the preview type.
        /// </summary>
        private string _CBO1;
        [DataMember]
        public string CBO1
        {
            get { return _CBO1; }
            set { SetValue(ref _CBO1, value, "CBO1"); }
        }

        private string _CBO2;
        [DataMember]
        public string CBO2
        {
            get { return _CBO2; }
            set { SetValue(ref _CBO2, value, "CBO2"); }
        }

        private string _CBO3;
        [DataMember]
        public string CBO3
        {
            get { return _CBO3; }
            set { SetValue(ref _CBO3, value, "CBO3"); }
        }

        private string _CBO4;
        [DataMember]
        public string CBO4
        {
            get { return _CBO4; }
            set { SetValue(ref _CBO4, value, "CBO4"); }
        }

        private string _CBO5;
        [DataMember]
        public string CBO5
        {
            get { return _CBO5; }
            set { SetValue(ref _CBO5, value, "CBO5"); }
        }

        private string _CBO6;
        [DataMember]
        public string CBO6
        {
            get { return _CBO6; }
            set { SetValue(ref _CBO6, value, "CBO6"); }
        }

        private string _CBO7;
        [DataMember]
        public string CBO7
        {
            get { return _CBO7; }
            set { SetValue(ref _CBO7, value, "CBO7"); }
        }

        private string _CBO8;
        [DataMember]
        public string CBO8
        {
            get { return _CBO8; }
            set { SetValue(ref _CBO8, value, "CBO8"); }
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
        /// Kept as a string, so leading zeros and separators survive as entered. Nothing here
        /// validates its format.
        /// </summary>
        private string _CCLIENTTELEPHONENO;
        [DataMember]
        public string CCLIENTTELEPHONENO
        {
            get { return _CCLIENTTELEPHONENO; }
            set { SetValue(ref _CCLIENTTELEPHONENO, value, "CCLIENTTELEPHONENO"); }
        }

        private string _CEMAIL;
        [DataMember]
        public string CEMAIL
        {
            get { return _CEMAIL; }
            set { SetValue(ref _CEMAIL, value, "CEMAIL"); }
        }

        /// <summary>
        /// CSLIPNO and CSlipCount are strings while NSTARTSLIPNO and NENDSLIPNO are doubles, so any
        /// link between them is a text conversion done outside this class. For instance, 1001.0
        /// formats as "1001".
        /// </summary>
        private string _CSLIPNO;
        [DataMember]
        public string CSLIPNO
        {
            get { return _CSLIPNO; }
            set { SetValue(ref _CSLIPNO, value, "CSLIPNO"); }
        }

        private string _CSlipCount;
        [DataMember]
        public string CSlipCount
        {
            get { return _CSlipCount; }
            set { SetValue(ref _CSlipCount, value, "CSlipCount"); }
        }

        /// <summary>
        /// Non-nullable, so a record with no issue date still serializes DateTime.MinValue rather
        /// than omitting the value.
        /// </summary>
        private DateTime _DISSUEDON;
        [DataMember]
        public DateTime DISSUEDON
        {
            get { return _DISSUEDON; }
            set { SetValue(ref _DISSUEDON, value, "DISSUEDON"); }
        }

        /// <summary>
        /// DPO1 to DPO8 are strings despite the D prefix that DISSUEDON uses for a DateTime. They
        /// sort after it on the wire: DISSUEDON, then DPO1 through DPO8.
        /// </summary>
        private string _DPO1;
        [DataMember]
        public string DPO1
        {
            get { return _DPO1; }
            set { SetValue(ref _DPO1, value, "DPO1"); }
        }

        private string _DPO2;
        [DataMember]
        public string DPO2
        {
            get { return _DPO2; }
            set { SetValue(ref _DPO2, value, "DPO2"); }
        }

        private string _DPO3;
        [DataMember]
        public string DPO3
        {
            get { return _DPO3; }
            set { SetValue(ref _DPO3, value, "DPO3"); }
        }

        private string _DPO4;
        [DataMember]
        public string DPO4
        {
            get { return _DPO4; }
            set { SetValue(ref _DPO4, value, "DPO4"); }
        }

        private string _DPO5;
        [DataMember]
        public string DPO5
        {
            get { return _DPO5; }
            set { SetValue(ref _DPO5, value, "DPO5"); }
        }

        private string _DPO6;
        [DataMember]
        public string DPO6
        {
            get { return _DPO6; }
            set { SetValue(ref _DPO6, value, "DPO6"); }
        }

        private string _DPO7;
        [DataMember]
        public string DPO7
        {
            get { return _DPO7; }
            set { SetValue(ref _DPO7, value, "DPO7"); }
        }

        private string _DPO8;
        [DataMember]
        public string DPO8
        {
            get { return _DPO8; }
            set { SetValue(ref _DPO8, value, "DPO8"); }
        }

        /// <summary>
        /// An int here but a double on the preview type, so copying from the preview record needs
        /// an explicit cast, which truncates 12.7 to 12.
        /// </summary>
        private int _NBOOKNUMBER;
        [DataMember]
        public int NBOOKNUMBER
        {
            get { return _NBOOKNUMBER; }
            set { SetValue(ref _NBOOKNUMBER, value, "NBOOKNUMBER"); }
        }

        /// <summary>
        /// A double holds every integer exactly only up to 2^53. Above that, 2^53 + 1 rounds to
        /// 2^53, so adjacent slip numbers there could not be told apart.
        /// </summary>
        private double _NENDSLIPNO;
        [DataMember]
        public double NENDSLIPNO
        {
            get { return _NENDSLIPNO; }
            set { SetValue(ref _NENDSLIPNO, value, "NENDSLIPNO"); }
        }

        private double _NSTARTSLIPNO;
        [DataMember]
        public double NSTARTSLIPNO
        {
            get { return _NSTARTSLIPNO; }
            set { SetValue(ref _NSTARTSLIPNO, value, "NSTARTSLIPNO"); }
        }

        /// <summary>
        /// Members beginning with lowercase c sort after every uppercase-initial name under ordinal
        /// ordering, so cClientShName follows NSTARTSLIPNO on the wire.
        /// </summary>
        private string _cClientShName;
        [DataMember]
        public string cClientShName
        {
            get { return _cClientShName; }
            set { SetValue(ref _cClientShName, value, "cClientShName"); }
        }

        private string _cClientThName;
        [DataMember]
        public string cClientThName
        {
            get { return _cClientThName; }
            set { SetValue(ref _cClientThName, value, "cClientThName"); }
        }

        /// <summary>
        /// The three address lines are separate strings, and a blank line is whatever the caller
        /// stored, empty or null, since nothing normalizes it here.
        /// </summary>
        private string _cclientaddress1;
        [DataMember]
        public string cclientaddress1
        {
            get { return _cclientaddress1; }
            set { SetValue(ref _cclientaddress1, value, "cclientaddress1"); }
        }

        private string _cclientaddress2;
        [DataMember]
        public string cclientaddress2
        {
            get { return _cclientaddress2; }
            set { SetValue(ref _cclientaddress2, value, "cclientaddress2"); }
        }

        private string _cclientaddress3;
        [DataMember]
        public string cclientaddress3
        {
            get { return _cclientaddress3; }
            set { SetValue(ref _cclientaddress3, value, "cclientaddress3"); }
        }

        private string _cclientcity;
        [DataMember]
        public string cclientcity
        {
            get { return _cclientcity; }
            set { SetValue(ref _cclientcity, value, "cclientcity"); }
        }

        private string _cclientcountry;
        [DataMember]
        public string cclientcountry
        {
            get { return _cclientcountry; }
            set { SetValue(ref _cclientcountry, value, "cclientcountry"); }
        }

        /// <summary>
        /// A string, not a number, so a value such as "0123" keeps its leading zero, which an int
        /// would drop.
        /// </summary>
        private string _cclientpincode;
        [DataMember]
        public string cclientpincode
        {
            get { return _cclientpincode; }
            set { SetValue(ref _cclientpincode, value, "cclientpincode"); }
        }

        private string _cclientstate;
        [DataMember]
        public string cclientstate
        {
            get { return _cclientstate; }
            set { SetValue(ref _cclientstate, value, "cclientstate"); }
        }

        /// <summary>
        /// cfeesmaincode and cixrevancode are opaque strings that this class stores and serializes
        /// without interpreting.
        /// </summary>
        private string _cfeesmaincode;
        [DataMember]
        public string cfeesmaincode
        {
            get { return _cfeesmaincode; }
            set { SetValue(ref _cfeesmaincode, value, "cfeesmaincode"); }
        }

        private string _cixrevancode;
        [DataMember]
        public string cixrevancode
        {
            get { return _cixrevancode; }
            set { SetValue(ref _cixrevancode, value, "cixrevancode"); }
        }

        /// <summary>
        /// Declared last, yet the name sort places it between CCLIENTTELEPHONENO and CEMAIL when
        /// serialized. PrintAutoDISPreviewClientDetailsSC has no counterpart for this member.
        /// </summary>
        private string _CDPTRANSID;
        [DataMember]
        public string CDPTRANSID
        {
            get { return _CDPTRANSID; }
            set { SetValue(ref _CDPTRANSID, value, "CDPTRANSID"); }
        }
    }
}
