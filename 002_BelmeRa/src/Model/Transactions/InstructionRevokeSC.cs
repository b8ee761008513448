/*
 * Holds a serializable record that mixes strings, ints, nullable ints, a nullable long and
 * nullable DateTimes, each property backed by a private field and set through the inherited
 * SetValue with its own name. The nullable members report absence as null, while the non-nullable
 * ints fall back to 0 when a payload omits them. Old and new slip values appear both as strings
 * and as numbers. These are independent members, and nothing keeps them in step.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class InstructionRevokeSC : ModelBase<InstructionRevokeSC>
    {
        /// <summary>
        /// Free-form string; no set of allowed values is enforced by this class.
        /// </summary>
        private string _CCNGSLIPNOSTATUS;
        [DataMember]
        public string CCNGSLIPNOSTATUS
        {
            get { return _CCNGSLIPNOSTATUS; }
            set { SetValue(ref _CCNGSLIPNOSTATUS, value, "CCNGSLIPNOSTATUS"); }
        }

        private string _CINSTRUCTYPE;
        [DataMember]
        public string CINSTRUCTYPE
        {
            get { return _CINSTRUCTYPE; }
            set { SetValue(ref _CINSTRUCTYPE, value, "CINSTRUCTYPE"); }
        }

        private string _CISINCODE;
        [DataMember]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        private string _CNEWSLIPNO;
        [DataMember]
        public string CNEWSLIPNO
        {
            get { return _CNEWSLIPNO; }
            set { SetValue(ref _CNEWSLIPNO, value, "CNEWSLIPNO"); }
        }

        /// <summary>
        /// COLDSLIPNO and NOLDSLIPNO are set independently; writing "42" here leaves NOLDSLIPNO at
        /// whatever it held, 0 by default.
        /// </summary>
        private string _COLDSLIPNO;
        [DataMember]
        public string COLDSLIPNO
        {
            get { return _COLDSLIPNO; }
            set { SetValue(ref _COLDSLIPNO, value, "COLDSLIPNO"); }
        }

        private string _CREJECTEDBY;
        [DataMember]
        public string CREJECTEDBY
        {
            get { return _CREJECTEDBY; }
            set { SetValue(ref _CREJECTEDBY, value, "CREJECTEDBY"); }
        }

        private string _CREJECTEDUSING;
        [DataMember]
        public string CREJECTEDUSING
        {
            get { return _CREJECTEDUSING; }
            set { SetValue(ref _CREJECTEDUSING, value, "CREJECTEDUSING"); }
        }

        private string _CREMARKS;
        [DataMember]
        public string CREMARKS
        {
            get { return _CREMARKS; }
            set { SetValue(ref _CREMARKS, value, "CREMARKS"); }
        }

        private string _CSLIPNO;
        [DataMember]
        public string CSLIPNO
        {
            get { return _CSLIPNO; }
            set { SetValue(ref _CSLIPNO, value, "CSLIPNO"); }
        }

        private string _CVERIFY;
        [DataMember]
        public string CVERIFY
        {
            get { return _CVERIFY; }
            set { SetValue(ref _CVERIFY, value, "CVERIFY"); }
        }

        /// <summary>
        /// Nullable, so a missing value reads as null here, whereas
        /// InstructionVerifySC.DEXECUTIONDATE is non-nullable and would hold DateTime.MinValue
        /// instead.
        /// </summary>
        private DateTime? _DEXECUTIONDATE;
        [DataMember]
        public DateTime? DEXECUTIONDATE
        {
            get { return _DEXECUTIONDATE; }
            set { SetValue(ref _DEXECUTIONDATE, value, "DEXECUTIONDATE"); }
        }

        /// <summary>
        /// Nullable like DEXECUTIONDATE; no check ties the two dates to each other.
        /// </summary>
        private DateTime? _DREJECTDATE;
        [DataMember]
        public DateTime? DREJECTDATE
        {
            get { return _DREJECTDATE; }
            set { SetValue(ref _DREJECTDATE, value, "DREJECTDATE"); }
        }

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

        /// <summary>
        /// int? here, but InstructionRevokeParamSC.NewSlipNo is a long; an unchecked cast of
        /// 3,000,000,000 to int yields -1,294,967,296 rather than failing.
        /// </summary>
        private int? _NNEWSLIPNO;
        [DataMember]
        public int? NNEWSLIPNO
        {
            get { return _NNEWSLIPNO; }
            set { SetValue(ref _NNEWSLIPNO, value, "NNEWSLIPNO"); }
        }

        /// <summary>
        /// NOLDSLIPNO is a non-nullable int while NNEWSLIPNO is int?, so an absent old value reads
        /// 0 but an absent new value reads null.
        /// </summary>
        private int _NOLDSLIPNO;
        [DataMember]
        public int NOLDSLIPNO
        {
            get { return _NOLDSLIPNO; }
            set { SetValue(ref _NOLDSLIPNO, value, "NOLDSLIPNO"); }
        }

        /// <summary>
        /// NQUANTITY, NREJECTED, NTOTAL and NVERIFIED are independent nullable ints; nothing in
        /// this class derives one from the others or keeps them consistent.
        /// </summary>
        private int? _NQUANTITY;
        [DataMember]
        public int? NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }

        private int? _NREASONCODE;
        [DataMember]
        public int? NREASONCODE
        {
            get { return _NREASONCODE; }
            set { SetValue(ref _NREASONCODE, value, "NREASONCODE"); }
        }

        private int? _NREJECTED;
        [DataMember]
        public int? NREJECTED
        {
            get { return _NREJECTED; }
            set { SetValue(ref _NREJECTED, value, "NREJECTED"); }
        }

        /// <summary>
        /// long? here but a plain long in InstructionRejectSC.NSLIPNO, so copying across needs a
        /// null check, because reading .Value on null throws InvalidOperationException.
        /// </summary>
        private long? _NSLIPNO;
        [DataMember]
        public long? NSLIPNO
        {
            get { return _NSLIPNO; }
            set { SetValue(ref _NSLIPNO, value, "NSLIPNO"); }
        }

        /// <summary>
        /// Non-nullable here, but InstructionVerifySC.NSUBTRANSACTION is int?, so a null from there
        /// must be mapped to a number before it can be stored.
        /// </summary>
        private int _NSUBTRANSACTION;
        [DataMember]
        public int NSUBTRANSACTION
        {
            get { return _NSUBTRANSACTION; }
            set { SetValue(ref _NSUBTRANSACTION, value, "NSUBTRANSACTION"); }
        }

        private int? _NTOTAL;
        [DataMember]
        public int? NTOTAL
        {
            get { return _NTOTAL; }
            set { SetValue(ref _NTOTAL, value, "NTOTAL"); }
        }

        private int _NTRANSACTION;
        [DataMember]
        public int NTRANSACTION
        {
            get { return _NTRANSACTION; }
            set { SetValue(ref _NTRANSACTION, value, "NTRANSACTION"); }
        }

        private int? _NVERIFIED;
        [DataMember]
        public int? NVERIFIED
        {
            get { return _NVERIFIED; }
            set { SetValue(ref _NVERIFIED, value, "NVERIFIED"); }
        }
    }
}
