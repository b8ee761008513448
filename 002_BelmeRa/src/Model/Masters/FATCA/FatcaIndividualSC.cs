/*
 * Holds the individual-client details as three parallel sets of the same fields, each name ending
 * in 1, 2 or 3, so one instance carries up to three numbered entries side by side. Every member is
 * a private field plus a DataMember property whose setter passes the field by reference and the
 * literal property name to the base SetValue, with no checks of its own. Nothing in the class ties
 * slot 1 of one group to slot 1 of another, so keeping the numbers aligned is up to the caller.
 * FatcaParam carries an instance of this class next to FatcaBaseSC and FatcaNonIndSC.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.FATCA
{
    [DataContract]
    public class FatcaIndividualSC : ModelBase<FatcaIndividualSC>
    {
        /// <summary>
        /// The three birth-city strings accept any text, including empty or null, and nothing here
        /// compares them with CitySC values.
        /// </summary>
        private string _INDCBIRTHCITY1;
        /// <summary>
        /// Removing DataMember from any property drops it from serialization, because a
        /// DataContract type only serializes the members marked this way.
        /// </summary>
        [DataMember]
        public string INDCBIRTHCITY1
        {
            get { return _INDCBIRTHCITY1; }
            // Every setter in this class has this shape: the ref lets SetValue act on the field
            // directly, and the string must stay equal to the property name.
            set { SetValue(ref _INDCBIRTHCITY1, value, "INDCBIRTHCITY1"); }
        }

        private string _INDCBIRTHCITY2;
        [DataMember]
        public string INDCBIRTHCITY2
        {
            get { return _INDCBIRTHCITY2; }
            set { SetValue(ref _INDCBIRTHCITY2, value, "INDCBIRTHCITY2"); }
        }

        private string _INDCBIRTHCITY3;
        [DataMember]
        public string INDCBIRTHCITY3
        {
            get { return _INDCBIRTHCITY3; }
            set { SetValue(ref _INDCBIRTHCITY3, value, "INDCBIRTHCITY3"); }
        }

        /// <summary>
        /// Birth country follows the same 1/2/3 layout as birth city, and each slot is independent,
        /// so setting INDCBIRTHCOUNTRY2 without INDCBIRTHCOUNTRY1 is allowed and leaves slot 1
        /// null.
        /// </summary>
        private string _INDCBIRTHCOUNTRY1;
        [DataMember]
        public string INDCBIRTHCOUNTRY1
        {
            get { return _INDCBIRTHCOUNTRY1; }
            set { SetValue(ref _INDCBIRTHCOUNTRY1, value, "INDCBIRTHCOUNTRY1"); }
        }

        private string _INDCBIRTHCOUNTRY2;
        [DataMember]
        public string INDCBIRTHCOUNTRY2
        {
            get { return _INDCBIRTHCOUNTRY2; }
            set { SetValue(ref _INDCBIRTHCOUNTRY2, value, "INDCBIRTHCOUNTRY2"); }
        }

        private string _INDCBIRTHCOUNTRY3;
        [DataMember]
        public string INDCBIRTHCOUNTRY3
        {
            get { return _INDCBIRTHCOUNTRY3; }
            set { SetValue(ref _INDCBIRTHCOUNTRY3, value, "INDCBIRTHCOUNTRY3"); }
        }

        /// <summary>
        /// Client type is stored per slot as a free string, and the class does not compare it with
        /// CCLIENTTPYE on FatcaBaseSC, so the two can differ.
        /// </summary>
        private string _INDCCLIENTTYPE1;
        [DataMember]
        public string INDCCLIENTTYPE1
        {
            get { return _INDCCLIENTTYPE1; }
            set { SetValue(ref _INDCCLIENTTYPE1, value, "INDCCLIENTTYPE1"); }
        }

        private string _INDCCLIENTTYPE2;
        [DataMember]
        public string INDCCLIENTTYPE2
        {
            get { return _INDCCLIENTTYPE2; }
            set { SetValue(ref _INDCCLIENTTYPE2, value, "INDCCLIENTTYPE2"); }
        }

        private string _INDCCLIENTTYPE3;
        [DataMember]
        public string INDCCLIENTTYPE3
        {
            get { return _INDCCLIENTTYPE3; }
            set { SetValue(ref _INDCCLIENTTYPE3, value, "INDCCLIENTTYPE3"); }
        }

        /// <summary>
        /// Father's name slots default to null, and with the default EmitDefaultValue of true an
        /// unset slot still appears in the serialized output as a nil element.
        /// </summary>
        private string _INDCFATHERNAME1;
        [DataMember]
        public string INDCFATHERNAME1
        {
            get { return _INDCFATHERNAME1; }
            set { SetValue(ref _INDCFATHERNAME1, value, "INDCFATHERNAME1"); }
        }

        private string _INDCFATHERNAME2;
        [DataMember]
        public string INDCFATHERNAME2
        {
            get { return _INDCFATHERNAME2; }
            set { SetValue(ref _INDCFATHERNAME2, value, "INDCFATHERNAME2"); }
        }

        private string _INDCFATHERNAME3;
        [DataMember]
        public string INDCFATHERNAME3
        {
            get { return _INDCFATHERNAME3; }
            set { SetValue(ref _INDCFATHERNAME3, value, "INDCFATHERNAME3"); }
        }

        /// <summary>
        /// Gender per slot is a plain string with no allowed-value check here, so whatever code the
        /// caller supplies is kept as given.
        /// </summary>
        private string _INDCGENDER1;
        [DataMember]
        public string INDCGENDER1
        {
            get { return _INDCGENDER1; }
            set { SetValue(ref _INDCGENDER1, value, "INDCGENDER1"); }
        }

        private string _INDCGENDER2;
        [DataMember]
        public string INDCGENDER2
        {
            get { return _INDCGENDER2; }
            set { SetValue(ref _INDCGENDER2, value, "INDCGENDER2"); }
        }

        private string _INDCGENDER3;
        [DataMember]
        public string INDCGENDER3
        {
            get { return _INDCGENDER3; }
            set { SetValue(ref _INDCGENDER3, value, "INDCGENDER3"); }
        }

        /// <summary>
        /// These numbered ITPAN strings sit alongside CITPANNUMBER1 to CITPANNUMBER3 on
        /// FatcaBaseSC, and the two sets are separate fields that this class never copies into each
        /// other.
        /// </summary>
        private string _INDCITPANNUMBER1;
        [DataMember]
        public string INDCITPANNUMBER1
        {
            get { return _INDCITPANNUMBER1; }
            set { SetValue(ref _INDCITPANNUMBER1, value, "INDCITPANNUMBER1"); }
        }

        private string _INDCITPANNUMBER2;
        [DataMember]
        public string INDCITPANNUMBER2
        {
            get { return _INDCITPANNUMBER2; }
            set { SetValue(ref _INDCITPANNUMBER2, value, "INDCITPANNUMBER2"); }
        }

        private string _INDCITPANNUMBER3;
        [DataMember]
        public string INDCITPANNUMBER3
        {
            get { return _INDCITPANNUMBER3; }
            set { SetValue(ref _INDCITPANNUMBER3, value, "INDCITPANNUMBER3"); }
        }

        /// <summary>
        /// KYC designation, person name and verification date form a trio for each slot, and only
        /// the date is a value type.
        /// </summary>
        private string _INDCKYCDESIGNATION1;
        [DataMember]
        public string INDCKYCDESIGNATION1
        {
            get { return _INDCKYCDESIGNATION1; }
            set { SetValue(ref _INDCKYCDESIGNATION1, value, "INDCKYCDESIGNATION1"); }
        }

        private string _INDCKYCDESIGNATION2;
        [DataMember]
        public string INDCKYCDESIGNATION2
        {
            get { return _INDCKYCDESIGNATION2; }
            set { SetValue(ref _INDCKYCDESIGNATION2, value, "INDCKYCDESIGNATION2"); }
        }

        private string _INDCKYCDESIGNATION3;
        [DataMember]
        public string INDCKYCDESIGNATION3
        {
            get { return _INDCKYCDESIGNATION3; }
            set { SetValue(ref _INDCKYCDESIGNATION3, value, "INDCKYCDESIGNATION3"); }
        }

        /// <summary>
        /// Each KYC person name goes to SetValue exactly as passed in, because this property adds
        /// no trimming or case change of its own.
        /// </summary>
        private string _INDCKYCPERSONNAME1;
        [DataMember]
        public string INDCKYCPERSONNAME1
        {
            get { return _INDCKYCPERSONNAME1; }
            set { SetValue(ref _INDCKYCPERSONNAME1, value, "INDCKYCPERSONNAME1"); }
        }

        private string _INDCKYCPERSONNAME2;
        [DataMember]
        public string INDCKYCPERSONNAME2
        {
            get { return _INDCKYCPERSONNAME2; }
            set { SetValue(ref _INDCKYCPERSONNAME2, value, "INDCKYCPERSONNAME2"); }
        }

        private string _INDCKYCPERSONNAME3;
        [DataMember]
        public string INDCKYCPERSONNAME3
        {
            get { return _INDCKYCPERSONNAME3; }
            set { SetValue(ref _INDCKYCPERSONNAME3, value, "INDCKYCPERSONNAME3"); }
        }

        /// <summary>
        /// Verification dates are non-nullable DateTime, so an unfilled slot reads and serializes
        /// as DateTime.MinValue, and a missing date has to be detected by comparing with that
        /// value, not with null.
        /// </summary>
        private DateTime _INDCKYCVERIFICATIONDATE1;
        [DataMember]
        public DateTime INDCKYCVERIFICATIONDATE1
        {
            get { return _INDCKYCVERIFICATIONDATE1; }
            set { SetValue(ref _INDCKYCVERIFICATIONDATE1, value, "INDCKYCVERIFICATIONDATE1"); }
        }

        private DateTime _INDCKYCVERIFICATIONDATE2;
        [DataMember]
        public DateTime INDCKYCVERIFICATIONDATE2
        {
            get { return _INDCKYCVERIFICATIONDATE2; }
            set { SetValue(ref _INDCKYCVERIFICATIONDATE2, value, "INDCKYCVERIFICATIONDATE2"); }
        }

        private DateTime _INDCKYCVERIFICATIONDATE3;
        [DataMember]
        public DateTime INDCKYCVERIFICATIONDATE3
        {
            get { return _INDCKYCVERIFICATIONDATE3; }
            set { SetValue(ref _INDCKYCVERIFICATIONDATE3, value, "INDCKYCVERIFICATIONDATE3"); }
        }

        /// <summary>
        /// Maiden name slots behave like the other string groups: they are null until set, and this
        /// class applies no length limit.
        /// </summary>
        private string _INDCMAIDENNAME1;
        [DataMember]
        public string INDCMAIDENNAME1
        {
            get { return _INDCMAIDENNAME1; }
            set { SetValue(ref _INDCMAIDENNAME1, value, "INDCMAIDENNAME1"); }
        }

        private string _INDCMAIDENNAME2;
        [DataMember]
        public string INDCMAIDENNAME2
        {
            get { return _INDCMAIDENNAME2; }
            set { SetValue(ref _INDCMAIDENNAME2, value, "INDCMAIDENNAME2"); }
        }

        private string _INDCMAIDENNAME3;
        [DataMember]
        public string INDCMAIDENNAME3
        {
            get { return _INDCMAIDENNAME3; }
            set { SetValue(ref _INDCMAIDENNAME3, value, "INDCMAIDENNAME3"); }
        }

        /// <summary>
        /// Marital status is held as a string per slot, and it is not checked against the
        /// CMARITALSTATUSCODE values carried by MaritalStatusSC.
        /// </summary>
        private string _INDCMARITALSTATUS1;
        [DataMember]
        public string INDCMARITALSTATUS1
        {
            get { return _INDCMARITALSTATUS1; }
            set { SetValue(ref _INDCMARITALSTATUS1, value, "INDCMARITALSTATUS1"); }
        }

        private string _INDCMARITALSTATUS2;
        [DataMember]
        public string INDCMARITALSTATUS2
        {
            get { return _INDCMARITALSTATUS2; }
            set { SetValue(ref _INDCMARITALSTATUS2, value, "INDCMARITALSTATUS2"); }
        }

        private string _INDCMARITALSTATUS3;
        [DataMember]
        public string INDCMARITALSTATUS3
        {
            get { return _INDCMARITALSTATUS3; }
            set { SetValue(ref _INDCMARITALSTATUS3, value, "INDCMARITALSTATUS3"); }
        }

        /// <summary>
        /// Mother's name slots are independent of the father's and spouse's, so clearing one group
        /// leaves the others untouched.
        /// </summary>
        private string _INDCMOTHERNAME1;
        [DataMember]
        public string INDCMOTHERNAME1
        {
            get { return _INDCMOTHERNAME1; }
            set { SetValue(ref _INDCMOTHERNAME1, value, "INDCMOTHERNAME1"); }
        }

        private string _INDCMOTHERNAME2;
        [DataMember]
        public string INDCMOTHERNAME2
        {
            get { return _INDCMOTHERNAME2; }
            set { SetValue(ref _INDCMOTHERNAME2, value, "INDCMOTHERNAME2"); }
        }

        private string _INDCMOTHERNAME3;
        [DataMember]
        public string INDCMOTHERNAME3
        {
            get { return _INDCMOTHERNAME3; }
            set { SetValue(ref _INDCMOTHERNAME3, value, "INDCMOTHERNAME3"); }
        }

        /// <summary>
        /// OTHERTAXRESD is kept as a string per slot rather than a bool or enum, so whatever text
        /// the caller sets is what gets serialized.
        /// </summary>
        private string _INDCOTHERTAXRESD1;
        [DataMember]
        public string INDCOTHERTAXRESD1
        {
            get { return _INDCOTHERTAXRESD1; }
            set { SetValue(ref _INDCOTHERTAXRESD1, value, "INDCOTHERTAXRESD1"); }
        }

        private string _INDCOTHERTAXRESD2;
        [DataMember]
        public string INDCOTHERTAXRESD2
        {
            get { return _INDCOTHERTAXRESD2; }
            set { SetValue(ref _INDCOTHERTAXRESD2, value, "INDCOTHERTAXRESD2"); }
        }

        private string _INDCOTHERTAXRESD3;
        [DataMember]
        public string INDCOTHERTAXRESD3
        {
            get { return _INDCOTHERTAXRESD3; }
            set { SetValue(ref _INDCOTHERTAXRESD3, value, "INDCOTHERTAXRESD3"); }
        }

        /// <summary>
        /// Place of birth is separate from the birth-city and birth-country groups, and the class
        /// neither fills it from them nor checks them against each other.
        /// </summary>
        private string _INDCPLACEOFBIRTH1;
        [DataMember]
        public string INDCPLACEOFBIRTH1
        {
            get { return _INDCPLACEOFBIRTH1; }
            set { SetValue(ref _INDCPLACEOFBIRTH1, value, "INDCPLACEOFBIRTH1"); }
        }

        private string _INDCPLACEOFBIRTH2;
        [DataMember]
        public string INDCPLACEOFBIRTH2
        {
            get { return _INDCPLACEOFBIRTH2; }
            set { SetValue(ref _INDCPLACEOFBIRTH2, value, "INDCPLACEOFBIRTH2"); }
        }

        private string _INDCPLACEOFBIRTH3;
        [DataMember]
        public string INDCPLACEOFBIRTH3
        {
            get { return _INDCPLACEOFBIRTH3; }
            set { SetValue(ref _INDCPLACEOFBIRTH3, value, "INDCPLACEOFBIRTH3"); }
        }

        /// <summary>
        /// Spouse name slots default to null and change only through the setter's call to SetValue,
        /// like every other member.
        /// </summary>
        private string _INDCSPOUSENAME1;
        [DataMember]
        public string INDCSPOUSENAME1
        {
            get { return _INDCSPOUSENAME1; }
            set { SetValue(ref _INDCSPOUSENAME1, value, "INDCSPOUSENAME1"); }
        }

        private string _INDCSPOUSENAME2;
        [DataMember]
        public string INDCSPOUSENAME2
        {
            get { return _INDCSPOUSENAME2; }
            set { SetValue(ref _INDCSPOUSENAME2, value, "INDCSPOUSENAME2"); }
        }

        private string _INDCSPOUSENAME3;
        [DataMember]
        public string INDCSPOUSENAME3
        {
            get { return _INDCSPOUSENAME3; }
            set { SetValue(ref _INDCSPOUSENAME3, value, "INDCSPOUSENAME3"); }
        }

        /// <summary>
        /// Tax ID numbers are strings, which keeps leading zeros and letters intact, whereas a
        /// numeric type would drop them.
        /// </summary>
        private string _INDCTAXIDNUMBER1;
        [DataMember]
        public string INDCTAXIDNUMBER1
        {
            get { return _INDCTAXIDNUMBER1; }
            set { SetValue(ref _INDCTAXIDNUMBER1, value, "INDCTAXIDNUMBER1"); }
        }

        private string _INDCTAXIDNUMBER2;
        [DataMember]
        public string INDCTAXIDNUMBER2
        {
            get { return _INDCTAXIDNUMBER2; }
            set { SetValue(ref _INDCTAXIDNUMBER2, value, "INDCTAXIDNUMBER2"); }
        }

        private string _INDCTAXIDNUMBER3;
        [DataMember]
        public string INDCTAXIDNUMBER3
        {
            get { return _INDCTAXIDNUMBER3; }
            set { SetValue(ref _INDCTAXIDNUMBER3, value, "INDCTAXIDNUMBER3"); }
        }

        /// <summary>
        /// Tax residence address is one string per slot, so a multi-line address has to be packed
        /// into a single value by the caller.
        /// </summary>
        private string _INDCTAXRESDADDRESS1;
        [DataMember]
        public string INDCTAXRESDADDRESS1
        {
            get { return _INDCTAXRESDADDRESS1; }
            set { SetValue(ref _INDCTAXRESDADDRESS1, value, "INDCTAXRESDADDRESS1"); }
        }

        private string _INDCTAXRESDADDRESS2;
        [DataMember]
        public string INDCTAXRESDADDRESS2
        {
            get { return _INDCTAXRESDADDRESS2; }
            set { SetValue(ref _INDCTAXRESDADDRESS2, value, "INDCTAXRESDADDRESS2"); }
        }

        private string _INDCTAXRESDADDRESS3;
        [DataMember]
        public string INDCTAXRESDADDRESS3
        {
            get { return _INDCTAXRESDADDRESS3; }
            set { SetValue(ref _INDCTAXRESDADDRESS3, value, "INDCTAXRESDADDRESS3"); }
        }

        /// <summary>
        /// Tax residence country in a slot matches the tax ID and TIN type of the same slot only by
        /// its number suffix, and the class enforces no such pairing.
        /// </summary>
        private string _INDCTAXRESDCOUNTRY1;
        [DataMember]
        public string INDCTAXRESDCOUNTRY1
        {
            get { return _INDCTAXRESDCOUNTRY1; }
            set { SetValue(ref _INDCTAXRESDCOUNTRY1, value, "INDCTAXRESDCOUNTRY1"); }
        }

        private string _INDCTAXRESDCOUNTRY2;
        [DataMember]
        public string INDCTAXRESDCOUNTRY2
        {
            get { return _INDCTAXRESDCOUNTRY2; }
            set { SetValue(ref _INDCTAXRESDCOUNTRY2, value, "INDCTAXRESDCOUNTRY2"); }
        }

        private string _INDCTAXRESDCOUNTRY3;
        [DataMember]
        public string INDCTAXRESDCOUNTRY3
        {
            get { return _INDCTAXRESDCOUNTRY3; }
            set { SetValue(ref _INDCTAXRESDCOUNTRY3, value, "INDCTAXRESDCOUNTRY3"); }
        }

        /// <summary>
        /// TIN type slots follow the same independent, nullable-string pattern as the tax ID slots
        /// above them.
        /// </summary>
        private string _INDCTINTYPE1;
        [DataMember]
        public string INDCTINTYPE1
        {
            get { return _INDCTINTYPE1; }
            set { SetValue(ref _INDCTINTYPE1, value, "INDCTINTYPE1"); }
        }

        private string _INDCTINTYPE2;
        [DataMember]
        public string INDCTINTYPE2
        {
            get { return _INDCTINTYPE2; }
            set { SetValue(ref _INDCTINTYPE2, value, "INDCTINTYPE2"); }
        }

        private string _INDCTINTYPE3;
        [DataMember]
        public string INDCTINTYPE3
        {
            get { return _INDCTINTYPE3; }
            set { SetValue(ref _INDCTINTYPE3, value, "INDCTINTYPE3"); }
        }

        /// <summary>
        /// Dates of birth per slot are non-nullable. For example, if only INDDDATEOFBIRTH1 is set,
        /// slots 2 and 3 still serialize as DateTime.MinValue.
        /// </summary>
        private DateTime _INDDDATEOFBIRTH1;
        [DataMember]
        public DateTime INDDDATEOFBIRTH1
        {
            get { return _INDDDATEOFBIRTH1; }
            set { SetValue(ref _INDDDATEOFBIRTH1, value, "INDDDATEOFBIRTH1"); }
        }

        private DateTime _INDDDATEOFBIRTH2;
        [DataMember]
        public DateTime INDDDATEOFBIRTH2
        {
            get { return _INDDDATEOFBIRTH2; }
            set { SetValue(ref _INDDDATEOFBIRTH2, value, "INDDDATEOFBIRTH2"); }
        }

        private DateTime _INDDDATEOFBIRTH3;
        [DataMember]
        public DateTime INDDDATEOFBIRTH3
        {
            get { return _INDDDATEOFBIRTH3; }
            set { SetValue(ref _INDDDATEOFBIRTH3, value, "INDDDATEOFBIRTH3"); }
        }

        /// <summary>
        /// Occupation codes use int? so that an empty slot stays null instead of 0. Leaving
        /// INDNOCCUPATIONCODE2 unset yields null, while assigning 0 stores a real zero.
        /// </summary>
        private int? _INDNOCCUPATIONCODE1;
        [DataMember]
        public int? INDNOCCUPATIONCODE1
        {
            // The getter returns the nullable as it is, so callers must check HasValue before
            // reading Value, or an unset slot throws InvalidOperationException.
            get { return _INDNOCCUPATIONCODE1; }
            set { SetValue(ref _INDNOCCUPATIONCODE1, value, "INDNOCCUPATIONCODE1"); }
        }

        private int? _INDNOCCUPATIONCODE2;
        [DataMember]
        public int? INDNOCCUPATIONCODE2
        {
            get { return _INDNOCCUPATIONCODE2; }
            set { SetValue(ref _INDNOCCUPATIONCODE2, value, "INDNOCCUPATIONCODE2"); }
        }

        private int? _INDNOCCUPATIONCODE3;
        [DataMember]
        public int? INDNOCCUPATIONCODE3
        {
            get { return _INDNOCCUPATIONCODE3; }
            set { SetValue(ref _INDNOCCUPATIONCODE3, value, "INDNOCCUPATIONCODE3"); }
        }

        /// <summary>
        /// Dates of incorporation follow the same DateTime default rule as the birth dates. Their
        /// position in the class does not set their serialized position, because DataContract
        /// serialization sorts members alphabetically when no Order is given.
        /// </summary>
        private DateTime _INDDDATEOFINCORPORATION1;
        [DataMember]
        public DateTime INDDDATEOFINCORPORATION1
        {
            get { return _INDDDATEOFINCORPORATION1; }
            set { SetValue(ref _INDDDATEOFINCORPORATION1, value, "INDDDATEOFINCORPORATION1"); }
        }

        private DateTime _INDDDATEOFINCORPORATION2;
        [DataMember]
        public DateTime INDDDATEOFINCORPORATION2
        {
            get { return _INDDDATEOFINCORPORATION2; }
            set { SetValue(ref _INDDDATEOFINCORPORATION2, value, "INDDDATEOFINCORPORATION2"); }
        }

        private DateTime _INDDDATEOFINCORPORATION3;
        [DataMember]
        public DateTime INDDDATEOFINCORPORATION3
        {
            get { return _INDDDATEOFINCORPORATION3; }
            set { SetValue(ref _INDDDATEOFINCORPORATION3, value, "INDDDATEOFINCORPORATION3"); }
        }

        /// <summary>
        /// Nationality slots end the class. Adding a fourth set would need a new field, property
        /// and matching name literal in each group, because nothing here is indexed.
        /// </summary>
        private string _INDCNATIONALITY1;
        [DataMember]
        public string INDCNATIONALITY1
        {
            get { return _INDCNATIONALITY1; }
            set { SetValue(ref _INDCNATIONALITY1, value, "INDCNATIONALITY1"); }
        }

        private string _INDCNATIONALITY2;
        [DataMember]
        public string INDCNATIONALITY2
        {
            get { return _INDCNATIONALITY2; }
            set { SetValue(ref _INDCNATIONALITY2, value, "INDCNATIONALITY2"); }
        }

        private string _INDCNATIONALITY3;
        [DataMember]
        public string INDCNATIONALITY3
        {
            get { return _INDCNATIONALITY3; }
            set { SetValue(ref _INDCNATIONALITY3, value, "INDCNATIONALITY3"); }
        }
    }
}
