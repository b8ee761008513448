/*
 * Carries three strings for a customer status row: CCUSTOMERPRODUCTNO, CCUSTOMERSTATUSCODE and
 * CCUSTOMERSTATUS. Each is stored through ModelBase's SetValue and serialized under its property
 * name. Nothing links the code to the status text, so either can be set alone.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class StatusSC : ModelBase<StatusSC>
    {
        private string _CCUSTOMERPRODUCTNO;
        [DataMember]
        public string CCUSTOMERPRODUCTNO
        {
            get { return _CCUSTOMERPRODUCTNO; }
            set { SetValue(ref _CCUSTOMERPRODUCTNO, value, "CCUSTOMERPRODUCTNO"); }
        }

        private string _CCUSTOMERSTATUS;
        [DataMember]
        public string CCUSTOMERSTATUS
        {
            get { return _CCUSTOMERSTATUS; }
            set { SetValue(ref _CCUSTOMERSTATUS, value, "CCUSTOMERSTATUS"); }
        }

        private string _CCUSTOMERSTATUSCODE;
        [DataMember]
        public string CCUSTOMERSTATUSCODE
        {
            get { return _CCUSTOMERSTATUSCODE; }
            set { SetValue(ref _CCUSTOMERSTATUSCODE, value, "CCUSTOMERSTATUSCODE"); }
        }
    }
}
