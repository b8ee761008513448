/*
 * Carries three option texts and a firm number as a serializable contract, with every setter
 * storing its value through SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Import
{
    [DataContract]
    public class ClientDataImportcsvSC : ModelBase<ClientDataImportcsvSC>
    {
        /// <summary>
        /// CDISPLAYOP, COPTDETAILS and COPTSELECT are free text; this class enforces no format and
        /// no set of allowed values on them.
        /// </summary>
        private string _CDISPLAYOP;
        [DataMember]
        public string CDISPLAYOP
        {
            get { return _CDISPLAYOP; }
            set { SetValue(ref _CDISPLAYOP, value, "CDISPLAYOP"); }
        }

        private string _COPTDETAILS;
        [DataMember]
        public string COPTDETAILS
        {
            get { return _COPTDETAILS; }
            set { SetValue(ref _COPTDETAILS, value, "COPTDETAILS"); }
        }

        private string _COPTSELECT;
        [DataMember]
        public string COPTSELECT
        {
            get { return _COPTSELECT; }
            set { SetValue(ref _COPTSELECT, value, "COPTSELECT"); }
        }

        /// <summary>
        /// int firm number; left unset it serializes as 0, which cannot be told apart from a firm
        /// numbered 0.
        /// </summary>
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }
    }
}
