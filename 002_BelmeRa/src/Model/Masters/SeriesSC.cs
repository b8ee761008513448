/*
 * Holds a CBCODE with its CBNAME, a series code, a firm number and NLASTSERIESNO as a serializable
 * model, each set through the inherited SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class SeriesSC : ModelBase<SeriesSC>
    {
        private string _CBCODE;
        [DataMember]
        public string CBCODE
        {
            get { return _CBCODE; }
            set { SetValue(ref _CBCODE, value, "CBCODE"); }
        }

        private string _CSERIESCODE;
        [DataMember]
        public string CSERIESCODE
        {
            get { return _CSERIESCODE; }
            set { SetValue(ref _CSERIESCODE, value, "CSERIESCODE"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// A plain int that defaults to 0 when unset. This class neither increments nor bounds it,
        /// so whatever assigns the next number does that arithmetic.
        /// </summary>
        private int _NLASTSERIESNO;
        [DataMember]
        public int NLASTSERIESNO
        {
            get { return _NLASTSERIESNO; }
            set { SetValue(ref _NLASTSERIESNO, value, "NLASTSERIESNO"); }
        }

        /// <summary>
        /// Declared last, but DataContractSerializer orders members alphabetically by default, not
        /// in source order.
        /// </summary>
        private string _CBNAME;
        [DataMember]
        public string CBNAME
        {
            get { return _CBNAME; }
            set { SetValue(ref _CBNAME, value, "CBNAME"); }
        }
    }
}
