/*
 * Describes one fee line in a serializable model: a numeric fee code, its description, a
 * CRUPEESPERCENT string, a CValueMember string and two integer sharing values. Each property is
 * stored in a backing field and set through the inherited SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class RemissierChargesDetailSC : ModelBase<RemissierChargesDetailSC>
    {
        private string _CFEESDESCRIPTION;
        [DataMember]
        public string CFEESDESCRIPTION
        {
            get { return _CFEESDESCRIPTION; }
            set { SetValue(ref _CFEESDESCRIPTION, value, "CFEESDESCRIPTION"); }
        }

        /// <summary>
        /// CRUPEESPERCENT is a free string, and nothing here limits it to particular values.
        /// </summary>
        private string _CRUPEESPERCENT;
        [DataMember]
        public string CRUPEESPERCENT
        {
            get { return _CRUPEESPERCENT; }
            set { SetValue(ref _CRUPEESPERCENT, value, "CRUPEESPERCENT"); }
        }

        private string _CValueMember;
        [DataMember]
        public string CValueMember
        {
            get { return _CValueMember; }
            set { SetValue(ref _CValueMember, value, "CValueMember"); }
        }

        private int _NFEESCODE;
        [DataMember]
        public int NFEESCODE
        {
            get { return _NFEESCODE; }
            set { SetValue(ref _NFEESCODE, value, "NFEESCODE"); }
        }

        /// <summary>
        /// These are int, unlike the double-typed sharing fields of the same names in
        /// RemissierChargesSC. A value such as 12.5 cannot be held here, and copying from those
        /// fields needs an explicit conversion.
        /// </summary>
        private int _NSHARINGONNET;
        [DataMember]
        public int NSHARINGONNET
        {
            get { return _NSHARINGONNET; }
            set { SetValue(ref _NSHARINGONNET, value, "NSHARINGONNET"); }
        }

        private int _NSHARINGPERCENT;
        [DataMember]
        public int NSHARINGPERCENT
        {
            get { return _NSHARINGPERCENT; }
            set { SetValue(ref _NSHARINGPERCENT, value, "NSHARINGPERCENT"); }
        }
    }
}
