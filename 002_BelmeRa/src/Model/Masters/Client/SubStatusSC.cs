/*
 * Has the same shape as StatusSC, with CCUSTOMERSUBSTATUSCODE and CSUBSTATUS beside
 * CCUSTOMERPRODUCTNO. The product number shares a name with StatusSC's member, but the two classes
 * share no field or instance, and no code here matches a sub-status to a status.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class SubStatusSC : ModelBase<SubStatusSC>
    {
        private string _CCUSTOMERPRODUCTNO;
        [DataMember]
        public string CCUSTOMERPRODUCTNO
        {
            get { return _CCUSTOMERPRODUCTNO; }
            set { SetValue(ref _CCUSTOMERPRODUCTNO, value, "CCUSTOMERPRODUCTNO"); }
        }

        private string _CCUSTOMERSUBSTATUSCODE;
        [DataMember]
        public string CCUSTOMERSUBSTATUSCODE
        {
            get { return _CCUSTOMERSUBSTATUSCODE; }
            set { SetValue(ref _CCUSTOMERSUBSTATUSCODE, value, "CCUSTOMERSUBSTATUSCODE"); }
        }

        private string _CSUBSTATUS;
        [DataMember]
        public string CSUBSTATUS
        {
            get { return _CSUBSTATUS; }
            set { SetValue(ref _CSUBSTATUS, value, "CSUBSTATUS"); }
        }
    }
}
