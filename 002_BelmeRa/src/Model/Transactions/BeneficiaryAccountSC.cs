/*
 * Carries one integer, CDPCLIENTBENFID, as a data contract whose setter passes each new value to
 * the inherited SetValue along with the property's name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class BeneficiaryAccountSC : ModelBase<BeneficiaryAccountSC>
    {
        private int _CDPCLIENTBENFID;
        [DataMember]
        public int CDPCLIENTBENFID
        {
            get { return _CDPCLIENTBENFID; }
            set { SetValue(ref _CDPCLIENTBENFID, value, "CDPCLIENTBENFID"); }
        }
    }
}
