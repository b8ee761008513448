/*
 * Holds two holders' details, the sixth and the seventh, as one serializable object. Each holder
 * has a parallel set of string members: ADD1 to ADD3, CITY, STATE, COUNTRY and PIN, contact
 * fields, name parts, a reason code and description, and status flags. Each holder also has an
 * int? UID and a DateTime? DOB. Every property keeps its value in a private field, which the
 * setter hands by ref to ModelBase's SetValue together with the property's own name as a literal.
 * No member reads another. Only the [DataMember] properties cross serialization, and each one
 * travels under its property name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    /// <summary>
    /// ModelBase takes this class itself as its type argument. With [DataContract],
    /// DataContractSerializer writes only [DataMember] members, and the private backing fields
    /// carry no attribute. A new member therefore needs both a field and an attributed property
    /// before it will round-trip.
    /// </summary>
    [DataContract]
    public class SixthSeventhHolderSC : ModelBase<SixthSeventhHolderSC>
    {
        /// <summary>
        /// Reference-type fields start as null, so any holder detail that was never assigned reads
        /// as null on a new or partly deserialized object. Readers should expect null as well as
        /// empty strings.
        /// </summary>
        private string _CSEVENTHHOLDERADD1;
        [DataMember]
        public string CSEVENTHHOLDERADD1
        {
            // Getters return the stored field as is, with no trimming, defaulting or null
            // substitution.
            get { return _CSEVENTHHOLDERADD1; }
            // The setter never assigns the field itself. It passes the field by ref, the incoming
            // value and the property name as a literal to SetValue in ModelBase. Renaming the
            // property without changing the literal would hand SetValue a name that no longer
            // exists on the class.
            set { SetValue(ref _CSEVENTHHOLDERADD1, value, "CSEVENTHHOLDERADD1"); }
        }

        /// <summary>
        /// ADD1, ADD2 and ADD3 are three independent strings. This class imposes no length limit,
        /// no joining and no order in which they must be filled.
        /// </summary>
        private string _CSEVENTHHOLDERADD2;
        [DataMember]
        public string CSEVENTHHOLDERADD2
        {
            get { return _CSEVENTHHOLDERADD2; }
            set { SetValue(ref _CSEVENTHHOLDERADD2, value, "CSEVENTHHOLDERADD2"); }
        }

        private string _CSEVENTHHOLDERADD3;
        [DataMember]
        public string CSEVENTHHOLDERADD3
        {
            get { return _CSEVENTHHOLDERADD3; }
            set { SetValue(ref _CSEVENTHHOLDERADD3, value, "CSEVENTHHOLDERADD3"); }
        }

        /// <summary>
        /// CITY, STATE, COUNTRY and PIN are plain strings with no cross-check, so a STATE with no
        /// COUNTRY, or the reverse, is representable.
        /// </summary>
        private string _CSEVENTHHOLDERCITY;
        [DataMember]
        public string CSEVENTHHOLDERCITY
        {
            get { return _CSEVENTHHOLDERCITY; }
            set { SetValue(ref _CSEVENTHHOLDERCITY, value, "CSEVENTHHOLDERCITY"); }
        }

        private string _CSEVENTHHOLDERCOUNTRY;
        [DataMember]
        public string CSEVENTHHOLDERCOUNTRY
        {
            get { return _CSEVENTHHOLDERCOUNTRY; }
            set { SetValue(ref _CSEVENTHHOLDERCOUNTRY, value, "CSEVENTHHOLDERCOUNTRY"); }
        }

        /// <summary>
        /// The property applies no format check to EMAIL before handing it to SetValue. Its FORMASK
        /// companion near the end of the class is a separate field.
        /// </summary>
        private string _CSEVENTHHOLDEREMAIL;
        [DataMember]
        public string CSEVENTHHOLDEREMAIL
        {
            get { return _CSEVENTHHOLDEREMAIL; }
            set { SetValue(ref _CSEVENTHHOLDEREMAIL, value, "CSEVENTHHOLDEREMAIL"); }
        }

        /// <summary>
        /// FATHERHUSBANDNAME is one string, separate from the FIRSTNAME, MIDDLENAME and LASTNAME
        /// members that follow, and none of these is built from the others.
        /// </summary>
        private string _CSEVENTHHOLDERFATHERHUSBANDNAME;
        [DataMember]
        public string CSEVENTHHOLDERFATHERHUSBANDNAME
        {
            get { return _CSEVENTHHOLDERFATHERHUSBANDNAME; }
            set { SetValue(ref _CSEVENTHHOLDERFATHERHUSBANDNAME, value, "CSEVENTHHOLDERFATHERHUSBANDNAME"); }
        }

        private string _CSEVENTHHOLDERFIRSTNAME;
        [DataMember]
        public string CSEVENTHHOLDERFIRSTNAME
        {
            get { return _CSEVENTHHOLDERFIRSTNAME; }
            set { SetValue(ref _CSEVENTHHOLDERFIRSTNAME, value, "CSEVENTHHOLDERFIRSTNAME"); }
        }

        /// <summary>
        /// ISDCODE and MOBILE are strings rather than numbers, so leading zeros, plus signs or
        /// spaces survive storage and serialization unchanged.
        /// </summary>
        private string _CSEVENTHHOLDERISDCODE;
        [DataMember]
        public string CSEVENTHHOLDERISDCODE
        {
            get { return _CSEVENTHHOLDERISDCODE; }
            set { SetValue(ref _CSEVENTHHOLDERISDCODE, value, "CSEVENTHHOLDERISDCODE"); }
        }

        /// <summary>
        /// ITPANNUMBER has a companion ITPANNUMBERFORMASK declared near the end of the class.
        /// Nothing in this class copies between the two fields.
        /// </summary>
        private string _CSEVENTHHOLDERITPANNUMBER;
        [DataMember]
        public string CSEVENTHHOLDERITPANNUMBER
        {
            get { return _CSEVENTHHOLDERITPANNUMBER; }
            set { SetValue(ref _CSEVENTHHOLDERITPANNUMBER, value, "CSEVENTHHOLDERITPANNUMBER"); }
        }

        private string _CSEVENTHHOLDERITWARDDISTRICT;
        [DataMember]
        public string CSEVENTHHOLDERITWARDDISTRICT
        {
            get { return _CSEVENTHHOLDERITWARDDISTRICT; }
            set { SetValue(ref _CSEVENTHHOLDERITWARDDISTRICT, value, "CSEVENTHHOLDERITWARDDISTRICT"); }
        }

        private string _CSEVENTHHOLDERLASTNAME;
        [DataMember]
        public string CSEVENTHHOLDERLASTNAME
        {
            get { return _CSEVENTHHOLDERLASTNAME; }
            set { SetValue(ref _CSEVENTHHOLDERLASTNAME, value, "CSEVENTHHOLDERLASTNAME"); }
        }

        private string _CSEVENTHHOLDERMIDDLENAME;
        [DataMember]
        public string CSEVENTHHOLDERMIDDLENAME
        {
            get { return _CSEVENTHHOLDERMIDDLENAME; }
            set { SetValue(ref _CSEVENTHHOLDERMIDDLENAME, value, "CSEVENTHHOLDERMIDDLENAME"); }
        }

        /// <summary>
        /// MOBILE pairs with MOBILEFORMASK further down, the same way EMAIL and ITPANNUMBER pair
        /// with their FORMASK members.
        /// </summary>
        private string _CSEVENTHHOLDERMOBILE;
        [DataMember]
        public string CSEVENTHHOLDERMOBILE
        {
            get { return _CSEVENTHHOLDERMOBILE; }
            set { SetValue(ref _CSEVENTHHOLDERMOBILE, value, "CSEVENTHHOLDERMOBILE"); }
        }

        /// <summary>
        /// PIN is a string, so a value such as 400001 is kept as the six characters given, and a
        /// value with a leading zero keeps that zero.
        /// </summary>
        private string _CSEVENTHHOLDERPIN;
        [DataMember]
        public string CSEVENTHHOLDERPIN
        {
            get { return _CSEVENTHHOLDERPIN; }
            set { SetValue(ref _CSEVENTHHOLDERPIN, value, "CSEVENTHHOLDERPIN"); }
        }

        /// <summary>
        /// REASONCODE and REASONDESCRIPTION are set independently, so a code with no description,
        /// or the reverse, is not rejected here.
        /// </summary>
        private string _CSEVENTHHOLDERREASONCODE;
        [DataMember]
        public string CSEVENTHHOLDERREASONCODE
        {
            get { return _CSEVENTHHOLDERREASONCODE; }
            set { SetValue(ref _CSEVENTHHOLDERREASONCODE, value, "CSEVENTHHOLDERREASONCODE"); }
        }

        private string _CSEVENTHHOLDERREASONDESCRIPTION;
        [DataMember]
        public string CSEVENTHHOLDERREASONDESCRIPTION
        {
            get { return _CSEVENTHHOLDERREASONDESCRIPTION; }
            set { SetValue(ref _CSEVENTHHOLDERREASONDESCRIPTION, value, "CSEVENTHHOLDERREASONDESCRIPTION"); }
        }

        private string _CSEVENTHHOLDERSTATE;
        [DataMember]
        public string CSEVENTHHOLDERSTATE
        {
            get { return _CSEVENTHHOLDERSTATE; }
            set { SetValue(ref _CSEVENTHHOLDERSTATE, value, "CSEVENTHHOLDERSTATE"); }
        }

        /// <summary>
        /// STATUSFLAG, like UIDSTATUS and RevertStatus below, is a string rather than a bool or
        /// enum, so the type does not bound its values.
        /// </summary>
        private string _CSEVENTHHOLDERSTATUSFLAG;
        [DataMember]
        public string CSEVENTHHOLDERSTATUSFLAG
        {
            get { return _CSEVENTHHOLDERSTATUSFLAG; }
            set { SetValue(ref _CSEVENTHHOLDERSTATUSFLAG, value, "CSEVENTHHOLDERSTATUSFLAG"); }
        }

        private string _CSEVENTHHOLDERSUFFIX;
        [DataMember]
        public string CSEVENTHHOLDERSUFFIX
        {
            get { return _CSEVENTHHOLDERSUFFIX; }
            set { SetValue(ref _CSEVENTHHOLDERSUFFIX, value, "CSEVENTHHOLDERSUFFIX"); }
        }

        private string _CSEVENTHHOLDERTITLE;
        [DataMember]
        public string CSEVENTHHOLDERTITLE
        {
            get { return _CSEVENTHHOLDERTITLE; }
            set { SetValue(ref _CSEVENTHHOLDERTITLE, value, "CSEVENTHHOLDERTITLE"); }
        }

        /// <summary>
        /// UID is int?, so null is distinct from 0: a value that was never set or was absent on
        /// input reads as null. Arithmetic on it yields null when the field is null;
        /// CSEVENTHHOLDERUID + 1 is then null, not 1.
        /// </summary>
        private int? _CSEVENTHHOLDERUID;
        [DataMember]
        public int? CSEVENTHHOLDERUID
        {
            get { return _CSEVENTHHOLDERUID; }
            set { SetValue(ref _CSEVENTHHOLDERUID, value, "CSEVENTHHOLDERUID"); }
        }

        /// <summary>
        /// UIDSTATUS is separate from UID and nothing keeps the two consistent, so a status may be
        /// present while UID is null.
        /// </summary>
        private string _CSEVENTHHOLDERUIDSTATUS;
        [DataMember]
        public string CSEVENTHHOLDERUIDSTATUS
        {
            get { return _CSEVENTHHOLDERUIDSTATUS; }
            set { SetValue(ref _CSEVENTHHOLDERUIDSTATUS, value, "CSEVENTHHOLDERUIDSTATUS"); }
        }

        /// <summary>
        /// This name mixes case, unlike its neighbours. The serialized name follows it exactly, so
        /// a peer contract that spells it all in capitals would not match.
        /// </summary>
        private string _CSEVENTHHolderRevertStatus;
        [DataMember]
        public string CSEVENTHHolderRevertStatus
        {
            get { return _CSEVENTHHolderRevertStatus; }
            set { SetValue(ref _CSEVENTHHolderRevertStatus, value, "CSEVENTHHolderRevertStatus"); }
        }

        /// <summary>
        /// The sixth-holder block repeats the seventh-holder block member for member, with CSIXTH
        /// in place of CSEVENTH, so a member added for one holder must be added by hand for the
        /// other. Declaration order does not set the serialized order. Members without an explicit
        /// Order are written alphabetically, so every CSEVENTH member precedes every CSIXTH member.
        /// </summary>
        private string _CSIXTHHOLDERADD1;
        [DataMember]
        public string CSIXTHHOLDERADD1
        {
            get { return _CSIXTHHOLDERADD1; }
            set { SetValue(ref _CSIXTHHOLDERADD1, value, "CSIXTHHOLDERADD1"); }
        }

        private string _CSIXTHHOLDERADD2;
        [DataMember]
        public string CSIXTHHOLDERADD2
        {
            get { return _CSIXTHHOLDERADD2; }
            set { SetValue(ref _CSIXTHHOLDERADD2, value, "CSIXTHHOLDERADD2"); }
        }

        private string _CSIXTHHOLDERADD3;
        [DataMember]
        public string CSIXTHHOLDERADD3
        {
            get { return _CSIXTHHOLDERADD3; }
            set { SetValue(ref _CSIXTHHOLDERADD3, value, "CSIXTHHOLDERADD3"); }
        }

        private string _CSIXTHHOLDERCITY;
        [DataMember]
        public string CSIXTHHOLDERCITY
        {
            get { return _CSIXTHHOLDERCITY; }
            set { SetValue(ref _CSIXTHHOLDERCITY, value, "CSIXTHHOLDERCITY"); }
        }

        private string _CSIXTHHOLDERCOUNTRY;
        [DataMember]
        public string CSIXTHHOLDERCOUNTRY
        {
            get { return _CSIXTHHOLDERCOUNTRY; }
            set { SetValue(ref _CSIXTHHOLDERCOUNTRY, value, "CSIXTHHOLDERCOUNTRY"); }
        }

        private string _CSIXTHHOLDEREMAIL;
        [DataMember]
        public string CSIXTHHOLDEREMAIL
        {
            get { return _CSIXTHHOLDEREMAIL; }
            set { SetValue(ref _CSIXTHHOLDEREMAIL, value, "CSIXTHHOLDEREMAIL"); }
        }

        private string _CSIXTHHOLDERFATHERHUSBANDNAME;
        [DataMember]
        public string CSIXTHHOLDERFATHERHUSBANDNAME
        {
            get { return _CSIXTHHOLDERFATHERHUSBANDNAME; }
            set { SetValue(ref _CSIXTHHOLDERFATHERHUSBANDNAME, value, "CSIXTHHOLDERFATHERHUSBANDNAME"); }
        }

        private string _CSIXTHHOLDERFIRSTNAME;
        [DataMember]
        public string CSIXTHHOLDERFIRSTNAME
        {
            get { return _CSIXTHHOLDERFIRSTNAME; }
            set { SetValue(ref _CSIXTHHOLDERFIRSTNAME, value, "CSIXTHHOLDERFIRSTNAME"); }
        }

        private string _CSIXTHHOLDERISDCODE;
        [DataMember]
        public string CSIXTHHOLDERISDCODE
        {
            get { return _CSIXTHHOLDERISDCODE; }
            set { SetValue(ref _CSIXTHHOLDERISDCODE, value, "CSIXTHHOLDERISDCODE"); }
        }

        private string _CSIXTHHOLDERITPANNUMBER;
        [DataMember]
        public string CSIXTHHOLDERITPANNUMBER
        {
            get { return _CSIXTHHOLDERITPANNUMBER; }
            set { SetValue(ref _CSIXTHHOLDERITPANNUMBER, value, "CSIXTHHOLDERITPANNUMBER"); }
        }

        private string _CSIXTHHOLDERITWARDDISTRICT;
        [DataMember]
        public string CSIXTHHOLDERITWARDDISTRICT
        {
            get { return _CSIXTHHOLDERITWARDDISTRICT; }
            set { SetValue(ref _CSIXTHHOLDERITWARDDISTRICT, value, "CSIXTHHOLDERITWARDDISTRICT"); }
        }

        private string _CSIXTHHOLDERLASTNAME;
        [DataMember]
        public string CSIXTHHOLDERLASTNAME
        {
            get { return _CSIXTHHOLDERLASTNAME; }
            set { SetValue(ref _CSIXTHHOLDERLASTNAME, value, "CSIXTHHOLDERLASTNAME"); }
        }

        private string _CSIXTHHOLDERMIDDLENAME;
        [DataMember]
        public string CSIXTHHOLDERMIDDLENAME
        {
            get { return _CSIXTHHOLDERMIDDLENAME; }
            set { SetValue(ref _CSIXTHHOLDERMIDDLENAME, value, "CSIXTHHOLDERMIDDLENAME"); }
        }

        private string _CSIXTHHOLDERMOBILE;
        [DataMember]
        public string CSIXTHHOLDERMOBILE
        {
            get { return _CSIXTHHOLDERMOBILE; }
            set { SetValue(ref _CSIXTHHOLDERMOBILE, value, "CSIXTHHOLDERMOBILE"); }
        }

        private string _CSIXTHHOLDERPIN;
        [DataMember]
        public string CSIXTHHOLDERPIN
        {
            get { return _CSIXTHHOLDERPIN; }
            set { SetValue(ref _CSIXTHHOLDERPIN, value, "CSIXTHHOLDERPIN"); }
        }

        private string _CSIXTHHOLDERREASONCODE;
        [DataMember]
        public string CSIXTHHOLDERREASONCODE
        {
            get { return _CSIXTHHOLDERREASONCODE; }
            set { SetValue(ref _CSIXTHHOLDERREASONCODE, value, "CSIXTHHOLDERREASONCODE"); }
        }

        private string _CSIXTHHOLDERREASONDESCRIPTION;
        [DataMember]
        public string CSIXTHHOLDERREASONDESCRIPTION
        {
            get { return _CSIXTHHOLDERREASONDESCRIPTION; }
            set { SetValue(ref _CSIXTHHOLDERREASONDESCRIPTION, value, "CSIXTHHOLDERREASONDESCRIPTION"); }
        }

        private string _CSIXTHHOLDERSTATE;
        [DataMember]
        public string CSIXTHHOLDERSTATE
        {
            get { return _CSIXTHHOLDERSTATE; }
            set { SetValue(ref _CSIXTHHOLDERSTATE, value, "CSIXTHHOLDERSTATE"); }
        }

        private string _CSIXTHHOLDERSTATUSFLAG;
        [DataMember]
        public string CSIXTHHOLDERSTATUSFLAG
        {
            get { return _CSIXTHHOLDERSTATUSFLAG; }
            set { SetValue(ref _CSIXTHHOLDERSTATUSFLAG, value, "CSIXTHHOLDERSTATUSFLAG"); }
        }

        private string _CSIXTHHOLDERSUFFIX;
        [DataMember]
        public string CSIXTHHOLDERSUFFIX
        {
            get { return _CSIXTHHOLDERSUFFIX; }
            set { SetValue(ref _CSIXTHHOLDERSUFFIX, value, "CSIXTHHOLDERSUFFIX"); }
        }

        private string _CSIXTHHOLDERTITLE;
        [DataMember]
        public string CSIXTHHOLDERTITLE
        {
            get { return _CSIXTHHOLDERTITLE; }
            set { SetValue(ref _CSIXTHHOLDERTITLE, value, "CSIXTHHOLDERTITLE"); }
        }

        /// <summary>
        /// This is the same kind of int? as CSEVENTHHOLDERUID. When it is null, comparisons such as
        /// CSIXTHHOLDERUID &gt; 0 are false.
        /// </summary>
        private int? _CSIXTHHOLDERUID;
        [DataMember]
        public int? CSIXTHHOLDERUID
        {
            get { return _CSIXTHHOLDERUID; }
            set { SetValue(ref _CSIXTHHOLDERUID, value, "CSIXTHHOLDERUID"); }
        }

        private string _CSIXTHHOLDERUIDSTATUS;
        [DataMember]
        public string CSIXTHHOLDERUIDSTATUS
        {
            get { return _CSIXTHHOLDERUIDSTATUS; }
            set { SetValue(ref _CSIXTHHOLDERUIDSTATUS, value, "CSIXTHHOLDERUIDSTATUS"); }
        }

        private string _CSIXTHHolderRevertStatus;
        [DataMember]
        public string CSIXTHHolderRevertStatus
        {
            get { return _CSIXTHHolderRevertStatus; }
            set { SetValue(ref _CSIXTHHolderRevertStatus, value, "CSIXTHHolderRevertStatus"); }
        }

        /// <summary>
        /// These trailing members, four per holder, belong to the same two holders as the blocks
        /// above. EMAILFORMASK, ITPANNUMBERFORMASK and MOBILEFORMASK share a stem with EMAIL,
        /// ITPANNUMBER and MOBILE, while PANVERIFYFLAG has no counterpart above. Each has its own
        /// backing field, and none is derived from another.
        /// </summary>
        private string _CSEVENTHHOLDEREMAILFORMASK;
        [DataMember]
        public string CSEVENTHHOLDEREMAILFORMASK
        {
            get { return _CSEVENTHHOLDEREMAILFORMASK; }
            set { SetValue(ref _CSEVENTHHOLDEREMAILFORMASK, value, "CSEVENTHHOLDEREMAILFORMASK"); }
        }

        private string _CSEVENTHHOLDERITPANNUMBERFORMASK;
        [DataMember]
        public string CSEVENTHHOLDERITPANNUMBERFORMASK
        {
            get { return _CSEVENTHHOLDERITPANNUMBERFORMASK; }
            set { SetValue(ref _CSEVENTHHOLDERITPANNUMBERFORMASK, value, "CSEVENTHHOLDERITPANNUMBERFORMASK"); }
        }

        private string _CSEVENTHHOLDERMOBILEFORMASK;
        [DataMember]
        public string CSEVENTHHOLDERMOBILEFORMASK
        {
            get { return _CSEVENTHHOLDERMOBILEFORMASK; }
            set { SetValue(ref _CSEVENTHHOLDERMOBILEFORMASK, value, "CSEVENTHHOLDERMOBILEFORMASK"); }
        }

        /// <summary>
        /// PANVERIFYFLAG is a string, so the type does not bound its values. TenthHolderSC declares
        /// the same kind of member inside its main block instead.
        /// </summary>
        private string _CSEVENTHHOLDERPANVERIFYFLAG;
        [DataMember]
        public string CSEVENTHHOLDERPANVERIFYFLAG
        {
            get { return _CSEVENTHHOLDERPANVERIFYFLAG; }
            set { SetValue(ref _CSEVENTHHOLDERPANVERIFYFLAG, value, "CSEVENTHHOLDERPANVERIFYFLAG"); }
        }

        private string _CSIXTHHOLDEREMAILFORMASK;
        [DataMember]
        public string CSIXTHHOLDEREMAILFORMASK
        {
            get { return _CSIXTHHOLDEREMAILFORMASK; }
            set { SetValue(ref _CSIXTHHOLDEREMAILFORMASK, value, "CSIXTHHOLDEREMAILFORMASK"); }
        }

        private string _CSIXTHHOLDERITPANNUMBERFORMASK;
        [DataMember]
        public string CSIXTHHOLDERITPANNUMBERFORMASK
        {
            get { return _CSIXTHHOLDERITPANNUMBERFORMASK; }
            set { SetValue(ref _CSIXTHHOLDERITPANNUMBERFORMASK, value, "CSIXTHHOLDERITPANNUMBERFORMASK"); }
        }

        private string _CSIXTHHOLDERMOBILEFORMASK;
        [DataMember]
        public string CSIXTHHOLDERMOBILEFORMASK
        {
            get { return _CSIXTHHOLDERMOBILEFORMASK; }
            set { SetValue(ref _CSIXTHHOLDERMOBILEFORMASK, value, "CSIXTHHOLDERMOBILEFORMASK"); }
        }

        private string _CSIXTHHOLDERPANVERIFYFLAG;
        [DataMember]
        public string CSIXTHHOLDERPANVERIFYFLAG
        {
            get { return _CSIXTHHOLDERPANVERIFYFLAG; }
            set { SetValue(ref _CSIXTHHOLDERPANVERIFYFLAG, value, "CSIXTHHOLDERPANVERIFYFLAG"); }
        }

        /// <summary>
        /// DOB members use a D prefix and DateTime?, so null stands for no date rather than
        /// DateTime.MinValue, which is the default a non-nullable DateTime would take.
        /// </summary>
        private DateTime? _DSEVENTHHOLDERDOB;
        [DataMember]
        public DateTime? DSEVENTHHOLDERDOB
        {
            get { return _DSEVENTHHOLDERDOB; }
            set { SetValue(ref _DSEVENTHHOLDERDOB, value, "DSEVENTHHOLDERDOB"); }
        }

        /// <summary>
        /// The sixth holder's DOB is independent of the seventh holder's, and no ordering or range
        /// rule between the two is checked here.
        /// </summary>
        private DateTime? _DSIXTHHOLDERDOB;
        [DataMember]
        public DateTime? DSIXTHHOLDERDOB
        {
            get { return _DSIXTHHOLDERDOB; }
            set { SetValue(ref _DSIXTHHOLDERDOB, value, "DSIXTHHOLDERDOB"); }
        }
    }
}
