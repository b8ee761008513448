/*
 * Carries the options for an export request as a serializable data contract: an option string, the
 * current window type, an id, an evaluation number and the user name. Setters go through the
 * inherited SetValue with the property name as a string.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Export
{
    [DataContract]
    public class TempExportOtherFrontEndFileParam : ModelBase<TempExportOtherFrontEndFileParam>
    {
        private string _COPTION;
        [DataMember]
        public string COPTION
        {
            get { return _COPTION; }
            set { SetValue(ref _COPTION, value, "COPTION"); }
        }

        /// <summary>
        /// DataContractSerializer writes an enum by its member name, so renaming a WindowType
        /// member changes the serialized value of this property.
        /// </summary>
        private BelmeRa.Model.WindowType _CurrWindowType;
        [DataMember]
        public BelmeRa.Model.WindowType CurrWindowType
        {
            get { return _CurrWindowType; }
            set { SetValue(ref _CurrWindowType, value, "CurrWindowType"); }
        }

        /// <summary>
        /// This is a long, unlike the int firm numbers elsewhere, so it can hold ids above
        /// Int32.MaxValue (2,147,483,647).
        /// </summary>
        private long _NDPID;
        [DataMember]
        public long NDPID
        {
            get { return _NDPID; }
            set { SetValue(ref _NDPID, value, "NDPID"); }
        }

        private int _NEVALUATION;
        [DataMember]
        public int NEVALUATION
        {
            get { return _NEVALUATION; }
            set { SetValue(ref _NEVALUATION, value, "NEVALUATION"); }
        }

        private string _UserName;
        [DataMember]
        public string UserName
        {
            get { return _UserName; }
            set { SetValue(ref _UserName, value, "UserName"); }
        }
    }
}
