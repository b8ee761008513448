/*
 * Declares a data-contract type with two string properties, each kept in a private backing field
 * and set through the inherited SetValue helper, which receives the field by reference and the
 * property's name as a string literal.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Export
{
    [DataContract]
    public class CommonExportSettlementSC : ModelBase<CommonExportSettlementSC>
    {
        private string _CSETTLEMENTTYPE;
        [DataMember]
        public string CSETTLEMENTTYPE
        {
            get { return _CSETTLEMENTTYPE; }
            set { SetValue(ref _CSETTLEMENTTYPE, value, "CSETTLEMENTTYPE"); }
        }

        private string _NEXCHANGEID;
        [DataMember]
        public string NEXCHANGEID
        {
            get { return _NEXCHANGEID; }
            set { SetValue(ref _NEXCHANGEID, value, "NEXCHANGEID"); }
        }
    }
}
