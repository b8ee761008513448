/*
 * Carries a description string and a reason-code string as a data contract. DataMember sets no
 * Name, so each property's own name is its serialized name, and renaming one changes the wire
 * format.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class ChangeNameReasonMasterSC : ModelBase<ChangeNameReasonMasterSC>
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
    }
}
