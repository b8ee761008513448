/*
 * Holds a flat set of serializable values: branch and client strings, fee codes and descriptions,
 * a family code, four dates, two ints and three flags, each written through SetValue. It derives
 * from ModelBase rather than ReportBaseSC, so it has none of the company members and no SetCompany
 * or Clear.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    /// <summary>
    /// The class passes itself as ModelBase's type argument and adds no methods, so resetting an
    /// instance means assigning each member again or creating a new one.
    /// </summary>
    [DataContract]
    public class ReportBillSummaryParamSC : ModelBase<ReportBillSummaryParamSC>
    {
        private string _CBRANCHNAME;
        [DataMember]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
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

        private string _CFEESDESCRIPTION;
        [DataMember]
        public string CFEESDESCRIPTION
        {
            get { return _CFEESDESCRIPTION; }
            set { SetValue(ref _CFEESDESCRIPTION, value, "CFEESDESCRIPTION"); }
        }

        private string _CFEESFLAG;
        [DataMember]
        public string CFEESFLAG
        {
            get { return _CFEESFLAG; }
            set { SetValue(ref _CFEESFLAG, value, "CFEESFLAG"); }
        }

        private string _CFEESMAINCODE;
        [DataMember]
        public string CFEESMAINCODE
        {
            get { return _CFEESMAINCODE; }
            set { SetValue(ref _CFEESMAINCODE, value, "CFEESMAINCODE"); }
        }

        /// <summary>
        /// Only a from family code exists here, with no matching to member, so this class can carry
        /// just one family value.
        /// </summary>
        private string _CFROMFAMILYCODE;
        [DataMember]
        public string CFROMFAMILYCODE
        {
            get { return _CFROMFAMILYCODE; }
            set { SetValue(ref _CFROMFAMILYCODE, value, "CFROMFAMILYCODE"); }
        }

        /// <summary>
        /// CODE and NONE are independent bools; setting one does not change the other.
        /// </summary>
        private bool _CODE;
        [DataMember]
        public bool CODE
        {
            get { return _CODE; }
            set { SetValue(ref _CODE, value, "CODE"); }
        }

        private string _CTRANFEESDESCRIPTION;
        [DataMember]
        public string CTRANFEESDESCRIPTION
        {
            get { return _CTRANFEESDESCRIPTION; }
            set { SetValue(ref _CTRANFEESDESCRIPTION, value, "CTRANFEESDESCRIPTION"); }
        }

        /// <summary>
        /// All four dates are non-nullable DateTime, so an unset one reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        private DateTime _DFROMDATE;
        [DataMember]
        public DateTime DFROMDATE
        {
            get { return _DFROMDATE; }
            set { SetValue(ref _DFROMDATE, value, "DFROMDATE"); }
        }

        private DateTime _DHOLDINGDATE;
        [DataMember]
        public DateTime DHOLDINGDATE
        {
            get { return _DHOLDINGDATE; }
            set { SetValue(ref _DHOLDINGDATE, value, "DHOLDINGDATE"); }
        }

        private DateTime _DMARKETDATE;
        [DataMember]
        public DateTime DMARKETDATE
        {
            get { return _DMARKETDATE; }
            set { SetValue(ref _DMARKETDATE, value, "DMARKETDATE"); }
        }

        private DateTime _DTODATE;
        [DataMember]
        public DateTime DTODATE
        {
            get { return _DTODATE; }
            set { SetValue(ref _DTODATE, value, "DTODATE"); }
        }

        /// <summary>
        /// NFEESCODE is an int while CFEESMAINCODE and CFEESFLAG are strings; nothing in this class
        /// derives one from another.
        /// </summary>
        private int _NFEESCODE;
        [DataMember]
        public int NFEESCODE
        {
            get { return _NFEESCODE; }
            set { SetValue(ref _NFEESCODE, value, "NFEESCODE"); }
        }

        /// <summary>
        /// NFIRMNUMBER is an int that no member of this class fills from a company, unlike the
        /// NFIRMNUMBER that ReportBaseSC.SetCompany copies.
        /// </summary>
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private bool _NONE;
        [DataMember]
        public bool NONE
        {
            get { return _NONE; }
            set { SetValue(ref _NONE, value, "NONE"); }
        }

        /// <summary>
        /// SHOWVALUATION reads false until assigned.
        /// </summary>
        private bool _SHOWVALUATION;
        [DataMember]
        public bool SHOWVALUATION
        {
            get { return _SHOWVALUATION; }
            set { SetValue(ref _SHOWVALUATION, value, "SHOWVALUATION"); }
        }
    }
}
