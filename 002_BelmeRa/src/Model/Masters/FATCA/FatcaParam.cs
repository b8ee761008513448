/*
 * Bundles the three FATCA models and two strings into one serializable parameter object. The
 * nested models serialize as child elements, so one instance carries base, individual and
 * non-individual data together.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.FATCA
{
    [DataContract]
    public class FatcaParam : ModelBase<FatcaParam>
    {
        /// <summary>
        /// The Ind and NonInd strings are separate members, and this class does not relate either
        /// of them to which nested model is filled.
        /// </summary>
        private string _CFILEHOLDER1DETAILSInd;
        [DataMember]
        public string CFILEHOLDER1DETAILSInd
        {
            get { return _CFILEHOLDER1DETAILSInd; }
            set { SetValue(ref _CFILEHOLDER1DETAILSInd, value, "CFILEHOLDER1DETAILSInd"); }
        }

        private string _CFILEHOLDER1DETAILSNonInd;
        [DataMember]
        public string CFILEHOLDER1DETAILSNonInd
        {
            get { return _CFILEHOLDER1DETAILSNonInd; }
            set { SetValue(ref _CFILEHOLDER1DETAILSNonInd, value, "CFILEHOLDER1DETAILSNonInd"); }
        }

        /// <summary>
        /// Nested references start as null, so a caller must assign each model before reading its
        /// fields, and a model left null is written as a nil element.
        /// </summary>
        private BelmeRa.Model.Masters.FATCA.FatcaBaseSC _FatcaBaseSC;
        [DataMember]
        public BelmeRa.Model.Masters.FATCA.FatcaBaseSC FatcaBaseSC
        {
            get { return _FatcaBaseSC; }
            set { SetValue(ref _FatcaBaseSC, value, "FatcaBaseSC"); }
        }

        private BelmeRa.Model.Masters.FATCA.FatcaIndividualSC _FatcaIndividualSC;
        [DataMember]
        public BelmeRa.Model.Masters.FATCA.FatcaIndividualSC FatcaIndividualSC
        {
            get { return _FatcaIndividualSC; }
            set { SetValue(ref _FatcaIndividualSC, value, "FatcaIndividualSC"); }
        }

        private BelmeRa.Model.Masters.FATCA.FatcaNonIndSC _FatcaNonIndSC;
        [DataMember]
        public BelmeRa.Model.Masters.FATCA.FatcaNonIndSC FatcaNonIndSC
        {
            get { return _FatcaNonIndSC; }
            set { SetValue(ref _FatcaNonIndSC, value, "FatcaNonIndSC"); }
        }
    }
}
