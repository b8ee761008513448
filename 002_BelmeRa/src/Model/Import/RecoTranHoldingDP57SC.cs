using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Import
{
    [DataContract]
    public class RecoTranHoldingDP57SC : ModelBase<RecoTranHoldingDP57SC>
    {
        private string _cclientboid;
        [DataMember]
        public string cclientboid
        {
            get { return _cclientboid; }
            set { SetValue(ref _cclientboid, value, "cclientboid"); }
        }

        private string _cclientname;
        [DataMember]
        public string cclientname
        {
            get { return _cclientname; }
            set { SetValue(ref _cclientname, value, "cclientname"); }
        }

        private string _cisincode;
        [DataMember]
        public string cisincode
        {
            get { return _cisincode; }
            set { SetValue(ref _cisincode, value, "cisincode"); }
        }

        private string _cisinshortname;
        [DataMember]
        public string cisinshortname
        {
            get { return _cisinshortname; }
            set { SetValue(ref _cisinshortname, value, "cisinshortname"); }
        }

        /// <summary>
        /// An int here, while ImportStatsSC keeps NDPID as a long, so copying from that class needs
        /// a narrowing cast.
        /// </summary>
        private int _ndpid;
        [DataMember]
        public int ndpid
        {
            get { return _ndpid; }
            set { SetValue(ref _ndpid, value, "ndpid"); }
        }

        /// <summary>
        /// Decimal keeps fractional quantities exact; ntranqty and nholdingqty are stored
        /// separately, and no difference between them is computed or checked in this class.
        /// </summary>
        private decimal _ntranqty;
        [DataMember]
        public decimal ntranqty
        {
            get { return _ntranqty; }
            set { SetValue(ref _ntranqty, value, "ntranqty"); }
        }

        private decimal _nholdingqty;
        [DataMember]
        public decimal nholdingqty
        {
            get { return _nholdingqty; }
            set { SetValue(ref _nholdingqty, value, "nholdingqty"); }
        }
    }
}
