/*
 * Extends IsinBranchFamilyHoldParamSC with holding-report parameters. These are a customer product
 * number, closing and holding dates, a hold type with its description, and a SHOWVALUE switch, all
 * stored through SetValue with the property name. Everything else the parameters carry comes from
 * the base type.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class CategoryWiseHoldingParamSC : BelmeRa.Model.Reports.IsinBranchFamilyHoldParamSC
    {
        private string _CCUSTOMERPRODUCTNO;
        [DataMember]
        public string CCUSTOMERPRODUCTNO
        {
            get { return _CCUSTOMERPRODUCTNO; }
            set { SetValue(ref _CCUSTOMERPRODUCTNO, value, "CCUSTOMERPRODUCTNO"); }
        }

        /// <summary>
        /// Both dates are non-nullable, so an unset one reads as DateTime.MinValue. Nothing here
        /// checks their order.
        /// </summary>
        private DateTime _DCLOSINGDATE;
        [DataMember]
        public DateTime DCLOSINGDATE
        {
            get { return _DCLOSINGDATE; }
            set { SetValue(ref _DCLOSINGDATE, value, "DCLOSINGDATE"); }
        }

        private DateTime _DHOLDINGDATE;
        [DataMember]
        public DateTime DHOLDINGDATE
        {
            get { return _DHOLDINGDATE; }
            set { SetValue(ref _DHOLDINGDATE, value, "DHOLDINGDATE"); }
        }

        /// <summary>
        /// HoldType and HoldTypeDesc are set separately, so the description is not derived from the
        /// type.
        /// </summary>
        private string _HoldType;
        [DataMember]
        public string HoldType
        {
            get { return _HoldType; }
            set { SetValue(ref _HoldType, value, "HoldType"); }
        }

        private string _HoldTypeDesc;
        [DataMember]
        public string HoldTypeDesc
        {
            get { return _HoldTypeDesc; }
            set { SetValue(ref _HoldTypeDesc, value, "HoldTypeDesc"); }
        }

        /// <summary>
        /// This is a bool and defaults to false until set.
        /// </summary>
        private bool _SHOWVALUE;
        [DataMember]
        public bool SHOWVALUE
        {
            get { return _SHOWVALUE; }
            set { SetValue(ref _SHOWVALUE, value, "SHOWVALUE"); }
        }
    }
}
