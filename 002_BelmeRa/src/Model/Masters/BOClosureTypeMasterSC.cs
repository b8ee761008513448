/*
 * Holds a byte BOClosureTypeId and four strings, each a DataMember stored through SetValue. Two
 * strings are mixed-case names and descriptions, and two are the capitalised CCLOSURETYPE and
 * CCLOSUREDESC. The members are declared in the alphabetical order DataContractSerializer uses
 * when no Order is given, so the written order matches the source.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class BOClosureTypeMasterSC : ModelBase<BOClosureTypeMasterSC>
    {
        private string _BOClosureTypeDescription;
        [DataMember]
        public string BOClosureTypeDescription
        {
            get { return _BOClosureTypeDescription; }
            set { SetValue(ref _BOClosureTypeDescription, value, "BOClosureTypeDescription"); }
        }

        /// <summary>
        /// Being a byte, BOClosureTypeId ranges over 0 to 255, and a new instance starts at 0.
        /// </summary>
        private byte _BOClosureTypeId;
        [DataMember]
        public byte BOClosureTypeId
        {
            get { return _BOClosureTypeId; }
            set { SetValue(ref _BOClosureTypeId, value, "BOClosureTypeId"); }
        }

        private string _BOClosureTypeName;
        [DataMember]
        public string BOClosureTypeName
        {
            get { return _BOClosureTypeName; }
            set { SetValue(ref _BOClosureTypeName, value, "BOClosureTypeName"); }
        }

        private string _CCLOSUREDESC;
        [DataMember]
        public string CCLOSUREDESC
        {
            get { return _CCLOSUREDESC; }
            set { SetValue(ref _CCLOSUREDESC, value, "CCLOSUREDESC"); }
        }

        private string _CCLOSURETYPE;
        [DataMember]
        public string CCLOSURETYPE
        {
            get { return _CCLOSURETYPE; }
            set { SetValue(ref _CCLOSURETYPE, value, "CCLOSURETYPE"); }
        }
    }
}
