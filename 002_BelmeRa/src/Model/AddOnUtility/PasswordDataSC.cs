/*
 * Holds one client's contact details together with a password, all as strings. The details are a
 * name, three address lines, city, state, country, pin code, telephone, fax and BO id. Every
 * property is a DataMember, so the password is part of the serialized form along with the address.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.AddOnUtility
{
    [DataContract]
    public class PasswordDataSC : ModelBase<PasswordDataSC>
    {
        /// <summary>
        /// The address is split across three independent lines. Any of them may be null, so code
        /// joining them must handle missing parts.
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
        /// CCLIENTBOID is a string here but an int in SetAndRemoveFlagSC, so values copied between
        /// the two need conversion. Parsing "0012" into that int gives 12 and drops the leading
        /// zeros.
        /// </summary>
        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CCLIENTCITY;
        [DataMember]
        public string CCLIENTCITY
        {
            get { return _CCLIENTCITY; }
            set { SetValue(ref _CCLIENTCITY, value, "CCLIENTCITY"); }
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

        /// <summary>
        /// The pin code and phone numbers are strings, so no numeric format is enforced here.
        /// </summary>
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

        /// <summary>
        /// The class itself neither generates nor transforms the password. Its getter returns the
        /// field that SetValue writes.
        /// </summary>
        private string _CPASSWORD;
        [DataMember]
        public string CPASSWORD
        {
            get { return _CPASSWORD; }
            set { SetValue(ref _CPASSWORD, value, "CPASSWORD"); }
        }
    }
}
