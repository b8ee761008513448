/*
 * Serializable record of four strings and one integer; each is stored through ModelBase SetValue
 * with the backing field passed by reference.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class RemissierCodeSC : ModelBase<RemissierCodeSC>
    {
        private string _CREMISSIERCODE;
        [DataMember]
        public string CREMISSIERCODE
        {
            get { return _CREMISSIERCODE; }
            set { SetValue(ref _CREMISSIERCODE, value, "CREMISSIERCODE"); }
        }

        private string _CREMISSIERNAME;
        [DataMember]
        public string CREMISSIERNAME
        {
            get { return _CREMISSIERNAME; }
            set { SetValue(ref _CREMISSIERNAME, value, "CREMISSIERNAME"); }
        }

        /// <summary>
        /// This is a plain int, so an object built without setting it carries 0, unlike the
        /// nullable numbers used in RemissierSC.
        /// </summary>
        private int _NDPID;
        [DataMember]
        public int NDPID
        {
            get { return _NDPID; }
            set { SetValue(ref _NDPID, value, "NDPID"); }
        }

        /// <summary>
        /// The string passed to SetValue repeats this exact spelling, and the DataMember wire name
        /// comes from the property name, so both must change together if the property is renamed.
        /// </summary>
        private string _CDEFULT;
        [DataMember]
        public string CDEFULT
        {
            get { return _CDEFULT; }
            set { SetValue(ref _CDEFULT, value, "CDEFULT"); }
        }

        private string _CTYPEOFDPCODE;
        [DataMember]
        public string CTYPEOFDPCODE
        {
            get { return _CTYPEOFDPCODE; }
            set { SetValue(ref _CTYPEOFDPCODE, value, "CTYPEOFDPCODE"); }
        }
    }
}
