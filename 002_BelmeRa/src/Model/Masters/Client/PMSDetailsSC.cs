/*
 * Carries one set of PMS detail values as serializable properties, with no behaviour of its own.
 * Each setter stores into a private field through the SetValue inherited from
 * ModelBase<PMSDetailsSC>, passing the property's name as a string. DataContractSerializer writes
 * only the [DataMember] properties, never the underscored fields. Most values are strings, the
 * date of birth is a nullable DateTime, and the remaining numbers are value types that read 0 when
 * never set.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class PMSDetailsSC : ModelBase<PMSDetailsSC>
    {
        /// <summary>
        /// This is stored as a string, so leading zeros and any spacing are kept exactly as given.
        /// No length or format check is made here.
        /// </summary>
        private string _CAADHARNUMBER;
        [DataMember]
        public string CAADHARNUMBER
        {
            get { return _CAADHARNUMBER; }
            set { SetValue(ref _CAADHARNUMBER, value, "CAADHARNUMBER"); }
        }

        private string _CPMSADDRESS1;
        [DataMember]
        public string CPMSADDRESS1
        {
            get { return _CPMSADDRESS1; }
            set { SetValue(ref _CPMSADDRESS1, value, "CPMSADDRESS1"); }
        }

        private string _CPMSADDRESS2;
        [DataMember]
        public string CPMSADDRESS2
        {
            get { return _CPMSADDRESS2; }
            set { SetValue(ref _CPMSADDRESS2, value, "CPMSADDRESS2"); }
        }

        private string _CPMSADDRESS3;
        [DataMember]
        public string CPMSADDRESS3
        {
            get { return _CPMSADDRESS3; }
            set { SetValue(ref _CPMSADDRESS3, value, "CPMSADDRESS3"); }
        }

        private string _CPMSCITY;
        [DataMember]
        public string CPMSCITY
        {
            get { return _CPMSCITY; }
            set { SetValue(ref _CPMSCITY, value, "CPMSCITY"); }
        }

        private string _CPMSCOUNTRY;
        [DataMember]
        public string CPMSCOUNTRY
        {
            get { return _CPMSCOUNTRY; }
            set { SetValue(ref _CPMSCOUNTRY, value, "CPMSCOUNTRY"); }
        }

        private string _CPMSCOUNTRYCODE;
        [DataMember]
        public string CPMSCOUNTRYCODE
        {
            get { return _CPMSCOUNTRYCODE; }
            set { SetValue(ref _CPMSCOUNTRYCODE, value, "CPMSCOUNTRYCODE"); }
        }

        /// <summary>
        /// CPMSDetailsRevertStatus is the only mixed-case name in this class. Because its
        /// [DataMember] sets no Name, that exact casing becomes the serialized member name, and a
        /// reader matching names case-sensitively has to use it.
        /// </summary>
        private string _CPMSDetailsRevertStatus;
        [DataMember]
        public string CPMSDetailsRevertStatus
        {
            get { return _CPMSDetailsRevertStatus; }
            set { SetValue(ref _CPMSDetailsRevertStatus, value, "CPMSDetailsRevertStatus"); }
        }

        private string _CPMSEMAILADDRESS;
        [DataMember]
        public string CPMSEMAILADDRESS
        {
            get { return _CPMSEMAILADDRESS; }
            set { SetValue(ref _CPMSEMAILADDRESS, value, "CPMSEMAILADDRESS"); }
        }

        private string _CPMSFATHERHUSBANDNAME;
        [DataMember]
        public string CPMSFATHERHUSBANDNAME
        {
            get { return _CPMSFATHERHUSBANDNAME; }
            set { SetValue(ref _CPMSFATHERHUSBANDNAME, value, "CPMSFATHERHUSBANDNAME"); }
        }

        private string _CPMSFAXNO;
        [DataMember]
        public string CPMSFAXNO
        {
            get { return _CPMSFAXNO; }
            set { SetValue(ref _CPMSFAXNO, value, "CPMSFAXNO"); }
        }

        private string _CPMSFIRSTNAME;
        [DataMember]
        public string CPMSFIRSTNAME
        {
            get { return _CPMSFIRSTNAME; }
            set { SetValue(ref _CPMSFIRSTNAME, value, "CPMSFIRSTNAME"); }
        }

        /// <summary>
        /// The ISD code is kept apart from CPMSMOBILENO and CPMSFAXNO, and nothing here joins them
        /// into one dialable number.
        /// </summary>
        private string _CPMSISDCODE;
        [DataMember]
        public string CPMSISDCODE
        {
            get { return _CPMSISDCODE; }
            set { SetValue(ref _CPMSISDCODE, value, "CPMSISDCODE"); }
        }

        private string _CPMSITCIRCLE;
        [DataMember]
        public string CPMSITCIRCLE
        {
            get { return _CPMSITCIRCLE; }
            set { SetValue(ref _CPMSITCIRCLE, value, "CPMSITCIRCLE"); }
        }

        /// <summary>
        /// CPMSITPAN, like every string here, is stored without trimming or validation. An empty
        /// string and null are kept as two different values.
        /// </summary>
        private string _CPMSITPAN;
        [DataMember]
        public string CPMSITPAN
        {
            get { return _CPMSITPAN; }
            set { SetValue(ref _CPMSITPAN, value, "CPMSITPAN"); }
        }

        private string _CPMSLASTNAME;
        [DataMember]
        public string CPMSLASTNAME
        {
            get { return _CPMSLASTNAME; }
            set { SetValue(ref _CPMSLASTNAME, value, "CPMSLASTNAME"); }
        }

        private string _CPMSMIDDLENAME;
        [DataMember]
        public string CPMSMIDDLENAME
        {
            get { return _CPMSMIDDLENAME; }
            set { SetValue(ref _CPMSMIDDLENAME, value, "CPMSMIDDLENAME"); }
        }

        private string _CPMSMOBILENO;
        [DataMember]
        public string CPMSMOBILENO
        {
            get { return _CPMSMOBILENO; }
            set { SetValue(ref _CPMSMOBILENO, value, "CPMSMOBILENO"); }
        }

        private string _CPMSPINCODE;
        [DataMember]
        public string CPMSPINCODE
        {
            get { return _CPMSPINCODE; }
            set { SetValue(ref _CPMSPINCODE, value, "CPMSPINCODE"); }
        }

        private string _CPMSSTATE;
        [DataMember]
        public string CPMSSTATE
        {
            get { return _CPMSSTATE; }
            set { SetValue(ref _CPMSSTATE, value, "CPMSSTATE"); }
        }

        private string _CPMSSTATECODE;
        [DataMember]
        public string CPMSSTATECODE
        {
            get { return _CPMSSTATECODE; }
            set { SetValue(ref _CPMSSTATECODE, value, "CPMSSTATECODE"); }
        }

        private string _CPMSSUFFIX;
        [DataMember]
        public string CPMSSUFFIX
        {
            get { return _CPMSSUFFIX; }
            set { SetValue(ref _CPMSSUFFIX, value, "CPMSSUFFIX"); }
        }

        private string _CPMSTITLE;
        [DataMember]
        public string CPMSTITLE
        {
            get { return _CPMSTITLE; }
            set { SetValue(ref _CPMSTITLE, value, "CPMSTITLE"); }
        }

        private string _CPMSUIDVERIFYFLAG;
        [DataMember]
        public string CPMSUIDVERIFYFLAG
        {
            get { return _CPMSUIDVERIFYFLAG; }
            set { SetValue(ref _CPMSUIDVERIFYFLAG, value, "CPMSUIDVERIFYFLAG"); }
        }

        /// <summary>
        /// The user-defined slots change type by number: 1, 2 and 4 are strings, while 3 and 5
        /// further down are int. The slot number alone does not tell which type to expect.
        /// </summary>
        private string _CPMSUSERDEFINED1;
        [DataMember]
        public string CPMSUSERDEFINED1
        {
            get { return _CPMSUSERDEFINED1; }
            set { SetValue(ref _CPMSUSERDEFINED1, value, "CPMSUSERDEFINED1"); }
        }

        private string _CPMSUSERDEFINED2;
        [DataMember]
        public string CPMSUSERDEFINED2
        {
            get { return _CPMSUSERDEFINED2; }
            set { SetValue(ref _CPMSUSERDEFINED2, value, "CPMSUSERDEFINED2"); }
        }

        private string _CPMSUSERDEFINED4;
        [DataMember]
        public string CPMSUSERDEFINED4
        {
            get { return _CPMSUSERDEFINED4; }
            set { SetValue(ref _CPMSUSERDEFINED4, value, "CPMSUSERDEFINED4"); }
        }

        /// <summary>
        /// This is nullable, so a missing date of birth stays null instead of becoming
        /// DateTime.MinValue. Any time-of-day part passes through unchanged.
        /// </summary>
        private DateTime? _DPMSDATEOFBIRTH;
        [DataMember]
        public DateTime? DPMSDATEOFBIRTH
        {
            get { return _DPMSDATEOFBIRTH; }
            set { SetValue(ref _DPMSDATEOFBIRTH, value, "DPMSDATEOFBIRTH"); }
        }

        /// <summary>
        /// NPMSCSEQNO is a double rather than an integer type. Whole numbers are exact in a double
        /// only up to 9,007,199,254,740,992, and an unset value reads 0.0.
        /// </summary>
        private double _NPMSCSEQNO;
        [DataMember]
        public double NPMSCSEQNO
        {
            get { return _NPMSCSEQNO; }
            set { SetValue(ref _NPMSCSEQNO, value, "NPMSCSEQNO"); }
        }

        /// <summary>
        /// These int slots read 0 when never set, so the serialized form cannot tell an unset value
        /// from a stored zero.
        /// </summary>
        private int _NPMSUSERDEFINED3;
        [DataMember]
        public int NPMSUSERDEFINED3
        {
            get { return _NPMSUSERDEFINED3; }
            set { SetValue(ref _NPMSUSERDEFINED3, value, "NPMSUSERDEFINED3"); }
        }

        private int _NPMSUSERDEFINED5;
        [DataMember]
        public int NPMSUSERDEFINED5
        {
            get { return _NPMSUSERDEFINED5; }
            set { SetValue(ref _NPMSUSERDEFINED5, value, "NPMSUSERDEFINED5"); }
        }
    }
}
