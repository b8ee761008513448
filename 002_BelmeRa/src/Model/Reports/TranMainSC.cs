/*
 * Carries one client's statement data between the layers that fill and print reports: branch and
 * client identity, address, status, contact and tax fields, a numeric balance, and four nested row
 * lists for holdings, transactions, closing-letter lines and CDSL demat lines. Every member is a
 * [DataMember], so the whole tree, child lists included, serializes with the parent. Setters route
 * each value through the inherited SetValue, while getters return the backing field as is. No
 * field has an initializer, so a fresh instance has null strings and lists and zero numbers, and
 * readers must guard the lists before iterating.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class TranMainSC : ModelBase<TranMainSC>
    {
        /// <summary>
        /// Branch code and branch name are independent strings, and nothing here keeps them in
        /// step, so whoever fills this object has to set both from the same source.
        /// </summary>
        private string _CBRANCHCODE;
        [DataMember]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        private string _CBRANCHNAME;
        [DataMember]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }

        /// <summary>
        /// The address is split across three lines plus separate city/PIN and state/country fields.
        /// Any of them may be null, so formatting code has to skip empty parts itself.
        /// </summary>
        private string _CCLIENTADDRESS1;
        [DataMember]
        public string CCLIENTADDRESS1
        {
            get { return _CCLIENTADDRESS1; }
            set { SetValue(ref _CCLIENTADDRESS1, value, "CCLIENTADDRESS1"); }
        }

        private string _CCLIENTADDRESS2;
        [DataMember]
        public string CCLIENTADDRESS2
        {
            get { return _CCLIENTADDRESS2; }
            set { SetValue(ref _CCLIENTADDRESS2, value, "CCLIENTADDRESS2"); }
        }

        private string _CCLIENTADDRESS3;
        [DataMember]
        public string CCLIENTADDRESS3
        {
            get { return _CCLIENTADDRESS3; }
            set { SetValue(ref _CCLIENTADDRESS3, value, "CCLIENTADDRESS3"); }
        }

        /// <summary>
        /// Held as a string here, whereas TranSC.CCLIENTBOID is an int. Moving a value between the
        /// two needs an explicit conversion, and the numeric form drops any leading zeros.
        /// </summary>
        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CCLIENTCITYPIN;
        [DataMember]
        public string CCLIENTCITYPIN
        {
            get { return _CCLIENTCITYPIN; }
            set { SetValue(ref _CCLIENTCITYPIN, value, "CCLIENTCITYPIN"); }
        }

        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private string _CCLIENTPHONEFAXNO;
        [DataMember]
        public string CCLIENTPHONEFAXNO
        {
            get { return _CCLIENTPHONEFAXNO; }
            set { SetValue(ref _CCLIENTPHONEFAXNO, value, "CCLIENTPHONEFAXNO"); }
        }

        private string _CCLIENTSHNAME;
        [DataMember]
        public string CCLIENTSHNAME
        {
            get { return _CCLIENTSHNAME; }
            set { SetValue(ref _CCLIENTSHNAME, value, "CCLIENTSHNAME"); }
        }

        private string _CCLIENTSTATECOUNTRY;
        [DataMember]
        public string CCLIENTSTATECOUNTRY
        {
            get { return _CCLIENTSTATECOUNTRY; }
            set { SetValue(ref _CCLIENTSTATECOUNTRY, value, "CCLIENTSTATECOUNTRY"); }
        }

        private string _CCLIENTTHNAME;
        [DataMember]
        public string CCLIENTTHNAME
        {
            get { return _CCLIENTTHNAME; }
            set { SetValue(ref _CCLIENTTHNAME, value, "CCLIENTTHNAME"); }
        }

        private string _CCUSTOMERCATEGORY;
        [DataMember]
        public string CCUSTOMERCATEGORY
        {
            get { return _CCUSTOMERCATEGORY; }
            set { SetValue(ref _CCUSTOMERCATEGORY, value, "CCUSTOMERCATEGORY"); }
        }

        private string _CCUSTOMERSTATUS;
        [DataMember]
        public string CCUSTOMERSTATUS
        {
            get { return _CCUSTOMERSTATUS; }
            set { SetValue(ref _CCUSTOMERSTATUS, value, "CCUSTOMERSTATUS"); }
        }

        private string _CCUSTOMERSUBSTATUS;
        [DataMember]
        public string CCUSTOMERSUBSTATUS
        {
            get { return _CCUSTOMERSUBSTATUS; }
            set { SetValue(ref _CCUSTOMERSUBSTATUS, value, "CCUSTOMERSUBSTATUS"); }
        }

        private string _CDPSTATUSDESCRIPTION;
        [DataMember]
        public string CDPSTATUSDESCRIPTION
        {
            get { return _CDPSTATUSDESCRIPTION; }
            set { SetValue(ref _CDPSTATUSDESCRIPTION, value, "CDPSTATUSDESCRIPTION"); }
        }

        private string _CEMAILADDRESS;
        [DataMember]
        public string CEMAILADDRESS
        {
            get { return _CEMAILADDRESS; }
            set { SetValue(ref _CEMAILADDRESS, value, "CEMAILADDRESS"); }
        }

        private string _CFAMILYNAME;
        [DataMember]
        public string CFAMILYNAME
        {
            get { return _CFAMILYNAME; }
            set { SetValue(ref _CFAMILYNAME, value, "CFAMILYNAME"); }
        }

        private string _CGUARDIANNAME;
        [DataMember]
        public string CGUARDIANNAME
        {
            get { return _CGUARDIANNAME; }
            set { SetValue(ref _CGUARDIANNAME, value, "CGUARDIANNAME"); }
        }

        private string _CIXREVANCODE;
        [DataMember]
        public string CIXREVANCODE
        {
            get { return _CIXREVANCODE; }
            set { SetValue(ref _CIXREVANCODE, value, "CIXREVANCODE"); }
        }

        /// <summary>
        /// Plain int with no uniqueness check here; a value left unset reads as 0.
        /// </summary>
        private int _INDEX;
        [DataMember]
        public int INDEX
        {
            get { return _INDEX; }
            set { SetValue(ref _INDEX, value, "INDEX"); }
        }

        /// <summary>
        /// Double, so adding 0.1 and 0.2 gives 0.30000000000000004 rather than exactly 0.3. Compare
        /// or display the balance with rounding.
        /// </summary>
        private double _NBAL;
        [DataMember]
        public double NBAL
        {
            get { return _NBAL; }
            set { SetValue(ref _NBAL, value, "NBAL"); }
        }

        /// <summary>
        /// Null until assigned, since no initializer runs. A list sent as empty arrives empty,
        /// while one never set arrives null, so readers must handle both cases.
        /// </summary>
        private List<BelmeRa.Model.Reports.HoldSC> _TblHoldingList;
        [DataMember]
        public List<BelmeRa.Model.Reports.HoldSC> TblHoldingList
        {
            get { return _TblHoldingList; }
            set { SetValue(ref _TblHoldingList, value, "TblHoldingList"); }
        }

        /// <summary>
        /// Element type is the transaction row declared in TranSC, so every member of that class
        /// travels inside each parent instance.
        /// </summary>
        private List<BelmeRa.Model.Reports.TranSC> _TblTransList;
        [DataMember]
        public List<BelmeRa.Model.Reports.TranSC> TblTransList
        {
            get { return _TblTransList; }
            set { SetValue(ref _TblTransList, value, "TblTransList"); }
        }

        /// <summary>
        /// Same int firm number as SingleChargeMasterSC.NFIRMNUMBER; it is 0 when never set.
        /// </summary>
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private string _CITPANNUMBER;
        [DataMember]
        public string CITPANNUMBER
        {
            get { return _CITPANNUMBER; }
            set { SetValue(ref _CITPANNUMBER, value, "CITPANNUMBER"); }
        }

        /// <summary>
        /// The financial year is a free-form string, not a date, so no range or format is enforced
        /// here.
        /// </summary>
        private string _CFINANCIALYEAR;
        [DataMember]
        public string CFINANCIALYEAR
        {
            get { return _CFINANCIALYEAR; }
            set { SetValue(ref _CFINANCIALYEAR, value, "CFINANCIALYEAR"); }
        }

        /// <summary>
        /// CC and BCC are plain strings with no parsing here, so a value listing several addresses
        /// stays a single string.
        /// </summary>
        private string _CEMAILADDRESSCC;
        [DataMember]
        public string CEMAILADDRESSCC
        {
            get { return _CEMAILADDRESSCC; }
            set { SetValue(ref _CEMAILADDRESSCC, value, "CEMAILADDRESSCC"); }
        }

        private string _CEMAILADDRESSBCC;
        [DataMember]
        public string CEMAILADDRESSBCC
        {
            get { return _CEMAILADDRESSBCC; }
            set { SetValue(ref _CEMAILADDRESSBCC, value, "CEMAILADDRESSBCC"); }
        }
    

        /// <summary>
        /// Rows typed as TblRptAccountClosingLetter, each carrying a holder name and nominee slots
        /// 2 to 10. Like the other lists, it starts null.
        /// </summary>
        private List<TblRptAccountClosingLetter> _TblRptAccountClosingLetterList;
        [DataMember]
        public List<TblRptAccountClosingLetter> TblRptAccountClosingLetterList
        {
            get { return _TblRptAccountClosingLetterList; }
            set { SetValue(ref _TblRptAccountClosingLetterList, value, "TblRptAccountClosingLetterList"); }
        }

        /// <summary>
        /// Rows typed as TblRptCdslDmS, each holding only an int NDPID; the list is null until
        /// assigned.
        /// </summary>
        private List<TblRptCdslDmS> _TblRptCdslDmSList;
        [DataMember]
        public List<TblRptCdslDmS> TblRptCdslDmSList
        {
            get { return _TblRptCdslDmSList; }
            set { SetValue(ref _TblRptCdslDmSList, value, "TblRptCdslDmSList"); }
        }
    }
}
