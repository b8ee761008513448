/*
 * Wraps a single string for serialization; only the property is a DataMember, because the private
 * backing field carries no attribute.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class ProductSC : ModelBase<ProductSC>
    {
        private string _CCUSTOMERPRODUCTNO;
        [DataMember]
        public string CCUSTOMERPRODUCTNO
        {
            get { return _CCUSTOMERPRODUCTNO; }
            set { SetValue(ref _CCUSTOMERPRODUCTNO, value, "CCUSTOMERPRODUCTNO"); }
        }
    }
}
