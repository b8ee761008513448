/*
 * Carries branch, financial-year, operator and firm-number fields together with three license
 * counts as one serializable data contract. Each setter hands its field, the new value and the
 * property name to ModelBase's SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Admin
{
    [DataContract]
    public class SecurityDetailsSC : ModelBase<SecurityDetailsSC>
    {
        private string _ICBRANCHCODE;
        [DataMember]
        public string ICBRANCHCODE
        {
            get { return _ICBRANCHCODE; }
            set { SetValue(ref _ICBRANCHCODE, value, "ICBRANCHCODE"); }
        }

        private string _ICFINANCIALYEAR;
        [DataMember]
        public string ICFINANCIALYEAR
        {
            get { return _ICFINANCIALYEAR; }
            set { SetValue(ref _ICFINANCIALYEAR, value, "ICFINANCIALYEAR"); }
        }

        private string _ICOPERATOR;
        [DataMember]
        public string ICOPERATOR
        {
            get { return _ICOPERATOR; }
            set { SetValue(ref _ICOPERATOR, value, "ICOPERATOR"); }
        }

        /// <summary>
        /// The license counts are doubles rather than integers, so they can hold fractions and need
        /// a tolerance when compared for equality. Each one reads 0 until it is set.
        /// </summary>
        private double _NBALLICENSES;
        [DataMember]
        public double NBALLICENSES
        {
            get { return _NBALLICENSES; }
            set { SetValue(ref _NBALLICENSES, value, "NBALLICENSES"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private double _NTOTALLICENSES;
        [DataMember]
        public double NTOTALLICENSES
        {
            get { return _NTOTALLICENSES; }
            set { SetValue(ref _NTOTALLICENSES, value, "NTOTALLICENSES"); }
        }

        /// <summary>
        /// Nothing in this class ties NUSEDLICENSES to NTOTALLICENSES or NBALLICENSES, so any
        /// relation among the three counts must be kept by the code that fills them.
        /// </summary>
        private double _NUSEDLICENSES;
        [DataMember]
        public double NUSEDLICENSES
        {
            get { return _NUSEDLICENSES; }
            set { SetValue(ref _NUSEDLICENSES, value, "NUSEDLICENSES"); }
        }
    }
}
