/*
 * Carries one option id and three text values as a data contract. Each setter goes through
 * ModelBase.SetValue, so a screen hears of a change only when the text really differs. BeginEdit,
 * CancelEdit and CreateCopy cover all four fields with no code here.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model
{
    [DataContract]
    public class BooleanSC : ModelBase<BooleanSC>
    {
        private string _OptionID;
        [DataMember]
        public string OptionID
        {
            get { return _OptionID; }
            // The string must stay equal to the property name; a rename that misses it raises
            // PropertyChanged for a name no binding knows.
            set { SetValue(ref _OptionID, value, "OptionID"); }
        }

        private string _OptionValue1;
        [DataMember]
        public string OptionValue1
        {
            get { return _OptionValue1; }
            set { SetValue(ref _OptionValue1, value, "OptionValue1"); }
        }

        private string _OptionValue2;
        [DataMember]
        public string OptionValue2
        {
            get { return _OptionValue2; }
            set { SetValue(ref _OptionValue2, value, "OptionValue2"); }
        }

        private string _OptionValue3;
        [DataMember]
        public string OptionValue3
        {
            get { return _OptionValue3; }
            set { SetValue(ref _OptionValue3, value, "OptionValue3"); }
        }
    }
}
