/*
 * Two serializable strings, each backed by a private field and set through the inherited SetValue
 * with its property name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class InstructionPaymentModeSC : ModelBase<InstructionPaymentModeSC>
    {
        private string _CINSTPAYMENTDESC;
        [DataMember]
        public string CINSTPAYMENTDESC
        {
            get { return _CINSTPAYMENTDESC; }
            set { SetValue(ref _CINSTPAYMENTDESC, value, "CINSTPAYMENTDESC"); }
        }

        /// <summary>
        /// The mode is held as a string here, while InstructionModeSC holds its NINSTMODE as an
        /// int.
        /// </summary>
        private string _CINSTPAYMENTMODE;
        [DataMember]
        public string CINSTPAYMENTMODE
        {
            get { return _CINSTPAYMENTMODE; }
            set { SetValue(ref _CINSTPAYMENTMODE, value, "CINSTPAYMENTMODE"); }
        }
    }
}
