/*
 * Holds status strings, a rejection code, a name and an accepted quantity for one record as
 * serializable properties. Each setter passes its backing field and property name to ModelBase's
 * SetValue, and nothing in the class derives one value from another.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class DematStatusSC : ModelBase<DematStatusSC>
    {
        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private string _CDEMATPENDINGSTATUS;
        [DataMember]
        public string CDEMATPENDINGSTATUS
        {
            get { return _CDEMATPENDINGSTATUS; }
            set { SetValue(ref _CDEMATPENDINGSTATUS, value, "CDEMATPENDINGSTATUS"); }
        }

        private string _CDRNSTATUS;
        [DataMember]
        public string CDRNSTATUS
        {
            get { return _CDRNSTATUS; }
            set { SetValue(ref _CDRNSTATUS, value, "CDRNSTATUS"); }
        }

        private string _CREJECTIONCODE;
        [DataMember]
        public string CREJECTIONCODE
        {
            get { return _CREJECTIONCODE; }
            set { SetValue(ref _CREJECTIONCODE, value, "CREJECTIONCODE"); }
        }

        private string _CRTAFIRSTNAME;
        [DataMember]
        public string CRTAFIRSTNAME
        {
            get { return _CRTAFIRSTNAME; }
            set { SetValue(ref _CRTAFIRSTNAME, value, "CRTAFIRSTNAME"); }
        }

        /// <summary>
        /// The upper-case CSTATUSFLAG here does not map by name onto DematSC's lower-case
        /// cstatusflag, because data contract names are case-sensitive.
        /// </summary>
        private string _CSTATUSFLAG;
        [DataMember]
        public string CSTATUSFLAG
        {
            get { return _CSTATUSFLAG; }
            set { SetValue(ref _CSTATUSFLAG, value, "CSTATUSFLAG"); }
        }

        /// <summary>
        /// An int, whereas DematSC's NTotalQuantity is a double, so moving a fractional quantity
        /// here needs an explicit cast that drops the fraction: 12.7 becomes 12.
        /// </summary>
        private int _NDEMATACCEPTEDQTY;
        [DataMember]
        public int NDEMATACCEPTEDQTY
        {
            get { return _NDEMATACCEPTEDQTY; }
            set { SetValue(ref _NDEMATACCEPTEDQTY, value, "NDEMATACCEPTEDQTY"); }
        }
    }
}
