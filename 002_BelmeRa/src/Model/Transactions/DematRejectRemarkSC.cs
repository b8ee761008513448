/*
 * Holds one reject remark record: client, courier and CISINCODE details, DRF and DRN numbers, a
 * rejection code and reason, two remark fields, six optional dates, a set of quantity counters and
 * an edit status. Every property is a [DataMember] whose setter hands its private field, the new
 * value and the property name to SetValue from ModelBase<DematRejectRemarkSC>. No property reads
 * another, so totals such as NTOTALRECDQTY are stored exactly as given and never recomputed from
 * NRECDQTY or the old quantities.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class DematRejectRemarkSC : ModelBase<DematRejectRemarkSC>
    {
        /// <summary>
        /// An int, unlike the string CCLIENTBOID in DematInternalRejectSC, so an unset value reads
        /// as 0 and a string id must be converted first.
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

        /// <summary>
        /// CCOURIERCODE and CCOURIERREFNO are independent strings that may each be null. Nothing
        /// here ties CCOURIERCODE to a CourierListSC entry.
        /// </summary>
        private string _CCOURIERCODE;
        [DataMember]
        public string CCOURIERCODE
        {
            get { return _CCOURIERCODE; }
            set { SetValue(ref _CCOURIERCODE, value, "CCOURIERCODE"); }
        }

        private string _CCOURIERREFNO;
        [DataMember]
        public string CCOURIERREFNO
        {
            get { return _CCOURIERREFNO; }
            set { SetValue(ref _CCOURIERREFNO, value, "CCOURIERREFNO"); }
        }

        /// <summary>
        /// CDRFNUMBER is a string, while NDRNNUMBER further down is an int, so they differ when
        /// unset: CDRFNUMBER is null and NDRNNUMBER is 0.
        /// </summary>
        private string _CDRFNUMBER;
        [DataMember]
        public string CDRFNUMBER
        {
            get { return _CDRFNUMBER; }
            set { SetValue(ref _CDRFNUMBER, value, "CDRFNUMBER"); }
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

        private string _CREJECTIONCODE;
        [DataMember]
        public string CREJECTIONCODE
        {
            get { return _CREJECTIONCODE; }
            set { SetValue(ref _CREJECTIONCODE, value, "CREJECTIONCODE"); }
        }

        /// <summary>
        /// The code and reason text are kept in separate strings, and setting one leaves the other
        /// unchanged.
        /// </summary>
        private string _CREJECTIONREASON;
        [DataMember]
        public string CREJECTIONREASON
        {
            get { return _CREJECTIONREASON; }
            set { SetValue(ref _CREJECTIONREASON, value, "CREJECTIONREASON"); }
        }

        private string _CREMARKS;
        [DataMember]
        public string CREMARKS
        {
            get { return _CREMARKS; }
            set { SetValue(ref _CREMARKS, value, "CREMARKS"); }
        }

        /// <summary>
        /// A second, separate remarks field; setting it does not touch CREMARKS.
        /// </summary>
        private string _CREMARKS2;
        [DataMember]
        public string CREMARKS2
        {
            get { return _CREMARKS2; }
            set { SetValue(ref _CREMARKS2, value, "CREMARKS2"); }
        }

        /// <summary>
        /// All six dates in this class are DateTime?, so each may be null and must be checked with
        /// HasValue before .Value is read.
        /// </summary>
        private DateTime? _DDISPATCHDATE;
        [DataMember]
        public DateTime? DDISPATCHDATE
        {
            get { return _DDISPATCHDATE; }
            set { SetValue(ref _DDISPATCHDATE, value, "DDISPATCHDATE"); }
        }

        /// <summary>
        /// DFROMDATE and DTODATE are independent members. Nothing here requires DFROMDATE to fall
        /// on or before DTODATE, so a reversed range is stored without complaint.
        /// </summary>
        private DateTime? _DFROMDATE;
        [DataMember]
        public DateTime? DFROMDATE
        {
            get { return _DFROMDATE; }
            set { SetValue(ref _DFROMDATE, value, "DFROMDATE"); }
        }

        private DateTime? _DRECEIPTDATE;
        [DataMember]
        public DateTime? DRECEIPTDATE
        {
            get { return _DRECEIPTDATE; }
            set { SetValue(ref _DRECEIPTDATE, value, "DRECEIPTDATE"); }
        }

        private DateTime? _DREJREMARKDATE;
        [DataMember]
        public DateTime? DREJREMARKDATE
        {
            get { return _DREJREMARKDATE; }
            set { SetValue(ref _DREJREMARKDATE, value, "DREJREMARKDATE"); }
        }

        private DateTime? _DSETUPDATE;
        [DataMember]
        public DateTime? DSETUPDATE
        {
            get { return _DSETUPDATE; }
            set { SetValue(ref _DSETUPDATE, value, "DSETUPDATE"); }
        }

        private DateTime? _DTODATE;
        [DataMember]
        public DateTime? DTODATE
        {
            get { return _DTODATE; }
            set { SetValue(ref _DTODATE, value, "DTODATE"); }
        }

        /// <summary>
        /// NDEMATREJQTY and NDEMATREQQTY are separate ints with no bound between them; for example,
        /// 150 against 100 is stored as is.
        /// </summary>
        private int _NDEMATREJQTY;
        [DataMember]
        public int NDEMATREJQTY
        {
            get { return _NDEMATREJQTY; }
            set { SetValue(ref _NDEMATREJQTY, value, "NDEMATREJQTY"); }
        }

        private int _NDEMATREQQTY;
        [DataMember]
        public int NDEMATREQQTY
        {
            get { return _NDEMATREQQTY; }
            set { SetValue(ref _NDEMATREQQTY, value, "NDEMATREQQTY"); }
        }

        private int _NDRNNUMBER;
        [DataMember]
        public int NDRNNUMBER
        {
            get { return _NDRNNUMBER; }
            set { SetValue(ref _NDRNNUMBER, value, "NDRNNUMBER"); }
        }

        /// <summary>
        /// A plain int, 0 until assigned, with no check against negative values.
        /// </summary>
        private int _NNOOFCERT;
        [DataMember]
        public int NNOOFCERT
        {
            get { return _NNOOFCERT; }
            set { SetValue(ref _NNOOFCERT, value, "NNOOFCERT"); }
        }

        /// <summary>
        /// The old and current received quantities sit side by side in four ints. Setting, say,
        /// NOLDRECDQTY to 40 and NRECDQTY to 60 leaves NOLDTOTALRECDQTY and NTOTALRECDQTY at
        /// whatever they were last assigned, because no setter derives one value from another.
        /// </summary>
        private int _NOLDRECDQTY;
        [DataMember]
        public int NOLDRECDQTY
        {
            get { return _NOLDRECDQTY; }
            set { SetValue(ref _NOLDRECDQTY, value, "NOLDRECDQTY"); }
        }

        private int _NOLDTOTALRECDQTY;
        [DataMember]
        public int NOLDTOTALRECDQTY
        {
            get { return _NOLDTOTALRECDQTY; }
            set { SetValue(ref _NOLDTOTALRECDQTY, value, "NOLDTOTALRECDQTY"); }
        }

        private int _NRECDQTY;
        [DataMember]
        public int NRECDQTY
        {
            get { return _NRECDQTY; }
            set { SetValue(ref _NRECDQTY, value, "NRECDQTY"); }
        }

        private int _NTOTALRECDQTY;
        [DataMember]
        public int NTOTALRECDQTY
        {
            get { return _NTOTALRECDQTY; }
            set { SetValue(ref _NTOTALRECDQTY, value, "NTOTALRECDQTY"); }
        }

        /// <summary>
        /// Declared last, but with DataContractSerializer, members that have no Order are
        /// serialized alphabetically, so its place in the source does not set its place in the
        /// output.
        /// </summary>
        private string _CEDITSTATUS;
        [DataMember]
        public string CEDITSTATUS
        {
            get { return _CEDITSTATUS; }
            set { SetValue(ref _CEDITSTATUS, value, "CEDITSTATUS"); }
        }
    }
}
