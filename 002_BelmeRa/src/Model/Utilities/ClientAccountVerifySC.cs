/*
 * Carries one row of nine strings: revan codes and name, client id and name, firm number, an
 * active flag, a show option and a status. The names are lower-case and serialized exactly as
 * written, so their case is part of the contract.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Utilities
{
    [DataContract]
    public class ClientAccountVerifySC : ModelBase<ClientAccountVerifySC>
    {
        private string _ccdslixrevancode;
        [DataMember]
        public string ccdslixrevancode
        {
            get { return _ccdslixrevancode; }
            set { SetValue(ref _ccdslixrevancode, value, "ccdslixrevancode"); }
        }

        /// <summary>
        /// The client id stays text, so it keeps any leading zeros.
        /// </summary>
        private string _cclientboid;
        [DataMember]
        public string cclientboid
        {
            get { return _cclientboid; }
            set { SetValue(ref _cclientboid, value, "cclientboid"); }
        }

        private string _cclientname;
        [DataMember]
        public string cclientname
        {
            get { return _cclientname; }
            set { SetValue(ref _cclientname, value, "cclientname"); }
        }

        private string _cixrevancode;
        [DataMember]
        public string cixrevancode
        {
            get { return _cixrevancode; }
            set { SetValue(ref _cixrevancode, value, "cixrevancode"); }
        }

        private string _cixrevanname;
        [DataMember]
        public string cixrevanname
        {
            get { return _cixrevanname; }
            set { SetValue(ref _cixrevanname, value, "cixrevanname"); }
        }

        /// <summary>
        /// The firm number is a string here, unlike the int NFIRMNUMBER in other models, so copying
        /// it into those needs parsing that copes with empty or non-numeric text.
        /// </summary>
        private string _cldFirmNumber;
        [DataMember]
        public string cldFirmNumber
        {
            get { return _cldFirmNumber; }
            set { SetValue(ref _cldFirmNumber, value, "cldFirmNumber"); }
        }

        /// <summary>
        /// cldactive, cshowoption and cstatus are free strings, and no set of allowed values is
        /// enforced in this class.
        /// </summary>
        private string _cldactive;
        [DataMember]
        public string cldactive
        {
            get { return _cldactive; }
            set { SetValue(ref _cldactive, value, "cldactive"); }
        }

        private string _cshowoption;
        [DataMember]
        public string cshowoption
        {
            get { return _cshowoption; }
            set { SetValue(ref _cshowoption, value, "cshowoption"); }
        }

        private string _cstatus;
        [DataMember]
        public string cstatus
        {
            get { return _cstatus; }
            set { SetValue(ref _cstatus, value, "cstatus"); }
        }
    }
}
