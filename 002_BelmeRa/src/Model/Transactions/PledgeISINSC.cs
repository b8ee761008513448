/*
 * Represents one security line of a pledge together with client and market identifiers, as a
 * [DataContract] object whose [DataMember] properties form the serialized surface. Each setter
 * passes its backing field by reference, the value and the property name to SetValue from
 * ModelBase<PledgeISINSC>. Numbers come in several forms: NPLEDGEVALUE and NQUANTITY are double,
 * NCCID, NLINENO, NSUBTRANSACTION and nNetRate are int, and CLRATE is text.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class PledgeISINSC : ModelBase<PledgeISINSC>
    {
        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CCMID;
        [DataMember]
        public string CCMID
        {
            get { return _CCMID; }
            set { SetValue(ref _CCMID, value, "CCMID"); }
        }

        private string _CEXCHANGEDID;
        [DataMember]
        public string CEXCHANGEDID
        {
            get { return _CEXCHANGEDID; }
            set { SetValue(ref _CEXCHANGEDID, value, "CEXCHANGEDID"); }
        }

        private string _CINDIVIDUALFIRSTNAME;
        [DataMember]
        public string CINDIVIDUALFIRSTNAME
        {
            get { return _CINDIVIDUALFIRSTNAME; }
            set { SetValue(ref _CINDIVIDUALFIRSTNAME, value, "CINDIVIDUALFIRSTNAME"); }
        }

        private string _CISINCODE;
        [DataMember]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        private string _CISINNAME;
        [DataMember]
        public string CISINNAME
        {
            get { return _CISINNAME; }
            set { SetValue(ref _CISINNAME, value, "CISINNAME"); }
        }

        private string _CISINSHORTNAME;
        [DataMember]
        public string CISINSHORTNAME
        {
            get { return _CISINSHORTNAME; }
            set { SetValue(ref _CISINSHORTNAME, value, "CISINSHORTNAME"); }
        }

        /// <summary>
        /// CIdentifier and nNetRate use mixed casing, unlike the upper-case names around them.
        /// Because the contract name defaults to the property name, the serialized element names
        /// keep that exact casing, and the other side of the contract must match it.
        /// </summary>
        private string _CIdentifier;
        [DataMember]
        public string CIdentifier
        {
            get { return _CIdentifier; }
            set { SetValue(ref _CIdentifier, value, "CIdentifier"); }
        }

        /// <summary>
        /// CLRATE holds a rate as a string, unlike the numeric fields below, so any arithmetic with
        /// NQUANTITY or NPLEDGEVALUE needs it parsed first.
        /// </summary>
        private string _CLRATE;
        [DataMember]
        public string CLRATE
        {
            get { return _CLRATE; }
            set { SetValue(ref _CLRATE, value, "CLRATE"); }
        }

        private string _CSEGMENTCODE;
        [DataMember]
        public string CSEGMENTCODE
        {
            get { return _CSEGMENTCODE; }
            set { SetValue(ref _CSEGMENTCODE, value, "CSEGMENTCODE"); }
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

        private int _NCCID;
        [DataMember]
        public int NCCID
        {
            get { return _NCCID; }
            set { SetValue(ref _NCCID, value, "NCCID"); }
        }

        private int _NLINENO;
        [DataMember]
        public int NLINENO
        {
            get { return _NLINENO; }
            set { SetValue(ref _NLINENO, value, "NLINENO"); }
        }

        /// <summary>
        /// NPLEDGEVALUE and NQUANTITY are double, so fractional amounts are kept but as binary
        /// floating point. Equality tests after arithmetic can fail by tiny rounding differences;
        /// for example, 0.1 + 0.2 is not exactly 0.3.
        /// </summary>
        private double _NPLEDGEVALUE;
        [DataMember]
        public double NPLEDGEVALUE
        {
            get { return _NPLEDGEVALUE; }
            set { SetValue(ref _NPLEDGEVALUE, value, "NPLEDGEVALUE"); }
        }

        private double _NQUANTITY;
        [DataMember]
        public double NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }

        private int _NSUBTRANSACTION;
        [DataMember]
        public int NSUBTRANSACTION
        {
            get { return _NSUBTRANSACTION; }
            set { SetValue(ref _NSUBTRANSACTION, value, "NSUBTRANSACTION"); }
        }

        /// <summary>
        /// DISINDATE is nullable, so a missing date stays null after deserialization instead of
        /// becoming default(DateTime).
        /// </summary>
        private DateTime? _DISINDATE;
        [DataMember]
        public DateTime? DISINDATE
        {
            get { return _DISINDATE; }
            set { SetValue(ref _DISINDATE, value, "DISINDATE"); }
        }

        /// <summary>
        /// nNetRate is an int, so it cannot store a fractional rate. Assigning from a double needs
        /// an explicit cast, which truncates toward zero, so 12.9 becomes 12.
        /// </summary>
        private int _nNetRate;
        [DataMember]
        public int nNetRate
        {
            get { return _nNetRate; }
            set { SetValue(ref _nNetRate, value, "nNetRate"); }
        }
    }
}
