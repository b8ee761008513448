/*
 * A serializable set of string, int and nullable long properties, each setter passing its backing
 * field by reference, the value and the property name to the inherited SetValue, which
 * DataContractSerializer also reaches when it fills the object.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    /// <summary>
    /// No member here has a Display attribute, and CFEESMAINCODE, CHOLDINGCHECK, COPERATOR,
    /// CSETASDEFAULT, NAMCCODE, NFIRMNUMBER and NHOLDINGVALUE have the same types as the members of
    /// those names in FeeChargesDetSC.
    /// </summary>
    [DataContract]
    public class FeeChargesMstSC : ModelBase<FeeChargesMstSC>
    {
        private string _CFEESDESCRIPTION;
        [DataMember]
        public string CFEESDESCRIPTION
        {
            get { return _CFEESDESCRIPTION; }
            set { SetValue(ref _CFEESDESCRIPTION, value, "CFEESDESCRIPTION"); }
        }

        private string _CFEESMAINCODE;
        [DataMember]
        public string CFEESMAINCODE
        {
            get { return _CFEESMAINCODE; }
            set { SetValue(ref _CFEESMAINCODE, value, "CFEESMAINCODE"); }
        }

        private string _CHOLDINGCHECK;
        [DataMember]
        public string CHOLDINGCHECK
        {
            get { return _CHOLDINGCHECK; }
            set { SetValue(ref _CHOLDINGCHECK, value, "CHOLDINGCHECK"); }
        }

        private string _COPERATOR;
        [DataMember]
        public string COPERATOR
        {
            get { return _COPERATOR; }
            set { SetValue(ref _COPERATOR, value, "COPERATOR"); }
        }

        private string _CSETASDEFAULT;
        [DataMember]
        public string CSETASDEFAULT
        {
            get { return _CSETASDEFAULT; }
            set { SetValue(ref _CSETASDEFAULT, value, "CSETASDEFAULT"); }
        }

        private int _NAMCCODE;
        [DataMember]
        public int NAMCCODE
        {
            get { return _NAMCCODE; }
            set { SetValue(ref _NAMCCODE, value, "NAMCCODE"); }
        }

        /// <summary>
        /// NDPID is nullable, so null marks it unset, unlike the int members here, which read 0
        /// when unset.
        /// </summary>
        private long? _NDPID;
        [DataMember]
        public long? NDPID
        {
            get { return _NDPID; }
            set { SetValue(ref _NDPID, value, "NDPID"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private int _NHOLDINGVALUE;
        [DataMember]
        public int NHOLDINGVALUE
        {
            get { return _NHOLDINGVALUE; }
            set { SetValue(ref _NHOLDINGVALUE, value, "NHOLDINGVALUE"); }
        }
    }
}
