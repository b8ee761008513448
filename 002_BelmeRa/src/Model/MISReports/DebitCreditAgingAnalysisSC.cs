/*
 * Carries one row of report data across a data contract. Each value sits in a private backing
 * field and is exposed through a [DataMember] property. Each setter hands SetValue, inherited from
 * ModelBase, the field by reference, the new value and the property's own name; none assigns the
 * field directly. No member reads or computes from another, so the class holds no derived state
 * and needs no call order. A new instance starts with null strings, zero decimals and
 * DateTime.MinValue dates until a setter or the serializer fills them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    /// <summary>
    /// Because the class is marked [DataContract], DataContractSerializer writes only the members
    /// tagged [DataMember], and the backing fields are not serialized. Each member goes out under
    /// its property name, since no Name is given, so renaming a property changes the serialized
    /// shape.
    /// </summary>
    [DataContract]
    public class DebitCreditAgingAnalysisSC : ModelBase<DebitCreditAgingAnalysisSC>
    {
        private string _CACCOUNTCODE;
        [DataMember]
        public string CACCOUNTCODE
        {
            get { return _CACCOUNTCODE; }
            // The string argument spells this property's own name, as in every setter here. A
            // renamed property needs this literal renamed with it so the two stay in step.
            set { SetValue(ref _CACCOUNTCODE, value, "CACCOUNTCODE"); }
        }

        private string _CACCOUNTNAME;
        [DataMember]
        public string CACCOUNTNAME
        {
            get { return _CACCOUNTNAME; }
            set { SetValue(ref _CACCOUNTNAME, value, "CACCOUNTNAME"); }
        }

        private string _CBRANCHCODE;
        [DataMember]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        private string _CFAMILYCODE;
        [DataMember]
        public string CFAMILYCODE
        {
            get { return _CFAMILYCODE; }
            set { SetValue(ref _CFAMILYCODE, value, "CFAMILYCODE"); }
        }

        /// <summary>
        /// CFREEZACCOUNT is a string rather than a bool, so whatever text the source supplies is
        /// carried as is, and null is possible.
        /// </summary>
        private string _CFREEZACCOUNT;
        [DataMember]
        public string CFREEZACCOUNT
        {
            get { return _CFREEZACCOUNT; }
            set { SetValue(ref _CFREEZACCOUNT, value, "CFREEZACCOUNT"); }
        }

        /// <summary>
        /// COL1 through COL12 are twelve independent decimal columns. No code links them to each
        /// other or to CURRDRCR, and nothing here totals them.
        /// </summary>
        private decimal _COL1;
        [DataMember]
        public decimal COL1
        {
            get { return _COL1; }
            set { SetValue(ref _COL1, value, "COL1"); }
        }

        /// <summary>
        /// The declaration order is COL1, COL10, COL11, COL12, COL2. With no Order set, the
        /// serializer emits members in name order, which puts COL10 before COL2 whatever the
        /// declaration order.
        /// </summary>
        private decimal _COL10;
        [DataMember]
        public decimal COL10
        {
            get { return _COL10; }
            set { SetValue(ref _COL10, value, "COL10"); }
        }

        private decimal _COL11;
        [DataMember]
        public decimal COL11
        {
            get { return _COL11; }
            set { SetValue(ref _COL11, value, "COL11"); }
        }

        private decimal _COL12;
        [DataMember]
        public decimal COL12
        {
            get { return _COL12; }
            set { SetValue(ref _COL12, value, "COL12"); }
        }

        private decimal _COL2;
        [DataMember]
        public decimal COL2
        {
            get { return _COL2; }
            set { SetValue(ref _COL2, value, "COL2"); }
        }

        private decimal _COL3;
        [DataMember]
        public decimal COL3
        {
            get { return _COL3; }
            set { SetValue(ref _COL3, value, "COL3"); }
        }

        private decimal _COL4;
        [DataMember]
        public decimal COL4
        {
            get { return _COL4; }
            set { SetValue(ref _COL4, value, "COL4"); }
        }

        private decimal _COL5;
        [DataMember]
        public decimal COL5
        {
            get { return _COL5; }
            set { SetValue(ref _COL5, value, "COL5"); }
        }

        private decimal _COL6;
        [DataMember]
        public decimal COL6
        {
            get { return _COL6; }
            set { SetValue(ref _COL6, value, "COL6"); }
        }

        private decimal _COL7;
        [DataMember]
        public decimal COL7
        {
            get { return _COL7; }
            set { SetValue(ref _COL7, value, "COL7"); }
        }

        private decimal _COL8;
        [DataMember]
        public decimal COL8
        {
            get { return _COL8; }
            set { SetValue(ref _COL8, value, "COL8"); }
        }

        private decimal _COL9;
        [DataMember]
        public decimal COL9
        {
            get { return _COL9; }
            set { SetValue(ref _COL9, value, "COL9"); }
        }

        /// <summary>
        /// An unset CURRDRCR stays 0m, which cannot be told apart from a real zero.
        /// </summary>
        private decimal _CURRDRCR;
        [DataMember]
        public decimal CURRDRCR
        {
            get { return _CURRDRCR; }
            set { SetValue(ref _CURRDRCR, value, "CURRDRCR"); }
        }

        private string _CRESPONSIBLEPERSON;
        [DataMember]
        public string CRESPONSIBLEPERSON
        {
            get { return _CRESPONSIBLEPERSON; }
            set { SetValue(ref _CRESPONSIBLEPERSON, value, "CRESPONSIBLEPERSON"); }
        }

        private string _CCONTACTPERSON;
        [DataMember]
        public string CCONTACTPERSON
        {
            get { return _CCONTACTPERSON; }
            set { SetValue(ref _CCONTACTPERSON, value, "CCONTACTPERSON"); }
        }

        /// <summary>
        /// DateTime is a value type, so an unset date is serialized as DateTime.MinValue rather
        /// than left out. Test for that value before displaying it.
        /// </summary>
        private DateTime _DREFERENCEDATE;
        [DataMember]
        public DateTime DREFERENCEDATE
        {
            get { return _DREFERENCEDATE; }
            set { SetValue(ref _DREFERENCEDATE, value, "DREFERENCEDATE"); }
        }

        private string _CMANUALREFNO;
        [DataMember]
        public string CMANUALREFNO
        {
            get { return _CMANUALREFNO; }
            set { SetValue(ref _CMANUALREFNO, value, "CMANUALREFNO"); }
        }

        /// <summary>
        /// Nothing ties DMANUALREFDATE to CMANUALREFNO, so either may be set without the other.
        /// </summary>
        private DateTime _DMANUALREFDATE;
        [DataMember]
        public DateTime DMANUALREFDATE
        {
            get { return _DMANUALREFDATE; }
            set { SetValue(ref _DMANUALREFDATE, value, "DMANUALREFDATE"); }
        }

        private string _CPHONENO;
        [DataMember]
        public string CPHONENO
        {
            get { return _CPHONENO; }
            set { SetValue(ref _CPHONENO, value, "CPHONENO"); }
        }

        private string _CVEHICLENO;
        [DataMember]
        public string CVEHICLENO
        {
            get { return _CVEHICLENO; }
            set { SetValue(ref _CVEHICLENO, value, "CVEHICLENO"); }
        }

        /// <summary>
        /// Code and name pairs such as CBRANCHCODE with CBRANCHNAME and CFAMILYCODE with
        /// CFAMILYNAME are set independently. The class never looks one up from the other, so they
        /// can disagree.
        /// </summary>
        private string _CBRANCHNAME;
        [DataMember]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }

        private string _CFAMILYNAME;
        [DataMember]
        public string CFAMILYNAME
        {
            get { return _CFAMILYNAME; }
            set { SetValue(ref _CFAMILYNAME, value, "CFAMILYNAME"); }
        }

        private string _CREFERENCENO;
        [DataMember]
        public string CREFERENCENO
        {
            get { return _CREFERENCENO; }
            set { SetValue(ref _CREFERENCENO, value, "CREFERENCENO"); }
        }

        /// <summary>
        /// The three address lines are separate strings, and any of them may be null. No joining,
        /// trimming or ordering is applied here.
        /// </summary>
        private string _CADDRESS1;
        [DataMember]
        public string CADDRESS1
        {
            get { return _CADDRESS1; }
            set { SetValue(ref _CADDRESS1, value, "CADDRESS1"); }
        }

        private string _CADDRESS2;
        [DataMember]
        public string CADDRESS2
        {
            get { return _CADDRESS2; }
            set { SetValue(ref _CADDRESS2, value, "CADDRESS2"); }
        }

        private string _CADDRESS3;
        [DataMember]
        public string CADDRESS3
        {
            get { return _CADDRESS3; }
            set { SetValue(ref _CADDRESS3, value, "CADDRESS3"); }
        }

        /// <summary>
        /// Phone, mobile and fax values are plain strings with no format check. Leading zeros,
        /// spaces and symbols are kept exactly as given.
        /// </summary>
        private string _CMOBILENO;
        [DataMember]
        public string CMOBILENO
        {
            get { return _CMOBILENO; }
            set { SetValue(ref _CMOBILENO, value, "CMOBILENO"); }
        }

        private string _CFAXNO;
        [DataMember]
        public string CFAXNO
        {
            get { return _CFAXNO; }
            set { SetValue(ref _CFAXNO, value, "CFAXNO"); }
        }

        private string _CEMAIL;
        [DataMember]
        public string CEMAIL
        {
            get { return _CEMAIL; }
            set { SetValue(ref _CEMAIL, value, "CEMAIL"); }
        }
    }
}
