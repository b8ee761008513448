/*
 * Holds forty string slots, CXUSERDEFINED1 through CXUSERDEFINED40, as a serializable model, with
 * one backing field and one DataMember property per slot. The slots differ only in their number,
 * and every setter passes its own field by reference, the new value and its own name literal to
 * the inherited SetValue. There is no indexer or collection over the slots, so code reaches a slot
 * only by naming its property. Every slot starts as null.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    /// <summary>
    /// With no Order set, DataContractSerializer writes members in alphabetical order of name. The
    /// slots therefore come out as 1, 10, 11 through 19, then 2, 20 and so on, not 1 to 40 in
    /// sequence.
    /// </summary>
    [DataContract]
    public class ModUserDefined : ModelBase<ModUserDefined>
    {

        /// <summary>
        /// Each slot's field, property and literal carry the same number, and copying a block to
        /// add a slot means changing all three. A setter that kept the old field number, such as
        /// CXUSERDEFINED12 writing _CXUSERDEFINED11, would overwrite the neighbouring slot.
        /// </summary>
        private string _CXUSERDEFINED1;
        [DataMember]
        public string CXUSERDEFINED1
        {
            get { return _CXUSERDEFINED1; }
            // The literal must match the property name. It is the name SetValue receives, so a
            // stale literal after a copy would report the wrong slot.
            set { SetValue(ref _CXUSERDEFINED1, value, "CXUSERDEFINED1"); }
        }

        private string _CXUSERDEFINED2;
        [DataMember]
        public string CXUSERDEFINED2
        {
            get { return _CXUSERDEFINED2; }
            set { SetValue(ref _CXUSERDEFINED2, value, "CXUSERDEFINED2"); }
        }

        private string _CXUSERDEFINED3;
        [DataMember]
        public string CXUSERDEFINED3
        {
            get { return _CXUSERDEFINED3; }
            set { SetValue(ref _CXUSERDEFINED3, value, "CXUSERDEFINED3"); }
        }

        private string _CXUSERDEFINED4;
        [DataMember]
        public string CXUSERDEFINED4
        {
            get { return _CXUSERDEFINED4; }
            set { SetValue(ref _CXUSERDEFINED4, value, "CXUSERDEFINED4"); }
        }

        /// <summary>
        /// A slot that a sender leaves out stays null after deserialization, because no slot is
        /// marked IsRequired. DataContractSerializer throws for a missing member only when it is
        /// marked that way.
        /// </summary>
        private string _CXUSERDEFINED5;
        [DataMember]
        public string CXUSERDEFINED5
        {
            get { return _CXUSERDEFINED5; }
            set { SetValue(ref _CXUSERDEFINED5, value, "CXUSERDEFINED5"); }
        }

        private string _CXUSERDEFINED6;
        [DataMember]
        public string CXUSERDEFINED6
        {
            get { return _CXUSERDEFINED6; }
            set { SetValue(ref _CXUSERDEFINED6, value, "CXUSERDEFINED6"); }
        }

        private string _CXUSERDEFINED7;
        [DataMember]
        public string CXUSERDEFINED7
        {
            get { return _CXUSERDEFINED7; }
            set { SetValue(ref _CXUSERDEFINED7, value, "CXUSERDEFINED7"); }
        }

        private string _CXUSERDEFINED8;
        [DataMember]
        public string CXUSERDEFINED8
        {
            get { return _CXUSERDEFINED8; }
            set { SetValue(ref _CXUSERDEFINED8, value, "CXUSERDEFINED8"); }
        }

        private string _CXUSERDEFINED9;
        [DataMember]
        public string CXUSERDEFINED9
        {
            get { return _CXUSERDEFINED9; }
            set { SetValue(ref _CXUSERDEFINED9, value, "CXUSERDEFINED9"); }
        }

        /// <summary>
        /// CXUSERDEFINED10 is the first two-digit slot. In serialized order its name follows
        /// CXUSERDEFINED1 directly and comes ahead of CXUSERDEFINED2.
        /// </summary>
        private string _CXUSERDEFINED10;
        [DataMember]
        public string CXUSERDEFINED10
        {
            get { return _CXUSERDEFINED10; }
            set { SetValue(ref _CXUSERDEFINED10, value, "CXUSERDEFINED10"); }
        }

        private string _CXUSERDEFINED11;
        [DataMember]
        public string CXUSERDEFINED11
        {
            get { return _CXUSERDEFINED11; }
            set { SetValue(ref _CXUSERDEFINED11, value, "CXUSERDEFINED11"); }
        }

        private string _CXUSERDEFINED12;
        [DataMember]
        public string CXUSERDEFINED12
        {
            get { return _CXUSERDEFINED12; }
            set { SetValue(ref _CXUSERDEFINED12, value, "CXUSERDEFINED12"); }
        }

        private string _CXUSERDEFINED13;
        [DataMember]
        public string CXUSERDEFINED13
        {
            get { return _CXUSERDEFINED13; }
            set { SetValue(ref _CXUSERDEFINED13, value, "CXUSERDEFINED13"); }
        }

        private string _CXUSERDEFINED14;
        [DataMember]
        public string CXUSERDEFINED14
        {
            get { return _CXUSERDEFINED14; }
            set { SetValue(ref _CXUSERDEFINED14, value, "CXUSERDEFINED14"); }
        }

        /// <summary>
        /// The property code neither trims nor converts the text. It hands the value straight to
        /// SetValue, so any length limit comes from outside this class.
        /// </summary>
        private string _CXUSERDEFINED15;
        [DataMember]
        public string CXUSERDEFINED15
        {
            get { return _CXUSERDEFINED15; }
            set { SetValue(ref _CXUSERDEFINED15, value, "CXUSERDEFINED15"); }
        }

        private string _CXUSERDEFINED16;
        [DataMember]
        public string CXUSERDEFINED16
        {
            get { return _CXUSERDEFINED16; }
            set { SetValue(ref _CXUSERDEFINED16, value, "CXUSERDEFINED16"); }
        }

        private string _CXUSERDEFINED17;
        [DataMember]
        public string CXUSERDEFINED17
        {
            get { return _CXUSERDEFINED17; }
            set { SetValue(ref _CXUSERDEFINED17, value, "CXUSERDEFINED17"); }
        }

        private string _CXUSERDEFINED18;
        [DataMember]
        public string CXUSERDEFINED18
        {
            get { return _CXUSERDEFINED18; }
            set { SetValue(ref _CXUSERDEFINED18, value, "CXUSERDEFINED18"); }
        }

        /// <summary>
        /// Reading an unset slot returns null, so calling Length or Trim on it throws
        /// NullReferenceException unless the caller checks first.
        /// </summary>
        private string _CXUSERDEFINED19;
        [DataMember]
        public string CXUSERDEFINED19
        {
            get { return _CXUSERDEFINED19; }
            set { SetValue(ref _CXUSERDEFINED19, value, "CXUSERDEFINED19"); }
        }

        private string _CXUSERDEFINED20;
        [DataMember]
        public string CXUSERDEFINED20
        {
            get { return _CXUSERDEFINED20; }
            set { SetValue(ref _CXUSERDEFINED20, value, "CXUSERDEFINED20"); }
        }

        private string _CXUSERDEFINED21;
        [DataMember]
        public string CXUSERDEFINED21
        {
            get { return _CXUSERDEFINED21; }
            set { SetValue(ref _CXUSERDEFINED21, value, "CXUSERDEFINED21"); }
        }

        private string _CXUSERDEFINED22;
        [DataMember]
        public string CXUSERDEFINED22
        {
            get { return _CXUSERDEFINED22; }
            set { SetValue(ref _CXUSERDEFINED22, value, "CXUSERDEFINED22"); }
        }

        private string _CXUSERDEFINED23;
        [DataMember]
        public string CXUSERDEFINED23
        {
            get { return _CXUSERDEFINED23; }
            set { SetValue(ref _CXUSERDEFINED23, value, "CXUSERDEFINED23"); }
        }

        private string _CXUSERDEFINED24;
        [DataMember]
        public string CXUSERDEFINED24
        {
            get { return _CXUSERDEFINED24; }
            set { SetValue(ref _CXUSERDEFINED24, value, "CXUSERDEFINED24"); }
        }

        /// <summary>
        /// When a slot is removed, its DataMember goes with it. DataContractSerializer then ignores
        /// that element if an older sender still writes it.
        /// </summary>
        private string _CXUSERDEFINED25;
        [DataMember]
        public string CXUSERDEFINED25
        {
            get { return _CXUSERDEFINED25; }
            set { SetValue(ref _CXUSERDEFINED25, value, "CXUSERDEFINED25"); }
        }

        private string _CXUSERDEFINED26;
        [DataMember]
        public string CXUSERDEFINED26
        {
            get { return _CXUSERDEFINED26; }
            set { SetValue(ref _CXUSERDEFINED26, value, "CXUSERDEFINED26"); }
        }

        private string _CXUSERDEFINED27;
        [DataMember]
        public string CXUSERDEFINED27
        {
            get { return _CXUSERDEFINED27; }
            set { SetValue(ref _CXUSERDEFINED27, value, "CXUSERDEFINED27"); }
        }

        private string _CXUSERDEFINED28;
        [DataMember]
        public string CXUSERDEFINED28
        {
            get { return _CXUSERDEFINED28; }
            set { SetValue(ref _CXUSERDEFINED28, value, "CXUSERDEFINED28"); }
        }

        private string _CXUSERDEFINED29;
        [DataMember]
        public string CXUSERDEFINED29
        {
            get { return _CXUSERDEFINED29; }
            set { SetValue(ref _CXUSERDEFINED29, value, "CXUSERDEFINED29"); }
        }

        private string _CXUSERDEFINED30;
        [DataMember]
        public string CXUSERDEFINED30
        {
            get { return _CXUSERDEFINED30; }
            set { SetValue(ref _CXUSERDEFINED30, value, "CXUSERDEFINED30"); }
        }

        private string _CXUSERDEFINED31;
        [DataMember]
        public string CXUSERDEFINED31
        {
            get { return _CXUSERDEFINED31; }
            set { SetValue(ref _CXUSERDEFINED31, value, "CXUSERDEFINED31"); }
        }

        private string _CXUSERDEFINED32;
        [DataMember]
        public string CXUSERDEFINED32
        {
            // Because the slots are separate properties, looping over them means going through
            // reflection or listing each name. Names built as "CXUSERDEFINED" followed by 1 to 40
            // match this naming exactly, with no zero padding.
            get { return _CXUSERDEFINED32; }
            set { SetValue(ref _CXUSERDEFINED32, value, "CXUSERDEFINED32"); }
        }

        private string _CXUSERDEFINED33;
        [DataMember]
        public string CXUSERDEFINED33
        {
            get { return _CXUSERDEFINED33; }
            set { SetValue(ref _CXUSERDEFINED33, value, "CXUSERDEFINED33"); }
        }

        private string _CXUSERDEFINED34;
        [DataMember]
        public string CXUSERDEFINED34
        {
            get { return _CXUSERDEFINED34; }
            set { SetValue(ref _CXUSERDEFINED34, value, "CXUSERDEFINED34"); }
        }

        private string _CXUSERDEFINED35;
        [DataMember]
        public string CXUSERDEFINED35
        {
            get { return _CXUSERDEFINED35; }
            set { SetValue(ref _CXUSERDEFINED35, value, "CXUSERDEFINED35"); }
        }

        /// <summary>
        /// Every slot is a string, so a number or date has to be formatted as text before it is
        /// assigned and parsed again when it is read back.
        /// </summary>
        private string _CXUSERDEFINED36;
        [DataMember]
        public string CXUSERDEFINED36
        {
            get { return _CXUSERDEFINED36; }
            set { SetValue(ref _CXUSERDEFINED36, value, "CXUSERDEFINED36"); }
        }

        private string _CXUSERDEFINED37;
        [DataMember]
        public string CXUSERDEFINED37
        {
            get { return _CXUSERDEFINED37; }
            set { SetValue(ref _CXUSERDEFINED37, value, "CXUSERDEFINED37"); }
        }

        private string _CXUSERDEFINED38;
        [DataMember]
        public string CXUSERDEFINED38
        {
            get { return _CXUSERDEFINED38; }
            set { SetValue(ref _CXUSERDEFINED38, value, "CXUSERDEFINED38"); }
        }

        private string _CXUSERDEFINED39;
        [DataMember]
        public string CXUSERDEFINED39
        {
            get { return _CXUSERDEFINED39; }
            set { SetValue(ref _CXUSERDEFINED39, value, "CXUSERDEFINED39"); }
        }

        /// <summary>
        /// CXUSERDEFINED40 is the highest slot. In alphabetical serialized order it comes right
        /// after CXUSERDEFINED4 and before CXUSERDEFINED5.
        /// </summary>
        private string _CXUSERDEFINED40;
        [DataMember]
        public string CXUSERDEFINED40
        {
            get { return _CXUSERDEFINED40; }
            set { SetValue(ref _CXUSERDEFINED40, value, "CXUSERDEFINED40"); }
        }
    }
}
