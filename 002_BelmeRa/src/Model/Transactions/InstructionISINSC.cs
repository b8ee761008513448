/*
 * Holds one instruction row as a data contract. Codes and descriptions are strings, identifiers,
 * quantities and amounts are ints and doubles, most dates are nullable DateTime, one date is typed
 * object, and two bools cover selection and matching. Every property stores into its own private
 * field through the inherited SetValue, passing the field by reference, the value and the
 * property's name as a literal. All members use the property name on the wire. Properties never
 * derive from each other, so whatever code fills the row must work out sums, quantities and flags
 * such as IMATCH and keep them consistent.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    /// <summary>
    /// DataContract makes serialization opt-in: only the DataMember properties below are written
    /// and read. On read the serializer assigns them through their setters, so SetValue runs for
    /// each member present in the data.
    /// </summary>
    [DataContract]
    public class InstructionISINSC : ModelBase<InstructionISINSC>
    {
        /// <summary>
        /// CBOID is a string while CCLIENTBOID is an int; the two are stored separately and are
        /// never converted into one another here.
        /// </summary>
        private string _CBOID;
        [DataMember]
        public string CBOID
        {
            get { return _CBOID; }
            set { SetValue(ref _CBOID, value, "CBOID"); }
        }

        /// <summary>
        /// This has the same name and string type as InstructionBOHoldingSC.CBRANCHCODE, so it can
        /// be copied across unchanged.
        /// </summary>
        private string _CBRANCHCODE;
        [DataMember]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        private string _CCFT;
        [DataMember]
        public string CCFT
        {
            get { return _CCFT; }
            set { SetValue(ref _CCFT, value, "CCFT"); }
        }

        private string _CCID;
        [DataMember]
        public string CCID
        {
            get { return _CCID; }
            set { SetValue(ref _CCID, value, "CCID"); }
        }

        /// <summary>
        /// An int member absent from incoming data keeps the default 0, so 0 cannot be told apart
        /// from a value that was never sent.
        /// </summary>
        private int _CCLIENTBOID;
        [DataMember]
        public int CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CCLIENTID;
        [DataMember]
        public string CCLIENTID
        {
            get { return _CCLIENTID; }
            set { SetValue(ref _CCLIENTID, value, "CCLIENTID"); }
        }

        /// <summary>
        /// CCMID, CCMIDBOID and CCMIDNAME are held separately, and setting the ID does not look up
        /// or fill in the name.
        /// </summary>
        private string _CCMID;
        [DataMember]
        public string CCMID
        {
            get { return _CCMID; }
            set { SetValue(ref _CCMID, value, "CCMID"); }
        }

        private string _CCMIDBOID;
        [DataMember]
        public string CCMIDBOID
        {
            get { return _CCMIDBOID; }
            set { SetValue(ref _CCMIDBOID, value, "CCMIDBOID"); }
        }

        private string _CCMIDNAME;
        [DataMember]
        public string CCMIDNAME
        {
            get { return _CCMIDNAME; }
            set { SetValue(ref _CCMIDNAME, value, "CCMIDNAME"); }
        }

        /// <summary>
        /// The CCOUNTER fields are plain strings and are not checked here against
        /// InstructionMarketTypeSC or any list.
        /// </summary>
        private string _CCOUNTEREXCHANGE;
        [DataMember]
        public string CCOUNTEREXCHANGE
        {
            get { return _CCOUNTEREXCHANGE; }
            set { SetValue(ref _CCOUNTEREXCHANGE, value, "CCOUNTEREXCHANGE"); }
        }

        /// <summary>
        /// CCOUNTEREXCHANGEID is a string while CEXCHANGEID below is an int, so the two cannot be
        /// compared directly without a conversion.
        /// </summary>
        private string _CCOUNTEREXCHANGEID;
        [DataMember]
        public string CCOUNTEREXCHANGEID
        {
            get { return _CCOUNTEREXCHANGEID; }
            set { SetValue(ref _CCOUNTEREXCHANGEID, value, "CCOUNTEREXCHANGEID"); }
        }

        private string _CCOUNTERMARKETTYPE;
        [DataMember]
        public string CCOUNTERMARKETTYPE
        {
            get { return _CCOUNTERMARKETTYPE; }
            set { SetValue(ref _CCOUNTERMARKETTYPE, value, "CCOUNTERMARKETTYPE"); }
        }

        private string _CCUSPABOID;
        [DataMember]
        public string CCUSPABOID
        {
            get { return _CCUSPABOID; }
            set { SetValue(ref _CCUSPABOID, value, "CCUSPABOID"); }
        }

        /// <summary>
        /// CCUSPADPID is an int but CDPID below is a string, so comparing or copying them needs an
        /// explicit conversion; for example, int.Parse("120") gives 120.
        /// </summary>
        private int _CCUSPADPID;
        [DataMember]
        public int CCUSPADPID
        {
            get { return _CCUSPADPID; }
            set { SetValue(ref _CCUSPADPID, value, "CCUSPADPID"); }
        }

        private string _CCUSPAFLAG;
        [DataMember]
        public string CCUSPAFLAG
        {
            get { return _CCUSPAFLAG; }
            set { SetValue(ref _CCUSPAFLAG, value, "CCUSPAFLAG"); }
        }

        /// <summary>
        /// This is a string here and an int in InstructionBOHoldingSC, so data moved between the
        /// two models must be converted, and a non-numeric string has no int form.
        /// </summary>
        private string _CDPID;
        [DataMember]
        public string CDPID
        {
            get { return _CDPID; }
            set { SetValue(ref _CDPID, value, "CDPID"); }
        }

        private int _CEXCHANGEID;
        [DataMember]
        public int CEXCHANGEID
        {
            get { return _CEXCHANGEID; }
            set { SetValue(ref _CEXCHANGEID, value, "CEXCHANGEID"); }
        }

        /// <summary>
        /// The CINSTPAYMENT strings and CPAYMENTMODE are independent fields; CPAYMENTMODE is
        /// separate from CINSTPAYMENTMODE and neither mirrors the other.
        /// </summary>
        private string _CINSTPAYMENTBANKAC;
        [DataMember]
        public string CINSTPAYMENTBANKAC
        {
            get { return _CINSTPAYMENTBANKAC; }
            set { SetValue(ref _CINSTPAYMENTBANKAC, value, "CINSTPAYMENTBANKAC"); }
        }

        private string _CINSTPAYMENTBANKBRANCH;
        [DataMember]
        public string CINSTPAYMENTBANKBRANCH
        {
            get { return _CINSTPAYMENTBANKBRANCH; }
            set { SetValue(ref _CINSTPAYMENTBANKBRANCH, value, "CINSTPAYMENTBANKBRANCH"); }
        }

        private string _CINSTPAYMENTBANKNAME;
        [DataMember]
        public string CINSTPAYMENTBANKNAME
        {
            get { return _CINSTPAYMENTBANKNAME; }
            set { SetValue(ref _CINSTPAYMENTBANKNAME, value, "CINSTPAYMENTBANKNAME"); }
        }

        private string _CINSTPAYMENTCHEQUENUMBER;
        [DataMember]
        public string CINSTPAYMENTCHEQUENUMBER
        {
            get { return _CINSTPAYMENTCHEQUENUMBER; }
            set { SetValue(ref _CINSTPAYMENTCHEQUENUMBER, value, "CINSTPAYMENTCHEQUENUMBER"); }
        }

        private string _CINSTPAYMENTMODE;
        [DataMember]
        public string CINSTPAYMENTMODE
        {
            get { return _CINSTPAYMENTMODE; }
            set { SetValue(ref _CINSTPAYMENTMODE, value, "CINSTPAYMENTMODE"); }
        }

        private string _CINSTPAYMENTTRANSFREE;
        [DataMember]
        public string CINSTPAYMENTTRANSFREE
        {
            get { return _CINSTPAYMENTTRANSFREE; }
            set { SetValue(ref _CINSTPAYMENTTRANSFREE, value, "CINSTPAYMENTTRANSFREE"); }
        }

        /// <summary>
        /// CISIN, CISINCODE and CSELECTISIN are three independent fields, and assigning one leaves
        /// the others as they were.
        /// </summary>
        private string _CISIN;
        [DataMember]
        public string CISIN
        {
            get { return _CISIN; }
            set { SetValue(ref _CISIN, value, "CISIN"); }
        }

        private string _CISINCODE;
        [DataMember]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        private string _CISINDESC;
        [DataMember]
        public string CISINDESC
        {
            get { return _CISINDESC; }
            set { SetValue(ref _CISINDESC, value, "CISINDESC"); }
        }

        private string _CISINSHORTNAME;
        [DataMember]
        public string CISINSHORTNAME
        {
            get { return _CISINSHORTNAME; }
            set { SetValue(ref _CISINSHORTNAME, value, "CISINSHORTNAME"); }
        }

        /// <summary>
        /// The DataMember uses this mixed-case property name as is, and data contract element names
        /// are case sensitive, so incoming data must spell it exactly CIdentifier.
        /// </summary>
        private string _CIdentifier;
        [DataMember]
        public string CIdentifier
        {
            get { return _CIdentifier; }
            set { SetValue(ref _CIdentifier, value, "CIdentifier"); }
        }

        /// <summary>
        /// CNSDLCLIENTID and CNSDLDPID are ints, so leading zeros in an identifier are lost: "0123"
        /// stored as an int is 123.
        /// </summary>
        private int _CNSDLCLIENTID;
        [DataMember]
        public int CNSDLCLIENTID
        {
            get { return _CNSDLCLIENTID; }
            set { SetValue(ref _CNSDLCLIENTID, value, "CNSDLCLIENTID"); }
        }

        private int _CNSDLDPID;
        [DataMember]
        public int CNSDLDPID
        {
            get { return _CNSDLDPID; }
            set { SetValue(ref _CNSDLDPID, value, "CNSDLDPID"); }
        }

        private string _CNSDLDPNAME;
        [DataMember]
        public string CNSDLDPNAME
        {
            get { return _CNSDLDPNAME; }
            set { SetValue(ref _CNSDLDPNAME, value, "CNSDLDPNAME"); }
        }

        private string _CPAYMENTMODE;
        [DataMember]
        public string CPAYMENTMODE
        {
            get { return _CPAYMENTMODE; }
            set { SetValue(ref _CPAYMENTMODE, value, "CPAYMENTMODE"); }
        }

        private string _CQUALSLIP;
        [DataMember]
        public string CQUALSLIP
        {
            get { return _CQUALSLIP; }
            set { SetValue(ref _CQUALSLIP, value, "CQUALSLIP"); }
        }

        /// <summary>
        /// CREASONDESC also appears with the same string type on InstructionRejectReasonDetailsSC,
        /// but the two objects do not share the value.
        /// </summary>
        private string _CREASONDESC;
        [DataMember]
        public string CREASONDESC
        {
            get { return _CREASONDESC; }
            set { SetValue(ref _CREASONDESC, value, "CREASONDESC"); }
        }

        private string _CSEGMENTCODE;
        [DataMember]
        public string CSEGMENTCODE
        {
            get { return _CSEGMENTCODE; }
            set { SetValue(ref _CSEGMENTCODE, value, "CSEGMENTCODE"); }
        }

        /// <summary>
        /// The settlement year is a string, so values compare as text rather than as numbers: "10"
        /// sorts before "9".
        /// </summary>
        private string _CSETTLEMENTYEAR;
        [DataMember]
        public string CSETTLEMENTYEAR
        {
            get { return _CSETTLEMENTYEAR; }
            set { SetValue(ref _CSETTLEMENTYEAR, value, "CSETTLEMENTYEAR"); }
        }

        private string _CSLIPNO;
        [DataMember]
        public string CSLIPNO
        {
            get { return _CSLIPNO; }
            set { SetValue(ref _CSLIPNO, value, "CSLIPNO"); }
        }

        private int _CTENDERID;
        [DataMember]
        public int CTENDERID
        {
            get { return _CTENDERID; }
            set { SetValue(ref _CTENDERID, value, "CTENDERID"); }
        }

        private string _CTMID;
        [DataMember]
        public string CTMID
        {
            get { return _CTMID; }
            set { SetValue(ref _CTMID, value, "CTMID"); }
        }

        private string _CTRANSFERREASONCODE;
        [DataMember]
        public string CTRANSFERREASONCODE
        {
            get { return _CTRANSFERREASONCODE; }
            set { SetValue(ref _CTRANSFERREASONCODE, value, "CTRANSFERREASONCODE"); }
        }

        /// <summary>
        /// CUCC and CUCCEXCHANGEID are both strings and are kept independent of CEXCHANGEID.
        /// </summary>
        private string _CUCC;
        [DataMember]
        public string CUCC
        {
            get { return _CUCC; }
            set { SetValue(ref _CUCC, value, "CUCC"); }
        }

        private string _CUCCEXCHANGEID;
        [DataMember]
        public string CUCCEXCHANGEID
        {
            get { return _CUCCEXCHANGEID; }
            set { SetValue(ref _CUCCEXCHANGEID, value, "CUCCEXCHANGEID"); }
        }

        /// <summary>
        /// The row state is free text, and nothing here restricts which strings it may hold.
        /// </summary>
        private string _CurrentRowState;
        [DataMember]
        public string CurrentRowState
        {
            get { return _CurrentRowState; }
            set { SetValue(ref _CurrentRowState, value, "CurrentRowState"); }
        }

        /// <summary>
        /// The nullable dates stay null when not set or not sent, unlike the int fields, so an
        /// absent date can be told apart from any real one.
        /// </summary>
        private DateTime? _DBORROWINGDATE;
        [DataMember]
        public DateTime? DBORROWINGDATE
        {
            get { return _DBORROWINGDATE; }
            set { SetValue(ref _DBORROWINGDATE, value, "DBORROWINGDATE"); }
        }

        private DateTime? _DDELIVERYDATE;
        [DataMember]
        public DateTime? DDELIVERYDATE
        {
            get { return _DDELIVERYDATE; }
            set { SetValue(ref _DDELIVERYDATE, value, "DDELIVERYDATE"); }
        }

        private DateTime? _DINSTITUTIONCLOSURE;
        [DataMember]
        public DateTime? DINSTITUTIONCLOSURE
        {
            get { return _DINSTITUTIONCLOSURE; }
            set { SetValue(ref _DINSTITUTIONCLOSURE, value, "DINSTITUTIONCLOSURE"); }
        }

        /// <summary>
        /// This is declared as object rather than DateTime?, so it may hold a value of any type,
        /// and the serializer records that runtime type. A DateTime or a string round-trips, while
        /// a type the serializer does not know about makes it throw a SerializationException.
        /// </summary>
        private object _DINSTPAYMENTDATE;
        [DataMember]
        public object DINSTPAYMENTDATE
        {
            get { return _DINSTPAYMENTDATE; }
            set { SetValue(ref _DINSTPAYMENTDATE, value, "DINSTPAYMENTDATE"); }
        }

        /// <summary>
        /// The serialized element uses the exact spelling DINSTRACTIONDATE, so data written under
        /// any other spelling is not read into it.
        /// </summary>
        private DateTime? _DINSTRACTIONDATE;
        [DataMember]
        public DateTime? DINSTRACTIONDATE
        {
            get { return _DINSTRACTIONDATE; }
            set { SetValue(ref _DINSTRACTIONDATE, value, "DINSTRACTIONDATE"); }
        }

        private DateTime? _DTRANSFERDATE;
        [DataMember]
        public DateTime? DTRANSFERDATE
        {
            get { return _DTRANSFERDATE; }
            set { SetValue(ref _DTRANSFERDATE, value, "DTRANSFERDATE"); }
        }

        private int _EXCHPID;
        [DataMember]
        public int EXCHPID
        {
            get { return _EXCHPID; }
            set { SetValue(ref _EXCHPID, value, "EXCHPID"); }
        }

        /// <summary>
        /// NCCID is an int here as in InstructionBOHoldingSC, while CCID above is a string.
        /// </summary>
        private int _NCCID;
        [DataMember]
        public int NCCID
        {
            get { return _NCCID; }
            set { SetValue(ref _NCCID, value, "NCCID"); }
        }

        private int _NCLIENTID;
        [DataMember]
        public int NCLIENTID
        {
            get { return _NCLIENTID; }
            set { SetValue(ref _NCLIENTID, value, "NCLIENTID"); }
        }

        /// <summary>
        /// NCLOSINGVALUE and NSETTLEMENTNUMBER are strings despite the N prefix the numeric fields
        /// use, so they keep leading zeros, e.g. "007", which an int would reduce to 7, and they
        /// need parsing before any arithmetic.
        /// </summary>
        private string _NCLOSINGVALUE;
        [DataMember]
        public string NCLOSINGVALUE
        {
            get { return _NCLOSINGVALUE; }
            set { SetValue(ref _NCLOSINGVALUE, value, "NCLOSINGVALUE"); }
        }

        /// <summary>
        /// NCONAMT is a double and NCONQTY an int, so an amount such as 1250.50 keeps its fraction
        /// while quantities are whole counts.
        /// </summary>
        private double _NCONAMT;
        [DataMember]
        public double NCONAMT
        {
            get { return _NCONAMT; }
            set { SetValue(ref _NCONAMT, value, "NCONAMT"); }
        }

        private int _NCONQTY;
        [DataMember]
        public int NCONQTY
        {
            get { return _NCONQTY; }
            set { SetValue(ref _NCONQTY, value, "NCONQTY"); }
        }

        /// <summary>
        /// This price is a double and keeps fractions, and no member multiplies it by a quantity,
        /// which is left to callers.
        /// </summary>
        private double _NEXECUTIONPRICE;
        [DataMember]
        public double NEXECUTIONPRICE
        {
            get { return _NEXECUTIONPRICE; }
            set { SetValue(ref _NEXECUTIONPRICE, value, "NEXECUTIONPRICE"); }
        }

        private int _NHELDQTY;
        [DataMember]
        public int NHELDQTY
        {
            get { return _NHELDQTY; }
            set { SetValue(ref _NHELDQTY, value, "NHELDQTY"); }
        }

        private int _NMID;
        [DataMember]
        public int NMID
        {
            get { return _NMID; }
            set { SetValue(ref _NMID, value, "NMID"); }
        }

        private int _NORGQTY;
        [DataMember]
        public int NORGQTY
        {
            get { return _NORGQTY; }
            set { SetValue(ref _NORGQTY, value, "NORGQTY"); }
        }

        /// <summary>
        /// This is a double here, while NORGQTY, NHELDQTY and NCONQTY are ints, and NQUANTITY is an
        /// int in the other instruction models. Assigning it to an int needs a cast that drops the
        /// fraction, e.g. 4.9 becomes 4.
        /// </summary>
        private double _NQUANTITY;
        [DataMember]
        public double NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }

        /// <summary>
        /// NSETTLEMENTAMOUNT is an int, so a double amount such as 3 * 99.5 = 298.5 needs an
        /// explicit cast to be stored and becomes 298.
        /// </summary>
        private int _NSETTLEMENTAMOUNT;
        [DataMember]
        public int NSETTLEMENTAMOUNT
        {
            get { return _NSETTLEMENTAMOUNT; }
            set { SetValue(ref _NSETTLEMENTAMOUNT, value, "NSETTLEMENTAMOUNT"); }
        }

        private string _NSETTLEMENTNUMBER;
        [DataMember]
        public string NSETTLEMENTNUMBER
        {
            get { return _NSETTLEMENTNUMBER; }
            set { SetValue(ref _NSETTLEMENTNUMBER, value, "NSETTLEMENTNUMBER"); }
        }

        /// <summary>
        /// NSLIPNO is an int and CSLIPNO above is a string, and they are stored apart, so one may
        /// hold 42 while the other holds "0042" or something unrelated.
        /// </summary>
        private int _NSLIPNO;
        [DataMember]
        public int NSLIPNO
        {
            get { return _NSLIPNO; }
            set { SetValue(ref _NSLIPNO, value, "NSLIPNO"); }
        }

        private int _NSUBTRANSACTION;
        [DataMember]
        public int NSUBTRANSACTION
        {
            get { return _NSUBTRANSACTION; }
            set { SetValue(ref _NSUBTRANSACTION, value, "NSUBTRANSACTION"); }
        }

        /// <summary>
        /// IMATCH and ISELECT stay false on a new or deserialized row when no value is given, since
        /// nothing here sets them.
        /// </summary>
        private bool _IMATCH;
        [DataMember]
        public bool IMATCH
        {
            get { return _IMATCH; }
            set { SetValue(ref _IMATCH, value, "IMATCH"); }
        }

        private bool _ISELECT;
        [DataMember]
        public bool ISELECT
        {
            get { return _ISELECT; }
            set { SetValue(ref _ISELECT, value, "ISELECT"); }
        }

        /// <summary>
        /// The I-prefixed int quantities are independent fields, and nothing here enforces a
        /// relation between them, so the code that sets them must check any bound, such as one not
        /// exceeding another.
        /// </summary>
        private int _IAVAILQT;
        [DataMember]
        public int IAVAILQT
        {
            get { return _IAVAILQT; }
            set { SetValue(ref _IAVAILQT, value, "IAVAILQT"); }
        }

        private int _IDPQTY;
        [DataMember]
        public int IDPQTY
        {
            get { return _IDPQTY; }
            set { SetValue(ref _IDPQTY, value, "IDPQTY"); }
        }

        private int _IORDQTY;
        [DataMember]
        public int IORDQTY
        {
            get { return _IORDQTY; }
            set { SetValue(ref _IORDQTY, value, "IORDQTY"); }
        }

        private int _ISETTQTY;
        [DataMember]
        public int ISETTQTY
        {
            get { return _ISETTQTY; }
            set { SetValue(ref _ISETTQTY, value, "ISETTQTY"); }
        }

        private int _IHQTY;
        [DataMember]
        public int IHQTY
        {
            get { return _IHQTY; }
            set { SetValue(ref _IHQTY, value, "IHQTY"); }
        }

        private int _IPFQTY;
        [DataMember]
        public int IPFQTY
        {
            get { return _IPFQTY; }
            set { SetValue(ref _IPFQTY, value, "IPFQTY"); }
        }

        private int _IRQTY;
        [DataMember]
        public int IRQTY
        {
            get { return _IRQTY; }
            set { SetValue(ref _IRQTY, value, "IRQTY"); }
        }

        /// <summary>
        /// ACK_HIDDEN_COLUMN_1 and ACK_HIDDEN_COLUMN_2 are plain strings serialized like the rest,
        /// and nothing here fills or reads them.
        /// </summary>
        private string _ACK_HIDDEN_COLUMN_1;
        [DataMember]
        public string ACK_HIDDEN_COLUMN_1
        {
            get { return _ACK_HIDDEN_COLUMN_1; }
            set { SetValue(ref _ACK_HIDDEN_COLUMN_1, value, "ACK_HIDDEN_COLUMN_1"); }
        }

        private string _ACK_HIDDEN_COLUMN_2;
        [DataMember]
        public string ACK_HIDDEN_COLUMN_2
        {
            get { return _ACK_HIDDEN_COLUMN_2; }
            set { SetValue(ref _ACK_HIDDEN_COLUMN_2, value, "ACK_HIDDEN_COLUMN_2"); }
        }

        private string _CSELECTISIN;
        [DataMember]
        public string CSELECTISIN
        {
            get { return _CSELECTISIN; }
            set { SetValue(ref _CSELECTISIN, value, "CSELECTISIN"); }
        }

        /// <summary>
        /// CSELECTISINNAME is stored apart from CISINSHORTNAME and CISINDESC, so changing the
        /// selection does not refresh them.
        /// </summary>
        private string _CSELECTISINNAME;
        [DataMember]
        public string CSELECTISINNAME
        {
            get { return _CSELECTISINNAME; }
            set { SetValue(ref _CSELECTISINNAME, value, "CSELECTISINNAME"); }
        }

        /// <summary>
        /// NCMPRICE is an int, unlike the double NEXECUTIONPRICE, so a price of 99.75 can only be
        /// stored here after a cast, which leaves 99.
        /// </summary>
        private int _NCMPRICE;
        [DataMember]
        public int NCMPRICE
        {
            get { return _NCMPRICE; }
            set { SetValue(ref _NCMPRICE, value, "NCMPRICE"); }
        }
    }
}
