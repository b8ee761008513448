/*
 * Carries five strings: CTRADINGID, CMERGEID, CITISTATUE, CITISTATUS and CEXPLANATION. Each is
 * stored through ModelBase's SetValue and serialized under its own property name, and no member is
 * derived from another.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class TrustSC : ModelBase<TrustSC>
    {

        private string _CTRADINGID;
        [DataMember]
        public string CTRADINGID
        {
            get { return _CTRADINGID; }
            set { SetValue(ref _CTRADINGID, value, "CTRADINGID"); }
        }

        private string _CMERGEID;
        [DataMember]
        public string CMERGEID
        {
            get { return _CMERGEID; }
            set { SetValue(ref _CMERGEID, value, "CMERGEID"); }
        }

        /// <summary>
        /// CITISTATUE and CITISTATUS differ by one letter but are separate fields and separate
        /// serialized members. No code in this class copies one into the other.
        /// </summary>
        private string _CITISTATUE;
        [DataMember]
        public string CITISTATUE
        {
            get { return _CITISTATUE; }
            set { SetValue(ref _CITISTATUE, value, "CITISTATUE"); }
        }

        private string _CITISTATUS;
        [DataMember]
        public string CITISTATUS
        {
            get { return _CITISTATUS; }
            set { SetValue(ref _CITISTATUS, value, "CITISTATUS"); }
        }

        private string _CEXPLANATION;
        [DataMember]
        public string CEXPLANATION
        {
            get { return _CEXPLANATION; }
            set { SetValue(ref _CEXPLANATION, value, "CEXPLANATION"); }
        }
    }
}
