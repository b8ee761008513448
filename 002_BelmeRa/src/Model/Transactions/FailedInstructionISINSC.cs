/*
 * Holds twenty string slots, Field1 through Field20, as data-contract properties; each setter
 * hands its backing field, the new value and the slot's name to the inherited SetValue. The slots
 * carry no types, checks or conversions, so any number or date placed in one travels as text and
 * has to be parsed by whatever reads it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    /// <summary>
    /// The contract name defaults to the class name, so although FailedPOAInstructionISINSC has the
    /// same twenty slots, the serializer treats the two as different contracts and a payload
    /// written for one is not read as the other.
    /// </summary>
    [DataContract]
    public class FailedInstructionISINSC : ModelBase<FailedInstructionISINSC>
    {
        /// <summary>
        /// Every slot starts as null rather than as empty text, so a reader has to handle null as
        /// well as an empty string.
        /// </summary>
        private string _Field1;
        [DataMember]
        public string Field1
        {
            get { return _Field1; }
            set { SetValue(ref _Field1, value, "Field1"); }
        }

        private string _Field2;
        [DataMember]
        public string Field2
        {
            get { return _Field2; }
            set { SetValue(ref _Field2, value, "Field2"); }
        }

        private string _Field3;
        [DataMember]
        public string Field3
        {
            get { return _Field3; }
            set { SetValue(ref _Field3, value, "Field3"); }
        }

        private string _Field4;
        [DataMember]
        public string Field4
        {
            get { return _Field4; }
            set { SetValue(ref _Field4, value, "Field4"); }
        }

        private string _Field5;
        [DataMember]
        public string Field5
        {
            get { return _Field5; }
            set { SetValue(ref _Field5, value, "Field5"); }
        }

        /// <summary>
        /// Slot numbers carry no meaning inside this class: what goes into Field6 or any other slot
        /// is decided by the code that fills the instance, and writer and reader must agree on it.
        /// </summary>
        private string _Field6;
        [DataMember]
        public string Field6
        {
            get { return _Field6; }
            set { SetValue(ref _Field6, value, "Field6"); }
        }

        private string _Field7;
        [DataMember]
        public string Field7
        {
            get { return _Field7; }
            set { SetValue(ref _Field7, value, "Field7"); }
        }

        private string _Field8;
        [DataMember]
        public string Field8
        {
            get { return _Field8; }
            set { SetValue(ref _Field8, value, "Field8"); }
        }

        private string _Field9;
        [DataMember]
        public string Field9
        {
            get { return _Field9; }
            set { SetValue(ref _Field9, value, "Field9"); }
        }

        /// <summary>
        /// With no Order set, members are written in alphabetical order of their names, so Field10
        /// comes before Field2 in the output even though it is declared later.
        /// </summary>
        private string _Field10;
        [DataMember]
        public string Field10
        {
            get { return _Field10; }
            set { SetValue(ref _Field10, value, "Field10"); }
        }

        private string _Field11;
        [DataMember]
        public string Field11
        {
            get { return _Field11; }
            set { SetValue(ref _Field11, value, "Field11"); }
        }

        private string _Field12;
        [DataMember]
        public string Field12
        {
            get { return _Field12; }
            set { SetValue(ref _Field12, value, "Field12"); }
        }

        private string _Field13;
        [DataMember]
        public string Field13
        {
            get { return _Field13; }
            set { SetValue(ref _Field13, value, "Field13"); }
        }

        private string _Field14;
        [DataMember]
        public string Field14
        {
            get { return _Field14; }
            set { SetValue(ref _Field14, value, "Field14"); }
        }

        /// <summary>
        /// Each setter repeats the slot name as a literal; a copied block needs both that literal
        /// and the backing field renamed, or a new slot would write into Field15.
        /// </summary>
        private string _Field15;
        [DataMember]
        public string Field15
        {
            get { return _Field15; }
            set { SetValue(ref _Field15, value, "Field15"); }
        }

        private string _Field16;
        [DataMember]
        public string Field16
        {
            get { return _Field16; }
            set { SetValue(ref _Field16, value, "Field16"); }
        }

        private string _Field17;
        [DataMember]
        public string Field17
        {
            get { return _Field17; }
            set { SetValue(ref _Field17, value, "Field17"); }
        }

        private string _Field18;
        [DataMember]
        public string Field18
        {
            get { return _Field18; }
            set { SetValue(ref _Field18, value, "Field18"); }
        }

        private string _Field19;
        [DataMember]
        public string Field19
        {
            get { return _Field19; }
            set { SetValue(ref _Field19, value, "Field19"); }
        }

        /// <summary>
        /// Field20 is the last slot; a value that needs a twenty-first position requires a new
        /// property, which changes the contract that both sides share.
        /// </summary>
        private string _Field20;
        [DataMember]
        public string Field20
        {
            get { return _Field20; }
            set { SetValue(ref _Field20, value, "Field20"); }
        }
    }
}
