/*
 * Holds one holder's details as a serializable object. It has string members for ADD1 to ADD3,
 * CITY, STATE, COUNTRY and PIN, contact fields, name parts, the reason pair, status flags and
 * PANVERIFYFLAG, plus a SEX string, an int? UID and a DateTime? DOB. Each property keeps its value
 * in a private field, which the setter hands by ref to ModelBase's SetValue with its own name as a
 * literal, and no member reads another. Only [DataMember] properties cross serialization, each
 * under its own name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class TenthHolderSC : ModelBase<TenthHolderSC>
    {
        /// <summary>
        /// This class follows the same member-per-field pattern as SixthSeventhHolderSC, with
        /// CTENTH in every name. Fields start as null, and getters return them unchanged.
        /// </summary>
        private string _CTENTHHOLDERADD1;
        [DataMember]
        public string CTENTHHOLDERADD1
        {
            get { return _CTENTHHOLDERADD1; }
            // The name literal passed to SetValue must follow the property name on any rename, as
            // in every setter here.
            set { SetValue(ref _CTENTHHOLDERADD1, value, "CTENTHHOLDERADD1"); }
        }

        private string _CTENTHHOLDERADD2;
        [DataMember]
        public string CTENTHHOLDERADD2
        {
            get { return _CTENTHHOLDERADD2; }
            set { SetValue(ref _CTENTHHOLDERADD2, value, "CTENTHHOLDERADD2"); }
        }

        private string _CTENTHHOLDERADD3;
        [DataMember]
        public string CTENTHHOLDERADD3
        {
            get { return _CTENTHHOLDERADD3; }
            set { SetValue(ref _CTENTHHOLDERADD3, value, "CTENTHHOLDERADD3"); }
        }

        private string _CTENTHHOLDERCITY;
        [DataMember]
        public string CTENTHHOLDERCITY
        {
            get { return _CTENTHHOLDERCITY; }
            set { SetValue(ref _CTENTHHOLDERCITY, value, "CTENTHHOLDERCITY"); }
        }

        private string _CTENTHHOLDERCOUNTRY;
        [DataMember]
        public string CTENTHHOLDERCOUNTRY
        {
            get { return _CTENTHHOLDERCOUNTRY; }
            set { SetValue(ref _CTENTHHOLDERCOUNTRY, value, "CTENTHHOLDERCOUNTRY"); }
        }

        /// <summary>
        /// The property applies no format check to EMAIL. Its FORMASK companion further down is a
        /// separate field that nothing here fills from it.
        /// </summary>
        private string _CTENTHHOLDEREMAIL;
        [DataMember]
        public string CTENTHHOLDEREMAIL
        {
            get { return _CTENTHHOLDEREMAIL; }
            set { SetValue(ref _CTENTHHOLDEREMAIL, value, "CTENTHHOLDEREMAIL"); }
        }

        private string _CTENTHHOLDERFATHERHUSBANDNAME;
        [DataMember]
        public string CTENTHHOLDERFATHERHUSBANDNAME
        {
            get { return _CTENTHHOLDERFATHERHUSBANDNAME; }
            set { SetValue(ref _CTENTHHOLDERFATHERHUSBANDNAME, value, "CTENTHHOLDERFATHERHUSBANDNAME"); }
        }

        private string _CTENTHHOLDERFIRSTNAME;
        [DataMember]
        public string CTENTHHOLDERFIRSTNAME
        {
            get { return _CTENTHHOLDERFIRSTNAME; }
            set { SetValue(ref _CTENTHHOLDERFIRSTNAME, value, "CTENTHHOLDERFIRSTNAME"); }
        }

        /// <summary>
        /// ISDCODE and MOBILE stay strings, so leading zeros and symbols round-trip unchanged.
        /// </summary>
        private string _CTENTHHOLDERISDCODE;
        [DataMember]
        public string CTENTHHOLDERISDCODE
        {
            get { return _CTENTHHOLDERISDCODE; }
            set { SetValue(ref _CTENTHHOLDERISDCODE, value, "CTENTHHOLDERISDCODE"); }
        }

        private string _CTENTHHOLDERITPANNUMBER;
        [DataMember]
        public string CTENTHHOLDERITPANNUMBER
        {
            get { return _CTENTHHOLDERITPANNUMBER; }
            set { SetValue(ref _CTENTHHOLDERITPANNUMBER, value, "CTENTHHOLDERITPANNUMBER"); }
        }

        private string _CTENTHHOLDERITWARDDISTRICT;
        [DataMember]
        public string CTENTHHOLDERITWARDDISTRICT
        {
            get { return _CTENTHHOLDERITWARDDISTRICT; }
            set { SetValue(ref _CTENTHHOLDERITWARDDISTRICT, value, "CTENTHHOLDERITWARDDISTRICT"); }
        }

        /// <summary>
        /// FIRSTNAME, MIDDLENAME, LASTNAME, TITLE and SUFFIX are separate strings, and no full name
        /// is built from them in this class.
        /// </summary>
        private string _CTENTHHOLDERLASTNAME;
        [DataMember]
        public string CTENTHHOLDERLASTNAME
        {
            get { return _CTENTHHOLDERLASTNAME; }
            set { SetValue(ref _CTENTHHOLDERLASTNAME, value, "CTENTHHOLDERLASTNAME"); }
        }

        private string _CTENTHHOLDERMIDDLENAME;
        [DataMember]
        public string CTENTHHOLDERMIDDLENAME
        {
            get { return _CTENTHHOLDERMIDDLENAME; }
            set { SetValue(ref _CTENTHHOLDERMIDDLENAME, value, "CTENTHHOLDERMIDDLENAME"); }
        }

        private string _CTENTHHOLDERMOBILE;
        [DataMember]
        public string CTENTHHOLDERMOBILE
        {
            get { return _CTENTHHOLDERMOBILE; }
            set { SetValue(ref _CTENTHHOLDERMOBILE, value, "CTENTHHOLDERMOBILE"); }
        }

        /// <summary>
        /// Unlike in SixthSeventhHolderSC, PANVERIFYFLAG sits in the main block here, between
        /// MOBILE and PIN. Position has no effect on the serialized order, which is alphabetical
        /// for members without an explicit Order.
        /// </summary>
        private string _CTENTHHOLDERPANVERIFYFLAG;
        [DataMember]
        public string CTENTHHOLDERPANVERIFYFLAG
        {
            get { return _CTENTHHOLDERPANVERIFYFLAG; }
            set { SetValue(ref _CTENTHHOLDERPANVERIFYFLAG, value, "CTENTHHOLDERPANVERIFYFLAG"); }
        }

        private string _CTENTHHOLDERPIN;
        [DataMember]
        public string CTENTHHOLDERPIN
        {
            get { return _CTENTHHOLDERPIN; }
            set { SetValue(ref _CTENTHHOLDERPIN, value, "CTENTHHOLDERPIN"); }
        }

        /// <summary>
        /// REASONCODE and REASONDESCRIPTION are independent strings, and neither is checked against
        /// the other.
        /// </summary>
        private string _CTENTHHOLDERREASONCODE;
        [DataMember]
        public string CTENTHHOLDERREASONCODE
        {
            get { return _CTENTHHOLDERREASONCODE; }
            set { SetValue(ref _CTENTHHOLDERREASONCODE, value, "CTENTHHOLDERREASONCODE"); }
        }

        private string _CTENTHHOLDERREASONDESCRIPTION;
        [DataMember]
        public string CTENTHHOLDERREASONDESCRIPTION
        {
            get { return _CTENTHHOLDERREASONDESCRIPTION; }
            set { SetValue(ref _CTENTHHOLDERREASONDESCRIPTION, value, "CTENTHHOLDERREASONDESCRIPTION"); }
        }

        /// <summary>
        /// SEX is a string member that SixthSeventhHolderSC does not declare for its holders, so
        /// code copying between the two types has nothing to map it to.
        /// </summary>
        private string _CTENTHHOLDERSEX;
        [DataMember]
        public string CTENTHHOLDERSEX
        {
            get { return _CTENTHHOLDERSEX; }
            set { SetValue(ref _CTENTHHOLDERSEX, value, "CTENTHHOLDERSEX"); }
        }

        private string _CTENTHHOLDERSTATE;
        [DataMember]
        public string CTENTHHOLDERSTATE
        {
            get { return _CTENTHHOLDERSTATE; }
            set { SetValue(ref _CTENTHHOLDERSTATE, value, "CTENTHHOLDERSTATE"); }
        }

        /// <summary>
        /// STATUSFLAG, UIDSTATUS and RevertStatus are free strings whose values the type does not
        /// bound.
        /// </summary>
        private string _CTENTHHOLDERSTATUSFLAG;
        [DataMember]
        public string CTENTHHOLDERSTATUSFLAG
        {
            get { return _CTENTHHOLDERSTATUSFLAG; }
            set { SetValue(ref _CTENTHHOLDERSTATUSFLAG, value, "CTENTHHOLDERSTATUSFLAG"); }
        }

        private string _CTENTHHOLDERSUFFIX;
        [DataMember]
        public string CTENTHHOLDERSUFFIX
        {
            get { return _CTENTHHOLDERSUFFIX; }
            set { SetValue(ref _CTENTHHOLDERSUFFIX, value, "CTENTHHOLDERSUFFIX"); }
        }

        private string _CTENTHHOLDERTITLE;
        [DataMember]
        public string CTENTHHOLDERTITLE
        {
            get { return _CTENTHHOLDERTITLE; }
            set { SetValue(ref _CTENTHHOLDERTITLE, value, "CTENTHHOLDERTITLE"); }
        }

        /// <summary>
        /// UID is int?, so for a value that was never set, a comparison such as CTENTHHOLDERUID ==
        /// 0 is false.
        /// </summary>
        private int? _CTENTHHOLDERUID;
        [DataMember]
        public int? CTENTHHOLDERUID
        {
            get { return _CTENTHHOLDERUID; }
            set { SetValue(ref _CTENTHHOLDERUID, value, "CTENTHHOLDERUID"); }
        }

        private string _CTENTHHOLDERUIDSTATUS;
        [DataMember]
        public string CTENTHHOLDERUIDSTATUS
        {
            get { return _CTENTHHOLDERUIDSTATUS; }
            set { SetValue(ref _CTENTHHOLDERUIDSTATUS, value, "CTENTHHOLDERUIDSTATUS"); }
        }

        /// <summary>
        /// This is a mixed-case name, and the serialized name matches it exactly, including case.
        /// </summary>
        private string _CTENTHHolderRevertStatus;
        [DataMember]
        public string CTENTHHolderRevertStatus
        {
            get { return _CTENTHHolderRevertStatus; }
            set { SetValue(ref _CTENTHHolderRevertStatus, value, "CTENTHHolderRevertStatus"); }
        }

        /// <summary>
        /// Only EMAIL and MOBILE have FORMASK companions in this class. ITPANNUMBER has none here,
        /// unlike for the sixth and seventh holders, so a mapper between the types has no target
        /// for that member.
        /// </summary>
        private string _CTENTHHOLDEREMAILFORMASK;
        [DataMember]
        public string CTENTHHOLDEREMAILFORMASK
        {
            get { return _CTENTHHOLDEREMAILFORMASK; }
            set { SetValue(ref _CTENTHHOLDEREMAILFORMASK, value, "CTENTHHOLDEREMAILFORMASK"); }
        }

        private string _CTENTHHOLDERMOBILEFORMASK;
        [DataMember]
        public string CTENTHHOLDERMOBILEFORMASK
        {
            get { return _CTENTHHOLDERMOBILEFORMASK; }
            set { SetValue(ref _CTENTHHOLDERMOBILEFORMASK, value, "CTENTHHOLDERMOBILEFORMASK"); }
        }

        /// <summary>
        /// DOB is DateTime?, so null stands for no date rather than DateTime.MinValue.
        /// </summary>
        private DateTime? _DTENTHHOLDERDOB;
        [DataMember]
        public DateTime? DTENTHHOLDERDOB
        {
            get { return _DTENTHHOLDERDOB; }
            set { SetValue(ref _DTENTHHOLDERDOB, value, "DTENTHHOLDERDOB"); }
        }
    }
}
