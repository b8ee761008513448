/*
 * Pairs a customer category name with its code, both strings carried as data members.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class CategoryMasterSC : ModelBase<CategoryMasterSC>
    {
        private string _CCUSTOMERCATEGORY;
        [DataMember]
        public string CCUSTOMERCATEGORY
        {
            get { return _CCUSTOMERCATEGORY; }
            set { SetValue(ref _CCUSTOMERCATEGORY, value, "CCUSTOMERCATEGORY"); }
        }

        /// <summary>
        /// The code is a string, so leading zeros and letters are kept; neither property checks
        /// that the code matches the name.
        /// </summary>
        private string _CCUSTOMERCATEGORYCODE;
        [DataMember]
        public string CCUSTOMERCATEGORYCODE
        {
            get { return _CCUSTOMERCATEGORYCODE; }
            set { SetValue(ref _CCUSTOMERCATEGORYCODE, value, "CCUSTOMERCATEGORYCODE"); }
        }
    }
}
