/*
 * Bundles six string members and one int, infirmnumber, as a data contract, with each setter
 * storing through the base SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Import
{
    [DataContract]
    public class TempBankStatementParam : ModelBase<TempBankStatementParam>
    {
        /// <summary>
        /// The members are declared in the same alphabetical order the serializer uses without an
        /// Order setting: icbank, icbankaccountno, icbankcode, icfiletype, icimportfile, icuact,
        /// infirmnumber.
        /// </summary>
        private string _icbank;
        [DataMember]
        public string icbank
        {
            get { return _icbank; }
            set { SetValue(ref _icbank, value, "icbank"); }
        }

        private string _icbankaccountno;
        [DataMember]
        public string icbankaccountno
        {
            get { return _icbankaccountno; }
            set { SetValue(ref _icbankaccountno, value, "icbankaccountno"); }
        }

        /// <summary>
        /// No setter checks its value before passing it on, so a null or empty string is handed to
        /// SetValue as given.
        /// </summary>
        private string _icbankcode;
        [DataMember]
        public string icbankcode
        {
            get { return _icbankcode; }
            set { SetValue(ref _icbankcode, value, "icbankcode"); }
        }

        private string _icfiletype;
        [DataMember]
        public string icfiletype
        {
            get { return _icfiletype; }
            set { SetValue(ref _icfiletype, value, "icfiletype"); }
        }

        private string _icimportfile;
        [DataMember]
        public string icimportfile
        {
            get { return _icimportfile; }
            set { SetValue(ref _icimportfile, value, "icimportfile"); }
        }

        private string _icuact;
        [DataMember]
        public string icuact
        {
            get { return _icuact; }
            set { SetValue(ref _icuact, value, "icuact"); }
        }

        /// <summary>
        /// infirmnumber is a non-nullable int, so when it is never assigned it reads and serializes
        /// as 0 instead of being left out.
        /// </summary>
        private int _infirmnumber;
        [DataMember]
        public int infirmnumber
        {
            get { return _infirmnumber; }
            set { SetValue(ref _infirmnumber, value, "infirmnumber"); }
        }
    }
}
