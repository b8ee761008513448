/*
 * A serializable pair of a string and an int, each set through the inherited SetValue with its
 * property name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class InstructionModeSC : ModelBase<InstructionModeSC>
    {
        private string _CINSTMODEDESC;
        [DataMember]
        public string CINSTMODEDESC
        {
            get { return _CINSTMODEDESC; }
            set { SetValue(ref _CINSTMODEDESC, value, "CINSTMODEDESC"); }
        }

        /// <summary>
        /// NINSTMODE is 0 until it is assigned or read from a payload.
        /// </summary>
        private int _NINSTMODE;
        [DataMember]
        public int NINSTMODE
        {
            get { return _NINSTMODE; }
            set { SetValue(ref _NINSTMODE, value, "NINSTMODE"); }
        }
    }
}
