/*
 * Holds a segment code, a description and a CLDSEGMENT string as a serializable model. Each
 * property is stored in a private field and assigned through the inherited SetValue, which
 * receives the property name as a literal string that must stay in step with the property.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class SegmentMasterSC : ModelBase<SegmentMasterSC>
    {
        private string _CLDSEGMENT;
        [DataMember]
        public string CLDSEGMENT
        {
            get { return _CLDSEGMENT; }
            set { SetValue(ref _CLDSEGMENT, value, "CLDSEGMENT"); }
        }

        private string _CSEGMENTCODE;
        [DataMember]
        public string CSEGMENTCODE
        {
            get { return _CSEGMENTCODE; }
            set { SetValue(ref _CSEGMENTCODE, value, "CSEGMENTCODE"); }
        }

        private string _CSEGMENTDESC;
        [DataMember]
        public string CSEGMENTDESC
        {
            get { return _CSEGMENTDESC; }
            set { SetValue(ref _CSEGMENTDESC, value, "CSEGMENTDESC"); }
        }
    }
}
