/*
 * Carries one caption-and-value pair for a client, keyed by CCLIENTBOID, plus an optional
 * signature image. All four properties are [DataMember] members set through the inherited
 * SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class BODetailsValuesSC : ModelBase<BODetailsValuesSC>
    {
        private string _CCAPTION;
        [DataMember]
        public string CCAPTION
        {
            get { return _CCAPTION; }
            set { SetValue(ref _CCAPTION, value, "CCAPTION"); }
        }

        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CCOLUMNVALUE;
        [DataMember]
        public string CCOLUMNVALUE
        {
            get { return _CCOLUMNVALUE; }
            set { SetValue(ref _CCOLUMNVALUE, value, "CCOLUMNVALUE"); }
        }

        /// <summary>
        /// PSIGNATUREIMAGE stays null unless a caller sets it. A null array is serialized as a nil
        /// element, which is not the same as an empty array.
        /// </summary>
        private byte[] _PSIGNATUREIMAGE;
        [DataMember]
        public byte[] PSIGNATUREIMAGE
        {
            get { return _PSIGNATUREIMAGE; }
            set { SetValue(ref _PSIGNATUREIMAGE, value, "PSIGNATUREIMAGE"); }
        }
    }
}
