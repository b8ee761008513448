using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class vwRptTranAllSC : ModelBase<vwRptTranAllSC>
    {
        private string _CCOUNTERSETTLEMENTID;
        [DataMember]
        public string CCOUNTERSETTLEMENTID
        {
            get { return _CCOUNTERSETTLEMENTID; }
            set { SetValue(ref _CCOUNTERSETTLEMENTID, value, "CCOUNTERSETTLEMENTID"); }
        }

        private int? _NBAL;
        [DataMember]
        public int? NBAL
        {
            get { return _NBAL; }
            set { SetValue(ref _NBAL, value, "NBAL"); }
        }

        private string _cCdslDescription;
        [DataMember]
        public string cCdslDescription
        {
            get { return _cCdslDescription; }
            set { SetValue(ref _cCdslDescription, value, "cCdslDescription"); }
        }

        private string _cClientBoId;
        [DataMember]
        public string cClientBoId
        {
            get { return _cClientBoId; }
            set { SetValue(ref _cClientBoId, value, "cClientBoId"); }
        }

        private string _cIsinShortname;
        [DataMember]
        public string cIsinShortname
        {
            get { return _cIsinShortname; }
            set { SetValue(ref _cIsinShortname, value, "cIsinShortname"); }
        }

        private string _cIsincode;
        [DataMember]
        public string cIsincode
        {
            get { return _cIsincode; }
            set { SetValue(ref _cIsincode, value, "cIsincode"); }
        }

        private string _cTransactiontype;
        [DataMember]
        public string cTransactiontype
        {
            get { return _cTransactiontype; }
            set { SetValue(ref _cTransactiontype, value, "cTransactiontype"); }
        }

        private int _nconBalQty;
        [DataMember]
        public int nconBalQty
        {
            get { return _nconBalQty; }
            set { SetValue(ref _nconBalQty, value, "nconBalQty"); }
        }

        private int _nholdBalQty;
        [DataMember]
        public int nholdBalQty
        {
            get { return _nholdBalQty; }
            set { SetValue(ref _nholdBalQty, value, "nholdBalQty"); }
        }

        private int _nmatBalQty;
        [DataMember]
        public int nmatBalQty
        {
            get { return _nmatBalQty; }
            set { SetValue(ref _nmatBalQty, value, "nmatBalQty"); }
        }
    

        private string _cDrCr;
        [DataMember]
        public string cDrCr
        {
            get { return _cDrCr; }
            set { SetValue(ref _cDrCr, value, "cDrCr"); }
        }

        private double _nQuantity;
        [DataMember]
        public double nQuantity
        {
            get { return _nQuantity; }
            set { SetValue(ref _nQuantity, value, "nQuantity"); }
        }

        private long _nDrnNumber;
        [DataMember]
        public long nDrnNumber
        {
            get { return _nDrnNumber; }
            set { SetValue(ref _nDrnNumber, value, "nDrnNumber"); }
        }

        private DateTime _dTransactiondate;
        [DataMember]
        public DateTime dTransactiondate
        {
            get { return _dTransactiondate; }
            set { SetValue(ref _dTransactiondate, value, "dTransactiondate"); }
        }

        private string _nCdslTransactionNo;
        [DataMember]
        public string nCdslTransactionNo
        {
            get { return _nCdslTransactionNo; }
            set { SetValue(ref _nCdslTransactionNo, value, "nCdslTransactionNo"); }
        }

        private double _BEGINBALANCE;
        [DataMember]
        public double BEGINBALANCE
        {
            get { return _BEGINBALANCE; }
            set { SetValue(ref _BEGINBALANCE, value, "BEGINBALANCE"); }
        }

        private double _ENDBALANCE;
        [DataMember]
        public double ENDBALANCE
        {
            get { return _ENDBALANCE; }
            set { SetValue(ref _ENDBALANCE, value, "ENDBALANCE"); }
        }

        private double _NBOQTY;
        [DataMember]
        public double NBOQTY
        {
            get { return _NBOQTY; }
            set { SetValue(ref _NBOQTY, value, "NBOQTY"); }
        }

        private double _NBOVAL;
        [DataMember]
        public double NBOVAL
        {
            get { return _NBOVAL; }
            set { SetValue(ref _NBOVAL, value, "NBOVAL"); }
        }
    }
}
