/*
 * Holds one row of a destat letter report as a flat data contract covering client identity and
 * address, contact details, RTA, folio, ISIN, request and rejection data, dates and counts. Each
 * property keeps a private backing field, returns it from the getter, and in the setter hands the
 * field by ref, the new value and its own name as a string literal to SetValue from ModelBase. No
 * DataMember sets an Order, so the data contract serializer writes members alphabetically, and
 * their position in this class does not change the serialized order.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class RptClientDestatLettersSC : ModelBase<RptClientDestatLettersSC>
    {
        private string _CACTION;
        [DataMember]
        public string CACTION
        {
            get { return _CACTION; }
            set { SetValue(ref _CACTION, value, "CACTION"); }
        }

        /// <summary>
        /// CAFFIXEDORDER is a string, so any order it encodes sorts as text: "10" comes before "2".
        /// </summary>
        private string _CAFFIXEDORDER;
        [DataMember]
        public string CAFFIXEDORDER
        {
            get { return _CAFFIXEDORDER; }
            set { SetValue(ref _CAFFIXEDORDER, value, "CAFFIXEDORDER"); }
        }

        private string _CAPPLICATIONTYPE;
        [DataMember]
        public string CAPPLICATIONTYPE
        {
            get { return _CAPPLICATIONTYPE; }
            set { SetValue(ref _CAPPLICATIONTYPE, value, "CAPPLICATIONTYPE"); }
        }

        /// <summary>
        /// CBRANCHCODE and CBRANCHNAME match the demat letter row's members by name and type, so
        /// values copy straight across.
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

        private string _CCLIENTAADHAAR;
        [DataMember]
        public string CCLIENTAADHAAR
        {
            get { return _CCLIENTAADHAAR; }
            set { SetValue(ref _CCLIENTAADHAAR, value, "CCLIENTAADHAAR"); }
        }

        /// <summary>
        /// CCLIENTADDRESS sits beside CCLIENTADDRESS1 to 3; the class does not build one from the
        /// others, so each is filled on its own.
        /// </summary>
        private string _CCLIENTADDRESS;
        [DataMember]
        public string CCLIENTADDRESS
        {
            get { return _CCLIENTADDRESS; }
            set { SetValue(ref _CCLIENTADDRESS, value, "CCLIENTADDRESS"); }
        }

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

        /// <summary>
        /// CDPID is an int here, though most other identifier members are strings, and it defaults
        /// to 0.
        /// </summary>
        private int _CDPID;
        [DataMember]
        public int CDPID
        {
            get { return _CDPID; }
            set { SetValue(ref _CDPID, value, "CDPID"); }
        }

        /// <summary>
        /// CDPREMARKS is kept apart from CREMARKS and CNOTES, and each remark member is set on its
        /// own.
        /// </summary>
        private string _CDPREMARKS;
        [DataMember]
        public string CDPREMARKS
        {
            get { return _CDPREMARKS; }
            set { SetValue(ref _CDPREMARKS, value, "CDPREMARKS"); }
        }

        /// <summary>
        /// CDRFNUMBER is a single string; the parameter classes also carry CDRFSTRINGLIST as one
        /// string, and nothing here splits that list.
        /// </summary>
        private string _CDRFNUMBER;
        [DataMember]
        public string CDRFNUMBER
        {
            get { return _CDRFNUMBER; }
            set { SetValue(ref _CDRFNUMBER, value, "CDRFNUMBER"); }
        }

        /// <summary>
        /// CDateOfRequest holds the request date as text, while DAPPDATE and the other D members
        /// are DateTime types; no conversion happens in this class.
        /// </summary>
        private string _CDateOfRequest;
        [DataMember]
        public string CDateOfRequest
        {
            get { return _CDateOfRequest; }
            set { SetValue(ref _CDateOfRequest, value, "CDateOfRequest"); }
        }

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
        /// CEMAILID is an int, separate from the CEMAILADDRESS strings above, and setting one
        /// leaves the other unchanged.
        /// </summary>
        private int _CEMAILID;
        [DataMember]
        public int CEMAILID
        {
            get { return _CEMAILID; }
            set { SetValue(ref _CEMAILID, value, "CEMAILID"); }
        }

        /// <summary>
        /// There are three folio members: CFOLIO and CFOLIONUMBER as strings and NFOLIONO as an
        /// int. Nothing here keeps them equal.
        /// </summary>
        private string _CFOLIO;
        [DataMember]
        public string CFOLIO
        {
            get { return _CFOLIO; }
            set { SetValue(ref _CFOLIO, value, "CFOLIO"); }
        }

        private string _CFOLIONUMBER;
        [DataMember]
        public string CFOLIONUMBER
        {
            get { return _CFOLIONUMBER; }
            set { SetValue(ref _CFOLIONUMBER, value, "CFOLIONUMBER"); }
        }

        /// <summary>
        /// CISINCODE and CISINSHORTNAME share names and types with the demat letter row.
        /// </summary>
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

        /// <summary>
        /// CITPANNUMBER, CITPANNUMBERORIGNAL and CPANNO are three independent strings, and a change
        /// to one is not copied to the others.
        /// </summary>
        private string _CITPANNUMBER;
        [DataMember]
        public string CITPANNUMBER
        {
            get { return _CITPANNUMBER; }
            set { SetValue(ref _CITPANNUMBER, value, "CITPANNUMBER"); }
        }

        private string _CITPANNUMBERORIGNAL;
        [DataMember]
        public string CITPANNUMBERORIGNAL
        {
            get { return _CITPANNUMBERORIGNAL; }
            set { SetValue(ref _CITPANNUMBERORIGNAL, value, "CITPANNUMBERORIGNAL"); }
        }

        private string _CLOCKINSTATUS;
        [DataMember]
        public string CLOCKINSTATUS
        {
            get { return _CLOCKINSTATUS; }
            set { SetValue(ref _CLOCKINSTATUS, value, "CLOCKINSTATUS"); }
        }

        /// <summary>
        /// CMOBILENO and CCLIENTTELEPHONENO are separate strings with no format check in this
        /// class.
        /// </summary>
        private string _CMOBILENO;
        [DataMember]
        public string CMOBILENO
        {
            get { return _CMOBILENO; }
            set { SetValue(ref _CMOBILENO, value, "CMOBILENO"); }
        }

        private string _CPANNO;
        [DataMember]
        public string CPANNO
        {
            get { return _CPANNO; }
            set { SetValue(ref _CPANNO, value, "CPANNO"); }
        }

        /// <summary>
        /// CREJECTIONREASON and CREMARKS are free text and stay null until set.
        /// </summary>
        private string _CREJECTIONREASON;
        [DataMember]
        public string CREJECTIONREASON
        {
            get { return _CREJECTIONREASON; }
            set { SetValue(ref _CREJECTIONREASON, value, "CREJECTIONREASON"); }
        }

        private string _CREMARKS;
        [DataMember]
        public string CREMARKS
        {
            get { return _CREMARKS; }
            set { SetValue(ref _CREMARKS, value, "CREMARKS"); }
        }

        /// <summary>
        /// CRTAFIRSTNAME and CRTANUMBER are plain strings; no lookup here fills one from the other.
        /// </summary>
        private string _CRTAFIRSTNAME;
        [DataMember]
        public string CRTAFIRSTNAME
        {
            get { return _CRTAFIRSTNAME; }
            set { SetValue(ref _CRTAFIRSTNAME, value, "CRTAFIRSTNAME"); }
        }

        private string _CRTANUMBER;
        [DataMember]
        public string CRTANUMBER
        {
            get { return _CRTANUMBER; }
            set { SetValue(ref _CRTANUMBER, value, "CRTANUMBER"); }
        }

        /// <summary>
        /// CSETTLEMENTTYPECODE and CTOCLEDGERDPMNO are kept as given, with no validation in this
        /// class.
        /// </summary>
        private string _CSETTLEMENTTYPECODE;
        [DataMember]
        public string CSETTLEMENTTYPECODE
        {
            get { return _CSETTLEMENTTYPECODE; }
            set { SetValue(ref _CSETTLEMENTTYPECODE, value, "CSETTLEMENTTYPECODE"); }
        }

        private string _CTOCLEDGERDPMNO;
        [DataMember]
        public string CTOCLEDGERDPMNO
        {
            get { return _CTOCLEDGERDPMNO; }
            set { SetValue(ref _CTOCLEDGERDPMNO, value, "CTOCLEDGERDPMNO"); }
        }

        /// <summary>
        /// CTYPE, CACTION and CAPPLICATIONTYPE are open strings, and the class limits them to no
        /// fixed set of values.
        /// </summary>
        private string _CTYPE;
        [DataMember]
        public string CTYPE
        {
            get { return _CTYPE; }
            set { SetValue(ref _CTYPE, value, "CTYPE"); }
        }

        /// <summary>
        /// DAPPDATE and DLOCKINEXPIRYDATE are nullable, so null marks a missing date and is also
        /// their value when never set.
        /// </summary>
        private DateTime? _DAPPDATE;
        [DataMember]
        public DateTime? DAPPDATE
        {
            get { return _DAPPDATE; }
            set { SetValue(ref _DAPPDATE, value, "DAPPDATE"); }
        }

        /// <summary>
        /// DCLOSEDATE is not nullable here, unlike the member of the same name on the demat letter
        /// row. An unset close date reads as DateTime.MinValue, and copying a null close date from
        /// that row needs a substitute value.
        /// </summary>
        private DateTime _DCLOSEDATE;
        [DataMember]
        public DateTime DCLOSEDATE
        {
            get { return _DCLOSEDATE; }
            set { SetValue(ref _DCLOSEDATE, value, "DCLOSEDATE"); }
        }

        /// <summary>
        /// DESTATFORMSBILLNO is typed as a nullable DateTime, so it can carry only a date and time,
        /// or null.
        /// </summary>
        private DateTime? _DESTATFORMSBILLNO;
        [DataMember]
        public DateTime? DESTATFORMSBILLNO
        {
            get { return _DESTATFORMSBILLNO; }
            set { SetValue(ref _DESTATFORMSBILLNO, value, "DESTATFORMSBILLNO"); }
        }

        private DateTime? _DLOCKINEXPIRYDATE;
        [DataMember]
        public DateTime? DLOCKINEXPIRYDATE
        {
            get { return _DLOCKINEXPIRYDATE; }
            set { SetValue(ref _DLOCKINEXPIRYDATE, value, "DLOCKINEXPIRYDATE"); }
        }

        /// <summary>
        /// INDEX starts at 0 and has no uniqueness check, so two rows may share one.
        /// </summary>
        private int _INDEX;
        [DataMember]
        public int INDEX
        {
            get { return _INDEX; }
            set { SetValue(ref _INDEX, value, "INDEX"); }
        }

        /// <summary>
        /// NDEMATREJECTEDQTY is an int on this row but a double on the demat letter row; assigning
        /// from that one needs an explicit cast, which drops any fraction, so 12.7 becomes 12.
        /// </summary>
        private int _NDEMATREJECTEDQTY;
        [DataMember]
        public int NDEMATREJECTEDQTY
        {
            get { return _NDEMATREJECTEDQTY; }
            set { SetValue(ref _NDEMATREJECTEDQTY, value, "NDEMATREJECTEDQTY"); }
        }

        /// <summary>
        /// NDRNNUMBER is an int, while the parameter classes bound request numbers with the strings
        /// cDrnNoFrom and cDrnNoTo, so any range match between them has to convert one side, for
        /// example by parsing "150" to 150.
        /// </summary>
        private int _NDRNNUMBER;
        [DataMember]
        public int NDRNNUMBER
        {
            get { return _NDRNNUMBER; }
            set { SetValue(ref _NDRNNUMBER, value, "NDRNNUMBER"); }
        }

        /// <summary>
        /// NFIRMNUMBER defaults to 0 when never set.
        /// </summary>
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private int _NFOLIONO;
        [DataMember]
        public int NFOLIONO
        {
            get { return _NFOLIONO; }
            set { SetValue(ref _NFOLIONO, value, "NFOLIONO"); }
        }

        /// <summary>
        /// NOUTWARDDATE is an int, not a DateTime; whatever encoding of a date it holds is not
        /// interpreted here, and 0 is both its default and a value the type cannot tell from unset.
        /// </summary>
        private int _NOUTWARDDATE;
        [DataMember]
        public int NOUTWARDDATE
        {
            get { return _NOUTWARDDATE; }
            set { SetValue(ref _NOUTWARDDATE, value, "NOUTWARDDATE"); }
        }

        /// <summary>
        /// NQUANTITY is an int, so a quantity above int.MaxValue (2,147,483,647) cannot be stored.
        /// </summary>
        private int _NQUANTITY;
        [DataMember]
        public int NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }

        /// <summary>
        /// NSERIALNO and NSUBTRANSACTION are ints with no range check, so negative values pass
        /// unchanged.
        /// </summary>
        private int _NSERIALNO;
        [DataMember]
        public int NSERIALNO
        {
            get { return _NSERIALNO; }
            set { SetValue(ref _NSERIALNO, value, "NSERIALNO"); }
        }

        private int _NSUBTRANSACTION;
        [DataMember]
        public int NSUBTRANSACTION
        {
            get { return _NSUBTRANSACTION; }
            set { SetValue(ref _NSUBTRANSACTION, value, "NSUBTRANSACTION"); }
        }

        /// <summary>
        /// CNOTES is declared after the N members but is still written among the C members on the
        /// wire, because the serializer orders by name.
        /// </summary>
        private string _CNOTES;
        [DataMember]
        public string CNOTES
        {
            get { return _CNOTES; }
            set { SetValue(ref _CNOTES, value, "CNOTES"); }
        }

        /// <summary>
        /// NCLIENTPANCENTER is an int that defaults to 0, like the other N counters, and 0 cannot
        /// be told apart from unset.
        /// </summary>
        private int _NCLIENTPANCENTER;
        [DataMember]
        public int NCLIENTPANCENTER
        {
            get { return _NCLIENTPANCENTER; }
            set { SetValue(ref _NCLIENTPANCENTER, value, "NCLIENTPANCENTER"); }
        }
    }
}
