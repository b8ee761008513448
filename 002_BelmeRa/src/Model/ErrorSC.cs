/*
 * Pairs an int ID with a Selected flag as a data contract. Both start at 0 and false until set,
 * and each write goes through SetValue under its name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model
{
    [DataContract]
    public class ErrorSC : ModelBase<ErrorSC>
    {
        private int _ID;
        [DataMember]
        public int ID
        {
            get { return _ID; }
            set { SetValue(ref _ID, value, "ID"); }
        }

        private bool _Selected;
        [DataMember]
        public bool Selected
        {
            get { return _Selected; }
            set { SetValue(ref _Selected, value, "Selected"); }
        }
    }
}
