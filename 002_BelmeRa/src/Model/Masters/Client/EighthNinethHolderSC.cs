/*
 * Holds two parallel sets of per-holder fields, one under CEIGHTHHOLDER and DEIGHTHHOLDER names
 * and one under CNINETHHOLDER and DNINETHHOLDER names, as a data contract that
 * DataContractSerializer can read and write. The class has no logic of its own. Every property
 * stores into a private backing field through the inherited SetValue, passing the field by
 * reference, the new value and the property name as a string. Nothing links the two sets or any
 * two fields, so callers fill and read each one on its own. Every field here is a string, int? or
 * DateTime?, so any field never set reads as null.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    /// <summary>
    /// [DataContract] makes serialization opt-in, so only members marked [DataMember] are written.
    /// With no Order given, members of any base data contract come first, then these members in
    /// ordinal name order, not in declaration order.
    /// </summary>
    [DataContract]
    public class EighthNinethHolderSC : ModelBase<EighthNinethHolderSC>
    {
        /// <summary>
        /// The address is split over three independent lines, ADD1 to ADD3. The model neither joins
        /// them nor requires a later line to be empty when an earlier one is.
        /// </summary>
        private string _CEIGHTHHOLDERADD1;
        /// <summary>
        /// With no Name argument, the serialized element takes the property name exactly, so
        /// renaming a property changes the contract that every peer sees.
        /// </summary>
        [DataMember]
        public string CEIGHTHHOLDERADD1
        {
            get { return _CEIGHTHHOLDERADD1; }
            // The string literal repeats the property name and is passed apart from the field, so
            // a rename has to change both to keep them matching.
            set { SetValue(ref _CEIGHTHHOLDERADD1, value, "CEIGHTHHOLDERADD1"); }
        }

        private string _CEIGHTHHOLDERADD2;
        [DataMember]
        public string CEIGHTHHOLDERADD2
        {
            get { return _CEIGHTHHOLDERADD2; }
            set { SetValue(ref _CEIGHTHHOLDERADD2, value, "CEIGHTHHOLDERADD2"); }
        }

        private string _CEIGHTHHOLDERADD3;
        [DataMember]
        public string CEIGHTHHOLDERADD3
        {
            get { return _CEIGHTHHOLDERADD3; }
            set { SetValue(ref _CEIGHTHHOLDERADD3, value, "CEIGHTHHOLDERADD3"); }
        }

        /// <summary>
        /// City, country and state are free text. No lookup, trimming or casing rule is applied
        /// when they are set.
        /// </summary>
        private string _CEIGHTHHOLDERCITY;
        [DataMember]
        public string CEIGHTHHOLDERCITY
        {
            get { return _CEIGHTHHOLDERCITY; }
            set { SetValue(ref _CEIGHTHHOLDERCITY, value, "CEIGHTHHOLDERCITY"); }
        }

        private string _CEIGHTHHOLDERCOUNTRY;
        [DataMember]
        public string CEIGHTHHOLDERCOUNTRY
        {
            get { return _CEIGHTHHOLDERCOUNTRY; }
            set { SetValue(ref _CEIGHTHHOLDERCOUNTRY, value, "CEIGHTHHOLDERCOUNTRY"); }
        }

        /// <summary>
        /// The setter accepts any string, including an empty or malformed email, because no format
        /// check happens in this class.
        /// </summary>
        private string _CEIGHTHHOLDEREMAIL;
        [DataMember]
        public string CEIGHTHHOLDEREMAIL
        {
            get { return _CEIGHTHHOLDEREMAIL; }
            set { SetValue(ref _CEIGHTHHOLDEREMAIL, value, "CEIGHTHHOLDEREMAIL"); }
        }

        /// <summary>
        /// The father or husband name is one string, kept apart from the holder's own first, middle
        /// and last name members.
        /// </summary>
        private string _CEIGHTHHOLDERFATHERHUSBANDNAME;
        [DataMember]
        public string CEIGHTHHOLDERFATHERHUSBANDNAME
        {
            get { return _CEIGHTHHOLDERFATHERHUSBANDNAME; }
            set { SetValue(ref _CEIGHTHHOLDERFATHERHUSBANDNAME, value, "CEIGHTHHOLDERFATHERHUSBANDNAME"); }
        }

        private string _CEIGHTHHOLDERFIRSTNAME;
        [DataMember]
        public string CEIGHTHHOLDERFIRSTNAME
        {
            get { return _CEIGHTHHOLDERFIRSTNAME; }
            set { SetValue(ref _CEIGHTHHOLDERFIRSTNAME, value, "CEIGHTHHOLDERFIRSTNAME"); }
        }

        /// <summary>
        /// The ISD code is held as a string, so a leading plus sign or leading zeros are kept
        /// exactly as given, where an integer type would drop them.
        /// </summary>
        private string _CEIGHTHHOLDERISDCODE;
        [DataMember]
        public string CEIGHTHHOLDERISDCODE
        {
            get { return _CEIGHTHHOLDERISDCODE; }
            set { SetValue(ref _CEIGHTHHOLDERISDCODE, value, "CEIGHTHHOLDERISDCODE"); }
        }

        /// <summary>
        /// CEIGHTHHOLDERITPANNUMBER is stored as given. CEIGHTHHOLDERITPANNUMBERFORMASK further
        /// down is not derived from it.
        /// </summary>
        private string _CEIGHTHHOLDERITPANNUMBER;
        [DataMember]
        public string CEIGHTHHOLDERITPANNUMBER
        {
            get { return _CEIGHTHHOLDERITPANNUMBER; }
            set { SetValue(ref _CEIGHTHHOLDERITPANNUMBER, value, "CEIGHTHHOLDERITPANNUMBER"); }
        }

        private string _CEIGHTHHOLDERITWARDDISTRICT;
        [DataMember]
        public string CEIGHTHHOLDERITWARDDISTRICT
        {
            get { return _CEIGHTHHOLDERITWARDDISTRICT; }
            set { SetValue(ref _CEIGHTHHOLDERITWARDDISTRICT, value, "CEIGHTHHOLDERITWARDDISTRICT"); }
        }

        private string _CEIGHTHHOLDERLASTNAME;
        [DataMember]
        public string CEIGHTHHOLDERLASTNAME
        {
            get { return _CEIGHTHHOLDERLASTNAME; }
            set { SetValue(ref _CEIGHTHHOLDERLASTNAME, value, "CEIGHTHHOLDERLASTNAME"); }
        }

        private string _CEIGHTHHOLDERMIDDLENAME;
        [DataMember]
        public string CEIGHTHHOLDERMIDDLENAME
        {
            get { return _CEIGHTHHOLDERMIDDLENAME; }
            set { SetValue(ref _CEIGHTHHOLDERMIDDLENAME, value, "CEIGHTHHOLDERMIDDLENAME"); }
        }

        /// <summary>
        /// The mobile number is a string, so spaces or separators pass through unchanged. Its
        /// FORMASK counterpart is set separately and is not refreshed by this setter.
        /// </summary>
        private string _CEIGHTHHOLDERMOBILE;
        [DataMember]
        public string CEIGHTHHOLDERMOBILE
        {
            get { return _CEIGHTHHOLDERMOBILE; }
            set { SetValue(ref _CEIGHTHHOLDERMOBILE, value, "CEIGHTHHOLDERMOBILE"); }
        }

        /// <summary>
        /// Holding the PIN as a string keeps leading zeros: "012345" round-trips intact, whereas an
        /// int would become 12345.
        /// </summary>
        private string _CEIGHTHHOLDERPIN;
        [DataMember]
        public string CEIGHTHHOLDERPIN
        {
            get { return _CEIGHTHHOLDERPIN; }
            set { SetValue(ref _CEIGHTHHOLDERPIN, value, "CEIGHTHHOLDERPIN"); }
        }

        /// <summary>
        /// The reason code and reason description are independent strings. Setting the code leaves
        /// the description with its old value unless that is set as well.
        /// </summary>
        private string _CEIGHTHHOLDERREASONCODE;
        [DataMember]
        public string CEIGHTHHOLDERREASONCODE
        {
            get { return _CEIGHTHHOLDERREASONCODE; }
            set { SetValue(ref _CEIGHTHHOLDERREASONCODE, value, "CEIGHTHHOLDERREASONCODE"); }
        }

        private string _CEIGHTHHOLDERREASONDESCRIPTION;
        [DataMember]
        public string CEIGHTHHOLDERREASONDESCRIPTION
        {
            get { return _CEIGHTHHOLDERREASONDESCRIPTION; }
            set { SetValue(ref _CEIGHTHHOLDERREASONDESCRIPTION, value, "CEIGHTHHOLDERREASONDESCRIPTION"); }
        }

        private string _CEIGHTHHOLDERSTATE;
        [DataMember]
        public string CEIGHTHHOLDERSTATE
        {
            get { return _CEIGHTHHOLDERSTATE; }
            set { SetValue(ref _CEIGHTHHOLDERSTATE, value, "CEIGHTHHOLDERSTATE"); }
        }

        /// <summary>
        /// The status flag is a string rather than a bool or enum, so any text is accepted and its
        /// meaning rests with the code that reads it.
        /// </summary>
        private string _CEIGHTHHOLDERSTATUSFLAG;
        [DataMember]
        public string CEIGHTHHOLDERSTATUSFLAG
        {
            get { return _CEIGHTHHOLDERSTATUSFLAG; }
            set { SetValue(ref _CEIGHTHHOLDERSTATUSFLAG, value, "CEIGHTHHOLDERSTATUSFLAG"); }
        }

        private string _CEIGHTHHOLDERSUFFIX;
        [DataMember]
        public string CEIGHTHHOLDERSUFFIX
        {
            get { return _CEIGHTHHOLDERSUFFIX; }
            set { SetValue(ref _CEIGHTHHOLDERSUFFIX, value, "CEIGHTHHOLDERSUFFIX"); }
        }

        /// <summary>
        /// Title and suffix are stored apart from the name parts, and no member here concatenates
        /// them into a full name.
        /// </summary>
        private string _CEIGHTHHOLDERTITLE;
        [DataMember]
        public string CEIGHTHHOLDERTITLE
        {
            get { return _CEIGHTHHOLDERTITLE; }
            set { SetValue(ref _CEIGHTHHOLDERTITLE, value, "CEIGHTHHOLDERTITLE"); }
        }

        /// <summary>
        /// CEIGHTHHOLDERUID is int?, so null stays distinct from 0. With EmitDefaultValue left at
        /// true, a null is still written, as a nil element, rather than omitted.
        /// </summary>
        private int? _CEIGHTHHOLDERUID;
        [DataMember]
        public int? CEIGHTHHOLDERUID
        {
            get { return _CEIGHTHHOLDERUID; }
            set { SetValue(ref _CEIGHTHHOLDERUID, value, "CEIGHTHHOLDERUID"); }
        }

        /// <summary>
        /// The UID status is a separate string and is not updated when CEIGHTHHOLDERUID changes.
        /// </summary>
        private string _CEIGHTHHOLDERUIDSTATUS;
        [DataMember]
        public string CEIGHTHHOLDERUIDSTATUS
        {
            get { return _CEIGHTHHOLDERUIDSTATUS; }
            set { SetValue(ref _CEIGHTHHOLDERUIDSTATUS, value, "CEIGHTHHOLDERUIDSTATUS"); }
        }

        /// <summary>
        /// This name mixes cases, and XML element names are case-sensitive, so peers must match
        /// CEIGHTHHolderRevertStatus exactly. In ordinal order the lowercase 'o' ('o' &gt; 'O')
        /// places it after every CEIGHTHHOLDER member but before any CNINETH member.
        /// </summary>
        private string _CEIGHTHHolderRevertStatus;
        [DataMember]
        public string CEIGHTHHolderRevertStatus
        {
            get { return _CEIGHTHHolderRevertStatus; }
            set { SetValue(ref _CEIGHTHHolderRevertStatus, value, "CEIGHTHHolderRevertStatus"); }
        }

        /// <summary>
        /// The ninth-holder members mirror the eighth-holder ones name for name, with NINETH in
        /// place of EIGHTH. A field added to one block does not appear in the other.
        /// </summary>
        private string _CNINETHHOLDERADD1;
        [DataMember]
        public string CNINETHHOLDERADD1
        {
            get { return _CNINETHHOLDERADD1; }
            set { SetValue(ref _CNINETHHOLDERADD1, value, "CNINETHHOLDERADD1"); }
        }

        private string _CNINETHHOLDERADD2;
        [DataMember]
        public string CNINETHHOLDERADD2
        {
            get { return _CNINETHHOLDERADD2; }
            set { SetValue(ref _CNINETHHOLDERADD2, value, "CNINETHHOLDERADD2"); }
        }

        private string _CNINETHHOLDERADD3;
        [DataMember]
        public string CNINETHHOLDERADD3
        {
            get { return _CNINETHHOLDERADD3; }
            set { SetValue(ref _CNINETHHOLDERADD3, value, "CNINETHHOLDERADD3"); }
        }

        private string _CNINETHHOLDERCITY;
        [DataMember]
        public string CNINETHHOLDERCITY
        {
            get { return _CNINETHHOLDERCITY; }
            set { SetValue(ref _CNINETHHOLDERCITY, value, "CNINETHHOLDERCITY"); }
        }

        private string _CNINETHHOLDERCOUNTRY;
        [DataMember]
        public string CNINETHHOLDERCOUNTRY
        {
            get { return _CNINETHHOLDERCOUNTRY; }
            set { SetValue(ref _CNINETHHOLDERCOUNTRY, value, "CNINETHHOLDERCOUNTRY"); }
        }

        /// <summary>
        /// As with the eighth holder, this email is not format-checked, and
        /// CNINETHHOLDEREMAILFORMASK is not filled from it.
        /// </summary>
        private string _CNINETHHOLDEREMAIL;
        [DataMember]
        public string CNINETHHOLDEREMAIL
        {
            get { return _CNINETHHOLDEREMAIL; }
            set { SetValue(ref _CNINETHHOLDEREMAIL, value, "CNINETHHOLDEREMAIL"); }
        }

        private string _CNINETHHOLDERFATHERHUSBANDNAME;
        [DataMember]
        public string CNINETHHOLDERFATHERHUSBANDNAME
        {
            get { return _CNINETHHOLDERFATHERHUSBANDNAME; }
            set { SetValue(ref _CNINETHHOLDERFATHERHUSBANDNAME, value, "CNINETHHOLDERFATHERHUSBANDNAME"); }
        }

        private string _CNINETHHOLDERFIRSTNAME;
        [DataMember]
        public string CNINETHHOLDERFIRSTNAME
        {
            get { return _CNINETHHOLDERFIRSTNAME; }
            set { SetValue(ref _CNINETHHOLDERFIRSTNAME, value, "CNINETHHOLDERFIRSTNAME"); }
        }

        /// <summary>
        /// The ISD code is kept as a string, so "+91" or "0091" survives unchanged through
        /// serialization.
        /// </summary>
        private string _CNINETHHOLDERISDCODE;
        [DataMember]
        public string CNINETHHOLDERISDCODE
        {
            get { return _CNINETHHOLDERISDCODE; }
            set { SetValue(ref _CNINETHHOLDERISDCODE, value, "CNINETHHOLDERISDCODE"); }
        }

        private string _CNINETHHOLDERITPANNUMBER;
        [DataMember]
        public string CNINETHHOLDERITPANNUMBER
        {
            get { return _CNINETHHOLDERITPANNUMBER; }
            set { SetValue(ref _CNINETHHOLDERITPANNUMBER, value, "CNINETHHOLDERITPANNUMBER"); }
        }

        private string _CNINETHHOLDERITWARDDISTRICT;
        [DataMember]
        public string CNINETHHOLDERITWARDDISTRICT
        {
            get { return _CNINETHHOLDERITWARDDISTRICT; }
            set { SetValue(ref _CNINETHHOLDERITWARDDISTRICT, value, "CNINETHHOLDERITWARDDISTRICT"); }
        }

        private string _CNINETHHOLDERLASTNAME;
        [DataMember]
        public string CNINETHHOLDERLASTNAME
        {
            get { return _CNINETHHOLDERLASTNAME; }
            set { SetValue(ref _CNINETHHOLDERLASTNAME, value, "CNINETHHOLDERLASTNAME"); }
        }

        private string _CNINETHHOLDERMIDDLENAME;
        [DataMember]
        public string CNINETHHOLDERMIDDLENAME
        {
            get { return _CNINETHHOLDERMIDDLENAME; }
            set { SetValue(ref _CNINETHHOLDERMIDDLENAME, value, "CNINETHHOLDERMIDDLENAME"); }
        }

        private string _CNINETHHOLDERMOBILE;
        [DataMember]
        public string CNINETHHOLDERMOBILE
        {
            get { return _CNINETHHOLDERMOBILE; }
            set { SetValue(ref _CNINETHHOLDERMOBILE, value, "CNINETHHOLDERMOBILE"); }
        }

        /// <summary>
        /// The PIN is a string so that leading zeros are preserved on the wire.
        /// </summary>
        private string _CNINETHHOLDERPIN;
        [DataMember]
        public string CNINETHHOLDERPIN
        {
            get { return _CNINETHHOLDERPIN; }
            set { SetValue(ref _CNINETHHOLDERPIN, value, "CNINETHHOLDERPIN"); }
        }

        private string _CNINETHHOLDERREASONCODE;
        [DataMember]
        public string CNINETHHOLDERREASONCODE
        {
            get { return _CNINETHHOLDERREASONCODE; }
            set { SetValue(ref _CNINETHHOLDERREASONCODE, value, "CNINETHHOLDERREASONCODE"); }
        }

        private string _CNINETHHOLDERREASONDESCRIPTION;
        [DataMember]
        public string CNINETHHOLDERREASONDESCRIPTION
        {
            get { return _CNINETHHOLDERREASONDESCRIPTION; }
            set { SetValue(ref _CNINETHHOLDERREASONDESCRIPTION, value, "CNINETHHOLDERREASONDESCRIPTION"); }
        }

        private string _CNINETHHOLDERSTATE;
        [DataMember]
        public string CNINETHHOLDERSTATE
        {
            get { return _CNINETHHOLDERSTATE; }
            set { SetValue(ref _CNINETHHOLDERSTATE, value, "CNINETHHOLDERSTATE"); }
        }

        /// <summary>
        /// This is free-text status like the eighth holder's flag, and the two flags are never
        /// compared or synchronised here.
        /// </summary>
        private string _CNINETHHOLDERSTATUSFLAG;
        [DataMember]
        public string CNINETHHOLDERSTATUSFLAG
        {
            get { return _CNINETHHOLDERSTATUSFLAG; }
            set { SetValue(ref _CNINETHHOLDERSTATUSFLAG, value, "CNINETHHOLDERSTATUSFLAG"); }
        }

        private string _CNINETHHOLDERSUFFIX;
        [DataMember]
        public string CNINETHHOLDERSUFFIX
        {
            get { return _CNINETHHOLDERSUFFIX; }
            set { SetValue(ref _CNINETHHOLDERSUFFIX, value, "CNINETHHOLDERSUFFIX"); }
        }

        private string _CNINETHHOLDERTITLE;
        [DataMember]
        public string CNINETHHOLDERTITLE
        {
            get { return _CNINETHHOLDERTITLE; }
            set { SetValue(ref _CNINETHHOLDERTITLE, value, "CNINETHHOLDERTITLE"); }
        }

        /// <summary>
        /// A null CNINETHHOLDERUID means the value was never assigned, which callers can tell apart
        /// from an explicit 0.
        /// </summary>
        private int? _CNINETHHOLDERUID;
        [DataMember]
        public int? CNINETHHOLDERUID
        {
            get { return _CNINETHHOLDERUID; }
            set { SetValue(ref _CNINETHHOLDERUID, value, "CNINETHHOLDERUID"); }
        }

        private string _CNINETHHOLDERUIDSTATUS;
        [DataMember]
        public string CNINETHHOLDERUIDSTATUS
        {
            get { return _CNINETHHOLDERUIDSTATUS; }
            set { SetValue(ref _CNINETHHOLDERUIDSTATUS, value, "CNINETHHOLDERUIDSTATUS"); }
        }

        /// <summary>
        /// Like its eighth-holder twin, this mixed-case name sorts after all CNINETHHOLDER members,
        /// because uppercase letters precede lowercase in ordinal comparison.
        /// </summary>
        private string _CNINETHHolderRevertStatus;
        [DataMember]
        public string CNINETHHolderRevertStatus
        {
            get { return _CNINETHHolderRevertStatus; }
            set { SetValue(ref _CNINETHHolderRevertStatus, value, "CNINETHHolderRevertStatus"); }
        }

        /// <summary>
        /// The FORMASK members are declared after both holder blocks, but name ordering serializes
        /// CEIGHTHHOLDEREMAILFORMASK straight after CEIGHTHHOLDEREMAIL. Moving declarations around
        /// therefore never changes the wire order.
        /// </summary>
        private string _CEIGHTHHOLDEREMAILFORMASK;
        [DataMember]
        public string CEIGHTHHOLDEREMAILFORMASK
        {
            get { return _CEIGHTHHOLDEREMAILFORMASK; }
            set { SetValue(ref _CEIGHTHHOLDEREMAILFORMASK, value, "CEIGHTHHOLDEREMAILFORMASK"); }
        }

        /// <summary>
        /// Nothing here computes this from CEIGHTHHOLDERITPANNUMBER. Each holds whatever its own
        /// setter last received, so the two can disagree.
        /// </summary>
        private string _CEIGHTHHOLDERITPANNUMBERFORMASK;
        [DataMember]
        public string CEIGHTHHOLDERITPANNUMBERFORMASK
        {
            get { return _CEIGHTHHOLDERITPANNUMBERFORMASK; }
            set { SetValue(ref _CEIGHTHHOLDERITPANNUMBERFORMASK, value, "CEIGHTHHOLDERITPANNUMBERFORMASK"); }
        }

        private string _CEIGHTHHOLDERMOBILEFORMASK;
        [DataMember]
        public string CEIGHTHHOLDERMOBILEFORMASK
        {
            get { return _CEIGHTHHOLDERMOBILEFORMASK; }
            set { SetValue(ref _CEIGHTHHOLDERMOBILEFORMASK, value, "CEIGHTHHOLDERMOBILEFORMASK"); }
        }

        /// <summary>
        /// The PAN verify flag is a string independent of CEIGHTHHOLDERITPANNUMBER, so assigning a
        /// new PAN does not reset it.
        /// </summary>
        private string _CEIGHTHHOLDERPANVERIFYFLAG;
        [DataMember]
        public string CEIGHTHHOLDERPANVERIFYFLAG
        {
            get { return _CEIGHTHHOLDERPANVERIFYFLAG; }
            set { SetValue(ref _CEIGHTHHOLDERPANVERIFYFLAG, value, "CEIGHTHHOLDERPANVERIFYFLAG"); }
        }

        /// <summary>
        /// The ninth holder's FORMASK email is just as independent of CNINETHHOLDEREMAIL as the
        /// eighth holder's is of its own email.
        /// </summary>
        private string _CNINETHHOLDEREMAILFORMASK;
        [DataMember]
        public string CNINETHHOLDEREMAILFORMASK
        {
            get { return _CNINETHHOLDEREMAILFORMASK; }
            set { SetValue(ref _CNINETHHOLDEREMAILFORMASK, value, "CNINETHHOLDEREMAILFORMASK"); }
        }

        private string _CNINETHHOLDERITPANNUMBERFORMASK;
        [DataMember]
        public string CNINETHHOLDERITPANNUMBERFORMASK
        {
            get { return _CNINETHHOLDERITPANNUMBERFORMASK; }
            set { SetValue(ref _CNINETHHOLDERITPANNUMBERFORMASK, value, "CNINETHHOLDERITPANNUMBERFORMASK"); }
        }

        private string _CNINETHHOLDERMOBILEFORMASK;
        [DataMember]
        public string CNINETHHOLDERMOBILEFORMASK
        {
            get { return _CNINETHHOLDERMOBILEFORMASK; }
            set { SetValue(ref _CNINETHHOLDERMOBILEFORMASK, value, "CNINETHHOLDERMOBILEFORMASK"); }
        }

        /// <summary>
        /// CNINETHHOLDERPANVERIFYFLAG keeps its value when CNINETHHOLDERITPANNUMBER changes,
        /// because no setter touches another field.
        /// </summary>
        private string _CNINETHHOLDERPANVERIFYFLAG;
        [DataMember]
        public string CNINETHHOLDERPANVERIFYFLAG
        {
            get { return _CNINETHHOLDERPANVERIFYFLAG; }
            set { SetValue(ref _CNINETHHOLDERPANVERIFYFLAG, value, "CNINETHHOLDERPANVERIFYFLAG"); }
        }

        /// <summary>
        /// The date of birth is DateTime?, so null stays distinct from DateTime.MinValue. The D
        /// prefix sorts both DOB members after every C-prefixed member when serialized.
        /// </summary>
        private DateTime? _DEIGHTHHOLDERDOB;
        [DataMember]
        public DateTime? DEIGHTHHOLDERDOB
        {
            get { return _DEIGHTHHOLDERDOB; }
            set { SetValue(ref _DEIGHTHHOLDERDOB, value, "DEIGHTHHOLDERDOB"); }
        }

        /// <summary>
        /// The DateTimeKind of the assigned value shapes how DataContractSerializer writes it; for
        /// example, a Utc value gets a trailing Z.
        /// </summary>
        private DateTime? _DNINETHHOLDERDOB;
        [DataMember]
        public DateTime? DNINETHHOLDERDOB
        {
            get { return _DNINETHHOLDERDOB; }
            set { SetValue(ref _DNINETHHOLDERDOB, value, "DNINETHHOLDERDOB"); }
        }
    }
}
