/*
 * Holds twenty-four values as a serializable data contract on ModelBase: strings, ints, a nullable
 * int, doubles and a DateTime. Every setter goes through SetValue with the field by reference and
 * the property name as a string. No accessor reads another member, so balances, quantities and the
 * valuation are stored exactly as supplied and are never checked against one another.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    /// <summary>
    /// Members serialize in ordinal name order, so CISINSYMBOL, CSHORTNAME, ISECTYPEID and NBAL
    /// come before every member whose name starts with a lowercase letter.
    /// </summary>
    [DataContract]
    public class vwRptClHoldingReportSC : ModelBase<vwRptClHoldingReportSC>
    {
        private string _CSHORTNAME;
        [DataMember]
        public string CSHORTNAME
        {
            get { return _CSHORTNAME; }
            set { SetValue(ref _CSHORTNAME, value, "CSHORTNAME"); }
        }

        /// <summary>
        /// NBAL is an int? and is a separate member from the int nbal further down. Names are
        /// case-sensitive, so both are serialized, and only NBAL can carry null as distinct from 0.
        /// </summary>
        private int? _NBAL;
        [DataMember]
        public int? NBAL
        {
            get { return _NBAL; }
            set { SetValue(ref _NBAL, value, "NBAL"); }
        }

        private string _cClientBoId;
        [DataMember]
        public string cClientBoId
        {
            get { return _cClientBoId; }
            set { SetValue(ref _cClientBoId, value, "cClientBoId"); }
        }

        private string _cHoldingtypeDescription;
        [DataMember]
        public string cHoldingtypeDescription
        {
            get { return _cHoldingtypeDescription; }
            set { SetValue(ref _cHoldingtypeDescription, value, "cHoldingtypeDescription"); }
        }

        /// <summary>
        /// cIsin, cNSDLISIN, cIsincode and cIsinshortname are independent strings. Setting one
        /// leaves the others untouched, so keeping them consistent is up to whoever fills them.
        /// </summary>
        private string _cIsin;
        [DataMember]
        public string cIsin
        {
            get { return _cIsin; }
            set { SetValue(ref _cIsin, value, "cIsin"); }
        }

        private string _cNSDLISIN;
        [DataMember]
        public string cNSDLISIN
        {
            get { return _cNSDLISIN; }
            set { SetValue(ref _cNSDLISIN, value, "cNSDLISIN"); }
        }

        private string _cIsincode;
        [DataMember]
        public string cIsincode
        {
            get { return _cIsincode; }
            set { SetValue(ref _cIsincode, value, "cIsincode"); }
        }

        private string _cIsinshortname;
        [DataMember]
        public string cIsinshortname
        {
            get { return _cIsinshortname; }
            set { SetValue(ref _cIsinshortname, value, "cIsinshortname"); }
        }

        private string _cScripName;
        [DataMember]
        public string cScripName
        {
            get { return _cScripName; }
            set { SetValue(ref _cScripName, value, "cScripName"); }
        }

        private string _cSettlementId;
        [DataMember]
        public string cSettlementId
        {
            get { return _cSettlementId; }
            set { SetValue(ref _cSettlementId, value, "cSettlementId"); }
        }

        /// <summary>
        /// DateTime is not nullable, so an unset dholdingdate holds DateTime.MinValue.
        /// </summary>
        private DateTime _dholdingdate;
        [DataMember]
        public DateTime dholdingdate
        {
            get { return _dholdingdate; }
            set { SetValue(ref _dholdingdate, value, "dholdingdate"); }
        }

        private int _nFirmnumber;
        [DataMember]
        public int nFirmnumber
        {
            get { return _nFirmnumber; }
            set { SetValue(ref _nFirmnumber, value, "nFirmnumber"); }
        }

        /// <summary>
        /// nHoldingQty is a double while nbal and NBAL are integers. A count with a fractional
        /// part, such as 2.5, fits here but cannot be stored in nbal.
        /// </summary>
        private double _nHoldingQty;
        [DataMember]
        public double nHoldingQty
        {
            get { return _nHoldingQty; }
            set { SetValue(ref _nHoldingQty, value, "nHoldingQty"); }
        }

        private int _nHoldingtype;
        [DataMember]
        public int nHoldingtype
        {
            get { return _nHoldingtype; }
            set { SetValue(ref _nHoldingtype, value, "nHoldingtype"); }
        }

        /// <summary>
        /// nOrder and nRate are strings despite the n prefix. They sort by characters, putting "10"
        /// before "9", and nothing here checks that they parse as numbers.
        /// </summary>
        private string _nOrder;
        [DataMember]
        public string nOrder
        {
            get { return _nOrder; }
            set { SetValue(ref _nOrder, value, "nOrder"); }
        }

        private string _nRate;
        [DataMember]
        public string nRate
        {
            get { return _nRate; }
            set { SetValue(ref _nRate, value, "nRate"); }
        }

        private int _nbal;
        [DataMember]
        public int nbal
        {
            get { return _nbal; }
            set { SetValue(ref _nbal, value, "nbal"); }
        }
    

        private int _ISECTYPEID;
        [DataMember]
        public int ISECTYPEID
        {
            get { return _ISECTYPEID; }
            set { SetValue(ref _ISECTYPEID, value, "ISECTYPEID"); }
        }

        /// <summary>
        /// nFreeBalance, nLockinBalance and nPledgeBalance are set one at a time. Nothing sums them
        /// or compares them with nHoldingQty or nQuantity.
        /// </summary>
        private double _nFreeBalance;
        [DataMember]
        public double nFreeBalance
        {
            get { return _nFreeBalance; }
            set { SetValue(ref _nFreeBalance, value, "nFreeBalance"); }
        }

        private double _nLockinBalance;
        [DataMember]
        public double nLockinBalance
        {
            get { return _nLockinBalance; }
            set { SetValue(ref _nLockinBalance, value, "nLockinBalance"); }
        }

        private double _nPledgeBalance;
        [DataMember]
        public double nPledgeBalance
        {
            get { return _nPledgeBalance; }
            set { SetValue(ref _nPledgeBalance, value, "nPledgeBalance"); }
        }

        /// <summary>
        /// nValuation is stored as given rather than computed. nRate is a string, so it could not
        /// feed arithmetic here without parsing.
        /// </summary>
        private double _nValuation;
        [DataMember]
        public double nValuation
        {
            get { return _nValuation; }
            set { SetValue(ref _nValuation, value, "nValuation"); }
        }

        private string _CISINSYMBOL;
        [DataMember]
        public string CISINSYMBOL
        {
            get { return _CISINSYMBOL; }
            set { SetValue(ref _CISINSYMBOL, value, "CISINSYMBOL"); }
        }

        /// <summary>
        /// nQuantity is a second double beside nHoldingQty. The two are unrelated in this class,
        /// and either can be set alone.
        /// </summary>
        private double _nQuantity;
        [DataMember]
        public double nQuantity
        {
            get { return _nQuantity; }
            set { SetValue(ref _nQuantity, value, "nQuantity"); }
        }
    }
}
