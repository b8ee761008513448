/*
 * Holds twelve parameters for a report request as a data contract, extending ReportBaseSC rather
 * than ModelBase<T>; SetValue, called by every setter, is reached through that base. Seven members
 * are strings that stay null until assigned, four are boolean switches that default to false, and
 * NCMBEXCHANGE is the only integer. No getter or setter here reads another member, so callers may
 * set them in any order before the object is serialized.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class IsinBranchFamilyHoldParamSC : BelmeRa.Model.Reports.ReportBaseSC
    {
        private string _CFAMILYNAME;
        [DataMember]
        public string CFAMILYNAME
        {
            get { return _CFAMILYNAME; }
            set { SetValue(ref _CFAMILYNAME, value, "CFAMILYNAME"); }
        }

        private string _CHoldingtypeDescription;
        [DataMember]
        public string CHoldingtypeDescription
        {
            get { return _CHoldingtypeDescription; }
            set { SetValue(ref _CHoldingtypeDescription, value, "CHoldingtypeDescription"); }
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

        private bool _ISNEWRATE;
        [DataMember]
        public bool ISNEWRATE
        {
            get { return _ISNEWRATE; }
            set { SetValue(ref _ISNEWRATE, value, "ISNEWRATE"); }
        }

        private bool _IsDetails;
        [DataMember]
        public bool IsDetails
        {
            get { return _IsDetails; }
            set { SetValue(ref _IsDetails, value, "IsDetails"); }
        }

        /// <summary>
        /// An int, so an unset value and an explicit 0 look identical after serialization.
        /// </summary>
        private int _NCMBEXCHANGE;
        [DataMember]
        public int NCMBEXCHANGE
        {
            get { return _NCMBEXCHANGE; }
            set { SetValue(ref _NCMBEXCHANGE, value, "NCMBEXCHANGE"); }
        }

        private string _ReportTypeDesc;
        [DataMember]
        public string ReportTypeDesc
        {
            get { return _ReportTypeDesc; }
            set { SetValue(ref _ReportTypeDesc, value, "ReportTypeDesc"); }
        }

        private bool _SHOWVALUATION;
        [DataMember]
        public bool SHOWVALUATION
        {
            get { return _SHOWVALUATION; }
            set { SetValue(ref _SHOWVALUATION, value, "SHOWVALUATION"); }
        }

        /// <summary>
        /// DataMember sets no Name here, so the property name Type is itself the serialized member
        /// name, and renaming it breaks existing payloads.
        /// </summary>
        private string _Type;
        [DataMember]
        public string Type
        {
            get { return _Type; }
            set { SetValue(ref _Type, value, "Type"); }
        }

        private string _UDSRTAs;
        [DataMember]
        public string UDSRTAs
        {
            get { return _UDSRTAs; }
            set { SetValue(ref _UDSRTAs, value, "UDSRTAs"); }
        }

        /// <summary>
        /// The member name keeps its p_b prefix and lower case as written. DataContractSerializer
        /// matches names case-sensitively, so a payload spelled P_BSHOWPLEDGEEHOLDING would not
        /// bind to it.
        /// </summary>
        private bool _p_bShowPledgeeHolding;
        [DataMember]
        public bool p_bShowPledgeeHolding
        {
            get { return _p_bShowPledgeeHolding; }
            set { SetValue(ref _p_bShowPledgeeHolding, value, "p_bShowPledgeeHolding"); }
        }
    }
}
