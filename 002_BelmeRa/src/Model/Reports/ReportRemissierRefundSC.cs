/*
 * Holds one row of a remissier refund report as a serializable model. It carries a client's
 * numeric BOID, the client's name and a remissier code. Each value sits in a backing field and is
 * assigned through the inherited SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class ReportRemissierRefundSC : ModelBase<ReportRemissierRefundSC>
    {
        /// <summary>
        /// Declared int here, while the other report models in this folder type CCLIENTBOID as
        /// string, so copying a value between them needs a conversion.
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

        private string _CREMISSIERCODE;
        [DataMember]
        public string CREMISSIERCODE
        {
            get { return _CREMISSIERCODE; }
            set { SetValue(ref _CREMISSIERCODE, value, "CREMISSIERCODE"); }
        }
    }
}
