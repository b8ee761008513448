/*
 * Serializable row of per-security details: identifiers, counterparty fields, holding and quantity
 * figures, an execution date and a bool flag. Every property stores into a private field and
 * writes through the inherited SetValue, passing its name as a literal. A renamed property
 * therefore needs its literal changed as well, and its serialized name changes with it. Quantities
 * come in mixed types: CQTY is text, some figures are double and others are int, so moving a value
 * between them needs a conversion. No property validates or cross-checks another.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class AcClsISINDetails : ModelBase<AcClsISINDetails>
    {
        private string _CACMAKER;
        [DataMember]
        public string CACMAKER
        {
            get { return _CACMAKER; }
            set { SetValue(ref _CACMAKER, value, "CACMAKER"); }
        }

        private string _CADDRESS2;
        [DataMember]
        public string CADDRESS2
        {
            get { return _CADDRESS2; }
            set { SetValue(ref _CADDRESS2, value, "CADDRESS2"); }
        }

        private string _CCDSLBONAME;
        [DataMember]
        public string CCDSLBONAME
        {
            get { return _CCDSLBONAME; }
            set { SetValue(ref _CCDSLBONAME, value, "CCDSLBONAME"); }
        }

        /// <summary>
        /// CCOUNTERBOID and CCOUNTERCDSLBOID are separate strings, and setting one never updates
        /// the other.
        /// </summary>
        private string _CCOUNTERBOID;
        [DataMember]
        public string CCOUNTERBOID
        {
            get { return _CCOUNTERBOID; }
            set { SetValue(ref _CCOUNTERBOID, value, "CCOUNTERBOID"); }
        }

        private string _CCOUNTERCDSLBOID;
        [DataMember]
        public string CCOUNTERCDSLBOID
        {
            get { return _CCOUNTERCDSLBOID; }
            set { SetValue(ref _CCOUNTERCDSLBOID, value, "CCOUNTERCDSLBOID"); }
        }

        /// <summary>
        /// Typed int?, although the counter fields beside it are strings, so a value copied from
        /// them has to be parsed first; null marks it as unset.
        /// </summary>
        private int? _CCOUNTERDPID;
        [DataMember]
        public int? CCOUNTERDPID
        {
            get { return _CCOUNTERDPID; }
            set { SetValue(ref _CCOUNTERDPID, value, "CCOUNTERDPID"); }
        }

        private string _CDESCRIPTION;
        [DataMember]
        public string CDESCRIPTION
        {
            get { return _CDESCRIPTION; }
            set { SetValue(ref _CDESCRIPTION, value, "CDESCRIPTION"); }
        }

        /// <summary>
        /// A plain bool that defaults to false, so a newly created row starts with it false until
        /// something sets it.
        /// </summary>
        private bool _CHECK;
        [DataMember]
        public bool CHECK
        {
            get { return _CHECK; }
            set { SetValue(ref _CHECK, value, "CHECK"); }
        }

        /// <summary>
        /// The code and its description are independent fields; nothing here keeps them in step.
        /// </summary>
        private string _CHOLDINGTYPE;
        [DataMember]
        public string CHOLDINGTYPE
        {
            get { return _CHOLDINGTYPE; }
            set { SetValue(ref _CHOLDINGTYPE, value, "CHOLDINGTYPE"); }
        }

        private string _CHOLDINGTYPEDESCRIPTION;
        [DataMember]
        public string CHOLDINGTYPEDESCRIPTION
        {
            get { return _CHOLDINGTYPEDESCRIPTION; }
            set { SetValue(ref _CHOLDINGTYPEDESCRIPTION, value, "CHOLDINGTYPEDESCRIPTION"); }
        }

        /// <summary>
        /// CISINCODE and CISINNO are separate strings with no link between them in this class.
        /// </summary>
        private string _CISINCODE;
        [DataMember]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        private string _CISINNO;
        [DataMember]
        public string CISINNO
        {
            get { return _CISINNO; }
            set { SetValue(ref _CISINNO, value, "CISINNO"); }
        }

        private string _CISINSHORTNAME;
        [DataMember]
        public string CISINSHORTNAME
        {
            get { return _CISINSHORTNAME; }
            set { SetValue(ref _CISINSHORTNAME, value, "CISINSHORTNAME"); }
        }

        private string _CMOBILE;
        [DataMember]
        public string CMOBILE
        {
            get { return _CMOBILE; }
            set { SetValue(ref _CMOBILE, value, "CMOBILE"); }
        }

        private string _CPAN;
        [DataMember]
        public string CPAN
        {
            get { return _CPAN; }
            set { SetValue(ref _CPAN, value, "CPAN"); }
        }

        /// <summary>
        /// A quantity held as text, unlike the numeric quantity fields below. Turning it into a
        /// number needs parsing, and int.Parse throws on empty or non-numeric text.
        /// </summary>
        private string _CQTY;
        [DataMember]
        public string CQTY
        {
            get { return _CQTY; }
            set { SetValue(ref _CQTY, value, "CQTY"); }
        }

        private string _CREVERIFY;
        [DataMember]
        public string CREVERIFY
        {
            get { return _CREVERIFY; }
            set { SetValue(ref _CREVERIFY, value, "CREVERIFY"); }
        }

        private string _CTRANSFERCODE;
        [DataMember]
        public string CTRANSFERCODE
        {
            get { return _CTRANSFERCODE; }
            set { SetValue(ref _CTRANSFERCODE, value, "CTRANSFERCODE"); }
        }

        /// <summary>
        /// A non-nullable DateTime. If it is never set it holds DateTime.MinValue, which is
        /// serialized as that value rather than left out.
        /// </summary>
        private DateTime _DEXECUTIONDATE;
        [DataMember]
        public DateTime DEXECUTIONDATE
        {
            get { return _DEXECUTIONDATE; }
            set { SetValue(ref _DEXECUTIONDATE, value, "DEXECUTIONDATE"); }
        }

        /// <summary>
        /// The accepted, entry and transaction quantities are int, while the holding, pending and
        /// plain quantities are double. Assigning a double such as 12.7 to one of the int fields
        /// needs a cast, which truncates it to 12.
        /// </summary>
        private int _NACCEPTEDQTY;
        [DataMember]
        public int NACCEPTEDQTY
        {
            get { return _NACCEPTEDQTY; }
            set { SetValue(ref _NACCEPTEDQTY, value, "NACCEPTEDQTY"); }
        }

        /// <summary>
        /// A double, so sums of such values can carry binary rounding error; for example, 0.1 + 0.2
        /// gives 0.30000000000000004.
        /// </summary>
        private double _NCLVALUE;
        [DataMember]
        public double NCLVALUE
        {
            get { return _NCLVALUE; }
            set { SetValue(ref _NCLVALUE, value, "NCLVALUE"); }
        }

        /// <summary>
        /// An int amount, so it cannot hold a fraction, and values above int.MaxValue (2147483647)
        /// overflow.
        /// </summary>
        private int _NCONSIDERATIONAMT;
        [DataMember]
        public int NCONSIDERATIONAMT
        {
            get { return _NCONSIDERATIONAMT; }
            set { SetValue(ref _NCONSIDERATIONAMT, value, "NCONSIDERATIONAMT"); }
        }

        private int _NENTRYQUANTITY;
        [DataMember]
        public int NENTRYQUANTITY
        {
            get { return _NENTRYQUANTITY; }
            set { SetValue(ref _NENTRYQUANTITY, value, "NENTRYQUANTITY"); }
        }

        /// <summary>
        /// An int, distinct from the double holding quantity; nothing here derives one from the
        /// other.
        /// </summary>
        private int _NFREE;
        [DataMember]
        public int NFREE
        {
            get { return _NFREE; }
            set { SetValue(ref _NFREE, value, "NFREE"); }
        }

        private double _NHOLDINGQTY;
        [DataMember]
        public double NHOLDINGQTY
        {
            get { return _NHOLDINGQTY; }
            set { SetValue(ref _NHOLDINGQTY, value, "NHOLDINGQTY"); }
        }

        private double _NPENDQUANTITY;
        [DataMember]
        public double NPENDQUANTITY
        {
            get { return _NPENDQUANTITY; }
            set { SetValue(ref _NPENDQUANTITY, value, "NPENDQUANTITY"); }
        }

        private double _NQUANTITY;
        [DataMember]
        public double NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }

        private int _NTRANSACTIONQTY;
        [DataMember]
        public int NTRANSACTIONQTY
        {
            get { return _NTRANSACTIONQTY; }
            set { SetValue(ref _NTRANSACTIONQTY, value, "NTRANSACTIONQTY"); }
        }

        /// <summary>
        /// Row position as an int, defaulting to 0; the class itself never assigns or renumbers it.
        /// </summary>
        private int _ROWNO;
        [DataMember]
        public int ROWNO
        {
            get { return _ROWNO; }
            set { SetValue(ref _ROWNO, value, "ROWNO"); }
        }

        /// <summary>
        /// The only member whose name contains underscores; it is serialized exactly as written.
        /// </summary>
        private string _SOURCE_OF_WEALTH;
        [DataMember]
        public string SOURCE_OF_WEALTH
        {
            get { return _SOURCE_OF_WEALTH; }
            set { SetValue(ref _SOURCE_OF_WEALTH, value, "SOURCE_OF_WEALTH"); }
        }
    }
}
