/*
 * Pairs an int NAMCCODE with three strings, AMCDescription, CFEESDESC and constitution, each
 * stored through SetValue. All four are serialized under their property names, so the mixed casing
 * shows up unchanged on the wire.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class AMCDescriptionMasterSC : ModelBase<AMCDescriptionMasterSC>
    {
        private string _AMCDescription;
        [DataMember]
        public string AMCDescription
        {
            get { return _AMCDescription; }
            set { SetValue(ref _AMCDescription, value, "AMCDescription"); }
        }

        private string _CFEESDESC;
        [DataMember]
        public string CFEESDESC
        {
            get { return _CFEESDESC; }
            set { SetValue(ref _CFEESDESC, value, "CFEESDESC"); }
        }

        private int _NAMCCODE;
        [DataMember]
        public int NAMCCODE
        {
            get { return _NAMCCODE; }
            set { SetValue(ref _NAMCCODE, value, "NAMCCODE"); }
        }

        /// <summary>
        /// The lower-case constitution is the exact contract name, so a member spelled Constitution
        /// will not bind to it.
        /// </summary>
        private string _constitution;
        [DataMember]
        public string constitution
        {
            get { return _constitution; }
            set { SetValue(ref _constitution, value, "constitution"); }
        }
    }
}
