/*
 * A serializable record of six strings, one int and four bool values. Each is exposed as a
 * DataMember property whose setter writes through the inherited SetValue under its own name
 * literal.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class MilesExcludeClientSC : ModelBase<MilesExcludeClientSC>
    {
        private string _CClientName;
        [DataMember]
        public string CClientName
        {
            get { return _CClientName; }
            set { SetValue(ref _CClientName, value, "CClientName"); }
        }

        private string _CTRANSACTIONTYPEDATA;
        [DataMember]
        public string CTRANSACTIONTYPEDATA
        {
            get { return _CTRANSACTIONTYPEDATA; }
            set { SetValue(ref _CTRANSACTIONTYPEDATA, value, "CTRANSACTIONTYPEDATA"); }
        }

        private string _CTRANTYPEDESCRIPTION;
        [DataMember]
        public string CTRANTYPEDESCRIPTION
        {
            get { return _CTRANTYPEDESCRIPTION; }
            set { SetValue(ref _CTRANTYPEDESCRIPTION, value, "CTRANTYPEDESCRIPTION"); }
        }

        /// <summary>
        /// CTRANTYPEYorN is a string, not a bool, so it can hold any text or null. The bool members
        /// below hold only true or false.
        /// </summary>
        private string _CTRANTYPEYorN;
        [DataMember]
        public string CTRANTYPEYorN
        {
            get { return _CTRANTYPEYorN; }
            set { SetValue(ref _CTRANTYPEYorN, value, "CTRANTYPEYorN"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// The four bool members default to false. A fresh instance, or one deserialized without
        /// these elements, reads every one of them as false.
        /// </summary>
        private bool _cSelectAutoCAType;
        [DataMember]
        public bool cSelectAutoCAType
        {
            get { return _cSelectAutoCAType; }
            set { SetValue(ref _cSelectAutoCAType, value, "cSelectAutoCAType"); }
        }

        private bool _cSelectCAType;
        [DataMember]
        public bool cSelectCAType
        {
            get { return _cSelectCAType; }
            set { SetValue(ref _cSelectCAType, value, "cSelectCAType"); }
        }

        private bool _cSelected;
        [DataMember]
        public bool cSelected
        {
            get { return _cSelected; }
            set { SetValue(ref _cSelected, value, "cSelected"); }
        }

        /// <summary>
        /// ccatype and cclientboid are lowercase, and that casing is kept in the literals and the
        /// serialized names. Since contract names are case-sensitive, an element named CCLIENTBOID
        /// would not fill cclientboid.
        /// </summary>
        private string _ccatype;
        [DataMember]
        public string ccatype
        {
            get { return _ccatype; }
            set { SetValue(ref _ccatype, value, "ccatype"); }
        }

        private string _cclientboid;
        [DataMember]
        public string cclientboid
        {
            get { return _cclientboid; }
            set { SetValue(ref _cclientboid, value, "cclientboid"); }
        }

        /// <summary>
        /// cexclude is one of the four bool members, so it cannot be null. An absent element and an
        /// explicit false look the same after deserialization.
        /// </summary>
        private bool _cexclude;
        [DataMember]
        public bool cexclude
        {
            get { return _cexclude; }
            set { SetValue(ref _cexclude, value, "cexclude"); }
        }
    }
}
