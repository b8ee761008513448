/*
 * Holds one flat, serializable record of forty-nine values: thirty-seven strings, eight ints, one
 * long, one double, one bool and a list of UNUSEDSLIPSC items. Each property keeps its value in a
 * private field, returns it directly and writes it through SetValue from ModelBase with its own
 * name as text. Several members with number- or date-like names are strings. No member is derived
 * from or checked against another, so any arithmetic or consistency rule falls to whoever reads
 * the record.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    /// <summary>
    /// With no constructor, the strings and UNUSEDSLIPSC start null, the numbers at 0 and
    /// _IsPrintReady at false.
    /// </summary>
    [DataContract]
    public class RptDormantCommonDebitDISCloseNoteLetterSC : ModelBase<RptDormantCommonDebitDISCloseNoteLetterSC>
    {
        private string _ACCNAME;
        [DataMember]
        public string ACCNAME
        {
            get { return _ACCNAME; }
            set { SetValue(ref _ACCNAME, value, "ACCNAME"); }
        }

        private string _CACCTYPE;
        [DataMember]
        public string CACCTYPE
        {
            get { return _CACCTYPE; }
            set { SetValue(ref _CACCTYPE, value, "CACCTYPE"); }
        }

        /// <summary>
        /// CACNO is a string, so leading zeros and letters survive exactly as assigned.
        /// </summary>
        private string _CACNO;
        [DataMember]
        public string CACNO
        {
            get { return _CACNO; }
            set { SetValue(ref _CACNO, value, "CACNO"); }
        }

        private string _CBANKCHEQUENO;
        [DataMember]
        public string CBANKCHEQUENO
        {
            get { return _CBANKCHEQUENO; }
            set { SetValue(ref _CBANKCHEQUENO, value, "CBANKCHEQUENO"); }
        }

        /// <summary>
        /// CBRANCHCODE here and cbranchcode further down are two separate members. Because C# and
        /// data contract names are case-sensitive, both are serialized, and setting one does not
        /// change the other.
        /// </summary>
        private string _CBRANCHCODE;
        [DataMember]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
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

        /// <summary>
        /// CCLIENTCITY, CCLIENTCITYPIN and CCLIENTPINCODE are three independent strings. None is
        /// built from the others, so a caller that fills one leaves the rest null.
        /// </summary>
        private string _CCLIENTCITY;
        [DataMember]
        public string CCLIENTCITY
        {
            get { return _CCLIENTCITY; }
            set { SetValue(ref _CCLIENTCITY, value, "CCLIENTCITY"); }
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

        private string _CCLIENTPINCODE;
        [DataMember]
        public string CCLIENTPINCODE
        {
            get { return _CCLIENTPINCODE; }
            set { SetValue(ref _CCLIENTPINCODE, value, "CCLIENTPINCODE"); }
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

        private string _CDEBITCREDIT;
        [DataMember]
        public string CDEBITCREDIT
        {
            get { return _CDEBITCREDIT; }
            set { SetValue(ref _CDEBITCREDIT, value, "CDEBITCREDIT"); }
        }

        /// <summary>
        /// Held as text, so no format is checked here, and sorting on it goes by characters rather
        /// than calendar order unless the format makes the two agree.
        /// </summary>
        private string _CDLEDGERDATE;
        [DataMember]
        public string CDLEDGERDATE
        {
            get { return _CDLEDGERDATE; }
            set { SetValue(ref _CDLEDGERDATE, value, "CDLEDGERDATE"); }
        }

        /// <summary>
        /// CDPMPID is an int although its neighbours here are strings, so it reads 0, not null,
        /// when unset.
        /// </summary>
        private int _CDPMPID;
        [DataMember]
        public int CDPMPID
        {
            get { return _CDPMPID; }
            set { SetValue(ref _CDPMPID, value, "CDPMPID"); }
        }

        private string _CEMAILADDRESS;
        [DataMember]
        public string CEMAILADDRESS
        {
            get { return _CEMAILADDRESS; }
            set { SetValue(ref _CEMAILADDRESS, value, "CEMAILADDRESS"); }
        }

        /// <summary>
        /// CC and BCC are held apart from CEMAILADDRESS, and nothing here merges or checks them.
        /// </summary>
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

        private string _CHOLDINGNATURE;
        [DataMember]
        public string CHOLDINGNATURE
        {
            get { return _CHOLDINGNATURE; }
            set { SetValue(ref _CHOLDINGNATURE, value, "CHOLDINGNATURE"); }
        }

        /// <summary>
        /// CITPANNUMBERORIGINAL and citpannumber are two independent strings, and neither is filled
        /// from the other.
        /// </summary>
        private string _CITPANNUMBERORIGINAL;
        [DataMember]
        public string CITPANNUMBERORIGINAL
        {
            get { return _CITPANNUMBERORIGINAL; }
            set { SetValue(ref _CITPANNUMBERORIGINAL, value, "CITPANNUMBERORIGINAL"); }
        }

        private string _CLEDGERNARRATION;
        [DataMember]
        public string CLEDGERNARRATION
        {
            get { return _CLEDGERNARRATION; }
            set { SetValue(ref _CLEDGERNARRATION, value, "CLEDGERNARRATION"); }
        }

        private string _CLEDGERVOUCHERNUMBER;
        [DataMember]
        public string CLEDGERVOUCHERNUMBER
        {
            get { return _CLEDGERVOUCHERNUMBER; }
            set { SetValue(ref _CLEDGERVOUCHERNUMBER, value, "CLEDGERVOUCHERNUMBER"); }
        }

        private string _CORGNUMBER;
        [DataMember]
        public string CORGNUMBER
        {
            get { return _CORGNUMBER; }
            set { SetValue(ref _CORGNUMBER, value, "CORGNUMBER"); }
        }

        private int _CbDataID;
        [DataMember]
        public int CbDataID
        {
            get { return _CbDataID; }
            set { SetValue(ref _CbDataID, value, "CbDataID"); }
        }

        /// <summary>
        /// CbDataID and CifId are ints defaulting to 0, so an unset value cannot be told apart from
        /// a real 0.
        /// </summary>
        private int _CifId;
        [DataMember]
        public int CifId
        {
            get { return _CifId; }
            set { SetValue(ref _CifId, value, "CifId"); }
        }

        /// <summary>
        /// DDRAFTAMOUNT is the one double. Binary floating point cannot hold most decimal fractions
        /// exactly: 0.1 + 0.2 yields 0.30000000000000004, so totals should be rounded before
        /// display or comparison.
        /// </summary>
        private double _DDRAFTAMOUNT;
        [DataMember]
        public double DDRAFTAMOUNT
        {
            get { return _DDRAFTAMOUNT; }
            set { SetValue(ref _DDRAFTAMOUNT, value, "DDRAFTAMOUNT"); }
        }

        private string _IDPMAPPLICATIONHOLDER;
        [DataMember]
        public string IDPMAPPLICATIONHOLDER
        {
            get { return _IDPMAPPLICATIONHOLDER; }
            set { SetValue(ref _IDPMAPPLICATIONHOLDER, value, "IDPMAPPLICATIONHOLDER"); }
        }

        private int _INDEX;
        [DataMember]
        public int INDEX
        {
            get { return _INDEX; }
            set { SetValue(ref _INDEX, value, "INDEX"); }
        }

        /// <summary>
        /// NDATE is an int, separate from the string CDLEDGERDATE, and nothing keeps the two in
        /// agreement.
        /// </summary>
        private int _NDATE;
        [DataMember]
        public int NDATE
        {
            get { return _NDATE; }
            set { SetValue(ref _NDATE, value, "NDATE"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// Credit and debit amounts are ints, and a sum taken in int wraps in unchecked code:
        /// 2,000,000,000 + 200,000,000 gives -2,094,967,296, so wider totals need long.
        /// </summary>
        private int _NLEDGERCREDITAMT;
        [DataMember]
        public int NLEDGERCREDITAMT
        {
            get { return _NLEDGERCREDITAMT; }
            set { SetValue(ref _NLEDGERCREDITAMT, value, "NLEDGERCREDITAMT"); }
        }

        private int _NLEDGERDEBITAMT;
        [DataMember]
        public int NLEDGERDEBITAMT
        {
            get { return _NLEDGERDEBITAMT; }
            set { SetValue(ref _NLEDGERDEBITAMT, value, "NLEDGERDEBITAMT"); }
        }

        /// <summary>
        /// ROWID is the only long member, so it reaches 9,223,372,036,854,775,807, well past the
        /// int range of INDEX.
        /// </summary>
        private long _ROWID;
        [DataMember]
        public long ROWID
        {
            get { return _ROWID; }
            set { SetValue(ref _ROWID, value, "ROWID"); }
        }

        /// <summary>
        /// SRNO is a string even though INDEX is an int, so ordering by SRNO compares characters:
        /// "10" sorts before "2".
        /// </summary>
        private string _SRNO;
        [DataMember]
        public string SRNO
        {
            get { return _SRNO; }
            set { SetValue(ref _SRNO, value, "SRNO"); }
        }

        /// <summary>
        /// The property shares its name with its element type UNUSEDSLIPSC. The list is null until
        /// assigned, so callers must set one before adding entries.
        /// </summary>
        private List<UNUSEDSLIPSC> _UNUSEDSLIPSC;
        [DataMember]
        public List<UNUSEDSLIPSC> UNUSEDSLIPSC
        {
            get { return _UNUSEDSLIPSC; }
            set { SetValue(ref _UNUSEDSLIPSC, value, "UNUSEDSLIPSC"); }
        }

        /// <summary>
        /// The backing field has two underscores and the property one, so the wire name is
        /// _IsPrintReady with its leading underscore.
        /// </summary>
        private bool __IsPrintReady;
        [DataMember]
        public bool _IsPrintReady
        {
            get { return __IsPrintReady; }
            set { SetValue(ref __IsPrintReady, value, "_IsPrintReady"); }
        }

        private string _cbranchcode;
        [DataMember]
        public string cbranchcode
        {
            get { return _cbranchcode; }
            set { SetValue(ref _cbranchcode, value, "cbranchcode"); }
        }

        private string _cbranchname;
        [DataMember]
        public string cbranchname
        {
            get { return _cbranchname; }
            set { SetValue(ref _cbranchname, value, "cbranchname"); }
        }

        /// <summary>
        /// cclientshname and cclientthname are strings separate from CCLIENTNAME, and no member
        /// here is derived from another.
        /// </summary>
        private string _cclientshname;
        [DataMember]
        public string cclientshname
        {
            get { return _cclientshname; }
            set { SetValue(ref _cclientshname, value, "cclientshname"); }
        }

        private string _cclientthname;
        [DataMember]
        public string cclientthname
        {
            get { return _cclientthname; }
            set { SetValue(ref _cclientthname, value, "cclientthname"); }
        }

        private string _citpannumber;
        [DataMember]
        public string citpannumber
        {
            get { return _citpannumber; }
            set { SetValue(ref _citpannumber, value, "citpannumber"); }
        }

        private string _nbooknumber;
        [DataMember]
        public string nbooknumber
        {
            get { return _nbooknumber; }
            set { SetValue(ref _nbooknumber, value, "nbooknumber"); }
        }

        /// <summary>
        /// nstartchequeno and ntotalcheques are strings, so + concatenates them: "100" + "25"
        /// yields "10025", while parsing each with int.Parse first gives 125.
        /// </summary>
        private string _nstartchequeno;
        [DataMember]
        public string nstartchequeno
        {
            get { return _nstartchequeno; }
            set { SetValue(ref _nstartchequeno, value, "nstartchequeno"); }
        }

        private string _ntotalcheques;
        [DataMember]
        public string ntotalcheques
        {
            get { return _ntotalcheques; }
            set { SetValue(ref _ntotalcheques, value, "ntotalcheques"); }
        }
    }
}
