/*
 * Holds two parallel sets of per-holder fields, the CFIFTHHOLDER/DFIFTHHOLDER set declared first
 * and the CFOURTHHOLDER/DFOURTHHOLDER set after it, as a data contract for DataContractSerializer.
 * Each property is a plain getter over a private field and a setter that hands the field by
 * reference, the new value and the property name to the inherited SetValue. The two sets share no
 * state, so filling the fifth holder leaves the fourth untouched. All fields are strings, int? or
 * DateTime?, so each reads as null until set.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    /// <summary>
    /// Only [DataMember] properties are serialized. Because no Order is given, they go out in
    /// ordinal name order, so CFIFTH members precede CFOURTH ones ('I' &lt; 'O'), which happens to
    /// match the source order here.
    /// </summary>
    [DataContract]
    public class FourthFifthHolderSC : ModelBase<FourthFifthHolderSC>
    {
        /// <summary>
        /// Address lines ADD1 to ADD3 are three independent strings, and no code here merges them
        /// or shifts a value from one line to another.
        /// </summary>
        private string _CFIFTHHOLDERADD1;
        [DataMember]
        public string CFIFTHHOLDERADD1
        {
            get { return _CFIFTHHOLDERADD1; }
            // The third argument must keep naming the property itself, because it is the only
            // thing telling SetValue which property changed.
            set { SetValue(ref _CFIFTHHOLDERADD1, value, "CFIFTHHOLDERADD1"); }
        }

        private string _CFIFTHHOLDERADD2;
        [DataMember]
        public string CFIFTHHOLDERADD2
        {
            get { return _CFIFTHHOLDERADD2; }
            set { SetValue(ref _CFIFTHHOLDERADD2, value, "CFIFTHHOLDERADD2"); }
        }

        private string _CFIFTHHOLDERADD3;
        [DataMember]
        public string CFIFTHHOLDERADD3
        {
            get { return _CFIFTHHOLDERADD3; }
            set { SetValue(ref _CFIFTHHOLDERADD3, value, "CFIFTHHOLDERADD3"); }
        }

        /// <summary>
        /// City, country and state take any text, and none of these setters validates the value
        /// against a list.
        /// </summary>
        private string _CFIFTHHOLDERCITY;
        [DataMember]
        public string CFIFTHHOLDERCITY
        {
            get { return _CFIFTHHOLDERCITY; }
            set { SetValue(ref _CFIFTHHOLDERCITY, value, "CFIFTHHOLDERCITY"); }
        }

        private string _CFIFTHHOLDERCOUNTRY;
        [DataMember]
        public string CFIFTHHOLDERCOUNTRY
        {
            get { return _CFIFTHHOLDERCOUNTRY; }
            set { SetValue(ref _CFIFTHHOLDERCOUNTRY, value, "CFIFTHHOLDERCOUNTRY"); }
        }

        /// <summary>
        /// The email is accepted as given, including null or empty, and the
        /// CFIFTHHOLDEREMAILFORMASK member is not recomputed from it.
        /// </summary>
        private string _CFIFTHHOLDEREMAIL;
        [DataMember]
        public string CFIFTHHOLDEREMAIL
        {
            get { return _CFIFTHHOLDEREMAIL; }
            set { SetValue(ref _CFIFTHHOLDEREMAIL, value, "CFIFTHHOLDEREMAIL"); }
        }

        /// <summary>
        /// The father or husband name sits beside, not inside, the first, middle and last name
        /// fields, and each is serialized as its own element.
        /// </summary>
        private string _CFIFTHHOLDERFATHERHUSBANDNAME;
        [DataMember]
        public string CFIFTHHOLDERFATHERHUSBANDNAME
        {
            get { return _CFIFTHHOLDERFATHERHUSBANDNAME; }
            set { SetValue(ref _CFIFTHHOLDERFATHERHUSBANDNAME, value, "CFIFTHHOLDERFATHERHUSBANDNAME"); }
        }

        private string _CFIFTHHOLDERFIRSTNAME;
        [DataMember]
        public string CFIFTHHOLDERFIRSTNAME
        {
            get { return _CFIFTHHOLDERFIRSTNAME; }
            set { SetValue(ref _CFIFTHHOLDERFIRSTNAME, value, "CFIFTHHOLDERFIRSTNAME"); }
        }

        /// <summary>
        /// Keeping the ISD code as a string preserves a leading "+" or zeros that a numeric type
        /// would lose.
        /// </summary>
        private string _CFIFTHHOLDERISDCODE;
        [DataMember]
        public string CFIFTHHOLDERISDCODE
        {
            get { return _CFIFTHHOLDERISDCODE; }
            set { SetValue(ref _CFIFTHHOLDERISDCODE, value, "CFIFTHHOLDERISDCODE"); }
        }

        /// <summary>
        /// CFIFTHHOLDERITPANNUMBER and its FORMASK partner further down are filled separately, so
        /// nothing keeps them consistent.
        /// </summary>
        private string _CFIFTHHOLDERITPANNUMBER;
        [DataMember]
        public string CFIFTHHOLDERITPANNUMBER
        {
            get { return _CFIFTHHOLDERITPANNUMBER; }
            set { SetValue(ref _CFIFTHHOLDERITPANNUMBER, value, "CFIFTHHOLDERITPANNUMBER"); }
        }

        private string _CFIFTHHOLDERITWARDDISTRICT;
        [DataMember]
        public string CFIFTHHOLDERITWARDDISTRICT
        {
            get { return _CFIFTHHOLDERITWARDDISTRICT; }
            set { SetValue(ref _CFIFTHHOLDERITWARDDISTRICT, value, "CFIFTHHOLDERITWARDDISTRICT"); }
        }

        private string _CFIFTHHOLDERLASTNAME;
        [DataMember]
        public string CFIFTHHOLDERLASTNAME
        {
            get { return _CFIFTHHOLDERLASTNAME; }
            set { SetValue(ref _CFIFTHHOLDERLASTNAME, value, "CFIFTHHOLDERLASTNAME"); }
        }

        private string _CFIFTHHOLDERMIDDLENAME;
        [DataMember]
        public string CFIFTHHOLDERMIDDLENAME
        {
            get { return _CFIFTHHOLDERMIDDLENAME; }
            set { SetValue(ref _CFIFTHHOLDERMIDDLENAME, value, "CFIFTHHOLDERMIDDLENAME"); }
        }

        /// <summary>
        /// The mobile number is stored verbatim with no digit or length check.
        /// </summary>
        private string _CFIFTHHOLDERMOBILE;
        [DataMember]
        public string CFIFTHHOLDERMOBILE
        {
            get { return _CFIFTHHOLDERMOBILE; }
            set { SetValue(ref _CFIFTHHOLDERMOBILE, value, "CFIFTHHOLDERMOBILE"); }
        }

        /// <summary>
        /// As a string, a PIN such as "004512" keeps both leading zeros, whereas parsing it to int
        /// would give 4512.
        /// </summary>
        private string _CFIFTHHOLDERPIN;
        [DataMember]
        public string CFIFTHHOLDERPIN
        {
            get { return _CFIFTHHOLDERPIN; }
            set { SetValue(ref _CFIFTHHOLDERPIN, value, "CFIFTHHOLDERPIN"); }
        }

        /// <summary>
        /// The reason code and reason description are not tied together, so updating one leaves the
        /// other as it was.
        /// </summary>
        private string _CFIFTHHOLDERREASONCODE;
        [DataMember]
        public string CFIFTHHOLDERREASONCODE
        {
            get { return _CFIFTHHOLDERREASONCODE; }
            set { SetValue(ref _CFIFTHHOLDERREASONCODE, value, "CFIFTHHOLDERREASONCODE"); }
        }

        private string _CFIFTHHOLDERREASONDESCRIPTION;
        [DataMember]
        public string CFIFTHHOLDERREASONDESCRIPTION
        {
            get { return _CFIFTHHOLDERREASONDESCRIPTION; }
            set { SetValue(ref _CFIFTHHOLDERREASONDESCRIPTION, value, "CFIFTHHOLDERREASONDESCRIPTION"); }
        }

        private string _CFIFTHHOLDERSTATE;
        [DataMember]
        public string CFIFTHHOLDERSTATE
        {
            get { return _CFIFTHHOLDERSTATE; }
            set { SetValue(ref _CFIFTHHOLDERSTATE, value, "CFIFTHHOLDERSTATE"); }
        }

        /// <summary>
        /// The status flag is an unrestricted string, and the model gives no value special meaning.
        /// </summary>
        private string _CFIFTHHOLDERSTATUSFLAG;
        [DataMember]
        public string CFIFTHHOLDERSTATUSFLAG
        {
            get { return _CFIFTHHOLDERSTATUSFLAG; }
            set { SetValue(ref _CFIFTHHOLDERSTATUSFLAG, value, "CFIFTHHOLDERSTATUSFLAG"); }
        }

        private string _CFIFTHHOLDERSUFFIX;
        [DataMember]
        public string CFIFTHHOLDERSUFFIX
        {
            get { return _CFIFTHHOLDERSUFFIX; }
            set { SetValue(ref _CFIFTHHOLDERSUFFIX, value, "CFIFTHHOLDERSUFFIX"); }
        }

        /// <summary>
        /// Title and suffix stay separate from the name parts, and no member assembles a display
        /// name from them.
        /// </summary>
        private string _CFIFTHHOLDERTITLE;
        [DataMember]
        public string CFIFTHHOLDERTITLE
        {
            get { return _CFIFTHHOLDERTITLE; }
            set { SetValue(ref _CFIFTHHOLDERTITLE, value, "CFIFTHHOLDERTITLE"); }
        }

        /// <summary>
        /// CFIFTHHOLDERUID is int?, so a fifth holder without one serializes as a nil element
        /// rather than as 0.
        /// </summary>
        private int? _CFIFTHHOLDERUID;
        [DataMember]
        public int? CFIFTHHOLDERUID
        {
            get { return _CFIFTHHOLDERUID; }
            set { SetValue(ref _CFIFTHHOLDERUID, value, "CFIFTHHOLDERUID"); }
        }

        /// <summary>
        /// The UID status does not change when CFIFTHHOLDERUID is set, so callers update it
        /// separately.
        /// </summary>
        private string _CFIFTHHOLDERUIDSTATUS;
        [DataMember]
        public string CFIFTHHOLDERUIDSTATUS
        {
            get { return _CFIFTHHOLDERUIDSTATUS; }
            set { SetValue(ref _CFIFTHHOLDERUIDSTATUS, value, "CFIFTHHOLDERUIDSTATUS"); }
        }

        /// <summary>
        /// The mixed-case name is serialized exactly as written, and because ordinal ordering puts
        /// uppercase first, it follows every CFIFTHHOLDER member on the wire.
        /// </summary>
        private string _CFIFTHHolderRevertStatus;
        [DataMember]
        public string CFIFTHHolderRevertStatus
        {
            get { return _CFIFTHHolderRevertStatus; }
            set { SetValue(ref _CFIFTHHolderRevertStatus, value, "CFIFTHHolderRevertStatus"); }
        }

        /// <summary>
        /// The fourth-holder block repeats the fifth-holder one with FOURTH in place of FIFTH, and
        /// a member added to one block is not added to the other.
        /// </summary>
        private string _CFOURTHHOLDERADD1;
        [DataMember]
        public string CFOURTHHOLDERADD1
        {
            get { return _CFOURTHHOLDERADD1; }
            set { SetValue(ref _CFOURTHHOLDERADD1, value, "CFOURTHHOLDERADD1"); }
        }

        private string _CFOURTHHOLDERADD2;
        [DataMember]
        public string CFOURTHHOLDERADD2
        {
            get { return _CFOURTHHOLDERADD2; }
            set { SetValue(ref _CFOURTHHOLDERADD2, value, "CFOURTHHOLDERADD2"); }
        }

        private string _CFOURTHHOLDERADD3;
        [DataMember]
        public string CFOURTHHOLDERADD3
        {
            get { return _CFOURTHHOLDERADD3; }
            set { SetValue(ref _CFOURTHHOLDERADD3, value, "CFOURTHHOLDERADD3"); }
        }

        private string _CFOURTHHOLDERCITY;
        [DataMember]
        public string CFOURTHHOLDERCITY
        {
            get { return _CFOURTHHOLDERCITY; }
            set { SetValue(ref _CFOURTHHOLDERCITY, value, "CFOURTHHOLDERCITY"); }
        }

        private string _CFOURTHHOLDERCOUNTRY;
        [DataMember]
        public string CFOURTHHOLDERCOUNTRY
        {
            get { return _CFOURTHHOLDERCOUNTRY; }
            set { SetValue(ref _CFOURTHHOLDERCOUNTRY, value, "CFOURTHHOLDERCOUNTRY"); }
        }

        /// <summary>
        /// The fourth holder's email is as unchecked as the fifth's, and it shares nothing with
        /// CFOURTHHOLDEREMAILFORMASK.
        /// </summary>
        private string _CFOURTHHOLDEREMAIL;
        [DataMember]
        public string CFOURTHHOLDEREMAIL
        {
            get { return _CFOURTHHOLDEREMAIL; }
            set { SetValue(ref _CFOURTHHOLDEREMAIL, value, "CFOURTHHOLDEREMAIL"); }
        }

        private string _CFOURTHHOLDERFATHERHUSBANDNAME;
        [DataMember]
        public string CFOURTHHOLDERFATHERHUSBANDNAME
        {
            get { return _CFOURTHHOLDERFATHERHUSBANDNAME; }
            set { SetValue(ref _CFOURTHHOLDERFATHERHUSBANDNAME, value, "CFOURTHHOLDERFATHERHUSBANDNAME"); }
        }

        private string _CFOURTHHOLDERFIRSTNAME;
        [DataMember]
        public string CFOURTHHOLDERFIRSTNAME
        {
            get { return _CFOURTHHOLDERFIRSTNAME; }
            set { SetValue(ref _CFOURTHHOLDERFIRSTNAME, value, "CFOURTHHOLDERFIRSTNAME"); }
        }

        private string _CFOURTHHOLDERISDCODE;
        [DataMember]
        public string CFOURTHHOLDERISDCODE
        {
            get { return _CFOURTHHOLDERISDCODE; }
            set { SetValue(ref _CFOURTHHOLDERISDCODE, value, "CFOURTHHOLDERISDCODE"); }
        }

        private string _CFOURTHHOLDERITPANNUMBER;
        [DataMember]
        public string CFOURTHHOLDERITPANNUMBER
        {
            get { return _CFOURTHHOLDERITPANNUMBER; }
            set { SetValue(ref _CFOURTHHOLDERITPANNUMBER, value, "CFOURTHHOLDERITPANNUMBER"); }
        }

        private string _CFOURTHHOLDERITWARDDISTRICT;
        [DataMember]
        public string CFOURTHHOLDERITWARDDISTRICT
        {
            get { return _CFOURTHHOLDERITWARDDISTRICT; }
            set { SetValue(ref _CFOURTHHOLDERITWARDDISTRICT, value, "CFOURTHHOLDERITWARDDISTRICT"); }
        }

        private string _CFOURTHHOLDERLASTNAME;
        [DataMember]
        public string CFOURTHHOLDERLASTNAME
        {
            get { return _CFOURTHHOLDERLASTNAME; }
            set { SetValue(ref _CFOURTHHOLDERLASTNAME, value, "CFOURTHHOLDERLASTNAME"); }
        }

        private string _CFOURTHHOLDERMIDDLENAME;
        [DataMember]
        public string CFOURTHHOLDERMIDDLENAME
        {
            get { return _CFOURTHHOLDERMIDDLENAME; }
            set { SetValue(ref _CFOURTHHOLDERMIDDLENAME, value, "CFOURTHHOLDERMIDDLENAME"); }
        }

        private string _CFOURTHHOLDERMOBILE;
        [DataMember]
        public string CFOURTHHOLDERMOBILE
        {
            get { return _CFOURTHHOLDERMOBILE; }
            set { SetValue(ref _CFOURTHHOLDERMOBILE, value, "CFOURTHHOLDERMOBILE"); }
        }

        /// <summary>
        /// The PIN stays a string here too, so leading zeros survive serialization.
        /// </summary>
        private string _CFOURTHHOLDERPIN;
        [DataMember]
        public string CFOURTHHOLDERPIN
        {
            get { return _CFOURTHHOLDERPIN; }
            set { SetValue(ref _CFOURTHHOLDERPIN, value, "CFOURTHHOLDERPIN"); }
        }

        private string _CFOURTHHOLDERREASONCODE;
        [DataMember]
        public string CFOURTHHOLDERREASONCODE
        {
            get { return _CFOURTHHOLDERREASONCODE; }
            set { SetValue(ref _CFOURTHHOLDERREASONCODE, value, "CFOURTHHOLDERREASONCODE"); }
        }

        private string _CFOURTHHOLDERREASONDESCRIPTION;
        [DataMember]
        public string CFOURTHHOLDERREASONDESCRIPTION
        {
            get { return _CFOURTHHOLDERREASONDESCRIPTION; }
            set { SetValue(ref _CFOURTHHOLDERREASONDESCRIPTION, value, "CFOURTHHOLDERREASONDESCRIPTION"); }
        }

        private string _CFOURTHHOLDERSTATE;
        [DataMember]
        public string CFOURTHHOLDERSTATE
        {
            get { return _CFOURTHHOLDERSTATE; }
            set { SetValue(ref _CFOURTHHOLDERSTATE, value, "CFOURTHHOLDERSTATE"); }
        }

        private string _CFOURTHHOLDERSTATUSFLAG;
        [DataMember]
        public string CFOURTHHOLDERSTATUSFLAG
        {
            get { return _CFOURTHHOLDERSTATUSFLAG; }
            set { SetValue(ref _CFOURTHHOLDERSTATUSFLAG, value, "CFOURTHHOLDERSTATUSFLAG"); }
        }

        private string _CFOURTHHOLDERSUFFIX;
        [DataMember]
        public string CFOURTHHOLDERSUFFIX
        {
            get { return _CFOURTHHOLDERSUFFIX; }
            set { SetValue(ref _CFOURTHHOLDERSUFFIX, value, "CFOURTHHOLDERSUFFIX"); }
        }

        private string _CFOURTHHOLDERTITLE;
        [DataMember]
        public string CFOURTHHOLDERTITLE
        {
            get { return _CFOURTHHOLDERTITLE; }
            set { SetValue(ref _CFOURTHHOLDERTITLE, value, "CFOURTHHOLDERTITLE"); }
        }

        /// <summary>
        /// A null CFOURTHHOLDERUID means the value was never assigned, which stays distinct from an
        /// explicit 0.
        /// </summary>
        private int? _CFOURTHHOLDERUID;
        [DataMember]
        public int? CFOURTHHOLDERUID
        {
            get { return _CFOURTHHOLDERUID; }
            set { SetValue(ref _CFOURTHHOLDERUID, value, "CFOURTHHOLDERUID"); }
        }

        private string _CFOURTHHOLDERUIDSTATUS;
        [DataMember]
        public string CFOURTHHOLDERUIDSTATUS
        {
            get { return _CFOURTHHOLDERUIDSTATUS; }
            set { SetValue(ref _CFOURTHHOLDERUIDSTATUS, value, "CFOURTHHOLDERUIDSTATUS"); }
        }

        /// <summary>
        /// The case of this name matters to XML readers, so peers must send
        /// CFOURTHHolderRevertStatus exactly, not an all-caps form.
        /// </summary>
        private string _CFOURTHHolderRevertStatus;
        [DataMember]
        public string CFOURTHHolderRevertStatus
        {
            get { return _CFOURTHHolderRevertStatus; }
            set { SetValue(ref _CFOURTHHolderRevertStatus, value, "CFOURTHHolderRevertStatus"); }
        }

        /// <summary>
        /// Declared after both blocks, this member still serializes right after CFIFTHHOLDEREMAIL,
        /// because ordering is by name and not by position in the source.
        /// </summary>
        private string _CFIFTHHOLDEREMAILFORMASK;
        [DataMember]
        public string CFIFTHHOLDEREMAILFORMASK
        {
            get { return _CFIFTHHOLDEREMAILFORMASK; }
            set { SetValue(ref _CFIFTHHOLDEREMAILFORMASK, value, "CFIFTHHOLDEREMAILFORMASK"); }
        }

        /// <summary>
        /// This member is filled only through its own setter and does not follow changes to
        /// CFIFTHHOLDERITPANNUMBER.
        /// </summary>
        private string _CFIFTHHOLDERITPANNUMBERFORMASK;
        [DataMember]
        public string CFIFTHHOLDERITPANNUMBERFORMASK
        {
            get { return _CFIFTHHOLDERITPANNUMBERFORMASK; }
            set { SetValue(ref _CFIFTHHOLDERITPANNUMBERFORMASK, value, "CFIFTHHOLDERITPANNUMBERFORMASK"); }
        }

        private string _CFIFTHHOLDERMOBILEFORMASK;
        [DataMember]
        public string CFIFTHHOLDERMOBILEFORMASK
        {
            get { return _CFIFTHHOLDERMOBILEFORMASK; }
            set { SetValue(ref _CFIFTHHOLDERMOBILEFORMASK, value, "CFIFTHHOLDERMOBILEFORMASK"); }
        }

        /// <summary>
        /// The PAN verify flag keeps its value when the PAN changes, because each setter writes
        /// only its own field.
        /// </summary>
        private string _CFIFTHHOLDERPANVERIFYFLAG;
        [DataMember]
        public string CFIFTHHOLDERPANVERIFYFLAG
        {
            get { return _CFIFTHHOLDERPANVERIFYFLAG; }
            set { SetValue(ref _CFIFTHHOLDERPANVERIFYFLAG, value, "CFIFTHHOLDERPANVERIFYFLAG"); }
        }

        /// <summary>
        /// The fourth holder's FORMASK members follow the same rule as the fifth's: each is
        /// independent of the field it is named after.
        /// </summary>
        private string _CFOURTHHOLDEREMAILFORMASK;
        [DataMember]
        public string CFOURTHHOLDEREMAILFORMASK
        {
            get { return _CFOURTHHOLDEREMAILFORMASK; }
            set { SetValue(ref _CFOURTHHOLDEREMAILFORMASK, value, "CFOURTHHOLDEREMAILFORMASK"); }
        }

        private string _CFOURTHHOLDERITPANNUMBERFORMASK;
        [DataMember]
        public string CFOURTHHOLDERITPANNUMBERFORMASK
        {
            get { return _CFOURTHHOLDERITPANNUMBERFORMASK; }
            set { SetValue(ref _CFOURTHHOLDERITPANNUMBERFORMASK, value, "CFOURTHHOLDERITPANNUMBERFORMASK"); }
        }

        private string _CFOURTHHOLDERMOBILEFORMASK;
        [DataMember]
        public string CFOURTHHOLDERMOBILEFORMASK
        {
            get { return _CFOURTHHOLDERMOBILEFORMASK; }
            set { SetValue(ref _CFOURTHHOLDERMOBILEFORMASK, value, "CFOURTHHOLDERMOBILEFORMASK"); }
        }

        /// <summary>
        /// CFOURTHHOLDERPANVERIFYFLAG is free text and is not cleared when CFOURTHHOLDERITPANNUMBER
        /// is replaced.
        /// </summary>
        private string _CFOURTHHOLDERPANVERIFYFLAG;
        [DataMember]
        public string CFOURTHHOLDERPANVERIFYFLAG
        {
            get { return _CFOURTHHOLDERPANVERIFYFLAG; }
            set { SetValue(ref _CFOURTHHOLDERPANVERIFYFLAG, value, "CFOURTHHOLDERPANVERIFYFLAG"); }
        }

        /// <summary>
        /// The date of birth is DateTime?, so an unknown date stays null instead of
        /// DateTime.MinValue, and the D prefix makes it serialize after every C-prefixed member.
        /// </summary>
        private DateTime? _DFIFTHHOLDERDOB;
        [DataMember]
        public DateTime? DFIFTHHOLDERDOB
        {
            get { return _DFIFTHHOLDERDOB; }
            set { SetValue(ref _DFIFTHHOLDERDOB, value, "DFIFTHHOLDERDOB"); }
        }

        /// <summary>
        /// DFOURTHHOLDERDOB follows DFIFTHHOLDERDOB on the wire, and the DateTimeKind of the
        /// assigned value affects how it is written.
        /// </summary>
        private DateTime? _DFOURTHHOLDERDOB;
        [DataMember]
        public DateTime? DFOURTHHOLDERDOB
        {
            get { return _DFOURTHHOLDERDOB; }
            set { SetValue(ref _DFOURTHHOLDERDOB, value, "DFOURTHHOLDERDOB"); }
        }
    }
}
