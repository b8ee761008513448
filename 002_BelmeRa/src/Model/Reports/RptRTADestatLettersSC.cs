/*
 * Defines a serializable data contract in which every value sits in a private field behind a
 * public property marked [DataMember], so a data-contract serializer carries all of these
 * properties and nothing else. No property reads or checks another. Each getter returns its field,
 * and each setter forwards to SetValue from ModelBase, which alone can write the field because it
 * receives it by ref. Strings start null, numbers start at zero, and the two nullable dates start
 * null until they are set or deserialized. Because no [DataMember] gives an Order, the serializer
 * writes members sorted by name, not in the order they are declared.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    /// <summary>
    /// [DataContract] makes serialization opt-in, so a property added later without [DataMember]
    /// stays out of the serialized form. The wire name of each member is its property name, so
    /// renaming a property changes what senders and receivers must use.
    /// </summary>
    [DataContract]
    public class RptRTADestatLettersSC : ModelBase<RptRTADestatLettersSC>
    {
        /// <summary>
        /// Every property below has this shape. The setter never assigns _CBENTYPE itself; it hands
        /// the field by ref to SetValue with the new value and the literal name, so the field
        /// changes only if SetValue writes through that ref. The compiler does not tie the literal
        /// to the property name, so renaming the property means editing the string as well.
        /// </summary>
        private string _CBENTYPE;
        [DataMember]
        public string CBENTYPE
        {
            get { return _CBENTYPE; }
            set { SetValue(ref _CBENTYPE, value, "CBENTYPE"); }
        }

        private string _CBRANCHCODE;
        [DataMember]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        /// <summary>
        /// An int that is never set, or is left out of incoming data, reads as 0, so here 0 cannot
        /// be told apart from a real client id of 0.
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

        private string _CCLIENTSHNAME;
        [DataMember]
        public string CCLIENTSHNAME
        {
            get { return _CCLIENTSHNAME; }
            set { SetValue(ref _CCLIENTSHNAME, value, "CCLIENTSHNAME"); }
        }

        private string _CCLIENTTHNAME;
        [DataMember]
        public string CCLIENTTHNAME
        {
            get { return _CCLIENTTHNAME; }
            set { SetValue(ref _CCLIENTTHNAME, value, "CCLIENTTHNAME"); }
        }

        private int _CDPMASTERID;
        [DataMember]
        public int CDPMASTERID
        {
            get { return _CDPMASTERID; }
            set { SetValue(ref _CDPMASTERID, value, "CDPMASTERID"); }
        }

        private string _CDRFNUMBER;
        [DataMember]
        public string CDRFNUMBER
        {
            get { return _CDRFNUMBER; }
            set { SetValue(ref _CDRFNUMBER, value, "CDRFNUMBER"); }
        }

        private string _CEMAILADDRESSORIGNAL;
        [DataMember]
        public string CEMAILADDRESSORIGNAL
        {
            get { return _CEMAILADDRESSORIGNAL; }
            set { SetValue(ref _CEMAILADDRESSORIGNAL, value, "CEMAILADDRESSORIGNAL"); }
        }

        private string _CFOLIONO;
        [DataMember]
        public string CFOLIONO
        {
            get { return _CFOLIONO; }
            set { SetValue(ref _CFOLIONO, value, "CFOLIONO"); }
        }

        /// <summary>
        /// CFOLIONUMBER and CFOLIONO are two unrelated fields. Filling one leaves the other null,
        /// so code that reads a folio must read the one that was actually filled.
        /// </summary>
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

        private string _CLOCKINSTATUS;
        [DataMember]
        public string CLOCKINSTATUS
        {
            get { return _CLOCKINSTATUS; }
            set { SetValue(ref _CLOCKINSTATUS, value, "CLOCKINSTATUS"); }
        }

        private string _COPTIONACCCODE;
        [DataMember]
        public string COPTIONACCCODE
        {
            get { return _COPTIONACCCODE; }
            set { SetValue(ref _COPTIONACCCODE, value, "COPTIONACCCODE"); }
        }

        private string _CREJECTIONREASON;
        [DataMember]
        public string CREJECTIONREASON
        {
            get { return _CREJECTIONREASON; }
            set { SetValue(ref _CREJECTIONREASON, value, "CREJECTIONREASON"); }
        }

        private string _CRTAADDRESS1;
        [DataMember]
        public string CRTAADDRESS1
        {
            get { return _CRTAADDRESS1; }
            set { SetValue(ref _CRTAADDRESS1, value, "CRTAADDRESS1"); }
        }

        private string _CRTAADDRESS2;
        [DataMember]
        public string CRTAADDRESS2
        {
            get { return _CRTAADDRESS2; }
            set { SetValue(ref _CRTAADDRESS2, value, "CRTAADDRESS2"); }
        }

        private string _CRTAADDRESS3;
        [DataMember]
        public string CRTAADDRESS3
        {
            get { return _CRTAADDRESS3; }
            set { SetValue(ref _CRTAADDRESS3, value, "CRTAADDRESS3"); }
        }

        private string _CRTACITY;
        [DataMember]
        public string CRTACITY
        {
            get { return _CRTACITY; }
            set { SetValue(ref _CRTACITY, value, "CRTACITY"); }
        }

        private string _CRTACOUNTRY;
        [DataMember]
        public string CRTACOUNTRY
        {
            get { return _CRTACOUNTRY; }
            set { SetValue(ref _CRTACOUNTRY, value, "CRTACOUNTRY"); }
        }

        private string _CRTAFIRSTNAME;
        [DataMember]
        public string CRTAFIRSTNAME
        {
            get { return _CRTAFIRSTNAME; }
            set { SetValue(ref _CRTAFIRSTNAME, value, "CRTAFIRSTNAME"); }
        }

        /// <summary>
        /// CRTAID and NRTAID are likewise separate ints, and each defaults to 0 on its own.
        /// </summary>
        private int _CRTAID;
        [DataMember]
        public int CRTAID
        {
            get { return _CRTAID; }
            set { SetValue(ref _CRTAID, value, "CRTAID"); }
        }

        private string _CRTAPHONE1;
        [DataMember]
        public string CRTAPHONE1
        {
            get { return _CRTAPHONE1; }
            set { SetValue(ref _CRTAPHONE1, value, "CRTAPHONE1"); }
        }

        private string _CRTASTATE;
        [DataMember]
        public string CRTASTATE
        {
            get { return _CRTASTATE; }
            set { SetValue(ref _CRTASTATE, value, "CRTASTATE"); }
        }

        private string _CRTAZIP;
        [DataMember]
        public string CRTAZIP
        {
            get { return _CRTAZIP; }
            set { SetValue(ref _CRTAZIP, value, "CRTAZIP"); }
        }

        /// <summary>
        /// Because it is nullable, a missing close date reads as null rather than
        /// DateTime.MinValue. Code that formats it must check HasValue first, because .Value on
        /// null throws InvalidOperationException.
        /// </summary>
        private DateTime? _DCLOSEDATE;
        [DataMember]
        public DateTime? DCLOSEDATE
        {
            get { return _DCLOSEDATE; }
            set { SetValue(ref _DCLOSEDATE, value, "DCLOSEDATE"); }
        }

        /// <summary>
        /// The same nullable rule as DCLOSEDATE applies: the value is null whenever none was set or
        /// sent.
        /// </summary>
        private DateTime? _DLOCKINEXPIRYDATE;
        [DataMember]
        public DateTime? DLOCKINEXPIRYDATE
        {
            get { return _DLOCKINEXPIRYDATE; }
            set { SetValue(ref _DLOCKINEXPIRYDATE, value, "DLOCKINEXPIRYDATE"); }
        }

        private int _INDEX;
        [DataMember]
        public int INDEX
        {
            get { return _INDEX; }
            set { SetValue(ref _INDEX, value, "INDEX"); }
        }

        /// <summary>
        /// This is an int while NQUANTITY is a double, so any expression that mixes the two is
        /// computed in double; for example, 100.5 - 20 gives 80.5.
        /// </summary>
        private int _NDEMATREJECTEDQTY;
        [DataMember]
        public int NDEMATREJECTEDQTY
        {
            get { return _NDEMATREJECTEDQTY; }
            set { SetValue(ref _NDEMATREJECTEDQTY, value, "NDEMATREJECTEDQTY"); }
        }

        private int _NDRNNUMBER;
        [DataMember]
        public int NDRNNUMBER
        {
            get { return _NDRNNUMBER; }
            set { SetValue(ref _NDRNNUMBER, value, "NDRNNUMBER"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// A double holds whole quantities exactly up to 2^53 (9,007,199,254,740,992). Fractional
        /// values such as 0.1 are stored only approximately, so equality tests on computed
        /// quantities can fail.
        /// </summary>
        private double _NQUANTITY;
        [DataMember]
        public double NQUANTITY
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

        /// <summary>
        /// A short spans -32768 to 32767, so an int serial must be cast to fit. Under the default
        /// unchecked context, 40000 becomes 40000 - 65536 = -25536, while a checked cast throws
        /// OverflowException.
        /// </summary>
        private short _NSERIALNO;
        [DataMember]
        public short NSERIALNO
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
    }
}
