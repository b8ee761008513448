/*
 * Holds a string CCLIENTBOID and an int NBILLNUMBER in a data contract. CCLIENTBOID is a string
 * here but an int in ClientWiseBillSC, so passing it between the two needs parsing, and text that
 * is not a number makes int.Parse throw.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class ClientAndBillListSC : ModelBase<ClientAndBillListSC>
    {
        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private int _NBILLNUMBER;
        [DataMember]
        public int NBILLNUMBER
        {
            get { return _NBILLNUMBER; }
            set { SetValue(ref _NBILLNUMBER, value, "NBILLNUMBER"); }
        }
    }
}
