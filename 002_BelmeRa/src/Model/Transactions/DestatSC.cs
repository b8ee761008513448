/*
 * Holds one record's serializable values: client identifiers and names, security and lock-in
 * details, courier data, maker and operation mode, CSH and CTH name parts, dates, a firm number, a
 * holding and a paid-up value. Its members largely overlap DematSC's, but some types differ:
 * CINTERNALDOCUMENTID is an int and CSECURITYTYPE a string here. Each property keeps a private
 * backing field and assigns it through SetValue inherited from ModelBase<DestatSC>, passing its
 * name as a literal; the class computes nothing itself.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    /// <summary>
    /// [DataContract] makes serialization opt-in and names each member after its property, so
    /// renaming any property changes the element name that peers must send. With no Order set,
    /// members are written in ordinal name order.
    /// </summary>
    [DataContract]
    public class DestatSC : ModelBase<DestatSC>
    {
        /// <summary>
        /// Text here, as in DematSC, but an int in DematVerifyUnverifySC. Keeping it as a string
        /// preserves leading zeros: "00123" stays "00123" rather than becoming 123.
        /// </summary>
        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            // The property name goes to SetValue as a literal rather than through nameof, so a
            // rename must update the literal by hand. Every setter in this class follows the same
            // form.
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private string _CCONSIGNEENUMBER;
        [DataMember]
        public string CCONSIGNEENUMBER
        {
            get { return _CCONSIGNEENUMBER; }
            set { SetValue(ref _CCONSIGNEENUMBER, value, "CCONSIGNEENUMBER"); }
        }

        private string _CCOURIERCODE;
        [DataMember]
        public string CCOURIERCODE
        {
            get { return _CCOURIERCODE; }
            set { SetValue(ref _CCOURIERCODE, value, "CCOURIERCODE"); }
        }

        private string _CCOURIERNAME;
        [DataMember]
        public string CCOURIERNAME
        {
            get { return _CCOURIERNAME; }
            set { SetValue(ref _CCOURIERNAME, value, "CCOURIERNAME"); }
        }

        private string _CDRFNUMBER;
        [DataMember]
        public string CDRFNUMBER
        {
            get { return _CDRFNUMBER; }
            set { SetValue(ref _CDRFNUMBER, value, "CDRFNUMBER"); }
        }

        private string _CFEESCODE;
        [DataMember]
        public string CFEESCODE
        {
            get { return _CFEESCODE; }
            set { SetValue(ref _CFEESCODE, value, "CFEESCODE"); }
        }

        /// <summary>
        /// An int here, while DematSC stores CINTERNALDOCUMENTID as a string, so converting a
        /// DematSC value needs parsing, and int.Parse throws on empty or non-numeric text.
        /// </summary>
        private int _CINTERNALDOCUMENTID;
        [DataMember]
        public int CINTERNALDOCUMENTID
        {
            get { return _CINTERNALDOCUMENTID; }
            set { SetValue(ref _CINTERNALDOCUMENTID, value, "CINTERNALDOCUMENTID"); }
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
        /// Lock-in code, remarks and status are independent strings, and DLOCKINEXPIRYDATE is a
        /// separate nullable date; setting one does not touch the others.
        /// </summary>
        private string _CLOCKINCODE;
        [DataMember]
        public string CLOCKINCODE
        {
            get { return _CLOCKINCODE; }
            set { SetValue(ref _CLOCKINCODE, value, "CLOCKINCODE"); }
        }

        private string _CLOCKINREMARKS;
        [DataMember]
        public string CLOCKINREMARKS
        {
            get { return _CLOCKINREMARKS; }
            set { SetValue(ref _CLOCKINREMARKS, value, "CLOCKINREMARKS"); }
        }

        private string _CLOCKINSTATUS;
        [DataMember]
        public string CLOCKINSTATUS
        {
            get { return _CLOCKINSTATUS; }
            set { SetValue(ref _CLOCKINSTATUS, value, "CLOCKINSTATUS"); }
        }

        private string _CMAKER;
        [DataMember]
        public string CMAKER
        {
            get { return _CMAKER; }
            set { SetValue(ref _CMAKER, value, "CMAKER"); }
        }

        /// <summary>
        /// A free string with no allowed values enforced here.
        /// </summary>
        private string _COPERATIONMODE;
        [DataMember]
        public string COPERATIONMODE
        {
            get { return _COPERATIONMODE; }
            set { SetValue(ref _COPERATIONMODE, value, "COPERATIONMODE"); }
        }

        private string _CREMARKS;
        [DataMember]
        public string CREMARKS
        {
            get { return _CREMARKS; }
            set { SetValue(ref _CREMARKS, value, "CREMARKS"); }
        }

        /// <summary>
        /// A string here, so unlike DematSC's object-typed member, it needs no known-type
        /// registration for the serializer.
        /// </summary>
        private string _CSECURITYTYPE;
        [DataMember]
        public string CSECURITYTYPE
        {
            get { return _CSECURITYTYPE; }
            set { SetValue(ref _CSECURITYTYPE, value, "CSECURITYTYPE"); }
        }

        private string _CSECURITYTYPEDESCRIPTION;
        [DataMember]
        public string CSECURITYTYPEDESCRIPTION
        {
            get { return _CSECURITYTYPEDESCRIPTION; }
            set { SetValue(ref _CSECURITYTYPEDESCRIPTION, value, "CSECURITYTYPEDESCRIPTION"); }
        }

        /// <summary>
        /// The name parts of the CSH group, and of the CTH group below, are stored independently of
        /// their full-name properties. Changing a first or last name does not rebuild the full
        /// name.
        /// </summary>
        private string _CSHFIRSTNAME;
        [DataMember]
        public string CSHFIRSTNAME
        {
            get { return _CSHFIRSTNAME; }
            set { SetValue(ref _CSHFIRSTNAME, value, "CSHFIRSTNAME"); }
        }

        private string _CSHFULLNAME;
        [DataMember]
        public string CSHFULLNAME
        {
            get { return _CSHFULLNAME; }
            set { SetValue(ref _CSHFULLNAME, value, "CSHFULLNAME"); }
        }

        private string _CSHLASTNAME;
        [DataMember]
        public string CSHLASTNAME
        {
            get { return _CSHLASTNAME; }
            set { SetValue(ref _CSHLASTNAME, value, "CSHLASTNAME"); }
        }

        private string _CSHMIDDLENAME;
        [DataMember]
        public string CSHMIDDLENAME
        {
            get { return _CSHMIDDLENAME; }
            set { SetValue(ref _CSHMIDDLENAME, value, "CSHMIDDLENAME"); }
        }

        /// <summary>
        /// Upper-case CSTATUSFLAG, matching DematStatusSC and DematVerifyUnverifySC rather than
        /// DematSC's lower-case cstatusflag, because data contract names are case-sensitive.
        /// </summary>
        private string _CSTATUSFLAG;
        [DataMember]
        public string CSTATUSFLAG
        {
            get { return _CSTATUSFLAG; }
            set { SetValue(ref _CSTATUSFLAG, value, "CSTATUSFLAG"); }
        }

        private string _CTHFIRSTNAME;
        [DataMember]
        public string CTHFIRSTNAME
        {
            get { return _CTHFIRSTNAME; }
            set { SetValue(ref _CTHFIRSTNAME, value, "CTHFIRSTNAME"); }
        }

        private string _CTHFULLNAME;
        [DataMember]
        public string CTHFULLNAME
        {
            get { return _CTHFULLNAME; }
            set { SetValue(ref _CTHFULLNAME, value, "CTHFULLNAME"); }
        }

        private string _CTHLASTNAME;
        [DataMember]
        public string CTHLASTNAME
        {
            get { return _CTHLASTNAME; }
            set { SetValue(ref _CTHLASTNAME, value, "CTHLASTNAME"); }
        }

        private string _CTHMIDDLENAME;
        [DataMember]
        public string CTHMIDDLENAME
        {
            get { return _CTHMIDDLENAME; }
            set { SetValue(ref _CTHMIDDLENAME, value, "CTHMIDDLENAME"); }
        }

        /// <summary>
        /// Courier, dispatch and lock-in expiry dates are nullable and stay null until assigned.
        /// </summary>
        private DateTime? _DCOURIERDATE;
        [DataMember]
        public DateTime? DCOURIERDATE
        {
            get { return _DCOURIERDATE; }
            set { SetValue(ref _DCOURIERDATE, value, "DCOURIERDATE"); }
        }

        /// <summary>
        /// DDATEOFRECEIPT and DENTRYDATE are non-nullable, so when never set they hold
        /// DateTime.MinValue, 1 January of year 1. A check for a missing date must test for that
        /// value.
        /// </summary>
        private DateTime _DDATEOFRECEIPT;
        [DataMember]
        public DateTime DDATEOFRECEIPT
        {
            get { return _DDATEOFRECEIPT; }
            set { SetValue(ref _DDATEOFRECEIPT, value, "DDATEOFRECEIPT"); }
        }

        private DateTime? _DDISPATCHDATE;
        [DataMember]
        public DateTime? DDISPATCHDATE
        {
            get { return _DDISPATCHDATE; }
            set { SetValue(ref _DDISPATCHDATE, value, "DDISPATCHDATE"); }
        }

        private DateTime _DENTRYDATE;
        [DataMember]
        public DateTime DENTRYDATE
        {
            get { return _DENTRYDATE; }
            set { SetValue(ref _DENTRYDATE, value, "DENTRYDATE"); }
        }

        private DateTime? _DLOCKINEXPIRYDATE;
        [DataMember]
        public DateTime? DLOCKINEXPIRYDATE
        {
            get { return _DLOCKINEXPIRYDATE; }
            set { SetValue(ref _DLOCKINEXPIRYDATE, value, "DLOCKINEXPIRYDATE"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// An int, so a holding above 2,147,483,647 cannot be stored, and it reads 0 when unset.
        /// </summary>
        private int _NHOLDING;
        [DataMember]
        public int NHOLDING
        {
            get { return _NHOLDING; }
            set { SetValue(ref _NHOLDING, value, "NHOLDING"); }
        }

        /// <summary>
        /// The paid-up value is kept as a string, so it must be parsed before any arithmetic. Text
        /// such as "10.50" parses differently under cultures that use a comma as the decimal
        /// separator.
        /// </summary>
        private string _NISINPAIDUPVAL;
        [DataMember]
        public string NISINPAIDUPVAL
        {
            get { return _NISINPAIDUPVAL; }
            set { SetValue(ref _NISINPAIDUPVAL, value, "NISINPAIDUPVAL"); }
        }
    }
}
