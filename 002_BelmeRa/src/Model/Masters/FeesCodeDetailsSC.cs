/*
 * Two string properties serialized by DataContractSerializer, each set through the inherited
 * SetValue; both names also appear, with the same string type, on FeeChargesMstSC.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class FeesCodeDetailsSC : ModelBase<FeesCodeDetailsSC>
    {
        private string _CFEESDESCRIPTION;
        [DataMember]
        public string CFEESDESCRIPTION
        {
            get { return _CFEESDESCRIPTION; }
            set { SetValue(ref _CFEESDESCRIPTION, value, "CFEESDESCRIPTION"); }
        }

        /// <summary>
        /// Null and empty are both storable, since nothing here checks the value.
        /// </summary>
        private string _CFEESMAINCODE;
        [DataMember]
        public string CFEESMAINCODE
        {
            get { return _CFEESMAINCODE; }
            set { SetValue(ref _CFEESMAINCODE, value, "CFEESMAINCODE"); }
        }
    }
}
