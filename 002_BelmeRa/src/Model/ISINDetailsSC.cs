/*
 * Holds the details of one ISIN as a serializable data contract. It stores a code and name, flags
 * and a status as strings, a security type and description, a series type, a closing rate, a
 * paid-up value, a client id and an optional id. Each setter calls the inherited SetValue with the
 * property name as a literal.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model
{
    [DataContract]
    public class ISINDetailsSC : ModelBase<ISINDetailsSC>
    {
        private string _Cdpclientbenfid;
        [DataMember]
        public string Cdpclientbenfid
        {
            get { return _Cdpclientbenfid; }
            set { SetValue(ref _Cdpclientbenfid, value, "Cdpclientbenfid"); }
        }

        /// <summary>
        /// CISBANNED, CISINFLAG and CISINSTATUS are strings rather than bool or enum, so they hold
        /// whatever text is set and are null when unset.
        /// </summary>
        private string _CISBANNED;
        [DataMember]
        public string CISBANNED
        {
            get { return _CISBANNED; }
            set { SetValue(ref _CISBANNED, value, "CISBANNED"); }
        }

        /// <summary>
        /// CISIN and CISINCODE are two separate string members, and this class does not keep them
        /// equal.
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

        private string _CISINFLAG;
        [DataMember]
        public string CISINFLAG
        {
            get { return _CISINFLAG; }
            set { SetValue(ref _CISINFLAG, value, "CISINFLAG"); }
        }

        private string _CISINNAME;
        [DataMember]
        public string CISINNAME
        {
            get { return _CISINNAME; }
            set { SetValue(ref _CISINNAME, value, "CISINNAME"); }
        }

        private string _CISINSTATUS;
        [DataMember]
        public string CISINSTATUS
        {
            get { return _CISINSTATUS; }
            set { SetValue(ref _CISINSTATUS, value, "CISINSTATUS"); }
        }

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
        /// The closing rate is an int, so it holds only whole numbers; a rate like 123.45 must be
        /// rounded or scaled before it is assigned.
        /// </summary>
        private int _NCLOSINGRATE;
        [DataMember]
        public int NCLOSINGRATE
        {
            get { return _NCLOSINGRATE; }
            set { SetValue(ref _NCLOSINGRATE, value, "NCLOSINGRATE"); }
        }

        /// <summary>
        /// Despite the N prefix, the paid-up value is a string, so it holds text and this class
        /// does not sum or compare it as a number.
        /// </summary>
        private string _NISINPAIDUPVAL;
        [DataMember]
        public string NISINPAIDUPVAL
        {
            get { return _NISINPAIDUPVAL; }
            set { SetValue(ref _NISINPAIDUPVAL, value, "NISINPAIDUPVAL"); }
        }

        /// <summary>
        /// This is a real bool, unlike the string flags above, and is false when unset.
        /// </summary>
        private bool _ISMFCDSLISIN;
        [DataMember]
        public bool ISMFCDSLISIN
        {
            get { return _ISMFCDSLISIN; }
            set { SetValue(ref _ISMFCDSLISIN, value, "ISMFCDSLISIN"); }
        }

        private string _CSERIESTYPE;
        [DataMember]
        public string CSERIESTYPE
        {
            get { return _CSERIESTYPE; }
            set { SetValue(ref _CSERIESTYPE, value, "CSERIESTYPE"); }
        }

        /// <summary>
        /// As an int?, this lets a missing id be null and kept apart from 0, unlike the other ints
        /// here; DataContractSerializer writes a null value as an element marked nil.
        /// </summary>
        private int? _IDPID;
        [DataMember]
        public int? IDPID
        {
            get { return _IDPID; }
            set { SetValue(ref _IDPID, value, "IDPID"); }
        }
    }
}
