/*
 * A serializable record mixing a DateTime, plain ints and nullable ints, each set through the
 * inherited SetValue with its property name. The nullable members can be null, while the plain
 * ones always hold a number, 0 by default.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class InwardControlMstSC : ModelBase<InwardControlMstSC>
    {
        /// <summary>
        /// DINWARDDATE is not nullable, so when unset it holds DateTime.MinValue.
        /// </summary>
        private DateTime _DINWARDDATE;
        [DataMember]
        public DateTime DINWARDDATE
        {
            get { return _DINWARDDATE; }
            set { SetValue(ref _DINWARDDATE, value, "DINWARDDATE"); }
        }

        /// <summary>
        /// NENDBOOKNO, NENDSLIPNO, NNOOFBOOK, NNOOFSLIPSPERBOOK, NSTARTBOOKNO and NSTARTSLIPNO are
        /// int?, so null and 0 are distinct: null is no value given, 0 is a given zero.
        /// </summary>
        private int? _NENDBOOKNO;
        [DataMember]
        public int? NENDBOOKNO
        {
            get { return _NENDBOOKNO; }
            set { SetValue(ref _NENDBOOKNO, value, "NENDBOOKNO"); }
        }

        private int? _NENDSLIPNO;
        [DataMember]
        public int? NENDSLIPNO
        {
            get { return _NENDSLIPNO; }
            set { SetValue(ref _NENDSLIPNO, value, "NENDSLIPNO"); }
        }

        /// <summary>
        /// NFILETYPE, NFIRMNUMBER and NTRANSACTIONNO are plain ints, so none of them can signal
        /// absence.
        /// </summary>
        private int _NFILETYPE;
        [DataMember]
        public int NFILETYPE
        {
            get { return _NFILETYPE; }
            set { SetValue(ref _NFILETYPE, value, "NFILETYPE"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private int? _NNOOFBOOK;
        [DataMember]
        public int? NNOOFBOOK
        {
            get { return _NNOOFBOOK; }
            set { SetValue(ref _NNOOFBOOK, value, "NNOOFBOOK"); }
        }

        /// <summary>
        /// No setter derives one count from another, so NNOOFBOOK = 4 and NNOOFSLIPSPERBOOK = 25
        /// are kept without any product or end number being computed.
        /// </summary>
        private int? _NNOOFSLIPSPERBOOK;
        [DataMember]
        public int? NNOOFSLIPSPERBOOK
        {
            get { return _NNOOFSLIPSPERBOOK; }
            set { SetValue(ref _NNOOFSLIPSPERBOOK, value, "NNOOFSLIPSPERBOOK"); }
        }

        private int? _NSTARTBOOKNO;
        [DataMember]
        public int? NSTARTBOOKNO
        {
            get { return _NSTARTBOOKNO; }
            set { SetValue(ref _NSTARTBOOKNO, value, "NSTARTBOOKNO"); }
        }

        private int? _NSTARTSLIPNO;
        [DataMember]
        public int? NSTARTSLIPNO
        {
            get { return _NSTARTSLIPNO; }
            set { SetValue(ref _NSTARTSLIPNO, value, "NSTARTSLIPNO"); }
        }

        private int _NTRANSACTIONNO;
        [DataMember]
        public int NTRANSACTIONNO
        {
            get { return _NTRANSACTIONNO; }
            set { SetValue(ref _NTRANSACTIONNO, value, "NTRANSACTIONNO"); }
        }
    }
}
