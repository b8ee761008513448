/*
 * Carries two string values as a DataContract type, and both setters hand their storage to the
 * inherited SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class EarlyPayInClientsSC : ModelBase<EarlyPayInClientsSC>
    {
        private string _CEARLYPAYINBOID;
        /// <summary>
        /// With no Name given on DataMember, the serialized element takes the property's own name,
        /// so renaming CAGREEMENTNO changes the wire format for anything that reads it.
        /// </summary>
        [DataMember]
        public string CEARLYPAYINBOID
        {
            get { return _CEARLYPAYINBOID; }
            // The property name is passed as a hand-typed literal, so a rename must update this
            // string as well.
            set { SetValue(ref _CEARLYPAYINBOID, value, "CEARLYPAYINBOID"); }
        }

        private string _CEARLYPAYINNAME;
        [DataMember]
        public string CEARLYPAYINNAME
        {
            get { return _CEARLYPAYINNAME; }
            set { SetValue(ref _CEARLYPAYINNAME, value, "CEARLYPAYINNAME"); }
        }
    }
}
