/*
 * One row of a demat register report. It holds client, request and security identifiers,
 * requested, accepted, rejected and pending quantities, several dates, and rejection and remark
 * text, all as data-contract properties set through the inherited SetValue. Most quantities and
 * dates are nullable, so a row can report a missing figure as null instead of 0.
 * NDEMATREQUESTNUMBER and NQUANTITY always hold a number.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    /// <summary>
    /// Without Order settings, the data-contract serializer writes members alphabetically, so the
    /// members declared later are interleaved with the earlier ones in the output.
    /// </summary>
    [DataContract]
    public class ReportDematRegisterSC : ModelBase<ReportDematRegisterSC>
    {
        /// <summary>
        /// CALLQTYFLAG is kept as text, and this class defines no set of values for it.
        /// </summary>
        private string _CALLQTYFLAG;
        [DataMember]
        public string CALLQTYFLAG
        {
            get { return _CALLQTYFLAG; }
            set { SetValue(ref _CALLQTYFLAG, value, "CALLQTYFLAG"); }
        }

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

        private string _CREJECTIONREASON;
        [DataMember]
        public string CREJECTIONREASON
        {
            get { return _CREJECTIONREASON; }
            set { SetValue(ref _CREJECTIONREASON, value, "CREJECTIONREASON"); }
        }

        /// <summary>
        /// Nullable dates serialize as nil when unset, unlike the non-nullable dates of the other
        /// rows, which send DateTime.MinValue.
        /// </summary>
        private DateTime? _DCLOSEDATE;
        [DataMember]
        public DateTime? DCLOSEDATE
        {
            get { return _DCLOSEDATE; }
            set { SetValue(ref _DCLOSEDATE, value, "DCLOSEDATE"); }
        }

        private DateTime? _DDRNSETUPDATE;
        [DataMember]
        public DateTime? DDRNSETUPDATE
        {
            get { return _DDRNSETUPDATE; }
            set { SetValue(ref _DDRNSETUPDATE, value, "DDRNSETUPDATE"); }
        }

        /// <summary>
        /// Arithmetic on these nullable ints is lifted: 100 requested minus a null accepted
        /// quantity gives null, not 100, so null has to be handled before any figure is derived
        /// from them.
        /// </summary>
        private int? _NDEMATACCEPTEDQTY;
        [DataMember]
        public int? NDEMATACCEPTEDQTY
        {
            get { return _NDEMATACCEPTEDQTY; }
            set { SetValue(ref _NDEMATACCEPTEDQTY, value, "NDEMATACCEPTEDQTY"); }
        }

        private int? _NDEMATREJECTEDQTY;
        [DataMember]
        public int? NDEMATREJECTEDQTY
        {
            get { return _NDEMATREJECTEDQTY; }
            set { SetValue(ref _NDEMATREJECTEDQTY, value, "NDEMATREJECTEDQTY"); }
        }

        private int? _NDEMATREQQTY;
        [DataMember]
        public int? NDEMATREQQTY
        {
            get { return _NDEMATREQQTY; }
            set { SetValue(ref _NDEMATREQQTY, value, "NDEMATREQQTY"); }
        }

        /// <summary>
        /// A plain int that reads 0 when not set, unlike the nullable quantities around it.
        /// </summary>
        private int _NDEMATREQUESTNUMBER;
        [DataMember]
        public int NDEMATREQUESTNUMBER
        {
            get { return _NDEMATREQUESTNUMBER; }
            set { SetValue(ref _NDEMATREQUESTNUMBER, value, "NDEMATREQUESTNUMBER"); }
        }

        private int? _NPENDQTY;
        [DataMember]
        public int? NPENDQTY
        {
            get { return _NPENDQTY; }
            set { SetValue(ref _NPENDQTY, value, "NPENDQTY"); }
        }

        /// <summary>
        /// From here the members sit beside earlier ones with similar names: CSECURITYNAME,
        /// CCLIENTID, CDRNNO, CISIN and NQUANTITY each serialize separately, and setting one does
        /// not set its counterpart.
        /// </summary>
        private string _CSECURITYNAME;
        [DataMember]
        public string CSECURITYNAME
        {
            get { return _CSECURITYNAME; }
            set { SetValue(ref _CSECURITYNAME, value, "CSECURITYNAME"); }
        }

        private string _CCLIENTID;
        [DataMember]
        public string CCLIENTID
        {
            get { return _CCLIENTID; }
            set { SetValue(ref _CCLIENTID, value, "CCLIENTID"); }
        }

        /// <summary>
        /// CDRNNO is text, while NDEMATREQUESTNUMBER is an int, so the two are neither converted
        /// nor kept in step here.
        /// </summary>
        private string _CDRNNO;
        [DataMember]
        public string CDRNNO
        {
            get { return _CDRNNO; }
            set { SetValue(ref _CDRNNO, value, "CDRNNO"); }
        }

        private string _CISIN;
        [DataMember]
        public string CISIN
        {
            get { return _CISIN; }
            set { SetValue(ref _CISIN, value, "CISIN"); }
        }

        /// <summary>
        /// Decimal, so fractional quantities survive here, while the nullable quantity members
        /// above hold whole ints only.
        /// </summary>
        private decimal _NQUANTITY;
        [DataMember]
        public decimal NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }

        /// <summary>
        /// DSETUPDATE and DDRNSETUPDATE are separate nullable members; either can be null while the
        /// other is set.
        /// </summary>
        private DateTime? _DSETUPDATE;
        [DataMember]
        public DateTime? DSETUPDATE
        {
            get { return _DSETUPDATE; }
            set { SetValue(ref _DSETUPDATE, value, "DSETUPDATE"); }
        }

        private DateTime? _DCONFIRMATIONDATE;
        [DataMember]
        public DateTime? DCONFIRMATIONDATE
        {
            get { return _DCONFIRMATIONDATE; }
            set { SetValue(ref _DCONFIRMATIONDATE, value, "DCONFIRMATIONDATE"); }
        }

        /// <summary>
        /// Free text held apart from CREJECTIONREASON; neither is derived from the other.
        /// </summary>
        private string _CREMARKS;
        [DataMember]
        public string CREMARKS
        {
            get { return _CREMARKS; }
            set { SetValue(ref _CREMARKS, value, "CREMARKS"); }
        }
    }
}
