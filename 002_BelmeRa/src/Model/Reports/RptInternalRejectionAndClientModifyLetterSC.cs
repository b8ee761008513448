/*
 * Describes one output row of the rejection and modification letter: recipient address and contact
 * lines, security and request identifiers, old and new values, rejection details and dates. Every
 * member is a [DataMember] property backed by a private field, and each setter hands the field,
 * the value and the property's name to SetValue inherited from ModelBase. No member reads or
 * changes another, so the fields can be filled in any order. Unassigned members keep C# defaults:
 * null for strings, 0 for ints, DateTime.MinValue for DateTime and null for DateTime?.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    /// <summary>
    /// Passes its own type as the type argument to ModelBase, unlike the parameter class, which
    /// derives from ReportBaseSC. With no Order set on any DataMember, DataContractSerializer
    /// writes base-class members first and then these in alphabetical order, not in declaration
    /// order.
    /// </summary>
    [DataContract]
    public class RptInternalRejectionAndClientModifyLetterSC : ModelBase<RptInternalRejectionAndClientModifyLetterSC>
    {
        /// <summary>
        /// The string members that follow start as null, not as empty strings, until something
        /// assigns them.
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
        /// The client address is split into three free-text lines, with city/pin, state and country
        /// held separately below; nothing here joins them into one block.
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
        /// Held as a string, so the value is kept exactly as set, leading zeros included, which an
        /// int member would drop.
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

        /// <summary>
        /// The contact, fax and telephone numbers are three independent strings with no format
        /// check in this class.
        /// </summary>
        private string _CCLIENTCONTACTNO;
        [DataMember]
        public string CCLIENTCONTACTNO
        {
            get { return _CCLIENTCONTACTNO; }
            set { SetValue(ref _CCLIENTCONTACTNO, value, "CCLIENTCONTACTNO"); }
        }

        private string _CCLIENTCOUNTRY;
        [DataMember]
        public string CCLIENTCOUNTRY
        {
            get { return _CCLIENTCOUNTRY; }
            set { SetValue(ref _CCLIENTCOUNTRY, value, "CCLIENTCOUNTRY"); }
        }

        private string _CCLIENTFAXNO;
        [DataMember]
        public string CCLIENTFAXNO
        {
            get { return _CCLIENTFAXNO; }
            set { SetValue(ref _CCLIENTFAXNO, value, "CCLIENTFAXNO"); }
        }

        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private string _CCLIENTSTATE;
        [DataMember]
        public string CCLIENTSTATE
        {
            get { return _CCLIENTSTATE; }
            set { SetValue(ref _CCLIENTSTATE, value, "CCLIENTSTATE"); }
        }

        private string _CCLIENTTELEPHONENO;
        [DataMember]
        public string CCLIENTTELEPHONENO
        {
            get { return _CCLIENTTELEPHONENO; }
            set { SetValue(ref _CCLIENTTELEPHONENO, value, "CCLIENTTELEPHONENO"); }
        }

        private string _CDESCRIPTION;
        [DataMember]
        public string CDESCRIPTION
        {
            get { return _CDESCRIPTION; }
            set { SetValue(ref _CDESCRIPTION, value, "CDESCRIPTION"); }
        }

        /// <summary>
        /// An int, unlike the string-typed C-prefixed members around it. If it is never assigned it
        /// reads as 0, which a reader cannot tell apart from a real value of 0.
        /// </summary>
        private int _CDESTDPID;
        [DataMember]
        public int CDESTDPID
        {
            get { return _CDESTDPID; }
            set { SetValue(ref _CDESTDPID, value, "CDESTDPID"); }
        }

        private string _CDRFNUMBER;
        [DataMember]
        public string CDRFNUMBER
        {
            get { return _CDRFNUMBER; }
            set { SetValue(ref _CDRFNUMBER, value, "CDRFNUMBER"); }
        }

        /// <summary>
        /// The main, BCC and CC addresses are separate strings stored exactly as set; nothing here
        /// splits a value that holds several addresses.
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

        private string _CFILENAME;
        [DataMember]
        public string CFILENAME
        {
            get { return _CFILENAME; }
            set { SetValue(ref _CFILENAME, value, "CFILENAME"); }
        }

        /// <summary>
        /// An int with no set of allowed values defined here; an unassigned row reports 0.
        /// </summary>
        private int _CFLAG;
        [DataMember]
        public int CFLAG
        {
            get { return _CFLAG; }
            set { SetValue(ref _CFLAG, value, "CFLAG"); }
        }

        private string _CISINCODE;
        [DataMember]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        private string _CISINSHORTNAME;
        [DataMember]
        public string CISINSHORTNAME
        {
            get { return _CISINSHORTNAME; }
            set { SetValue(ref _CISINSHORTNAME, value, "CISINSHORTNAME"); }
        }

        private string _CITPANNUMBER;
        [DataMember]
        public string CITPANNUMBER
        {
            get { return _CITPANNUMBER; }
            set { SetValue(ref _CITPANNUMBER, value, "CITPANNUMBER"); }
        }

        /// <summary>
        /// The new and old values are stored side by side as strings; this class does not compare
        /// them, so equal values are kept as given.
        /// </summary>
        private string _CNEWVALUE;
        [DataMember]
        public string CNEWVALUE
        {
            get { return _CNEWVALUE; }
            set { SetValue(ref _CNEWVALUE, value, "CNEWVALUE"); }
        }

        private string _COLDVALUE;
        [DataMember]
        public string COLDVALUE
        {
            get { return _COLDVALUE; }
            set { SetValue(ref _COLDVALUE, value, "COLDVALUE"); }
        }

        private string _CPRFNUMBER;
        [DataMember]
        public string CPRFNUMBER
        {
            get { return _CPRFNUMBER; }
            set { SetValue(ref _CPRFNUMBER, value, "CPRFNUMBER"); }
        }

        /// <summary>
        /// Four address lines, one more than the client address above; each is stored
        /// independently.
        /// </summary>
        private string _CRECTADDRESS1;
        [DataMember]
        public string CRECTADDRESS1
        {
            get { return _CRECTADDRESS1; }
            set { SetValue(ref _CRECTADDRESS1, value, "CRECTADDRESS1"); }
        }

        private string _CRECTADDRESS2;
        [DataMember]
        public string CRECTADDRESS2
        {
            get { return _CRECTADDRESS2; }
            set { SetValue(ref _CRECTADDRESS2, value, "CRECTADDRESS2"); }
        }

        private string _CRECTADDRESS3;
        [DataMember]
        public string CRECTADDRESS3
        {
            get { return _CRECTADDRESS3; }
            set { SetValue(ref _CRECTADDRESS3, value, "CRECTADDRESS3"); }
        }

        private string _CRECTADDRESS4;
        [DataMember]
        public string CRECTADDRESS4
        {
            get { return _CRECTADDRESS4; }
            set { SetValue(ref _CRECTADDRESS4, value, "CRECTADDRESS4"); }
        }

        private string _CREJECTIONDESC;
        [DataMember]
        public string CREJECTIONDESC
        {
            get { return _CREJECTIONDESC; }
            set { SetValue(ref _CREJECTIONDESC, value, "CREJECTIONDESC"); }
        }

        private string _CREMARKS;
        [DataMember]
        public string CREMARKS
        {
            get { return _CREMARKS; }
            set { SetValue(ref _CREMARKS, value, "CREMARKS"); }
        }

        /// <summary>
        /// A nullable DateTime, unlike the DateTime members that follow, so a row with no value
        /// holds null instead of DateTime.MinValue.
        /// </summary>
        private DateTime? _DPID;
        [DataMember]
        public DateTime? DPID
        {
            get { return _DPID; }
            set { SetValue(ref _DPID, value, "DPID"); }
        }

        /// <summary>
        /// Not nullable: a row that never sets it reports DateTime.MinValue, so MinValue is the
        /// only sign that no date was supplied.
        /// </summary>
        private DateTime _DREJECTDATE;
        [DataMember]
        public DateTime DREJECTDATE
        {
            get { return _DREJECTDATE; }
            set { SetValue(ref _DREJECTDATE, value, "DREJECTDATE"); }
        }

        /// <summary>
        /// Follows the same rule as DREJECTDATE, so an unset upload time also reads as
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _DUPLOADEDON;
        [DataMember]
        public DateTime DUPLOADEDON
        {
            get { return _DUPLOADEDON; }
            set { SetValue(ref _DUPLOADEDON, value, "DUPLOADEDON"); }
        }

        private string _Holding_PanOrder;
        [DataMember]
        public string Holding_PanOrder
        {
            get { return _Holding_PanOrder; }
            set { SetValue(ref _Holding_PanOrder, value, "Holding_PanOrder"); }
        }

        /// <summary>
        /// The int members from here on hold values up to int.MaxValue, 2,147,483,647; larger
        /// numbers cannot be stored in them.
        /// </summary>
        private int _INDEX;
        [DataMember]
        public int INDEX
        {
            get { return _INDEX; }
            set { SetValue(ref _INDEX, value, "INDEX"); }
        }

        /// <summary>
        /// An int defaulting to 0, like each int member below.
        /// </summary>
        private int _NAUTONO;
        [DataMember]
        public int NAUTONO
        {
            get { return _NAUTONO; }
            set { SetValue(ref _NAUTONO, value, "NAUTONO"); }
        }

        private int _NDOCKEY;
        [DataMember]
        public int NDOCKEY
        {
            get { return _NDOCKEY; }
            set { SetValue(ref _NDOCKEY, value, "NDOCKEY"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// An unset row reports 0 here, the same as a row explicitly set to 0.
        /// </summary>
        private int _NLETTERID;
        [DataMember]
        public int NLETTERID
        {
            get { return _NLETTERID; }
            set { SetValue(ref _NLETTERID, value, "NLETTERID"); }
        }

        private int _NQUANTITY;
        [DataMember]
        public int NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }

        private int _NRTAID;
        [DataMember]
        public int NRTAID
        {
            get { return _NRTAID; }
            set { SetValue(ref _NRTAID, value, "NRTAID"); }
        }

        private int _NSERIALNO;
        [DataMember]
        public int NSERIALNO
        {
            get { return _NSERIALNO; }
            set { SetValue(ref _NSERIALNO, value, "NSERIALNO"); }
        }

        /// <summary>
        /// A string, so the order number is kept exactly as text, including any letters or leading
        /// zeros.
        /// </summary>
        private string _Order_No;
        [DataMember]
        public string Order_No
        {
            get { return _Order_No; }
            set { SetValue(ref _Order_No, value, "Order_No"); }
        }

        private string _RECOORIGINALBRANCH;
        [DataMember]
        public string RECOORIGINALBRANCH
        {
            get { return _RECOORIGINALBRANCH; }
            set { SetValue(ref _RECOORIGINALBRANCH, value, "RECOORIGINALBRANCH"); }
        }

        /// <summary>
        /// An int whose values have no meaning given here; a row that never sets it reads 0.
        /// </summary>
        private int _REJECTTYPE;
        [DataMember]
        public int REJECTTYPE
        {
            get { return _REJECTTYPE; }
            set { SetValue(ref _REJECTTYPE, value, "REJECTTYPE"); }
        }

        /// <summary>
        /// A string, so any ordering by this member compares text rather than numbers: ordinally
        /// "10" sorts before "9".
        /// </summary>
        private string _SPECIALINDEXFORSORT;
        [DataMember]
        public string SPECIALINDEXFORSORT
        {
            get { return _SPECIALINDEXFORSORT; }
            set { SetValue(ref _SPECIALINDEXFORSORT, value, "SPECIALINDEXFORSORT"); }
        }

        /// <summary>
        /// A string, although the other N-prefixed members here are ints, so leading zeros in the
        /// value are preserved.
        /// </summary>
        private string _NFolioNumber;
        [DataMember]
        public string NFolioNumber
        {
            get { return _NFolioNumber; }
            set { SetValue(ref _NFolioNumber, value, "NFolioNumber"); }
        }
    }
}
