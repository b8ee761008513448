/*
 * Holds five string properties as a data contract, each backed by a private field and assigned
 * through the inherited SetValue with its name passed as a literal rather than through nameof.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class BranchHoldingSC : ModelBase<BranchHoldingSC>
    {
        private string _CBRANCHCODE;
        [DataMember]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        private string _CBRANCHNAME;
        [DataMember]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }

        /// <summary>
        /// CHOLDINGTYPEDESCRIPTION, CISINCODE and CISINSHORTNAME repeat names found in
        /// BranchFAMISINHoldSC with the same string type. The classes share no declared base beyond
        /// their separate ModelBase types, so moving a row across means copying each field.
        /// </summary>
        private string _CHOLDINGTYPEDESCRIPTION;
        [DataMember]
        public string CHOLDINGTYPEDESCRIPTION
        {
            get { return _CHOLDINGTYPEDESCRIPTION; }
            set { SetValue(ref _CHOLDINGTYPEDESCRIPTION, value, "CHOLDINGTYPEDESCRIPTION"); }
        }

        private string _CISINCODE;
        [DataMember]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        private string _CISINSHORTNAME;
        [DataMember]
        public string CISINSHORTNAME
        {
            get { return _CISINSHORTNAME; }
            set { SetValue(ref _CISINSHORTNAME, value, "CISINSHORTNAME"); }
        }
    }
}
