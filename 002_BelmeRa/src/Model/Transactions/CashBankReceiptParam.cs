/*
 * Holds six values, five strings and one int, in a DataContract so DataContractSerializer can
 * carry them as one object. Each setter passes its backing field by reference to SetValue
 * inherited from ModelBase, along with the property name as a string literal. Renaming a property
 * without its literal leaves the two out of step.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    /// <summary>
    /// Only members marked [DataMember] are serialized, and each contract name defaults to the
    /// property name, so renaming a property changes the serialized form; the private backing
    /// fields are never serialized themselves.
    /// </summary>
    [DataContract]
    public class CashBankReceiptParam : ModelBase<CashBankReceiptParam>
    {
        private string _CFINANCIALYEAR;
        [DataMember]
        public string CFINANCIALYEAR
        {
            get { return _CFINANCIALYEAR; }
            set { SetValue(ref _CFINANCIALYEAR, value, "CFINANCIALYEAR"); }
        }

        private string _FILENAME;
        [DataMember]
        public string FILENAME
        {
            get { return _FILENAME; }
            set { SetValue(ref _FILENAME, value, "FILENAME"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private string _TYPE;
        [DataMember]
        public string TYPE
        {
            get { return _TYPE; }
            set { SetValue(ref _TYPE, value, "TYPE"); }
        }

        private string _UACT;
        [DataMember]
        public string UACT
        {
            get { return _UACT; }
            set { SetValue(ref _UACT, value, "UACT"); }
        }

        private string _VOUCHERNUMBER;
        [DataMember]
        public string VOUCHERNUMBER
        {
            get { return _VOUCHERNUMBER; }
            set { SetValue(ref _VOUCHERNUMBER, value, "VOUCHERNUMBER"); }
        }
    }
}
