/*
 * Carries the inputs of a client password generation request as a serializable contract. It
 * extends ReportBaseSC, keeps whatever that base defines, and adds two string options and a list
 * of selected clients.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.AddOnUtility
{
    [DataContract]
    public class ClientPasswordGenerationSC : BelmeRa.Model.Reports.ReportBaseSC
    {
        /// <summary>
        /// Both options are strings rather than bool, so their readers decide which text counts as
        /// set. Each is null until assigned.
        /// </summary>
        private string _CIncludeinstabo;
        [DataMember]
        public string CIncludeinstabo
        {
            get { return _CIncludeinstabo; }
            set { SetValue(ref _CIncludeinstabo, value, "CIncludeinstabo"); }
        }

        private string _CNUMERICPASS;
        [DataMember]
        public string CNUMERICPASS
        {
            get { return _CNUMERICPASS; }
            set { SetValue(ref _CNUMERICPASS, value, "CNUMERICPASS"); }
        }

        /// <summary>
        /// Null until assigned; an empty list and a null list are different states.
        /// </summary>
        private List<BelmeRa.Model.Reports.SelectedClientSC> _FilteredClients;
        [DataMember]
        public List<BelmeRa.Model.Reports.SelectedClientSC> FilteredClients
        {
            get { return _FilteredClients; }
            set { SetValue(ref _FilteredClients, value, "FilteredClients"); }
        }
    }
}
