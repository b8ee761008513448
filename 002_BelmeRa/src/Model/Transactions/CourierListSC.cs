/*
 * Pairs a courier code with a courier name as two string data members of a serializable model.
 * Both stay null until assigned, and neither is checked against the other.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class CourierListSC : ModelBase<CourierListSC>
    {
        private string _CCOURIERCODE;
        [DataMember]
        public string CCOURIERCODE
        {
            get { return _CCOURIERCODE; }
            set { SetValue(ref _CCOURIERCODE, value, "CCOURIERCODE"); }
        }

        private string _CCOURIERNAME;
        [DataMember]
        public string CCOURIERNAME
        {
            get { return _CCOURIERNAME; }
            set { SetValue(ref _CCOURIERNAME, value, "CCOURIERNAME"); }
        }
    }
}
