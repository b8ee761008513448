/*
 * Declares a data-contract model with four string properties about a customer category and
 * product. Each property keeps its value in a private backing field, and its setter hands that
 * field, the new value and the property's name to the inherited SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class ProductMasterSC : ModelBase<ProductMasterSC>
    {
        private string _CCUSTOMERCATEGORY;
        [DataMember]
        public string CCUSTOMERCATEGORY
        {
            get { return _CCUSTOMERCATEGORY; }
            // The third argument spells out the property name as a string, so renaming the
            // property without changing this string leaves the two out of step.
            set { SetValue(ref _CCUSTOMERCATEGORY, value, "CCUSTOMERCATEGORY"); }
        }

        private string _CCUSTOMERCATEGORYCODE;
        [DataMember]
        public string CCUSTOMERCATEGORYCODE
        {
            get { return _CCUSTOMERCATEGORYCODE; }
            set { SetValue(ref _CCUSTOMERCATEGORYCODE, value, "CCUSTOMERCATEGORYCODE"); }
        }

        private string _CCUSTOMERPRODUCTNO;
        [DataMember]
        public string CCUSTOMERPRODUCTNO
        {
            get { return _CCUSTOMERPRODUCTNO; }
            set { SetValue(ref _CCUSTOMERPRODUCTNO, value, "CCUSTOMERPRODUCTNO"); }
        }

        private string _CCUSTOMERPRODUCTSTATUS;
        [DataMember]
        public string CCUSTOMERPRODUCTSTATUS
        {
            get { return _CCUSTOMERPRODUCTSTATUS; }
            set { SetValue(ref _CCUSTOMERPRODUCTSTATUS, value, "CCUSTOMERPRODUCTSTATUS"); }
        }
    }
}
