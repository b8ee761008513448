/*
 * Holds one pledge detail record as a serializable data contract. Each value is a private backing
 * field exposed through a [DataMember] property. Each setter hands the field by reference, the new
 * value and the property's own name to SetValue inherited from ModelBase. The class has no logic
 * of its own: callers fill it and a DataContract serializer moves it. The four dates and two
 * counts are nullable, so an unset value stays null rather than taking a type default.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    /// <summary>
    /// Passing its own type as the generic argument lets ModelBase refer to this concrete class;
    /// SetValue used by every setter below comes from that base.
    /// </summary>
    [DataContract]
    public class MarginePledgeDetailsSC : ModelBase<MarginePledgeDetailsSC>
    {
        /// <summary>
        /// The backing field is the only storage; the setter reaches it through the ref argument to
        /// SetValue, so the field and property must stay paired.
        /// </summary>
        private string _CAGREEMENTNO;
        /// <summary>
        /// [DataMember] puts the property in the contract, and with no Name given the serialized
        /// member name is the property name exactly as written, so renaming it changes the wire
        /// name.
        /// </summary>
        [DataMember]
        public string CAGREEMENTNO
        {
            get { return _CAGREEMENTNO; }
            // The string literal must equal the property name; renaming the property without
            // editing the literal leaves the two out of step, since nameof is not used.
            set { SetValue(ref _CAGREEMENTNO, value, "CAGREEMENTNO"); }
        }

        private string _CCCID;
        [DataMember]
        public string CCCID
        {
            get { return _CCCID; }
            set { SetValue(ref _CCCID, value, "CCCID"); }
        }

        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private string _CCMID;
        [DataMember]
        public string CCMID
        {
            get { return _CCMID; }
            set { SetValue(ref _CCMID, value, "CCMID"); }
        }

        private string _CEARLYPAYINACCOUNT;
        [DataMember]
        public string CEARLYPAYINACCOUNT
        {
            get { return _CEARLYPAYINACCOUNT; }
            set { SetValue(ref _CEARLYPAYINACCOUNT, value, "CEARLYPAYINACCOUNT"); }
        }

        private string _CEXCHANGEID;
        [DataMember]
        public string CEXCHANGEID
        {
            get { return _CEXCHANGEID; }
            set { SetValue(ref _CEXCHANGEID, value, "CEXCHANGEID"); }
        }

        private string _CINTERNALSLIPNO;
        [DataMember]
        public string CINTERNALSLIPNO
        {
            get { return _CINTERNALSLIPNO; }
            set { SetValue(ref _CINTERNALSLIPNO, value, "CINTERNALSLIPNO"); }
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
        /// Held as string here, while MargineUnPledgeSC declares a member of the same name as int,
        /// so moving a value between them needs a parse that throws FormatException on non-digit
        /// text.
        /// </summary>
        private string _CNSDLCMBPIDCDSLDPID;
        [DataMember]
        public string CNSDLCMBPIDCDSLDPID
        {
            get { return _CNSDLCMBPIDCDSLDPID; }
            set { SetValue(ref _CNSDLCMBPIDCDSLDPID, value, "CNSDLCMBPIDCDSLDPID"); }
        }

        /// <summary>
        /// A flag held as a string, so the type itself restricts it to no fixed set of values.
        /// </summary>
        private string _COTHRDPSTRYFLG;
        [DataMember]
        public string COTHRDPSTRYFLG
        {
            get { return _COTHRDPSTRYFLG; }
            set { SetValue(ref _COTHRDPSTRYFLG, value, "COTHRDPSTRYFLG"); }
        }

        private string _CPLEDGEEBOID;
        [DataMember]
        public string CPLEDGEEBOID
        {
            get { return _CPLEDGEEBOID; }
            set { SetValue(ref _CPLEDGEEBOID, value, "CPLEDGEEBOID"); }
        }

        private string _CPLEDGORBOID;
        [DataMember]
        public string CPLEDGORBOID
        {
            get { return _CPLEDGORBOID; }
            set { SetValue(ref _CPLEDGORBOID, value, "CPLEDGORBOID"); }
        }

        private string _CREMARKS;
        [DataMember]
        public string CREMARKS
        {
            get { return _CREMARKS; }
            set { SetValue(ref _CREMARKS, value, "CREMARKS"); }
        }

        private string _CSECURITYTYPE;
        [DataMember]
        public string CSECURITYTYPE
        {
            get { return _CSECURITYTYPE; }
            set { SetValue(ref _CSECURITYTYPE, value, "CSECURITYTYPE"); }
        }

        private string _CSEGMENTCODE;
        [DataMember]
        public string CSEGMENTCODE
        {
            get { return _CSEGMENTCODE; }
            set { SetValue(ref _CSEGMENTCODE, value, "CSEGMENTCODE"); }
        }

        /// <summary>
        /// String here but int in MargineUnPledgeSC; the same parse rule applies when copying
        /// across.
        /// </summary>
        private string _CSETTLEMENTID;
        [DataMember]
        public string CSETTLEMENTID
        {
            get { return _CSETTLEMENTID; }
            set { SetValue(ref _CSETTLEMENTID, value, "CSETTLEMENTID"); }
        }

        private string _CTMID;
        [DataMember]
        public string CTMID
        {
            get { return _CTMID; }
            set { SetValue(ref _CTMID, value, "CTMID"); }
        }

        private string _CUCC;
        [DataMember]
        public string CUCC
        {
            get { return _CUCC; }
            set { SetValue(ref _CUCC, value, "CUCC"); }
        }

        /// <summary>
        /// DateTime? keeps null when no date is set; MargineRePledgeDetailsSC declares
        /// DDATEOFPLEDGE as plain DateTime, which reads DateTime.MinValue instead.
        /// </summary>
        private DateTime? _DDATEOFPLEDGE;
        [DataMember]
        public DateTime? DDATEOFPLEDGE
        {
            get { return _DDATEOFPLEDGE; }
            set { SetValue(ref _DDATEOFPLEDGE, value, "DDATEOFPLEDGE"); }
        }

        private DateTime? _DDATEOFRECEIPT;
        [DataMember]
        public DateTime? DDATEOFRECEIPT
        {
            get { return _DDATEOFRECEIPT; }
            set { SetValue(ref _DDATEOFRECEIPT, value, "DDATEOFRECEIPT"); }
        }

        /// <summary>
        /// Nullable like the other dates in this class, so readers must check HasValue before using
        /// .Value, which throws InvalidOperationException on null.
        /// </summary>
        private DateTime? _DPLEDGEEXPDATE;
        [DataMember]
        public DateTime? DPLEDGEEXPDATE
        {
            get { return _DPLEDGEEXPDATE; }
            set { SetValue(ref _DPLEDGEEXPDATE, value, "DPLEDGEEXPDATE"); }
        }

        private DateTime? _DUNPLEDGESETUPDATE;
        [DataMember]
        public DateTime? DUNPLEDGESETUPDATE
        {
            get { return _DUNPLEDGESETUPDATE; }
            set { SetValue(ref _DUNPLEDGESETUPDATE, value, "DUNPLEDGESETUPDATE"); }
        }

        /// <summary>
        /// A double, while NQUANTITY below is int?; comparing them converts the int to double,
        /// which is exact for every int value.
        /// </summary>
        private double _NAVAILABLEQTY;
        [DataMember]
        public double NAVAILABLEQTY
        {
            get { return _NAVAILABLEQTY; }
            set { SetValue(ref _NAVAILABLEQTY, value, "NAVAILABLEQTY"); }
        }

        /// <summary>
        /// long here, while MargineRePledgeDetailsSC and MargineRePledgeHelpSC hold the same name
        /// as int, so copying a value above 2,147,483,647 into them needs an explicit cast that
        /// wraps, or throws in a checked context.
        /// </summary>
        private long _NPLEDGESEQUENCENO;
        [DataMember]
        public long NPLEDGESEQUENCENO
        {
            get { return _NPLEDGESEQUENCENO; }
            set { SetValue(ref _NPLEDGESEQUENCENO, value, "NPLEDGESEQUENCENO"); }
        }

        /// <summary>
        /// int? so null means not supplied; MargineUnPledgeSC declares NPLEDGEVALUE as non-nullable
        /// double, so copying there needs a fallback such as NPLEDGEVALUE ?? 0.
        /// </summary>
        private int? _NPLEDGEVALUE;
        [DataMember]
        public int? NPLEDGEVALUE
        {
            get { return _NPLEDGEVALUE; }
            set { SetValue(ref _NPLEDGEVALUE, value, "NPLEDGEVALUE"); }
        }

        /// <summary>
        /// Null-capable count; lifted arithmetic on it returns null when it is null, so NQUANTITY +
        /// 5 is null rather than 5.
        /// </summary>
        private int? _NQUANTITY;
        [DataMember]
        public int? NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }

        /// <summary>
        /// int here but long in MarginePledgeSRNOHelpSC, MargineRePledgeDetailsSC and
        /// MargineRePledgeSC, so values taken from those need a narrowing cast.
        /// </summary>
        private int _NSERIALNO;
        [DataMember]
        public int NSERIALNO
        {
            get { return _NSERIALNO; }
            set { SetValue(ref _NSERIALNO, value, "NSERIALNO"); }
        }

        /// <summary>
        /// A quantity kept as text, unlike the numeric NAVAILABLEQTY; arithmetic needs a parse
        /// first, and double.Parse throws on null or empty input. The lowercase name is also the
        /// lowercase wire name, and contract names are case-sensitive.
        /// </summary>
        private string _nexistqty;
        [DataMember]
        public string nexistqty
        {
            get { return _nexistqty; }
            set { SetValue(ref _nexistqty, value, "nexistqty"); }
        }
    }
}
