/*
 * Holds one serializable row of numbers as plain auto-properties. Unlike the other models in these
 * files, assigning them never goes through SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class ObligationBillRptDetailsSC : ModelBase<ObligationBillRptDetailsSC>
    {

        [DataMember]
        public int NSRNO { get; set; }

        [DataMember]
        public double? NPREVBAL { get; set; }

        /// <summary>
        /// The three balance members are nullable doubles, so null needs handling before
        /// arithmetic, whereas nbillamt and nroundoff default to 0.
        /// </summary>
        [DataMember]
        public double? NPAYBAL { get; set; }

        [DataMember]
        public double? NOTHERBAL { get; set; }

        [DataMember]
        public double nbillamt { get; set; }

        [DataMember]
        public double nroundoff { get; set; }
    }
}
