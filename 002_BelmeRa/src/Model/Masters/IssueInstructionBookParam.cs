/*
 * A serializable set of four strings and two ints with lowercase names, each set through the
 * inherited SetValue with its property name; with no DataMember Name, those lowercase names are
 * the serialized element names.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class IssueInstructionBookParam : ModelBase<IssueInstructionBookParam>
    {
        /// <summary>
        /// DataContractSerializer matches names case-sensitively, so an element named ICBRANCHCODE
        /// would not fill icbranchcode, which would stay null.
        /// </summary>
        private string _icbranchcode;
        [DataMember]
        public string icbranchcode
        {
            get { return _icbranchcode; }
            set { SetValue(ref _icbranchcode, value, "icbranchcode"); }
        }

        private string _icclientboid;
        [DataMember]
        public string icclientboid
        {
            get { return _icclientboid; }
            set { SetValue(ref _icclientboid, value, "icclientboid"); }
        }

        private string _icmasterpoaid;
        [DataMember]
        public string icmasterpoaid
        {
            get { return _icmasterpoaid; }
            set { SetValue(ref _icmasterpoaid, value, "icmasterpoaid"); }
        }

        private string _icmultipledp;
        [DataMember]
        public string icmultipledp
        {
            get { return _icmultipledp; }
            set { SetValue(ref _icmultipledp, value, "icmultipledp"); }
        }

        /// <summary>
        /// infiletype and infirmnumber are plain ints, so a payload without them leaves 0, the same
        /// as an explicit zero.
        /// </summary>
        private int _infiletype;
        [DataMember]
        public int infiletype
        {
            get { return _infiletype; }
            set { SetValue(ref _infiletype, value, "infiletype"); }
        }

        private int _infirmnumber;
        [DataMember]
        public int infirmnumber
        {
            get { return _infirmnumber; }
            set { SetValue(ref _infirmnumber, value, "infirmnumber"); }
        }
    }
}
