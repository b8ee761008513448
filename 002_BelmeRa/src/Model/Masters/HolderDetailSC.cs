/*
 * A serializable record of three strings, each set through the inherited SetValue with its
 * property name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class HolderDetailSC : ModelBase<HolderDetailSC>
    {
        private string _CDESCRIPTION;
        [DataMember]
        public string CDESCRIPTION
        {
            get { return _CDESCRIPTION; }
            set { SetValue(ref _CDESCRIPTION, value, "CDESCRIPTION"); }
        }

        private string _CREASONCODE;
        [DataMember]
        public string CREASONCODE
        {
            get { return _CREASONCODE; }
            set { SetValue(ref _CREASONCODE, value, "CREASONCODE"); }
        }

        /// <summary>
        /// DocTypeCode is mixed case, unlike the upper-case members beside it, and with no
        /// DataMember Name that exact casing is its serialized name.
        /// </summary>
        private string _DocTypeCode;
        [DataMember]
        public string DocTypeCode
        {
            get { return _DocTypeCode; }
            set { SetValue(ref _DocTypeCode, value, "DocTypeCode"); }
        }
    }
}
