/*
 * Declares a data-contract type holding a large, flat set of values: nullable and plain dates,
 * strings, ints, one long, one bool and one WindowType value. Every property follows one pattern:
 * a private backing field, a getter that returns the field unchanged, and a setter that passes the
 * field by reference and the property's name as a string literal to the inherited SetValue helper.
 * Nothing in the type checks one value against another, so from/to pairs and related flags are
 * held independently. Many properties share name prefixes such as EP, OM, OFM, ID and EXT, and
 * each prefixed group carries its own strings and dates.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Export
{
    /// <summary>
    /// With [DataMember] on each property and no Order given, a DataContractSerializer writes these
    /// members in ordinal name order, not declaration order, so every uppercase-first name such as
    /// UPLICTRANDATE is written before any lowercase-first one such as coptionlist.
    /// </summary>
    [DataContract]
    public class CommonFileUploadSC : ModelBase<CommonFileUploadSC>
    {
        /// <summary>
        /// Nullable, so an unset value is null rather than a date, and callers can tell "not
        /// chosen" apart from any real date through HasValue.
        /// </summary>
        private DateTime? _AUPLICTRANDATE;
        [DataMember]
        public DateTime? AUPLICTRANDATE
        {
            get { return _AUPLICTRANDATE; }
            // The literal passed to SetValue matches the property name exactly; renaming the
            // property means changing this string too so the two stay identical.
            set { SetValue(ref _AUPLICTRANDATE, value, "AUPLICTRANDATE"); }
        }

        private DateTime? _BILFICTRANDATE;
        [DataMember]
        public DateTime? BILFICTRANDATE
        {
            get { return _BILFICTRANDATE; }
            set { SetValue(ref _BILFICTRANDATE, value, "BILFICTRANDATE"); }
        }

        private DateTime? _BLFICTRANDATE;
        [DataMember]
        public DateTime? BLFICTRANDATE
        {
            get { return _BLFICTRANDATE; }
            set { SetValue(ref _BLFICTRANDATE, value, "BLFICTRANDATE"); }
        }

        /// <summary>
        /// String members start as null, which is a different state from an empty string.
        /// </summary>
        private string _CCALLAPI;
        [DataMember]
        public string CCALLAPI
        {
            get { return _CCALLAPI; }
            set { SetValue(ref _CCALLAPI, value, "CCALLAPI"); }
        }

        private string _CEASYEXPORT;
        [DataMember]
        public string CEASYEXPORT
        {
            get { return _CEASYEXPORT; }
            set { SetValue(ref _CEASYEXPORT, value, "CEASYEXPORT"); }
        }

        /// <summary>
        /// Because the serialized member name is the property name, renaming any of these
        /// properties changes the name on the wire as well.
        /// </summary>
        private string _CMAKER;
        [DataMember]
        public string CMAKER
        {
            get { return _CMAKER; }
            set { SetValue(ref _CMAKER, value, "CMAKER"); }
        }

        private DateTime? _CSICTRANDATE;
        [DataMember]
        public DateTime? CSICTRANDATE
        {
            get { return _CSICTRANDATE; }
            set { SetValue(ref _CSICTRANDATE, value, "CSICTRANDATE"); }
        }

        /// <summary>
        /// The date DCANCELDISPOA and the int NCANCELDISPOA further down are separate fields, so
        /// either can be set without the other.
        /// </summary>
        private DateTime? _DCANCELDISPOA;
        [DataMember]
        public DateTime? DCANCELDISPOA
        {
            get { return _DCANCELDISPOA; }
            set { SetValue(ref _DCANCELDISPOA, value, "DCANCELDISPOA"); }
        }

        /// <summary>
        /// Unlike the nullable dates around it, this is a plain DateTime: if never set it reads as
        /// DateTime.MinValue rather than null, and since DataMember writes default values unless
        /// told otherwise, that value is serialized.
        /// </summary>
        private DateTime _DINCLEXCLFROMDATE;
        [DataMember]
        public DateTime DINCLEXCLFROMDATE
        {
            get { return _DINCLEXCLFROMDATE; }
            set { SetValue(ref _DINCLEXCLFROMDATE, value, "DINCLEXCLFROMDATE"); }
        }

        /// <summary>
        /// Forms a FROMDATE/TODATE pair by name with the property above; both are non-nullable and
        /// no check here keeps one before the other.
        /// </summary>
        private DateTime _DINCLEXCLTODATE;
        [DataMember]
        public DateTime DINCLEXCLTODATE
        {
            get { return _DINCLEXCLTODATE; }
            set { SetValue(ref _DINCLEXCLTODATE, value, "DINCLEXCLTODATE"); }
        }

        /// <summary>
        /// Nullable from/to pair; either end may be left null on its own, because the two fields
        /// are stored separately.
        /// </summary>
        private DateTime? _DISCANCELCLIENTFROM;
        [DataMember]
        public DateTime? DISCANCELCLIENTFROM
        {
            get { return _DISCANCELCLIENTFROM; }
            set { SetValue(ref _DISCANCELCLIENTFROM, value, "DISCANCELCLIENTFROM"); }
        }

        private DateTime? _DISCANCELCLIENTTO;
        [DataMember]
        public DateTime? DISCANCELCLIENTTO
        {
            get { return _DISCANCELCLIENTTO; }
            set { SetValue(ref _DISCANCELCLIENTTO, value, "DISCANCELCLIENTTO"); }
        }

        /// <summary>
        /// Same nullable from/to shape as the DISCANCELCLIENT pair above, with the same
        /// independence between its two ends.
        /// </summary>
        private DateTime? _DISISSUEDCLIENTFROM;
        [DataMember]
        public DateTime? DISISSUEDCLIENTFROM
        {
            get { return _DISISSUEDCLIENTFROM; }
            set { SetValue(ref _DISISSUEDCLIENTFROM, value, "DISISSUEDCLIENTFROM"); }
        }

        private DateTime? _DISISSUEDCLIENTTO;
        [DataMember]
        public DateTime? DISISSUEDCLIENTTO
        {
            get { return _DISISSUEDCLIENTTO; }
            set { SetValue(ref _DISISSUEDCLIENTTO, value, "DISISSUEDCLIENTTO"); }
        }

        /// <summary>
        /// Nullable date that sits beside the int NISSUEDISPOA; nothing here requires one when the
        /// other is set.
        /// </summary>
        private DateTime? _DISSUEDISPOA;
        [DataMember]
        public DateTime? DISSUEDISPOA
        {
            get { return _DISSUEDISPOA; }
            set { SetValue(ref _DISSUEDISPOA, value, "DISSUEDISPOA"); }
        }

        private DateTime? _DMICTRANDATE;
        [DataMember]
        public DateTime? DMICTRANDATE
        {
            get { return _DMICTRANDATE; }
            set { SetValue(ref _DMICTRANDATE, value, "DMICTRANDATE"); }
        }

        private DateTime? _DSICTRANDATE;
        [DataMember]
        public DateTime? DSICTRANDATE
        {
            get { return _DSICTRANDATE; }
            set { SetValue(ref _DSICTRANDATE, value, "DSICTRANDATE"); }
        }

        /// <summary>
        /// Nullable like most dates here, so leaving it unset serializes as a null entry rather
        /// than as DateTime.MinValue.
        /// </summary>
        private DateTime? _DSWITCHISSUEDATE;
        [DataMember]
        public DateTime? DSWITCHISSUEDATE
        {
            get { return _DSWITCHISSUEDATE; }
            set { SetValue(ref _DSWITCHISSUEDATE, value, "DSWITCHISSUEDATE"); }
        }

        /// <summary>
        /// First of four EP-prefixed strings (FilterBy, ccmid, cexchangeid, csettlementid); the OM
        /// group further down uses the same four suffixes.
        /// </summary>
        private string _EPFilterBy;
        [DataMember]
        public string EPFilterBy
        {
            get { return _EPFilterBy; }
            set { SetValue(ref _EPFilterBy, value, "EPFilterBy"); }
        }

        private string _EPccmid;
        [DataMember]
        public string EPccmid
        {
            get { return _EPccmid; }
            set { SetValue(ref _EPccmid, value, "EPccmid"); }
        }

        private string _EPcexchangeid;
        [DataMember]
        public string EPcexchangeid
        {
            get { return _EPcexchangeid; }
            set { SetValue(ref _EPcexchangeid, value, "EPcexchangeid"); }
        }

        private string _EPcsettlementid;
        [DataMember]
        public string EPcsettlementid
        {
            get { return _EPcsettlementid; }
            set { SetValue(ref _EPcsettlementid, value, "EPcsettlementid"); }
        }

        /// <summary>
        /// EXT-prefixed dates share the rest of their names with unprefixed dates elsewhere in the
        /// class, such as PLARICTRANDATE and UPLARICTRANDATE; each is its own field with no link to
        /// its namesake.
        /// </summary>
        private DateTime? _EXTCSARICTRANDATE;
        [DataMember]
        public DateTime? EXTCSARICTRANDATE
        {
            get { return _EXTCSARICTRANDATE; }
            set { SetValue(ref _EXTCSARICTRANDATE, value, "EXTCSARICTRANDATE"); }
        }

        private DateTime? _EXTPLARICTRANDATE;
        [DataMember]
        public DateTime? EXTPLARICTRANDATE
        {
            get { return _EXTPLARICTRANDATE; }
            set { SetValue(ref _EXTPLARICTRANDATE, value, "EXTPLARICTRANDATE"); }
        }

        private DateTime? _EXTUPLARICTRANDATE;
        [DataMember]
        public DateTime? EXTUPLARICTRANDATE
        {
            get { return _EXTUPLARICTRANDATE; }
            set { SetValue(ref _EXTUPLARICTRANDATE, value, "EXTUPLARICTRANDATE"); }
        }

        /// <summary>
        /// The only member whose type is not a string, number, bool or DateTime; it is named with
        /// its full BelmeRa.Model namespace and serialized like the rest.
        /// </summary>
        private BelmeRa.Model.WindowType _ExportType;
        [DataMember]
        public BelmeRa.Model.WindowType ExportType
        {
            get { return _ExportType; }
            set { SetValue(ref _ExportType, value, "ExportType"); }
        }

        /// <summary>
        /// ID group: a filter string, a plain date, an export-all string and an int from/to pair;
        /// the OFM group below has exactly the same five members under the OFM prefix.
        /// </summary>
        private string _IDFilterBy;
        [DataMember]
        public string IDFilterBy
        {
            get { return _IDFilterBy; }
            set { SetValue(ref _IDFilterBy, value, "IDFilterBy"); }
        }

        /// <summary>
        /// IDICTRANDATE and OFMICTRANDATE are the only two names ending in ICTRANDATE that use
        /// plain DateTime; all the others are DateTime?, so an unset value here is
        /// DateTime.MinValue, not null.
        /// </summary>
        private DateTime _IDICTRANDATE;
        [DataMember]
        public DateTime IDICTRANDATE
        {
            get { return _IDICTRANDATE; }
            set { SetValue(ref _IDICTRANDATE, value, "IDICTRANDATE"); }
        }

        /// <summary>
        /// Held as a string, unlike the bool rExportAll at the end of the class, so this type
        /// places no limit on the text it holds.
        /// </summary>
        private string _IDcExportAll;
        [DataMember]
        public string IDcExportAll
        {
            get { return _IDcExportAll; }
            set { SetValue(ref _IDcExportAll, value, "IDcExportAll"); }
        }

        /// <summary>
        /// Both ends of the from/to pair default to 0, so an untouched pair reads as 0 to 0, and an
        /// int cannot show whether 0 was set on purpose or never set.
        /// </summary>
        private int _IDnslipnofrom;
        [DataMember]
        public int IDnslipnofrom
        {
            get { return _IDnslipnofrom; }
            set { SetValue(ref _IDnslipnofrom, value, "IDnslipnofrom"); }
        }

        private int _IDnslipnoto;
        [DataMember]
        public int IDnslipnoto
        {
            get { return _IDnslipnoto; }
            set { SetValue(ref _IDnslipnoto, value, "IDnslipnoto"); }
        }

        private DateTime? _INERDPCLOSUREDATE;
        [DataMember]
        public DateTime? INERDPCLOSUREDATE
        {
            get { return _INERDPCLOSUREDATE; }
            set { SetValue(ref _INERDPCLOSUREDATE, value, "INERDPCLOSUREDATE"); }
        }

        /// <summary>
        /// Stored as text rather than a number, so any leading zeros in the value are kept as
        /// given.
        /// </summary>
        private string _INVOICE_SEQ;
        [DataMember]
        public string INVOICE_SEQ
        {
            get { return _INVOICE_SEQ; }
            set { SetValue(ref _INVOICE_SEQ, value, "INVOICE_SEQ"); }
        }

        /// <summary>
        /// Two ints whose names differ only by a trailing S; both default to 0 and are unrelated as
        /// far as this type is concerned.
        /// </summary>
        private int _LDFRC;
        [DataMember]
        public int LDFRC
        {
            get { return _LDFRC; }
            set { SetValue(ref _LDFRC, value, "LDFRC"); }
        }

        private int _LDFRCS;
        [DataMember]
        public int LDFRCS
        {
            get { return _LDFRCS; }
            set { SetValue(ref _LDFRCS, value, "LDFRCS"); }
        }

        private DateTime? _MCFICTRANDATE;
        [DataMember]
        public DateTime? MCFICTRANDATE
        {
            get { return _MCFICTRANDATE; }
            set { SetValue(ref _MCFICTRANDATE, value, "MCFICTRANDATE"); }
        }

        private DateTime? _MPICTRANDATE;
        [DataMember]
        public DateTime? MPICTRANDATE
        {
            get { return _MPICTRANDATE; }
            set { SetValue(ref _MPICTRANDATE, value, "MPICTRANDATE"); }
        }

        private DateTime? _MRICTRANDATE;
        [DataMember]
        public DateTime? MRICTRANDATE
        {
            get { return _MRICTRANDATE; }
            set { SetValue(ref _MRICTRANDATE, value, "MRICTRANDATE"); }
        }

        private DateTime? _MUNICTRANDATE;
        [DataMember]
        public DateTime? MUNICTRANDATE
        {
            get { return _MUNICTRANDATE; }
            set { SetValue(ref _MUNICTRANDATE, value, "MUNICTRANDATE"); }
        }

        /// <summary>
        /// The uppercase N-prefixed members from here to NOFFMARKETCLOSURE are plain ints
        /// defaulting to 0, apart from NDPID; nothing in the type limits them to any set of values.
        /// </summary>
        private int _NCANCELDISCLIENT;
        [DataMember]
        public int NCANCELDISCLIENT
        {
            get { return _NCANCELDISCLIENT; }
            set { SetValue(ref _NCANCELDISCLIENT, value, "NCANCELDISCLIENT"); }
        }

        private int _NCANCELDISPOA;
        [DataMember]
        public int NCANCELDISPOA
        {
            get { return _NCANCELDISPOA; }
            set { SetValue(ref _NCANCELDISPOA, value, "NCANCELDISPOA"); }
        }

        /// <summary>
        /// The only long in the class, so it holds values past int's 2,147,483,647 limit, for
        /// example 3,000,000,000, which an int field could not store.
        /// </summary>
        private long _NDPID;
        [DataMember]
        public long NDPID
        {
            get { return _NDPID; }
            set { SetValue(ref _NDPID, value, "NDPID"); }
        }

        /// <summary>
        /// ExportAldeRiaSC declares a member with the same name and int type.
        /// </summary>
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private int _NINCLEXCLSTMTFREQ;
        [DataMember]
        public int NINCLEXCLSTMTFREQ
        {
            get { return _NINCLEXCLSTMTFREQ; }
            set { SetValue(ref _NINCLEXCLSTMTFREQ, value, "NINCLEXCLSTMTFREQ"); }
        }

        private int _NINTERDPCLOSURE;
        [DataMember]
        public int NINTERDPCLOSURE
        {
            get { return _NINTERDPCLOSURE; }
            set { SetValue(ref _NINTERDPCLOSURE, value, "NINTERDPCLOSURE"); }
        }

        private int _NISSUEDISCLIENT;
        [DataMember]
        public int NISSUEDISCLIENT
        {
            get { return _NISSUEDISCLIENT; }
            set { SetValue(ref _NISSUEDISCLIENT, value, "NISSUEDISCLIENT"); }
        }

        private int _NISSUEDISPOA;
        [DataMember]
        public int NISSUEDISPOA
        {
            get { return _NISSUEDISPOA; }
            set { SetValue(ref _NISSUEDISPOA, value, "NISSUEDISPOA"); }
        }

        private int _NISSUEDISSWITCH;
        [DataMember]
        public int NISSUEDISSWITCH
        {
            get { return _NISSUEDISSWITCH; }
            set { SetValue(ref _NISSUEDISSWITCH, value, "NISSUEDISSWITCH"); }
        }

        private int _NOFFMARKETCLOSURE;
        [DataMember]
        public int NOFFMARKETCLOSURE
        {
            get { return _NOFFMARKETCLOSURE; }
            set { SetValue(ref _NOFFMARKETCLOSURE, value, "NOFFMARKETCLOSURE"); }
        }

        /// <summary>
        /// Nullable date beside the int NOFFMARKETCLOSURE; the two are stored independently.
        /// </summary>
        private DateTime? _OFFMCLOSRDCLOSERDATE;
        [DataMember]
        public DateTime? OFFMCLOSRDCLOSERDATE
        {
            get { return _OFFMCLOSRDCLOSERDATE; }
            set { SetValue(ref _OFFMCLOSRDCLOSERDATE, value, "OFFMCLOSRDCLOSERDATE"); }
        }

        /// <summary>
        /// Start of the OFM group, which mirrors the ID group member for member, including a plain
        /// non-nullable date.
        /// </summary>
        private string _OFMFilterBy;
        [DataMember]
        public string OFMFilterBy
        {
            get { return _OFMFilterBy; }
            set { SetValue(ref _OFMFilterBy, value, "OFMFilterBy"); }
        }

        private DateTime _OFMICTRANDATE;
        [DataMember]
        public DateTime OFMICTRANDATE
        {
            get { return _OFMICTRANDATE; }
            set { SetValue(ref _OFMICTRANDATE, value, "OFMICTRANDATE"); }
        }

        private string _OFMcExportAll;
        [DataMember]
        public string OFMcExportAll
        {
            get { return _OFMcExportAll; }
            set { SetValue(ref _OFMcExportAll, value, "OFMcExportAll"); }
        }

        private int _OFMnslipnofrom;
        [DataMember]
        public int OFMnslipnofrom
        {
            get { return _OFMnslipnofrom; }
            set { SetValue(ref _OFMnslipnofrom, value, "OFMnslipnofrom"); }
        }

        private int _OFMnslipnoto;
        [DataMember]
        public int OFMnslipnoto
        {
            get { return _OFMnslipnoto; }
            set { SetValue(ref _OFMnslipnoto, value, "OFMnslipnoto"); }
        }

        /// <summary>
        /// Start of the OM group, with the same four suffixes as the EP group; EOMcexchangeid near
        /// the end adds one more cexchangeid string under an EOM prefix.
        /// </summary>
        private string _OMFilterBy;
        [DataMember]
        public string OMFilterBy
        {
            get { return _OMFilterBy; }
            set { SetValue(ref _OMFilterBy, value, "OMFilterBy"); }
        }

        private string _OMccmid;
        [DataMember]
        public string OMccmid
        {
            get { return _OMccmid; }
            set { SetValue(ref _OMccmid, value, "OMccmid"); }
        }

        private string _OMcexchangeid;
        [DataMember]
        public string OMcexchangeid
        {
            get { return _OMcexchangeid; }
            set { SetValue(ref _OMcexchangeid, value, "OMcexchangeid"); }
        }

        private string _OMcsettlementid;
        [DataMember]
        public string OMcsettlementid
        {
            get { return _OMcsettlementid; }
            set { SetValue(ref _OMcsettlementid, value, "OMcsettlementid"); }
        }

        /// <summary>
        /// PLARICTRANDATE, PLICTRANDATE, UPLARICTRANDATE and UPLICTRANDATE are four separate
        /// nullable dates despite their shared name parts.
        /// </summary>
        private DateTime? _PLARICTRANDATE;
        [DataMember]
        public DateTime? PLARICTRANDATE
        {
            get { return _PLARICTRANDATE; }
            set { SetValue(ref _PLARICTRANDATE, value, "PLARICTRANDATE"); }
        }

        private DateTime? _PLICTRANDATE;
        [DataMember]
        public DateTime? PLICTRANDATE
        {
            get { return _PLICTRANDATE; }
            set { SetValue(ref _PLICTRANDATE, value, "PLICTRANDATE"); }
        }

        private DateTime? _RMICTRANDATE;
        [DataMember]
        public DateTime? RMICTRANDATE
        {
            get { return _RMICTRANDATE; }
            set { SetValue(ref _RMICTRANDATE, value, "RMICTRANDATE"); }
        }

        private DateTime? _RSICTRANDATE;
        [DataMember]
        public DateTime? RSICTRANDATE
        {
            get { return _RSICTRANDATE; }
            set { SetValue(ref _RSICTRANDATE, value, "RSICTRANDATE"); }
        }

        private DateTime? _UFICTRANDATE;
        [DataMember]
        public DateTime? UFICTRANDATE
        {
            get { return _UFICTRANDATE; }
            set { SetValue(ref _UFICTRANDATE, value, "UFICTRANDATE"); }
        }

        private DateTime? _UPLARICTRANDATE;
        [DataMember]
        public DateTime? UPLARICTRANDATE
        {
            get { return _UPLARICTRANDATE; }
            set { SetValue(ref _UPLARICTRANDATE, value, "UPLARICTRANDATE"); }
        }

        private DateTime? _UPLICTRANDATE;
        [DataMember]
        public DateTime? UPLICTRANDATE
        {
            get { return _UPLICTRANDATE; }
            set { SetValue(ref _UPLICTRANDATE, value, "UPLICTRANDATE"); }
        }

        /// <summary>
        /// A single string; the type does not split or check its contents.
        /// </summary>
        private string _coptionlist;
        [DataMember]
        public string coptionlist
        {
            get { return _coptionlist; }
            set { SetValue(ref _coptionlist, value, "coptionlist"); }
        }

        /// <summary>
        /// The lowercase n-prefixed ints below all default to 0 and are independent fields; nothing
        /// here constrains their values or ties any two together.
        /// </summary>
        private int _nautounpledge;
        [DataMember]
        public int nautounpledge
        {
            get { return _nautounpledge; }
            set { SetValue(ref _nautounpledge, value, "nautounpledge"); }
        }

        private int _nbofreeze;
        [DataMember]
        public int nbofreeze
        {
            get { return _nbofreeze; }
            set { SetValue(ref _nbofreeze, value, "nbofreeze"); }
        }

        private int _nboisinunfreeze;
        [DataMember]
        public int nboisinunfreeze
        {
            get { return _nboisinunfreeze; }
            set { SetValue(ref _nboisinunfreeze, value, "nboisinunfreeze"); }
        }

        private int _nconfiscate;
        [DataMember]
        public int nconfiscate
        {
            get { return _nconfiscate; }
            set { SetValue(ref _nconfiscate, value, "nconfiscate"); }
        }

        private int _ndemat;
        [DataMember]
        public int ndemat
        {
            get { return _ndemat; }
            set { SetValue(ref _ndemat, value, "ndemat"); }
        }

        private int _ndestat;
        [DataMember]
        public int ndestat
        {
            get { return _ndestat; }
            set { SetValue(ref _ndestat, value, "ndestat"); }
        }

        private int _nearlypayin;
        [DataMember]
        public int nearlypayin
        {
            get { return _nearlypayin; }
            set { SetValue(ref _nearlypayin, value, "nearlypayin"); }
        }

        /// <summary>
        /// Several ints come in pairs with and without "ext" after the leading n, for example
        /// nmarginpledge and nextmarginpledge, or npledgeaccrej and nextpledgeaccrej; each pair is
        /// two unrelated fields as far as this type is concerned.
        /// </summary>
        private int _nextconfaccrej;
        [DataMember]
        public int nextconfaccrej
        {
            get { return _nextconfaccrej; }
            set { SetValue(ref _nextconfaccrej, value, "nextconfaccrej"); }
        }

        /// <summary>
        /// Casing varies between these names, for example nextmarginConfiscate against
        /// nextmarginpledge; the serialized name is the exact property name, so that casing has to
        /// be kept.
        /// </summary>
        private int _nextmarginConfiscate;
        [DataMember]
        public int nextmarginConfiscate
        {
            get { return _nextmarginConfiscate; }
            set { SetValue(ref _nextmarginConfiscate, value, "nextmarginConfiscate"); }
        }

        private int _nextmarginRepledge;
        [DataMember]
        public int nextmarginRepledge
        {
            get { return _nextmarginRepledge; }
            set { SetValue(ref _nextmarginRepledge, value, "nextmarginRepledge"); }
        }

        private int _nextmarginUnpledge;
        [DataMember]
        public int nextmarginUnpledge
        {
            get { return _nextmarginUnpledge; }
            set { SetValue(ref _nextmarginUnpledge, value, "nextmarginUnpledge"); }
        }

        private int _nextmarginpledge;
        [DataMember]
        public int nextmarginpledge
        {
            get { return _nextmarginpledge; }
            set { SetValue(ref _nextmarginpledge, value, "nextmarginpledge"); }
        }

        private int _nextpledgeaccrej;
        [DataMember]
        public int nextpledgeaccrej
        {
            get { return _nextpledgeaccrej; }
            set { SetValue(ref _nextpledgeaccrej, value, "nextpledgeaccrej"); }
        }

        private int _nextunpledgeaccrej;
        [DataMember]
        public int nextunpledgeaccrej
        {
            get { return _nextunpledgeaccrej; }
            set { SetValue(ref _nextunpledgeaccrej, value, "nextunpledgeaccrej"); }
        }

        private int _ninterdp;
        [DataMember]
        public int ninterdp
        {
            get { return _ninterdp; }
            set { SetValue(ref _ninterdp, value, "ninterdp"); }
        }

        /// <summary>
        /// Ordinal sorting is case-sensitive, so nmarginConfiscate, nmarginRepledge and
        /// nmarginUnpledge are written before nmarginpledge, because 'C', 'R' and 'U' all come
        /// before 'p'.
        /// </summary>
        private int _nmarginConfiscate;
        [DataMember]
        public int nmarginConfiscate
        {
            get { return _nmarginConfiscate; }
            set { SetValue(ref _nmarginConfiscate, value, "nmarginConfiscate"); }
        }

        private int _nmarginRepledge;
        [DataMember]
        public int nmarginRepledge
        {
            get { return _nmarginRepledge; }
            set { SetValue(ref _nmarginRepledge, value, "nmarginRepledge"); }
        }

        private int _nmarginUnpledge;
        [DataMember]
        public int nmarginUnpledge
        {
            get { return _nmarginUnpledge; }
            set { SetValue(ref _nmarginUnpledge, value, "nmarginUnpledge"); }
        }

        private int _nmarginpledge;
        [DataMember]
        public int nmarginpledge
        {
            get { return _nmarginpledge; }
            set { SetValue(ref _nmarginpledge, value, "nmarginpledge"); }
        }

        /// <summary>
        /// In ordinal order noffmarket is written before nonmarket, because 'f' comes before 'n' at
        /// the third character.
        /// </summary>
        private int _noffmarket;
        [DataMember]
        public int noffmarket
        {
            get { return _noffmarket; }
            set { SetValue(ref _noffmarket, value, "noffmarket"); }
        }

        private int _nonmarket;
        [DataMember]
        public int nonmarket
        {
            get { return _nonmarket; }
            set { SetValue(ref _nonmarket, value, "nonmarket"); }
        }

        private int _npledge;
        [DataMember]
        public int npledge
        {
            get { return _npledge; }
            set { SetValue(ref _npledge, value, "npledge"); }
        }

        private int _npledgeaccrej;
        [DataMember]
        public int npledgeaccrej
        {
            get { return _npledgeaccrej; }
            set { SetValue(ref _npledgeaccrej, value, "npledgeaccrej"); }
        }

        private int _nremat;
        [DataMember]
        public int nremat
        {
            get { return _nremat; }
            set { SetValue(ref _nremat, value, "nremat"); }
        }

        private int _nrestat;
        [DataMember]
        public int nrestat
        {
            get { return _nrestat; }
            set { SetValue(ref _nrestat, value, "nrestat"); }
        }

        private int _nunfreeze;
        [DataMember]
        public int nunfreeze
        {
            get { return _nunfreeze; }
            set { SetValue(ref _nunfreeze, value, "nunfreeze"); }
        }

        private int _nunpledge;
        [DataMember]
        public int nunpledge
        {
            get { return _nunpledge; }
            set { SetValue(ref _nunpledge, value, "nunpledge"); }
        }

        private int _nunpledgeaccrej;
        [DataMember]
        public int nunpledgeaccrej
        {
            get { return _nunpledgeaccrej; }
            set { SetValue(ref _nunpledgeaccrej, value, "nunpledgeaccrej"); }
        }

        /// <summary>
        /// Declared after the lowercase members but starting with an uppercase letter, so in
        /// ordinal order it is written between DSWITCHISSUEDATE and EPFilterBy rather than at the
        /// end.
        /// </summary>
        private string _EOMcexchangeid;
        [DataMember]
        public string EOMcexchangeid
        {
            get { return _EOMcexchangeid; }
            set { SetValue(ref _EOMcexchangeid, value, "EOMcexchangeid"); }
        }

        /// <summary>
        /// The one bool in the class, defaulting to false; 'r' sorts after 'c' and 'n', so it is
        /// last in serialized order as well as in declaration order.
        /// </summary>
        private bool _rExportAll;
        [DataMember]
        public bool rExportAll
        {
            get { return _rExportAll; }
            set { SetValue(ref _rExportAll, value, "rExportAll"); }
        }
    }
}
