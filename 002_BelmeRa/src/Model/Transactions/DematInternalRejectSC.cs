/*
 * Gathers the values of an internal reject entry: client id and name, current year, CISINCODE and
 * short name, reason code and description, reference number, remarks, firm number and transaction
 * number. Several of these members share their names and types with
 * DematInternalRejectReasonDetailsSC and DematInternalRejectISINDetailsSC; NREASONCODE is the
 * exception in type. Each setter delegates to the inherited SetValue, passing its property name as
 * a string.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class DematInternalRejectSC : ModelBase<DematInternalRejectSC>
    {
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

        /// <summary>
        /// The year is held as a string, not a number, so it is kept exactly as given, with no
        /// range or format check.
        /// </summary>
        private string _CCURRENTYEAR;
        [DataMember]
        public string CCURRENTYEAR
        {
            get { return _CCURRENTYEAR; }
            set { SetValue(ref _CCURRENTYEAR, value, "CCURRENTYEAR"); }
        }

        private string _CISINCODE;
        [DataMember]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        private string _CISINSHORTNAME;
        [DataMember]
        public string CISINSHORTNAME
        {
            get { return _CISINSHORTNAME; }
            set { SetValue(ref _CISINSHORTNAME, value, "CISINSHORTNAME"); }
        }

        private string _CREASONDESC;
        [DataMember]
        public string CREASONDESC
        {
            get { return _CREASONDESC; }
            set { SetValue(ref _CREASONDESC, value, "CREASONDESC"); }
        }

        private string _CREFNO;
        [DataMember]
        public string CREFNO
        {
            get { return _CREFNO; }
            set { SetValue(ref _CREFNO, value, "CREFNO"); }
        }

        private string _CREMARKS;
        [DataMember]
        public string CREMARKS
        {
            get { return _CREMARKS; }
            set { SetValue(ref _CREMARKS, value, "CREMARKS"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// Nullable, so a missing reason code is held as null rather than 0. Code that copies it
        /// into the plain int NREASONCODE of DematInternalRejectReasonDetailsSC has to choose a
        /// value for the null case.
        /// </summary>
        private int? _NREASONCODE;
        [DataMember]
        public int? NREASONCODE
        {
            get { return _NREASONCODE; }
            set { SetValue(ref _NREASONCODE, value, "NREASONCODE"); }
        }

        /// <summary>
        /// A plain int that reads 0 until assigned.
        /// </summary>
        private int _NTRANSACTION;
        [DataMember]
        public int NTRANSACTION
        {
            get { return _NTRANSACTION; }
            set { SetValue(ref _NTRANSACTION, value, "NTRANSACTION"); }
        }
    }
}
