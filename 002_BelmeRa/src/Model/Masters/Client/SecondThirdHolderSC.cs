/*
 * Holds many string members and two nullable ints in one serializable object, arranged in two
 * naming families with matching suffixes: CSH and CSECONDHOLDER prefixes on one side, CTH and
 * CTHIRDHOLDER on the other. Six FORMASK strings at the end sit beside email, mobile and
 * ITPANNUMBER members, and nothing in this class derives them from, or keeps them in step with,
 * the plain members. Each setter stores through ModelBase SetValue with the backing field by
 * reference and a literal equal to the property name, so renaming a property means editing that
 * literal too.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class SecondThirdHolderSC : ModelBase<SecondThirdHolderSC>
    {
        /// <summary>
        /// ADD1, ADD2 and ADD3 are separate strings; nothing in this class joins or trims them.
        /// </summary>
        private string _CSECONDHOLDERADD1;
        [DataMember]
        public string CSECONDHOLDERADD1
        {
            get { return _CSECONDHOLDERADD1; }
            set { SetValue(ref _CSECONDHOLDERADD1, value, "CSECONDHOLDERADD1"); }
        }

        private string _CSECONDHOLDERADD2;
        [DataMember]
        public string CSECONDHOLDERADD2
        {
            get { return _CSECONDHOLDERADD2; }
            set { SetValue(ref _CSECONDHOLDERADD2, value, "CSECONDHOLDERADD2"); }
        }

        private string _CSECONDHOLDERADD3;
        [DataMember]
        public string CSECONDHOLDERADD3
        {
            get { return _CSECONDHOLDERADD3; }
            set { SetValue(ref _CSECONDHOLDERADD3, value, "CSECONDHOLDERADD3"); }
        }

        /// <summary>
        /// City, country and state are free strings, with no check against any list in this class.
        /// </summary>
        private string _CSECONDHOLDERCITY;
        [DataMember]
        public string CSECONDHOLDERCITY
        {
            get { return _CSECONDHOLDERCITY; }
            set { SetValue(ref _CSECONDHOLDERCITY, value, "CSECONDHOLDERCITY"); }
        }

        private string _CSECONDHOLDERCOUNTRY;
        [DataMember]
        public string CSECONDHOLDERCOUNTRY
        {
            get { return _CSECONDHOLDERCOUNTRY; }
            set { SetValue(ref _CSECONDHOLDERCOUNTRY, value, "CSECONDHOLDERCOUNTRY"); }
        }

        /// <summary>
        /// Kept apart from CSECONDHOLDEREEMAILFORMASK further down, and nothing in this class sets
        /// one from the other.
        /// </summary>
        private string _CSECONDHOLDEREMAIL;
        [DataMember]
        public string CSECONDHOLDEREMAIL
        {
            get { return _CSECONDHOLDEREMAIL; }
            set { SetValue(ref _CSECONDHOLDEREMAIL, value, "CSECONDHOLDEREMAIL"); }
        }

        /// <summary>
        /// The ISD code and the mobile number are kept as separate strings, and this class never
        /// combines them.
        /// </summary>
        private string _CSECONDHOLDERISDCODE;
        [DataMember]
        public string CSECONDHOLDERISDCODE
        {
            get { return _CSECONDHOLDERISDCODE; }
            set { SetValue(ref _CSECONDHOLDERISDCODE, value, "CSECONDHOLDERISDCODE"); }
        }

        private string _CSECONDHOLDERMOBILE;
        [DataMember]
        public string CSECONDHOLDERMOBILE
        {
            get { return _CSECONDHOLDERMOBILE; }
            set { SetValue(ref _CSECONDHOLDERMOBILE, value, "CSECONDHOLDERMOBILE"); }
        }

        /// <summary>
        /// Stored as a string, so a value with leading zeros keeps them.
        /// </summary>
        private string _CSECONDHOLDERPIN;
        [DataMember]
        public string CSECONDHOLDERPIN
        {
            get { return _CSECONDHOLDERPIN; }
            set { SetValue(ref _CSECONDHOLDERPIN, value, "CSECONDHOLDERPIN"); }
        }

        private string _CSECONDHOLDERSTATE;
        [DataMember]
        public string CSECONDHOLDERSTATE
        {
            get { return _CSECONDHOLDERSTATE; }
            set { SetValue(ref _CSECONDHOLDERSTATE, value, "CSECONDHOLDERSTATE"); }
        }

        /// <summary>
        /// The CSH members that follow share their suffixes with the CTH members further down, so a
        /// field added to one family has no counterpart in the other unless it is added there too.
        /// </summary>
        private string _CSHFATHERHUSBANDNAME;
        [DataMember]
        public string CSHFATHERHUSBANDNAME
        {
            get { return _CSHFATHERHUSBANDNAME; }
            set { SetValue(ref _CSHFATHERHUSBANDNAME, value, "CSHFATHERHUSBANDNAME"); }
        }

        /// <summary>
        /// First, middle and last name, plus title and suffix, are five independent strings;
        /// nothing here builds a full name from them.
        /// </summary>
        private string _CSHFIRSTNAME;
        [DataMember]
        public string CSHFIRSTNAME
        {
            get { return _CSHFIRSTNAME; }
            set { SetValue(ref _CSHFIRSTNAME, value, "CSHFIRSTNAME"); }
        }

        /// <summary>
        /// This plain value and CSHITPANNUMBERFORMASK are separate fields, so clearing one does not
        /// clear the other.
        /// </summary>
        private string _CSHITPANNUMBER;
        [DataMember]
        public string CSHITPANNUMBER
        {
            get { return _CSHITPANNUMBER; }
            set { SetValue(ref _CSHITPANNUMBER, value, "CSHITPANNUMBER"); }
        }

        /// <summary>
        /// A string like the rest; the class places no length limit on it or on any other string
        /// member.
        /// </summary>
        private string _CSHITWARDDISTRICT;
        [DataMember]
        public string CSHITWARDDISTRICT
        {
            get { return _CSHITWARDDISTRICT; }
            set { SetValue(ref _CSHITWARDDISTRICT, value, "CSHITWARDDISTRICT"); }
        }

        private string _CSHLASTNAME;
        [DataMember]
        public string CSHLASTNAME
        {
            get { return _CSHLASTNAME; }
            set { SetValue(ref _CSHLASTNAME, value, "CSHLASTNAME"); }
        }

        private string _CSHMIDDLENAME;
        [DataMember]
        public string CSHMIDDLENAME
        {
            get { return _CSHMIDDLENAME; }
            set { SetValue(ref _CSHMIDDLENAME, value, "CSHMIDDLENAME"); }
        }

        /// <summary>
        /// Reason code and reason description are stored side by side with no lookup linking them,
        /// so a caller that changes the code must update the description too for them to stay
        /// matched.
        /// </summary>
        private string _CSHREASONCODE;
        [DataMember]
        public string CSHREASONCODE
        {
            get { return _CSHREASONCODE; }
            set { SetValue(ref _CSHREASONCODE, value, "CSHREASONCODE"); }
        }

        private string _CSHREASONDESCRIPTION;
        [DataMember]
        public string CSHREASONDESCRIPTION
        {
            get { return _CSHREASONDESCRIPTION; }
            set { SetValue(ref _CSHREASONDESCRIPTION, value, "CSHREASONDESCRIPTION"); }
        }

        /// <summary>
        /// A string rather than a bool, so it can hold more than two states; the values it may take
        /// are not listed in this class.
        /// </summary>
        private string _CSHSTATUSFLAG;
        [DataMember]
        public string CSHSTATUSFLAG
        {
            get { return _CSHSTATUSFLAG; }
            set { SetValue(ref _CSHSTATUSFLAG, value, "CSHSTATUSFLAG"); }
        }

        private string _CSHSUFFIX;
        [DataMember]
        public string CSHSUFFIX
        {
            get { return _CSHSUFFIX; }
            set { SetValue(ref _CSHSUFFIX, value, "CSHSUFFIX"); }
        }

        private string _CSHTITLE;
        [DataMember]
        public string CSHTITLE
        {
            get { return _CSHTITLE; }
            set { SetValue(ref _CSHTITLE, value, "CSHTITLE"); }
        }

        /// <summary>
        /// A nullable int, unlike the string members around it: null when absent, and only whole
        /// numbers up to 2,147,483,647 fit, so a longer digit string cannot be stored here.
        /// </summary>
        private int? _CSHUID;
        [DataMember]
        public int? CSHUID
        {
            get { return _CSHUID; }
            set { SetValue(ref _CSHUID, value, "CSHUID"); }
        }

        /// <summary>
        /// Kept as a string next to CSHUID, and the two are not checked against each other.
        /// </summary>
        private string _CSHUIDSTATUS;
        [DataMember]
        public string CSHUIDSTATUS
        {
            get { return _CSHUIDSTATUS; }
            set { SetValue(ref _CSHUIDSTATUS, value, "CSHUIDSTATUS"); }
        }

        /// <summary>
        /// Uses mixed case, unlike the all-capitals members around it; the DataMember wire name
        /// follows the property exactly, so serialized payloads carry this casing.
        /// </summary>
        private string _CSecondHolderRevertStatus;
        [DataMember]
        public string CSecondHolderRevertStatus
        {
            get { return _CSecondHolderRevertStatus; }
            set { SetValue(ref _CSecondHolderRevertStatus, value, "CSecondHolderRevertStatus"); }
        }

        /// <summary>
        /// The CTH family repeats the thirteen CSH suffixes one for one with the same types,
        /// including a nullable int UID.
        /// </summary>
        private string _CTHFATHERHUSBANDNAME;
        [DataMember]
        public string CTHFATHERHUSBANDNAME
        {
            get { return _CTHFATHERHUSBANDNAME; }
            set { SetValue(ref _CTHFATHERHUSBANDNAME, value, "CTHFATHERHUSBANDNAME"); }
        }

        private string _CTHFIRSTNAME;
        [DataMember]
        public string CTHFIRSTNAME
        {
            get { return _CTHFIRSTNAME; }
            set { SetValue(ref _CTHFIRSTNAME, value, "CTHFIRSTNAME"); }
        }

        /// <summary>
        /// The CTHIRDHOLDER members mirror the CSECONDHOLDER ones with the same suffixes and string
        /// types.
        /// </summary>
        private string _CTHIRDHOLDERADD1;
        [DataMember]
        public string CTHIRDHOLDERADD1
        {
            get { return _CTHIRDHOLDERADD1; }
            set { SetValue(ref _CTHIRDHOLDERADD1, value, "CTHIRDHOLDERADD1"); }
        }

        private string _CTHIRDHOLDERADD2;
        [DataMember]
        public string CTHIRDHOLDERADD2
        {
            get { return _CTHIRDHOLDERADD2; }
            set { SetValue(ref _CTHIRDHOLDERADD2, value, "CTHIRDHOLDERADD2"); }
        }

        private string _CTHIRDHOLDERADD3;
        [DataMember]
        public string CTHIRDHOLDERADD3
        {
            get { return _CTHIRDHOLDERADD3; }
            set { SetValue(ref _CTHIRDHOLDERADD3, value, "CTHIRDHOLDERADD3"); }
        }

        private string _CTHIRDHOLDERCITY;
        [DataMember]
        public string CTHIRDHOLDERCITY
        {
            get { return _CTHIRDHOLDERCITY; }
            set { SetValue(ref _CTHIRDHOLDERCITY, value, "CTHIRDHOLDERCITY"); }
        }

        private string _CTHIRDHOLDERCOUNTRY;
        [DataMember]
        public string CTHIRDHOLDERCOUNTRY
        {
            get { return _CTHIRDHOLDERCOUNTRY; }
            set { SetValue(ref _CTHIRDHOLDERCOUNTRY, value, "CTHIRDHOLDERCOUNTRY"); }
        }

        private string _CTHIRDHOLDEREMAIL;
        [DataMember]
        public string CTHIRDHOLDEREMAIL
        {
            get { return _CTHIRDHOLDEREMAIL; }
            set { SetValue(ref _CTHIRDHOLDEREMAIL, value, "CTHIRDHOLDEREMAIL"); }
        }

        /// <summary>
        /// This family also keeps the ISD code and the mobile as separate strings, and this class
        /// combines them nowhere.
        /// </summary>
        private string _CTHIRDHOLDERISDCODE;
        [DataMember]
        public string CTHIRDHOLDERISDCODE
        {
            get { return _CTHIRDHOLDERISDCODE; }
            set { SetValue(ref _CTHIRDHOLDERISDCODE, value, "CTHIRDHOLDERISDCODE"); }
        }

        private string _CTHIRDHOLDERMOBILE;
        [DataMember]
        public string CTHIRDHOLDERMOBILE
        {
            get { return _CTHIRDHOLDERMOBILE; }
            set { SetValue(ref _CTHIRDHOLDERMOBILE, value, "CTHIRDHOLDERMOBILE"); }
        }

        /// <summary>
        /// Kept as a string so leading zeros survive, as with CSECONDHOLDERPIN.
        /// </summary>
        private string _CTHIRDHOLDERPIN;
        [DataMember]
        public string CTHIRDHOLDERPIN
        {
            get { return _CTHIRDHOLDERPIN; }
            set { SetValue(ref _CTHIRDHOLDERPIN, value, "CTHIRDHOLDERPIN"); }
        }

        private string _CTHIRDHOLDERSTATE;
        [DataMember]
        public string CTHIRDHOLDERSTATE
        {
            get { return _CTHIRDHOLDERSTATE; }
            set { SetValue(ref _CTHIRDHOLDERSTATE, value, "CTHIRDHOLDERSTATE"); }
        }

        private string _CTHITPANNUMBER;
        [DataMember]
        public string CTHITPANNUMBER
        {
            get { return _CTHITPANNUMBER; }
            set { SetValue(ref _CTHITPANNUMBER, value, "CTHITPANNUMBER"); }
        }

        private string _CTHITWARDDISTRICT;
        [DataMember]
        public string CTHITWARDDISTRICT
        {
            get { return _CTHITWARDDISTRICT; }
            set { SetValue(ref _CTHITWARDDISTRICT, value, "CTHITWARDDISTRICT"); }
        }

        private string _CTHLASTNAME;
        [DataMember]
        public string CTHLASTNAME
        {
            get { return _CTHLASTNAME; }
            set { SetValue(ref _CTHLASTNAME, value, "CTHLASTNAME"); }
        }

        private string _CTHMIDDLENAME;
        [DataMember]
        public string CTHMIDDLENAME
        {
            get { return _CTHMIDDLENAME; }
            set { SetValue(ref _CTHMIDDLENAME, value, "CTHMIDDLENAME"); }
        }

        /// <summary>
        /// Reason code and description again stand unlinked, as in the CSH family.
        /// </summary>
        private string _CTHREASONCODE;
        [DataMember]
        public string CTHREASONCODE
        {
            get { return _CTHREASONCODE; }
            set { SetValue(ref _CTHREASONCODE, value, "CTHREASONCODE"); }
        }

        private string _CTHREASONDESCRIPTION;
        [DataMember]
        public string CTHREASONDESCRIPTION
        {
            get { return _CTHREASONDESCRIPTION; }
            set { SetValue(ref _CTHREASONDESCRIPTION, value, "CTHREASONDESCRIPTION"); }
        }

        /// <summary>
        /// A string flag like CSHSTATUSFLAG, with no allowed values declared here.
        /// </summary>
        private string _CTHSTATUSFLAG;
        [DataMember]
        public string CTHSTATUSFLAG
        {
            get { return _CTHSTATUSFLAG; }
            set { SetValue(ref _CTHSTATUSFLAG, value, "CTHSTATUSFLAG"); }
        }

        private string _CTHSUFFIX;
        [DataMember]
        public string CTHSUFFIX
        {
            get { return _CTHSUFFIX; }
            set { SetValue(ref _CTHSUFFIX, value, "CTHSUFFIX"); }
        }

        private string _CTHTITLE;
        [DataMember]
        public string CTHTITLE
        {
            get { return _CTHTITLE; }
            set { SetValue(ref _CTHTITLE, value, "CTHTITLE"); }
        }

        /// <summary>
        /// A nullable int like CSHUID, with the same Int32 limit and null when absent.
        /// </summary>
        private int? _CTHUID;
        [DataMember]
        public int? CTHUID
        {
            get { return _CTHUID; }
            set { SetValue(ref _CTHUID, value, "CTHUID"); }
        }

        private string _CTHUIDSTATUS;
        [DataMember]
        public string CTHUIDSTATUS
        {
            get { return _CTHUIDSTATUS; }
            set { SetValue(ref _CTHUIDSTATUS, value, "CTHUIDSTATUS"); }
        }

        /// <summary>
        /// The mixed-case name mirrors CSecondHolderRevertStatus, and serialized payloads use this
        /// exact casing.
        /// </summary>
        private string _CThirdHolderRevertStatus;
        [DataMember]
        public string CThirdHolderRevertStatus
        {
            get { return _CThirdHolderRevertStatus; }
            set { SetValue(ref _CThirdHolderRevertStatus, value, "CThirdHolderRevertStatus"); }
        }

        /// <summary>
        /// The six FORMASK members start here; each is its own string with no link in this class to
        /// the plain member beside it, so the caller must set both when both are needed. This name
        /// has a doubled E before EMAIL, unlike CTHIRDHOLDEREMAILFORMASK, and the wire name and the
        /// SetValue literal both keep that spelling, so any code that matches members by name must
        /// use it exactly.
        /// </summary>
        private string _CSECONDHOLDEREEMAILFORMASK;
        [DataMember]
        public string CSECONDHOLDEREEMAILFORMASK
        {
            get { return _CSECONDHOLDEREEMAILFORMASK; }
            set { SetValue(ref _CSECONDHOLDEREEMAILFORMASK, value, "CSECONDHOLDEREEMAILFORMASK"); }
        }

        private string _CSECONDHOLDERMOBILEFORMASK;
        [DataMember]
        public string CSECONDHOLDERMOBILEFORMASK
        {
            get { return _CSECONDHOLDERMOBILEFORMASK; }
            set { SetValue(ref _CSECONDHOLDERMOBILEFORMASK, value, "CSECONDHOLDERMOBILEFORMASK"); }
        }

        /// <summary>
        /// Serialized independently of CSHITPANNUMBER, so a payload may carry either, both or
        /// neither.
        /// </summary>
        private string _CSHITPANNUMBERFORMASK;
        [DataMember]
        public string CSHITPANNUMBERFORMASK
        {
            get { return _CSHITPANNUMBERFORMASK; }
            set { SetValue(ref _CSHITPANNUMBERFORMASK, value, "CSHITPANNUMBERFORMASK"); }
        }

        private string _CTHIRDHOLDEREMAILFORMASK;
        [DataMember]
        public string CTHIRDHOLDEREMAILFORMASK
        {
            get { return _CTHIRDHOLDEREMAILFORMASK; }
            set { SetValue(ref _CTHIRDHOLDEREMAILFORMASK, value, "CTHIRDHOLDEREMAILFORMASK"); }
        }

        private string _CTHIRDHOLDERMOBILEFORMASK;
        [DataMember]
        public string CTHIRDHOLDERMOBILEFORMASK
        {
            get { return _CTHIRDHOLDERMOBILEFORMASK; }
            set { SetValue(ref _CTHIRDHOLDERMOBILEFORMASK, value, "CTHIRDHOLDERMOBILEFORMASK"); }
        }

        /// <summary>
        /// The last of the FORMASK members; like the others it defaults to null and is written as
        /// null when unset.
        /// </summary>
        private string _CTHITPANNUMBERFORMASK;
        [DataMember]
        public string CTHITPANNUMBERFORMASK
        {
            get { return _CTHITPANNUMBERFORMASK; }
            set { SetValue(ref _CTHITPANNUMBERFORMASK, value, "CTHITPANNUMBERFORMASK"); }
        }
    }
}
