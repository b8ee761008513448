/*
 * Holds a single set of client details, with names ending in NI instead of a slot number, for
 * FatcaParam to carry beside the individual and base models. Most names match the numbered fields
 * of FatcaIndividualSC, but there are no ITPAN fields. Each property pairs a private field with a
 * DataMember property whose setter passes the field by reference and its literal name to the base
 * SetValue. Dates are non-nullable DateTime, and the occupation code is the only nullable member.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.FATCA
{
    [DataContract]
    public class FatcaNonIndSC : ModelBase<FatcaNonIndSC>
    {
        /// <summary>
        /// Unlike the individual model there are no ITPAN fields here, so code that copies between
        /// the two classes must skip that group.
        /// </summary>
        private string _INDCBIRTHCITYNI;
        [DataMember]
        public string INDCBIRTHCITYNI
        {
            get { return _INDCBIRTHCITYNI; }
            set { SetValue(ref _INDCBIRTHCITYNI, value, "INDCBIRTHCITYNI"); }
        }

        private string _INDCBIRTHCOUNTRYNI;
        [DataMember]
        public string INDCBIRTHCOUNTRYNI
        {
            get { return _INDCBIRTHCOUNTRYNI; }
            set { SetValue(ref _INDCBIRTHCOUNTRYNI, value, "INDCBIRTHCOUNTRYNI"); }
        }

        private string _INDCCLIENTTYPENI;
        [DataMember]
        public string INDCCLIENTTYPENI
        {
            get { return _INDCCLIENTTYPENI; }
            set { SetValue(ref _INDCCLIENTTYPENI, value, "INDCCLIENTTYPENI"); }
        }

        /// <summary>
        /// This name differs from INDCFATHERNAME1 in the individual class, so mapping between the
        /// two classes by name string will not match it automatically.
        /// </summary>
        private string _INDCFATHERSNAMENI;
        [DataMember]
        public string INDCFATHERSNAMENI
        {
            get { return _INDCFATHERSNAMENI; }
            set { SetValue(ref _INDCFATHERSNAMENI, value, "INDCFATHERSNAMENI"); }
        }

        private string _INDCGENDERNI;
        [DataMember]
        public string INDCGENDERNI
        {
            get { return _INDCGENDERNI; }
            set { SetValue(ref _INDCGENDERNI, value, "INDCGENDERNI"); }
        }

        private string _INDCKYCDESIGNATIONNI;
        [DataMember]
        public string INDCKYCDESIGNATIONNI
        {
            get { return _INDCKYCDESIGNATIONNI; }
            set { SetValue(ref _INDCKYCDESIGNATIONNI, value, "INDCKYCDESIGNATIONNI"); }
        }

        private string _INDCKYCPERSONNAMENI;
        [DataMember]
        public string INDCKYCPERSONNAMENI
        {
            get { return _INDCKYCPERSONNAMENI; }
            set { SetValue(ref _INDCKYCPERSONNAMENI, value, "INDCKYCPERSONNAMENI"); }
        }

        /// <summary>
        /// A single non-nullable verification date, so an unset value is DateTime.MinValue rather
        /// than null, both in memory and in the serialized output.
        /// </summary>
        private DateTime _INDCKYCVERIFICATIONDATENI;
        [DataMember]
        public DateTime INDCKYCVERIFICATIONDATENI
        {
            get { return _INDCKYCVERIFICATIONDATENI; }
            set { SetValue(ref _INDCKYCVERIFICATIONDATENI, value, "INDCKYCVERIFICATIONDATENI"); }
        }

        private string _INDCMAIDENNAMENI;
        [DataMember]
        public string INDCMAIDENNAMENI
        {
            get { return _INDCMAIDENNAMENI; }
            set { SetValue(ref _INDCMAIDENNAMENI, value, "INDCMAIDENNAMENI"); }
        }

        private string _INDCMARITALSTATUSNI;
        [DataMember]
        public string INDCMARITALSTATUSNI
        {
            get { return _INDCMARITALSTATUSNI; }
            set { SetValue(ref _INDCMARITALSTATUSNI, value, "INDCMARITALSTATUSNI"); }
        }

        private string _INDCMOTHERNAMENI;
        [DataMember]
        public string INDCMOTHERNAMENI
        {
            get { return _INDCMOTHERNAMENI; }
            set { SetValue(ref _INDCMOTHERNAMENI, value, "INDCMOTHERNAMENI"); }
        }

        /// <summary>
        /// Nationality is one free string, and this class checks it against no list of allowed
        /// values.
        /// </summary>
        private string _INDCNATIONALITYNI;
        [DataMember]
        public string INDCNATIONALITYNI
        {
            get { return _INDCNATIONALITYNI; }
            set { SetValue(ref _INDCNATIONALITYNI, value, "INDCNATIONALITYNI"); }
        }

        private string _INDCOTHERTAXRESDNI;
        [DataMember]
        public string INDCOTHERTAXRESDNI
        {
            get { return _INDCOTHERTAXRESDNI; }
            set { SetValue(ref _INDCOTHERTAXRESDNI, value, "INDCOTHERTAXRESDNI"); }
        }

        private string _INDCPLACEOFBIRTHNI;
        [DataMember]
        public string INDCPLACEOFBIRTHNI
        {
            get { return _INDCPLACEOFBIRTHNI; }
            set { SetValue(ref _INDCPLACEOFBIRTHNI, value, "INDCPLACEOFBIRTHNI"); }
        }

        /// <summary>
        /// Name-based mapping against INDCSPOUSENAME1 to INDCSPOUSENAME3 of the individual class
        /// will miss this property because the names differ, and the literal passed to SetValue
        /// must stay identical to the property name.
        /// </summary>
        private string _INDCSPAUSENAMENI;
        [DataMember]
        public string INDCSPAUSENAMENI
        {
            get { return _INDCSPAUSENAMENI; }
            set { SetValue(ref _INDCSPAUSENAMENI, value, "INDCSPAUSENAMENI"); }
        }

        private string _INDCTAXRESDADDRESSNI;
        [DataMember]
        public string INDCTAXRESDADDRESSNI
        {
            get { return _INDCTAXRESDADDRESSNI; }
            set { SetValue(ref _INDCTAXRESDADDRESSNI, value, "INDCTAXRESDADDRESSNI"); }
        }

        private string _INDCTAXRESDCOUNTRYNI;
        [DataMember]
        public string INDCTAXRESDCOUNTRYNI
        {
            get { return _INDCTAXRESDCOUNTRYNI; }
            set { SetValue(ref _INDCTAXRESDCOUNTRYNI, value, "INDCTAXRESDCOUNTRYNI"); }
        }

        /// <summary>
        /// Incorporation date and birth date are both DateTime here, so whichever one the caller
        /// never sets stays at DateTime.MinValue.
        /// </summary>
        private DateTime _INDDDATEOFINCORPORATIONNI;
        [DataMember]
        public DateTime INDDDATEOFINCORPORATIONNI
        {
            get { return _INDDDATEOFINCORPORATIONNI; }
            set { SetValue(ref _INDDDATEOFINCORPORATIONNI, value, "INDDDATEOFINCORPORATIONNI"); }
        }

        /// <summary>
        /// This is the only nullable member: an unset occupation code is null while 0 is a stored
        /// value, so the two must be told apart with HasValue.
        /// </summary>
        private int? _INDNOCCUPATIONCODENI;
        [DataMember]
        public int? INDNOCCUPATIONCODENI
        {
            get { return _INDNOCCUPATIONCODENI; }
            set { SetValue(ref _INDNOCCUPATIONCODENI, value, "INDNOCCUPATIONCODENI"); }
        }

        private DateTime _INDDDATEOFBIRTHNI;
        [DataMember]
        public DateTime INDDDATEOFBIRTHNI
        {
            get { return _INDDDATEOFBIRTHNI; }
            set { SetValue(ref _INDDDATEOFBIRTHNI, value, "INDDDATEOFBIRTHNI"); }
        }

        private string _INDCTAXIDNUMBERNI;
        [DataMember]
        public string INDCTAXIDNUMBERNI
        {
            get { return _INDCTAXIDNUMBERNI; }
            set { SetValue(ref _INDCTAXIDNUMBERNI, value, "INDCTAXIDNUMBERNI"); }
        }

        /// <summary>
        /// As with the father's and spouse names, this name does not line up with INDCTINTYPE1 to
        /// INDCTINTYPE3, so name-based copying needs an explicit mapping.
        /// </summary>
        private string _INDCTINYPENI;
        [DataMember]
        public string INDCTINYPENI
        {
            get { return _INDCTINYPENI; }
            set { SetValue(ref _INDCTINYPENI, value, "INDCTINYPENI"); }
        }
    }
}
