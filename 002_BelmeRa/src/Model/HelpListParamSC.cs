/*
 * Carries a help-list search request as a serializable data contract: a firm number, the search
 * text, a query string and a SearchType option. Three constructors build it in steps, and the
 * fullest one calls the firm-number constructor before it sets the text and the option.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model
{
    [DataContract]
    public class HelpListParamSC : ModelBase<HelpListParamSC>
    {
        /// <summary>
        /// This constructor leaves every property at its default: 0 for the firm, null for the
        /// strings and default(SearchType) for the option. DataContractSerializer runs none of
        /// these constructors when it deserializes.
        /// </summary>
        public HelpListParamSC()
        {
        }

        /// <summary>A search in the lists of one firm.</summary>
        public HelpListParamSC(int vFirmNumber)
        {
            INFIRMNUMBER = vFirmNumber;
        }

        /// <summary>A search of one kind for one value (a BO ID, a POA ID) in the lists of one firm.</summary>
        public HelpListParamSC(int vFirmNumber, string vSearchText, BelmeRa.Model.SearchType vSearchOption) : this(vFirmNumber)
        {
            // This runs after this(vFirmNumber) has already set INFIRMNUMBER, so the firm, then
            // the text, then the option each go through SetValue in that order.
            ICSEARCHTEXT = vSearchText;
            SearchOption = vSearchOption;
        }

        private int _INFIRMNUMBER;
        [DataMember]
        public int INFIRMNUMBER
        {
            get { return _INFIRMNUMBER; }
            set { SetValue(ref _INFIRMNUMBER, value, "INFIRMNUMBER"); }
        }

        private string _ICSEARCHTEXT;
        [DataMember]
        public string ICSEARCHTEXT
        {
            get { return _ICSEARCHTEXT; }
            set { SetValue(ref _ICSEARCHTEXT, value, "ICSEARCHTEXT"); }
        }

        /// <summary>
        /// No constructor sets ICSLQUERY, so it stays null unless it is assigned afterwards.
        /// </summary>
        private string _ICSLQUERY;
        [DataMember]
        public string ICSLQUERY
        {
            get { return _ICSLQUERY; }
            set { SetValue(ref _ICSLQUERY, value, "ICSLQUERY"); }
        }

        private BelmeRa.Model.SearchType _SearchOption;
        [DataMember]
        public BelmeRa.Model.SearchType SearchOption
        {
            get { return _SearchOption; }
            set { SetValue(ref _SearchOption, value, "SearchOption"); }
        }
    }
}
