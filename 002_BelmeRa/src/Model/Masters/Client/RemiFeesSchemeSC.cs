/*
 * Holds two strings and an integer as a serializable record; each property writes through
 * ModelBase SetValue with a name literal that matches the property.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class RemiFeesSchemeSC : ModelBase<RemiFeesSchemeSC>
    {
        private string _CREMIFEESCODE;
        [DataMember]
        public string CREMIFEESCODE
        {
            get { return _CREMIFEESCODE; }
            set { SetValue(ref _CREMIFEESCODE, value, "CREMIFEESCODE"); }
        }

        private string _CREMIFESSDESCRIPTION;
        [DataMember]
        public string CREMIFESSDESCRIPTION
        {
            get { return _CREMIFESSDESCRIPTION; }
            set { SetValue(ref _CREMIFESSDESCRIPTION, value, "CREMIFESSDESCRIPTION"); }
        }

        /// <summary>
        /// This is a plain int, so an instance built without setting it serializes 0 here rather
        /// than null.
        /// </summary>
        private int _NDPID;
        [DataMember]
        public int NDPID
        {
            get { return _NDPID; }
            set { SetValue(ref _NDPID, value, "NDPID"); }
        }
    }
}
