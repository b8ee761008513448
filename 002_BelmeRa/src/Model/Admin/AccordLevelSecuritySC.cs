/*
 * Bundles a bool with four other members into one serializable object: a string IsHeaderTitle, an
 * int firm number and two more strings. Every setter forwards its field by reference, the value
 * and the property name as a literal to the inherited SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Admin
{
    [DataContract]
    public class AccordLevelSecuritySC : ModelBase<AccordLevelSecuritySC>
    {
        /// <summary>
        /// ChkHide is a real bool and defaults to false, whereas IsHeaderTitle below holds a
        /// string, so its allowed values are not fixed here.
        /// </summary>
        private bool _ChkHide;
        [DataMember]
        public bool ChkHide
        {
            get { return _ChkHide; }
            set { SetValue(ref _ChkHide, value, "ChkHide"); }
        }

        private string _IsHeaderTitle;
        [DataMember]
        public string IsHeaderTitle
        {
            get { return _IsHeaderTitle; }
            set { SetValue(ref _IsHeaderTitle, value, "IsHeaderTitle"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private string _Username;
        [DataMember]
        public string Username
        {
            get { return _Username; }
            set { SetValue(ref _Username, value, "Username"); }
        }

        /// <summary>
        /// DataMember sets no Name, so the serialized element is named cclientboid in lower case,
        /// exactly like the property.
        /// </summary>
        private string _cclientboid;
        [DataMember]
        public string cclientboid
        {
            get { return _cclientboid; }
            set { SetValue(ref _cclientboid, value, "cclientboid"); }
        }
    }
}
