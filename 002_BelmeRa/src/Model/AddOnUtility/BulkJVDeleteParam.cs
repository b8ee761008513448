/*
 * Bundles CFINYEAR, COPTION, CVCRFROM, CVCRTO and IMPORTTYPE as one data contract; every setter
 * hands its backing field by ref to SetValue, together with a string literal that has to be kept
 * equal to the property name by hand.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.AddOnUtility
{
    [DataContract]
    public class BulkJVDeleteParam : ModelBase<BulkJVDeleteParam>
    {
        private string _CFINYEAR;
        [DataMember]
        public string CFINYEAR
        {
            get { return _CFINYEAR; }
            set { SetValue(ref _CFINYEAR, value, "CFINYEAR"); }
        }

        private string _COPTION;
        [DataMember]
        public string COPTION
        {
            get { return _COPTION; }
            set { SetValue(ref _COPTION, value, "COPTION"); }
        }

        /// <summary>
        /// CVCRFROM and CVCRTO are plain strings with no check between them, and an unset one is
        /// null.
        /// </summary>
        private string _CVCRFROM;
        [DataMember]
        public string CVCRFROM
        {
            get { return _CVCRFROM; }
            set { SetValue(ref _CVCRFROM, value, "CVCRFROM"); }
        }

        private string _CVCRTO;
        [DataMember]
        public string CVCRTO
        {
            get { return _CVCRTO; }
            set { SetValue(ref _CVCRTO, value, "CVCRTO"); }
        }

        /// <summary>
        /// The type is written out in full as BelmeRa.Model.WindowType; a property that was never
        /// set holds default(WindowType).
        /// </summary>
        private BelmeRa.Model.WindowType _IMPORTTYPE;
        [DataMember]
        public BelmeRa.Model.WindowType IMPORTTYPE
        {
            get { return _IMPORTTYPE; }
            set { SetValue(ref _IMPORTTYPE, value, "IMPORTTYPE"); }
        }
    }
}
