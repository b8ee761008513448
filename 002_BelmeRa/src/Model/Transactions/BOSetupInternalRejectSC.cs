/*
 * Holds a client's CCLIENTBOID and name, CPANNUMBER, an internal reference number, a rejection
 * code, description and status, and a firm number as serializable properties with no logic of
 * their own.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class BOSetupInternalRejectSC : ModelBase<BOSetupInternalRejectSC>
    {
        /// <summary>
        /// CCLIENTBOID is a string here, matching AccountListSC, so the value can be copied across
        /// without conversion.
        /// </summary>
        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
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

        private string _CINTERNALREFERENCENO;
        [DataMember]
        public string CINTERNALREFERENCENO
        {
            get { return _CINTERNALREFERENCENO; }
            set { SetValue(ref _CINTERNALREFERENCENO, value, "CINTERNALREFERENCENO"); }
        }

        private string _CPANNUMBER;
        [DataMember]
        public string CPANNUMBER
        {
            get { return _CPANNUMBER; }
            set { SetValue(ref _CPANNUMBER, value, "CPANNUMBER"); }
        }

        /// <summary>
        /// CREJECTIONCODE and CREJECTIONDESC are set independently. This class does not look up a
        /// description from a code, so the two can disagree if callers fill them separately.
        /// </summary>
        private string _CREJECTIONCODE;
        [DataMember]
        public string CREJECTIONCODE
        {
            get { return _CREJECTIONCODE; }
            set { SetValue(ref _CREJECTIONCODE, value, "CREJECTIONCODE"); }
        }

        private string _CREJECTIONDESC;
        [DataMember]
        public string CREJECTIONDESC
        {
            get { return _CREJECTIONDESC; }
            set { SetValue(ref _CREJECTIONDESC, value, "CREJECTIONDESC"); }
        }

        /// <summary>
        /// CREJECTSTATUS is free text, not an enum, so any string value is accepted.
        /// </summary>
        private string _CREJECTSTATUS;
        [DataMember]
        public string CREJECTSTATUS
        {
            get { return _CREJECTSTATUS; }
            set { SetValue(ref _CREJECTSTATUS, value, "CREJECTSTATUS"); }
        }

        /// <summary>
        /// NFIRMNUMBER is an int defaulting to 0.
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
