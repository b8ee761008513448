/*
 * Holds one client row as a serializable data contract. It includes branch, BO id, name, e-mail,
 * family name, two integer codes, a firm number, a pending string and a maximum-funds amount. It
 * also holds two separate pairs of effective start and end dates and a birth date. Every property
 * writes its own private field through SetValue with its name as a string literal.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.AddOnUtility
{
    /// <summary>
    /// Without Order settings, DataContractSerializer writes data members alphabetically, so
    /// declaration order here has no effect on the wire.
    /// </summary>
    [DataContract]
    public class SetAndRemoveFlagSC : ModelBase<SetAndRemoveFlagSC>
    {
        private string _CBRANCHNAME;
        [DataMember]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }

        /// <summary>
        /// An int here but a string in PasswordDataSC and ReImportSignatureSC. Moving a value
        /// between them needs parsing or formatting, and an unset value reads 0.
        /// </summary>
        private int _CCLIENTBOID;
        [DataMember]
        public int CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private string _CEMAILADDRESS;
        [DataMember]
        public string CEMAILADDRESS
        {
            get { return _CEMAILADDRESS; }
            set { SetValue(ref _CEMAILADDRESS, value, "CEMAILADDRESS"); }
        }

        private string _CFAMILYNAME;
        [DataMember]
        public string CFAMILYNAME
        {
            get { return _CFAMILYNAME; }
            set { SetValue(ref _CFAMILYNAME, value, "CFAMILYNAME"); }
        }

        private string _CIXREVANCODE;
        [DataMember]
        public string CIXREVANCODE
        {
            get { return _CIXREVANCODE; }
            set { SetValue(ref _CIXREVANCODE, value, "CIXREVANCODE"); }
        }

        /// <summary>
        /// Plain int, so 0 is both the unset value and a possible real id.
        /// </summary>
        private int _CPOAID;
        [DataMember]
        public int CPOAID
        {
            get { return _CPOAID; }
            set { SetValue(ref _CPOAID, value, "CPOAID"); }
        }

        /// <summary>
        /// DEFFECTIVESTARTDATE/DEFFECTIVEENDDATE and FDEffectiveStartDate/FDEffectiveEndDate are
        /// two independent nullable pairs. Setting one pair never touches the other.
        /// </summary>
        private DateTime? _DEFFECTIVEENDDATE;
        [DataMember]
        public DateTime? DEFFECTIVEENDDATE
        {
            get { return _DEFFECTIVEENDDATE; }
            set { SetValue(ref _DEFFECTIVEENDDATE, value, "DEFFECTIVEENDDATE"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private DateTime? _DEFFECTIVESTARTDATE;
        [DataMember]
        public DateTime? DEFFECTIVESTARTDATE
        {
            get { return _DEFFECTIVESTARTDATE; }
            set { SetValue(ref _DEFFECTIVESTARTDATE, value, "DEFFECTIVESTARTDATE"); }
        }

        /// <summary>
        /// A string rather than a flag, so readers decide which values mean pending.
        /// </summary>
        private string _PENDING_AP;
        [DataMember]
        public string PENDING_AP
        {
            get { return _PENDING_AP; }
            set { SetValue(ref _PENDING_AP, value, "PENDING_AP"); }
        }

        /// <summary>
        /// A decimal that defaults to 0 when unset, so 0 cannot by itself be told apart from a
        /// missing limit.
        /// </summary>
        private decimal _MaxFundsAllowed;
        [DataMember]
        public decimal MaxFundsAllowed
        {
            get { return _MaxFundsAllowed; }
            set { SetValue(ref _MaxFundsAllowed, value, "MaxFundsAllowed"); }
        }

        private DateTime? _FDEffectiveEndDate;
        [DataMember]
        public DateTime? FDEffectiveEndDate
        {
            get { return _FDEffectiveEndDate; }
            set { SetValue(ref _FDEffectiveEndDate, value, "FDEffectiveEndDate"); }
        }

        private DateTime? _FDEffectiveStartDate;
        [DataMember]
        public DateTime? FDEffectiveStartDate
        {
            get { return _FDEffectiveStartDate; }
            set { SetValue(ref _FDEffectiveStartDate, value, "FDEffectiveStartDate"); }
        }

        /// <summary>
        /// Nullable, so an unknown birth date is null rather than DateTime.MinValue.
        /// </summary>
        private DateTime? _FDBirthDate;
        [DataMember]
        public DateTime? FDBirthDate
        {
            get { return _FDBirthDate; }
            set { SetValue(ref _FDBirthDate, value, "FDBirthDate"); }
        }
    }
}
