/*
 * Carries two serializable strings, Grd_Column_11 and Grd_Column_17, each stored through
 * ModelBase's SetValue under its property name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Utilities
{
    [DataContract]
    public class BoUploadSC : ModelBase<BoUploadSC>
    {
        /// <summary>
        /// The property names are the serialized names, so renaming either changes what the other
        /// side must send.
        /// </summary>
        private string _Grd_Column_11;
        [DataMember]
        public string Grd_Column_11
        {
            get { return _Grd_Column_11; }
            set { SetValue(ref _Grd_Column_11, value, "Grd_Column_11"); }
        }

        private string _Grd_Column_17;
        [DataMember]
        public string Grd_Column_17
        {
            get { return _Grd_Column_17; }
            set { SetValue(ref _Grd_Column_17, value, "Grd_Column_17"); }
        }
    }
}
