/*
 * Carries filter values for remat records as a serializable object: maker, request form number,
 * date, firm number, client id and client name. Each is written through SetValue from
 * ModelBase<RematFilterSC> under its own name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class RematFilterSC : ModelBase<RematFilterSC>
    {
        private string _CMAKER;
        [DataMember]
        public string CMAKER
        {
            get { return _CMAKER; }
            set { SetValue(ref _CMAKER, value, "CMAKER"); }
        }

        private string _CReqFormNo;
        [DataMember]
        public string CReqFormNo
        {
            get { return _CReqFormNo; }
            set { SetValue(ref _CReqFormNo, value, "CReqFormNo"); }
        }

        /// <summary>
        /// DRematDate is a non-nullable DateTime, so a filter never given a date holds
        /// default(DateTime) and has no null state to mark the date as unset.
        /// </summary>
        private DateTime _DRematDate;
        [DataMember]
        public DateTime DRematDate
        {
            get { return _DRematDate; }
            set { SetValue(ref _DRematDate, value, "DRematDate"); }
        }

        /// <summary>
        /// Nfirmnumber, cclientboid and cclientname use mixed casing. The serialized names follow
        /// the property names exactly, so the other side of the contract must match that casing.
        /// </summary>
        private int _Nfirmnumber;
        [DataMember]
        public int Nfirmnumber
        {
            get { return _Nfirmnumber; }
            set { SetValue(ref _Nfirmnumber, value, "Nfirmnumber"); }
        }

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
    }
}
