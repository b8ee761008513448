/*
 * Holds a company logo as a byte array in a serializable data contract, storing each new value
 * through the base class's SetValue with the property name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Authentication
{
    [DataContract]
    public class getLogoDirectlySC : ModelBase<getLogoDirectlySC>
    {
        private byte[] _PCOMPANYLOGO;
        [DataMember]
        public byte[] PCOMPANYLOGO
        {
            get { return _PCOMPANYLOGO; }
            set { SetValue(ref _PCOMPANYLOGO, value, "PCOMPANYLOGO"); }
        }
    }
}
