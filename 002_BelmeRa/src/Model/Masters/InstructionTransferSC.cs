/*
 * A serializable record of a string, a bool and an int, each set through the inherited SetValue
 * with its property name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class InstructionTransferSC : ModelBase<InstructionTransferSC>
    {
        private string _CDESCRIPTION;
        [DataMember]
        public string CDESCRIPTION
        {
            get { return _CDESCRIPTION; }
            set { SetValue(ref _CDESCRIPTION, value, "CDESCRIPTION"); }
        }

        /// <summary>
        /// IsActive defaults to false, so a payload that omits it deserializes with false.
        /// </summary>
        private bool _IsActive;
        [DataMember]
        public bool IsActive
        {
            get { return _IsActive; }
            set { SetValue(ref _IsActive, value, "IsActive"); }
        }

        /// <summary>
        /// NTRANSFERCODE is 0 when unset.
        /// </summary>
        private int _NTRANSFERCODE;
        [DataMember]
        public int NTRANSFERCODE
        {
            get { return _NTRANSFERCODE; }
            set { SetValue(ref _NTRANSFERCODE, value, "NTRANSFERCODE"); }
        }
    }
}
