/*
 * Holds a fee description, a scheme code and a holder category as three string members of a data
 * contract, each stored through the inherited SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class FeesMasterSC : ModelBase<FeesMasterSC>
    {
        private string _CFEESDESCRIPTION;
        [DataMember]
        public string CFEESDESCRIPTION
        {
            get { return _CFEESDESCRIPTION; }
            set { SetValue(ref _CFEESDESCRIPTION, value, "CFEESDESCRIPTION"); }
        }

        private string _CFEESSCHEMECODE;
        [DataMember]
        public string CFEESSCHEMECODE
        {
            get { return _CFEESSCHEMECODE; }
            set { SetValue(ref _CFEESSCHEMECODE, value, "CFEESSCHEMECODE"); }
        }

        /// <summary>
        /// The holder category is free text. Nothing here limits it to a fixed set of values, and
        /// an unset value is written as a nil element.
        /// </summary>
        private string _CHOLDERCATEGORY;
        [DataMember]
        public string CHOLDERCATEGORY
        {
            get { return _CHOLDERCATEGORY; }
            set { SetValue(ref _CHOLDERCATEGORY, value, "CHOLDERCATEGORY"); }
        }
    }
}
