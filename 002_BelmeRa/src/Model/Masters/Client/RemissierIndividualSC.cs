/*
 * Describes one entry of the list that RemissierSC holds in RemissierIndividual, with strings plus
 * nullable integer, date and decimal values. Because the numeric and date members are nullable, a
 * missing value stays null through serialization instead of collapsing to 0 or DateTime.MinValue.
 * Each setter hands its field by reference to ModelBase SetValue with a name literal equal to the
 * property name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class RemissierIndividualSC : ModelBase<RemissierIndividualSC>
    {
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

        /// <summary>
        /// Nullable int: null means not supplied, while 0 is a real value, and any Int32 value is
        /// accepted by the type unchanged.
        /// </summary>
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

        private string _CREMISSIERINDIVNAME;
        [DataMember]
        public string CREMISSIERINDIVNAME
        {
            get { return _CREMISSIERINDIVNAME; }
            set { SetValue(ref _CREMISSIERINDIVNAME, value, "CREMISSIERINDIVNAME"); }
        }

        private string _CCOMPANYCODE;
        [DataMember]
        public string CCOMPANYCODE
        {
            get { return _CCOMPANYCODE; }
            set { SetValue(ref _CCOMPANYCODE, value, "CCOMPANYCODE"); }
        }

        /// <summary>
        /// Null when no date is given, unlike the non-nullable dates in QueryFinderSC, which
        /// default to DateTime.MinValue.
        /// </summary>
        private DateTime? _DCOMMENCEMENTDATE;
        [DataMember]
        public DateTime? DCOMMENCEMENTDATE
        {
            get { return _DCOMMENCEMENTDATE; }
            set { SetValue(ref _DCOMMENCEMENTDATE, value, "DCOMMENCEMENTDATE"); }
        }

        /// <summary>
        /// The three decimal? members keep whatever precision the caller supplies; nothing in this
        /// class rounds them or relates one to another.
        /// </summary>
        private decimal? _NRATEPERTHOUSAND;
        [DataMember]
        public decimal? NRATEPERTHOUSAND
        {
            get { return _NRATEPERTHOUSAND; }
            set { SetValue(ref _NRATEPERTHOUSAND, value, "NRATEPERTHOUSAND"); }
        }

        private decimal? _NUPTORANGE;
        [DataMember]
        public decimal? NUPTORANGE
        {
            get { return _NUPTORANGE; }
            set { SetValue(ref _NUPTORANGE, value, "NUPTORANGE"); }
        }

        private decimal? _NMINIMUMAMOUNT;
        [DataMember]
        public decimal? NMINIMUMAMOUNT
        {
            get { return _NMINIMUMAMOUNT; }
            set { SetValue(ref _NMINIMUMAMOUNT, value, "NMINIMUMAMOUNT"); }
        }
    }
}
