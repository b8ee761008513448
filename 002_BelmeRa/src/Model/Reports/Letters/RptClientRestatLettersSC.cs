/*
 * Carries forty-one values as a data contract derived from ModelBase<T>: twenty-four strings,
 * thirteen ints, the double NQUANTITY, the non-nullable DCLOSEDATE, and the nullable DLETTERDATE
 * and DLOCKINEXPIRYDATE. Every member is a DataMember serialized under its property name as
 * written, and each setter passes its own name to SetValue. When a payload omits a member, strings
 * and nullable dates come back null, ints come back 0 and DCLOSEDATE comes back DateTime.MinValue,
 * because DataContractSerializer runs no constructors or initializers.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports.Letters
{
    [DataContract]
    public class RptClientRestatLettersSC : ModelBase<RptClientRestatLettersSC>
    {
        /// <summary>
        /// CBRANCHCODE and CBRANCHNAME are stored separately, and this type does not keep them in
        /// step. RECOORIGINALBRANCH below is a third, independent branch string.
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
        /// The three address lines are independent strings, so any one can be null while the others
        /// are set.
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
        /// A string here, while COLDRECORDBOID and CREFCLIENTBOID are ints. Moving a value across
        /// needs parsing, and "0012" parsed becomes 12, losing its leading zeros.
        /// </summary>
        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CCLIENTCATEGORYNAME;
        [DataMember]
        public string CCLIENTCATEGORYNAME
        {
            get { return _CCLIENTCATEGORYNAME; }
            set { SetValue(ref _CCLIENTCATEGORYNAME, value, "CCLIENTCATEGORYNAME"); }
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

        /// <summary>
        /// An int, so an unset ID and an ID of 0 look the same once serialized.
        /// </summary>
        private int _CCLIENTID;
        [DataMember]
        public int CCLIENTID
        {
            get { return _CCLIENTID; }
            set { SetValue(ref _CCLIENTID, value, "CCLIENTID"); }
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

        private int _CDPID;
        [DataMember]
        public int CDPID
        {
            get { return _CDPID; }
            set { SetValue(ref _CDPID, value, "CDPID"); }
        }

        private string _CDPREMARKS;
        [DataMember]
        public string CDPREMARKS
        {
            get { return _CDPREMARKS; }
            set { SetValue(ref _CDPREMARKS, value, "CDPREMARKS"); }
        }

        private string _CDRFNUMBER;
        [DataMember]
        public string CDRFNUMBER
        {
            get { return _CDRFNUMBER; }
            set { SetValue(ref _CDRFNUMBER, value, "CDRFNUMBER"); }
        }

        private string _CFOLIONUMBER;
        [DataMember]
        public string CFOLIONUMBER
        {
            get { return _CFOLIONUMBER; }
            set { SetValue(ref _CFOLIONUMBER, value, "CFOLIONUMBER"); }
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

        /// <summary>
        /// Free text kept separately from DLOCKINEXPIRYDATE; nothing in this type ties the status
        /// to whether the expiry date is set.
        /// </summary>
        private string _CLOCKINSTATUS;
        [DataMember]
        public string CLOCKINSTATUS
        {
            get { return _CLOCKINSTATUS; }
            set { SetValue(ref _CLOCKINSTATUS, value, "CLOCKINSTATUS"); }
        }

        /// <summary>
        /// Limited to 2,147,483,647, so an eleven-digit value cannot be held here, even though a
        /// string field can carry it.
        /// </summary>
        private int _COLDRECORDBOID;
        [DataMember]
        public int COLDRECORDBOID
        {
            get { return _COLDRECORDBOID; }
            set { SetValue(ref _COLDRECORDBOID, value, "COLDRECORDBOID"); }
        }

        private string _CPANNO;
        [DataMember]
        public string CPANNO
        {
            get { return _CPANNO; }
            set { SetValue(ref _CPANNO, value, "CPANNO"); }
        }

        private int _CREFCLIENTBOID;
        [DataMember]
        public int CREFCLIENTBOID
        {
            get { return _CREFCLIENTBOID; }
            set { SetValue(ref _CREFCLIENTBOID, value, "CREFCLIENTBOID"); }
        }

        private string _CREJECTIONREASON;
        [DataMember]
        public string CREJECTIONREASON
        {
            get { return _CREJECTIONREASON; }
            set { SetValue(ref _CREJECTIONREASON, value, "CREJECTIONREASON"); }
        }

        private string _CRTAFIRSTNAME;
        [DataMember]
        public string CRTAFIRSTNAME
        {
            get { return _CRTAFIRSTNAME; }
            set { SetValue(ref _CRTAFIRSTNAME, value, "CRTAFIRSTNAME"); }
        }

        /// <summary>
        /// Not nullable, unlike the two dates that follow. An unset close date reads 1 January 0001
        /// (DateTime.MinValue).
        /// </summary>
        private DateTime _DCLOSEDATE;
        [DataMember]
        public DateTime DCLOSEDATE
        {
            get { return _DCLOSEDATE; }
            set { SetValue(ref _DCLOSEDATE, value, "DCLOSEDATE"); }
        }

        /// <summary>
        /// Null marks an absent date. Reading .Value on null throws InvalidOperationException, so
        /// check HasValue first.
        /// </summary>
        private DateTime? _DLETTERDATE;
        [DataMember]
        public DateTime? DLETTERDATE
        {
            get { return _DLETTERDATE; }
            set { SetValue(ref _DLETTERDATE, value, "DLETTERDATE"); }
        }

        private DateTime? _DLOCKINEXPIRYDATE;
        [DataMember]
        public DateTime? DLOCKINEXPIRYDATE
        {
            get { return _DLOCKINEXPIRYDATE; }
            set { SetValue(ref _DLOCKINEXPIRYDATE, value, "DLOCKINEXPIRYDATE"); }
        }

        /// <summary>
        /// INDEX is an int that defaults to 0, and it is independent of the string
        /// SPECIALINDEXFORSORT.
        /// </summary>
        private int _INDEX;
        [DataMember]
        public int INDEX
        {
            get { return _INDEX; }
            set { SetValue(ref _INDEX, value, "INDEX"); }
        }

        private int _NDEMATREJECTEDQTY;
        [DataMember]
        public int NDEMATREJECTEDQTY
        {
            get { return _NDEMATREJECTEDQTY; }
            set { SetValue(ref _NDEMATREJECTEDQTY, value, "NDEMATREJECTEDQTY"); }
        }

        /// <summary>
        /// NDRNNUMBER is an int, whereas the parameter class carries its range as the strings
        /// cDrnNoFrom and cDrnNoTo. Comparing the two needs a parse; for example, "0042" becomes
        /// 42.
        /// </summary>
        private int _NDRNNUMBER;
        [DataMember]
        public int NDRNNUMBER
        {
            get { return _NDRNNUMBER; }
            set { SetValue(ref _NDRNNUMBER, value, "NDRNNUMBER"); }
        }

        private int _NINSTRUCID;
        [DataMember]
        public int NINSTRUCID
        {
            get { return _NINSTRUCID; }
            set { SetValue(ref _NINSTRUCID, value, "NINSTRUCID"); }
        }

        /// <summary>
        /// A double, unlike the int NDEMATREJECTEDQTY. Binary floating point stores 0.1 only
        /// approximately, so 0.1 + 0.2 yields 0.30000000000000004 and exact equality tests can
        /// fail.
        /// </summary>
        private double _NQUANTITY;
        [DataMember]
        public double NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }

        private int _NREASONCODE;
        [DataMember]
        public int NREASONCODE
        {
            get { return _NREASONCODE; }
            set { SetValue(ref _NREASONCODE, value, "NREASONCODE"); }
        }

        /// <summary>
        /// NSERIALNO, NSUBTRANSACTION and NTRANNO are separate ints. Nothing here keeps them unique
        /// or related, and each is 0 when unset.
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

        private int _NTRANNO;
        [DataMember]
        public int NTRANNO
        {
            get { return _NTRANNO; }
            set { SetValue(ref _NTRANNO, value, "NTRANNO"); }
        }

        private string _RECOORIGINALBRANCH;
        [DataMember]
        public string RECOORIGINALBRANCH
        {
            get { return _RECOORIGINALBRANCH; }
            set { SetValue(ref _RECOORIGINALBRANCH, value, "RECOORIGINALBRANCH"); }
        }

        /// <summary>
        /// REJECTTYPE and NREASONCODE are plain ints with 0 as their unset value. No enum restricts
        /// them, so any int is accepted.
        /// </summary>
        private int _REJECTTYPE;
        [DataMember]
        public int REJECTTYPE
        {
            get { return _REJECTTYPE; }
            set { SetValue(ref _REJECTTYPE, value, "REJECTTYPE"); }
        }

        /// <summary>
        /// Compared as a string, so ordering is textual: "10" sorts before "9" under ordinal
        /// comparison, unless values are padded to equal length, such as "09".
        /// </summary>
        private string _SPECIALINDEXFORSORT;
        [DataMember]
        public string SPECIALINDEXFORSORT
        {
            get { return _SPECIALINDEXFORSORT; }
            set { SetValue(ref _SPECIALINDEXFORSORT, value, "SPECIALINDEXFORSORT"); }
        }
    }
}
