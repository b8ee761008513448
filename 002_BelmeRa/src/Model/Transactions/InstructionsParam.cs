/*
 * Holds seven strings, a byte array and a WindowType value as a serializable parameter object.
 * Each property's setter passes its backing field by reference, together with the property's name,
 * to the inherited SetValue, so ModelBase decides how values are stored.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    /// <summary>
    /// With DataContract, only members tagged DataMember are serialized, and all nine properties
    /// here are tagged.
    /// </summary>
    [DataContract]
    public class InstructionsParam : ModelBase<InstructionsParam>
    {
        private string _CEDISSLIP;
        [DataMember]
        public string CEDISSLIP
        {
            get { return _CEDISSLIP; }
            // The name string given to SetValue must match the property name exactly, or the two
            // fall out of step after a rename.
            set { SetValue(ref _CEDISSLIP, value, "CEDISSLIP"); }
        }

        private string _CEPFLAG;
        [DataMember]
        public string CEPFLAG
        {
            get { return _CEPFLAG; }
            set { SetValue(ref _CEPFLAG, value, "CEPFLAG"); }
        }

        private string _CSCANFILECONTENT;
        [DataMember]
        public string CSCANFILECONTENT
        {
            get { return _CSCANFILECONTENT; }
            set { SetValue(ref _CSCANFILECONTENT, value, "CSCANFILECONTENT"); }
        }

        private string _CSCANFILENAME;
        [DataMember]
        public string CSCANFILENAME
        {
            get { return _CSCANFILENAME; }
            set { SetValue(ref _CSCANFILENAME, value, "CSCANFILENAME"); }
        }

        private string _CSTAMPDUTYPAID;
        [DataMember]
        public string CSTAMPDUTYPAID
        {
            get { return _CSTAMPDUTYPAID; }
            set { SetValue(ref _CSTAMPDUTYPAID, value, "CSTAMPDUTYPAID"); }
        }

        private string _CalledFrom;
        [DataMember]
        public string CalledFrom
        {
            get { return _CalledFrom; }
            set { SetValue(ref _CalledFrom, value, "CalledFrom"); }
        }

        /// <summary>
        /// This field holds a byte array, not a number.
        /// </summary>
        private byte[] _SCANFILESIZE;
        [DataMember]
        public byte[] SCANFILESIZE
        {
            get { return _SCANFILESIZE; }
            set { SetValue(ref _SCANFILESIZE, value, "SCANFILESIZE"); }
        }

        private BelmeRa.Model.WindowType _WindowType;
        [DataMember]
        public BelmeRa.Model.WindowType WindowType
        {
            get { return _WindowType; }
            set { SetValue(ref _WindowType, value, "WindowType"); }
        }

        /// <summary>
        /// No Name is set on DataMember, so the lowercase property name is also the serialized
        /// member name.
        /// </summary>
        private string _iclooseslip;
        [DataMember]
        public string iclooseslip
        {
            get { return _iclooseslip; }
            set { SetValue(ref _iclooseslip, value, "iclooseslip"); }
        }
    }
}
