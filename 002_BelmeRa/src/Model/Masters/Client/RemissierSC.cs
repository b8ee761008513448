/*
 * Groups a header of strings and nullable integers with a collection of RemissierIndividualSC
 * entries, so one serialized object carries both levels. CREMISSIERCODE, CRP, NSHARINGONNET and
 * NSHARINGPERCENT appear both here and on each entry, and nothing here keeps those copies in step.
 * As in the other models, each setter stores through ModelBase SetValue with the backing field
 * passed by reference.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class RemissierSC : ModelBase<RemissierSC>
    {
        private string _CINDIVIDUALBREAKUP;
        [DataMember]
        public string CINDIVIDUALBREAKUP
        {
            get { return _CINDIVIDUALBREAKUP; }
            set { SetValue(ref _CINDIVIDUALBREAKUP, value, "CINDIVIDUALBREAKUP"); }
        }

        private string _CREMISSIERCODE;
        [DataMember]
        public string CREMISSIERCODE
        {
            get { return _CREMISSIERCODE; }
            set { SetValue(ref _CREMISSIERCODE, value, "CREMISSIERCODE"); }
        }

        private string _CRP;
        [DataMember]
        public string CRP
        {
            get { return _CRP; }
            set { SetValue(ref _CRP, value, "CRP"); }
        }

        private int? _NSHARINGONNET;
        [DataMember]
        public int? NSHARINGONNET
        {
            get { return _NSHARINGONNET; }
            set { SetValue(ref _NSHARINGONNET, value, "NSHARINGONNET"); }
        }

        private int? _NSHARINGPERCENT;
        [DataMember]
        public int? NSHARINGPERCENT
        {
            get { return _NSHARINGPERCENT; }
            set { SetValue(ref _NSHARINGPERCENT, value, "NSHARINGPERCENT"); }
        }

        /// <summary>
        /// Starts as null, not as an empty collection, so readers must check before iterating;
        /// adding or removing items changes the collection itself and never passes through this
        /// setter.
        /// </summary>
        private ObservableCollection<BelmeRa.Model.Masters.Client.RemissierIndividualSC> _RemissierIndividual;
        [DataMember]
        public ObservableCollection<BelmeRa.Model.Masters.Client.RemissierIndividualSC> RemissierIndividual
        {
            get { return _RemissierIndividual; }
            set { SetValue(ref _RemissierIndividual, value, "RemissierIndividual"); }
        }

        private string _CREMISSIERNAME;
        [DataMember]
        public string CREMISSIERNAME
        {
            get { return _CREMISSIERNAME; }
            set { SetValue(ref _CREMISSIERNAME, value, "CREMISSIERNAME"); }
        }
    }
}
