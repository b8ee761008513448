/*
 * Collects the inputs of one request: four strings, five DateTimes, a long NBOOKNO and four ints,
 * each stored through SetValue under its own name. Most names match those in AutoDISBookIssueSC.
 * There, however, NDISPATCHCODE and NLOTNO are int?, while here they are plain ints. Copying from
 * that class needs a rule for null, such as GetValueOrDefault yielding 0.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class AutoDISBookIssueParam : ModelBase<AutoDISBookIssueParam>
    {
        private string _CACCOUNTTYPE;
        [DataMember]
        public string CACCOUNTTYPE
        {
            get { return _CACCOUNTTYPE; }
            set { SetValue(ref _CACCOUNTTYPE, value, "CACCOUNTTYPE"); }
        }

        private string _CFILENAME;
        [DataMember]
        public string CFILENAME
        {
            get { return _CFILENAME; }
            set { SetValue(ref _CFILENAME, value, "CFILENAME"); }
        }

        private string _CSLIPNO;
        [DataMember]
        public string CSLIPNO
        {
            get { return _CSLIPNO; }
            set { SetValue(ref _CSLIPNO, value, "CSLIPNO"); }
        }

        /// <summary>
        /// CWITHOUTINWARDBOOK is a string rather than a bool, so it accepts any text, including
        /// null, and the class imposes no allowed set.
        /// </summary>
        private string _CWITHOUTINWARDBOOK;
        [DataMember]
        public string CWITHOUTINWARDBOOK
        {
            get { return _CWITHOUTINWARDBOOK; }
            set { SetValue(ref _CWITHOUTINWARDBOOK, value, "CWITHOUTINWARDBOOK"); }
        }

        /// <summary>
        /// The from and to dates are independent fields. Nothing here rejects a DACCOUNTFROMDATE
        /// later than DACCOUNTTODATE, and an unset date stays DateTime.MinValue.
        /// </summary>
        private DateTime _DACCOUNTFROMDATE;
        [DataMember]
        public DateTime DACCOUNTFROMDATE
        {
            get { return _DACCOUNTFROMDATE; }
            set { SetValue(ref _DACCOUNTFROMDATE, value, "DACCOUNTFROMDATE"); }
        }

        private DateTime _DACCOUNTTODATE;
        [DataMember]
        public DateTime DACCOUNTTODATE
        {
            get { return _DACCOUNTTODATE; }
            set { SetValue(ref _DACCOUNTTODATE, value, "DACCOUNTTODATE"); }
        }

        private DateTime _DDATEOFDISPATCH;
        [DataMember]
        public DateTime DDATEOFDISPATCH
        {
            get { return _DDATEOFDISPATCH; }
            set { SetValue(ref _DDATEOFDISPATCH, value, "DDATEOFDISPATCH"); }
        }

        private DateTime _DDATEOFISSUE;
        [DataMember]
        public DateTime DDATEOFISSUE
        {
            get { return _DDATEOFISSUE; }
            set { SetValue(ref _DDATEOFISSUE, value, "DDATEOFISSUE"); }
        }

        private DateTime _DDATEOFRECEIPT;
        [DataMember]
        public DateTime DDATEOFRECEIPT
        {
            get { return _DDATEOFRECEIPT; }
            set { SetValue(ref _DDATEOFRECEIPT, value, "DDATEOFRECEIPT"); }
        }

        /// <summary>
        /// NBOOKNO is a long, so it can hold values above 2,147,483,647 that the int members
        /// cannot.
        /// </summary>
        private long _NBOOKNO;
        [DataMember]
        public long NBOOKNO
        {
            get { return _NBOOKNO; }
            set { SetValue(ref _NBOOKNO, value, "NBOOKNO"); }
        }

        /// <summary>
        /// A dispatch code of 0 here may be a real value or just the default of an unset field,
        /// since a plain int has no null.
        /// </summary>
        private int _NDISPATCHCODE;
        [DataMember]
        public int NDISPATCHCODE
        {
            get { return _NDISPATCHCODE; }
            set { SetValue(ref _NDISPATCHCODE, value, "NDISPATCHCODE"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private int _NINSTRUCTIONTYPE;
        [DataMember]
        public int NINSTRUCTIONTYPE
        {
            get { return _NINSTRUCTIONTYPE; }
            set { SetValue(ref _NINSTRUCTIONTYPE, value, "NINSTRUCTIONTYPE"); }
        }

        private int _NLOTNO;
        [DataMember]
        public int NLOTNO
        {
            get { return _NLOTNO; }
            set { SetValue(ref _NLOTNO, value, "NLOTNO"); }
        }
    }
}
