/*
 * A serializable record of string, int and object-array properties, each backed by a private field
 * whose setter hands the field by reference, the new value and the property's name to the
 * inherited SetValue. DataContractSerializer reads and writes only members marked DataMember, and
 * it fills them through these setters, so SetValue runs during deserialization as well as on
 * ordinary assignment. Most members also carry a Display attribute whose Name repeats the property
 * name, and the others carry none.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    /// <summary>
    /// With no Name or Namespace given, the contract name is the class name and each element name
    /// is its property name, so renaming either changes what is written and read.
    /// </summary>
    [DataContract]
    public class FeeChargesDetSC : ModelBase<FeeChargesDetSC>
    {
        private string _CDPFEESDESCRIPTION;
        [Display(Name = "CDPFEESDESCRIPTION")]
        [DataMember]
        public string CDPFEESDESCRIPTION
        {
            get { return _CDPFEESDESCRIPTION; }
            // The name passed to SetValue is a string literal rather than nameof, so it must be
            // edited along with any rename of the property.
            set { SetValue(ref _CDPFEESDESCRIPTION, value, "CDPFEESDESCRIPTION"); }
        }

        private string _CFEESMAINCODE;
        [DataMember]
        public string CFEESMAINCODE
        {
            get { return _CFEESMAINCODE; }
            set { SetValue(ref _CFEESMAINCODE, value, "CFEESMAINCODE"); }
        }

        private string _CFEMALEDISCOUNT;
        [Display(Name = "CFEMALEDISCOUNT")]
        [DataMember]
        public string CFEMALEDISCOUNT
        {
            get { return _CFEMALEDISCOUNT; }
            set { SetValue(ref _CFEMALEDISCOUNT, value, "CFEMALEDISCOUNT"); }
        }

        private string _CHOLDINGCHECK;
        [DataMember]
        public string CHOLDINGCHECK
        {
            get { return _CHOLDINGCHECK; }
            set { SetValue(ref _CHOLDINGCHECK, value, "CHOLDINGCHECK"); }
        }

        private string _CINCLUDECDSLCHGSINRATE;
        [Display(Name = "CINCLUDECDSLCHGSINRATE")]
        [DataMember]
        public string CINCLUDECDSLCHGSINRATE
        {
            get { return _CINCLUDECDSLCHGSINRATE; }
            set { SetValue(ref _CINCLUDECDSLCHGSINRATE, value, "CINCLUDECDSLCHGSINRATE"); }
        }

        private string _CMUTUALFUNDDISCOUNT;
        [Display(Name = "CMUTUALFUNDDISCOUNT")]
        [DataMember]
        public string CMUTUALFUNDDISCOUNT
        {
            get { return _CMUTUALFUNDDISCOUNT; }
            set { SetValue(ref _CMUTUALFUNDDISCOUNT, value, "CMUTUALFUNDDISCOUNT"); }
        }

        private string _COPERATOR;
        [DataMember]
        public string COPERATOR
        {
            get { return _COPERATOR; }
            set { SetValue(ref _COPERATOR, value, "COPERATOR"); }
        }

        private string _CSETASDEFAULT;
        [DataMember]
        public string CSETASDEFAULT
        {
            get { return _CSETASDEFAULT; }
            set { SetValue(ref _CSETASDEFAULT, value, "CSETASDEFAULT"); }
        }

        /// <summary>
        /// DFROMDATE and DTODATE are plain strings: no format is parsed and the two are never
        /// compared here, so any text, including null, is stored as given.
        /// </summary>
        private string _DFROMDATE;
        [Display(Name = "DFROMDATE")]
        [DataMember]
        public string DFROMDATE
        {
            get { return _DFROMDATE; }
            set { SetValue(ref _DFROMDATE, value, "DFROMDATE"); }
        }

        private string _DTODATE;
        [Display(Name = "DTODATE")]
        [DataMember]
        public string DTODATE
        {
            get { return _DTODATE; }
            set { SetValue(ref _DTODATE, value, "DTODATE"); }
        }

        /// <summary>
        /// Int members default to 0 when never set or when missing from a payload, so 0 can't be
        /// told apart from an absent value.
        /// </summary>
        private int _NAMCCODE;
        [DataMember]
        public int NAMCCODE
        {
            get { return _NAMCCODE; }
            set { SetValue(ref _NAMCCODE, value, "NAMCCODE"); }
        }

        /// <summary>
        /// NFEESCODE is an array typed object, so each element is serialized with its runtime type,
        /// and an element of a type the serializer doesn't know as a known type makes serialization
        /// throw.
        /// </summary>
        private object[] _NFEESCODE;
        [Display(Name = "NFEESCODE")]
        [DataMember]
        public object[] NFEESCODE
        {
            get { return _NFEESCODE; }
            // Writing into the array's elements doesn't pass through this setter; only assigning a
            // new array reference does.
            set { SetValue(ref _NFEESCODE, value, "NFEESCODE"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private int _NFIXEDAMOUNT;
        [Display(Name = "NFIXEDAMOUNT")]
        [DataMember]
        public int NFIXEDAMOUNT
        {
            get { return _NFIXEDAMOUNT; }
            set { SetValue(ref _NFIXEDAMOUNT, value, "NFIXEDAMOUNT"); }
        }

        private int _NFREEINSTRUCTIONS;
        [Display(Name = "NFREEINSTRUCTIONS")]
        [DataMember]
        public int NFREEINSTRUCTIONS
        {
            get { return _NFREEINSTRUCTIONS; }
            set { SetValue(ref _NFREEINSTRUCTIONS, value, "NFREEINSTRUCTIONS"); }
        }

        private int _NHOLDINGVALUE;
        [DataMember]
        public int NHOLDINGVALUE
        {
            get { return _NHOLDINGVALUE; }
            set { SetValue(ref _NHOLDINGVALUE, value, "NHOLDINGVALUE"); }
        }

        /// <summary>
        /// NMINIMUM and NMAXIMUM are stored independently, and no setter compares them.
        /// </summary>
        private int _NMAXIMUM;
        [Display(Name = "NMAXIMUM")]
        [DataMember]
        public int NMAXIMUM
        {
            get { return _NMAXIMUM; }
            set { SetValue(ref _NMAXIMUM, value, "NMAXIMUM"); }
        }

        private int _NMINIMUM;
        [Display(Name = "NMINIMUM")]
        [DataMember]
        public int NMINIMUM
        {
            get { return _NMINIMUM; }
            set { SetValue(ref _NMINIMUM, value, "NMINIMUM"); }
        }

        /// <summary>
        /// NPERCENTAGE is an int, so it holds whole numbers only; an input of 2.5 can't be kept
        /// here.
        /// </summary>
        private int _NPERCENTAGE;
        [Display(Name = "NPERCENTAGE")]
        [DataMember]
        public int NPERCENTAGE
        {
            get { return _NPERCENTAGE; }
            set { SetValue(ref _NPERCENTAGE, value, "NPERCENTAGE"); }
        }

        private int _NPERCERTIFICATE;
        [Display(Name = "NPERCERTIFICATE")]
        [DataMember]
        public int NPERCERTIFICATE
        {
            get { return _NPERCERTIFICATE; }
            set { SetValue(ref _NPERCERTIFICATE, value, "NPERCERTIFICATE"); }
        }

        private string _COtherDiscount;
        [Display(Name = "COtherDiscount")]
        [DataMember]
        public string COtherDiscount
        {
            get { return _COtherDiscount; }
            set { SetValue(ref _COtherDiscount, value, "COtherDiscount"); }
        }
    }
}
