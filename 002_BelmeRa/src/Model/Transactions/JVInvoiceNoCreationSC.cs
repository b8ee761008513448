/*
 * Holds a financial-year string, a from/to DateTime pair, an int firm number, a STATE string and
 * three lowercase-named strings as data-contract members. Each setter passes its backing field,
 * the new value and the property name as a string literal to the inherited SetValue, so renaming a
 * property also means editing that literal.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class JVInvoiceNoCreationSC : ModelBase<JVInvoiceNoCreationSC>
    {
        private string _CFINANCIALYEAR;
        [DataMember]
        public string CFINANCIALYEAR
        {
            get { return _CFINANCIALYEAR; }
            set { SetValue(ref _CFINANCIALYEAR, value, "CFINANCIALYEAR"); }
        }

        /// <summary>
        /// DFROMDATE and DTODATE are non-nullable, so an unset value arrives as DateTime.MinValue
        /// rather than null; this type enforces no ordering between the two.
        /// </summary>
        private DateTime _DFROMDATE;
        [DataMember]
        public DateTime DFROMDATE
        {
            get { return _DFROMDATE; }
            set { SetValue(ref _DFROMDATE, value, "DFROMDATE"); }
        }

        private DateTime _DTODATE;
        [DataMember]
        public DateTime DTODATE
        {
            get { return _DTODATE; }
            set { SetValue(ref _DTODATE, value, "DTODATE"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private string _STATE;
        [DataMember]
        public string STATE
        {
            get { return _STATE; }
            set { SetValue(ref _STATE, value, "STATE"); }
        }

        /// <summary>
        /// The serializer takes the member name from the property, so these lowercase members go
        /// out under lowercase names, and serialized names are case-sensitive, so an element
        /// spelled in another case would not bind.
        /// </summary>
        private string _ccreditinv;
        [DataMember]
        public string ccreditinv
        {
            get { return _ccreditinv; }
            set { SetValue(ref _ccreditinv, value, "ccreditinv"); }
        }

        private string _ccreditinvoicesting;
        [DataMember]
        public string ccreditinvoicesting
        {
            get { return _ccreditinvoicesting; }
            set { SetValue(ref _ccreditinvoicesting, value, "ccreditinvoicesting"); }
        }

        private string _cdebitinv;
        [DataMember]
        public string cdebitinv
        {
            get { return _cdebitinv; }
            set { SetValue(ref _cdebitinv, value, "cdebitinv"); }
        }
    }
}
