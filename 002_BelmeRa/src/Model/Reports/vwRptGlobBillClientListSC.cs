/*
 * Holds ten string values as a serializable data contract on ModelBase, each set through SetValue
 * with the property name as a string. No accessor reads another member, so every value is stored
 * and sent as supplied, with null for any left unset.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    /// <summary>
    /// Ordinal name order decides the serialized sequence, which here matches the declaration
    /// order: cBranchCode first, then cClientCity before cClientCountry, and cClientState last.
    /// </summary>
    [DataContract]
    public class vwRptGlobBillClientListSC : ModelBase<vwRptGlobBillClientListSC>
    {
        private string _cBranchCode;
        [DataMember]
        public string cBranchCode
        {
            get { return _cBranchCode; }
            set { SetValue(ref _cBranchCode, value, "cBranchCode"); }
        }

        /// <summary>
        /// The address lines are kept apart, as in vwRptClientAddrSC, so the three values copy
        /// across one to one under the same names.
        /// </summary>
        private string _cClientAddress1;
        [DataMember]
        public string cClientAddress1
        {
            get { return _cClientAddress1; }
            set { SetValue(ref _cClientAddress1, value, "cClientAddress1"); }
        }

        private string _cClientAddress2;
        [DataMember]
        public string cClientAddress2
        {
            get { return _cClientAddress2; }
            set { SetValue(ref _cClientAddress2, value, "cClientAddress2"); }
        }

        private string _cClientAddress3;
        [DataMember]
        public string cClientAddress3
        {
            get { return _cClientAddress3; }
            set { SetValue(ref _cClientAddress3, value, "cClientAddress3"); }
        }

        private string _cClientBoId;
        [DataMember]
        public string cClientBoId
        {
            get { return _cClientBoId; }
            set { SetValue(ref _cClientBoId, value, "cClientBoId"); }
        }

        /// <summary>
        /// City, country, pin code and state are four separate strings here. vwRptClientAddrSC
        /// packs city with pin and state with country, so data moving between the two classes needs
        /// a split or join that neither class performs.
        /// </summary>
        private string _cClientCity;
        [DataMember]
        public string cClientCity
        {
            get { return _cClientCity; }
            set { SetValue(ref _cClientCity, value, "cClientCity"); }
        }

        private string _cClientCountry;
        [DataMember]
        public string cClientCountry
        {
            get { return _cClientCountry; }
            set { SetValue(ref _cClientCountry, value, "cClientCountry"); }
        }

        private string _cClientName;
        [DataMember]
        public string cClientName
        {
            get { return _cClientName; }
            set { SetValue(ref _cClientName, value, "cClientName"); }
        }

        private string _cClientPinCode;
        [DataMember]
        public string cClientPinCode
        {
            get { return _cClientPinCode; }
            set { SetValue(ref _cClientPinCode, value, "cClientPinCode"); }
        }

        private string _cClientState;
        [DataMember]
        public string cClientState
        {
            get { return _cClientState; }
            set { SetValue(ref _cClientState, value, "cClientState"); }
        }
    }
}
