/*
 * Holds a serializable set of strings, a DateTime, a short, ints, nullable ints and one member
 * typed from BelmeRa.Model.Masters, each set through the inherited SetValue with its property
 * name. No accessor validates or combines values, so a range such as NSLIPFROM to NSLIPTO is
 * stored exactly as supplied. Declaration order has no effect on the wire, because without Order
 * the serializers sort members by name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class InstructionVerifyParamSC : ModelBase<InstructionVerifyParamSC>
    {
        /// <summary>
        /// CBRANCHCODE is a single string here, whereas InstructionVerifySC holds an object array
        /// under the same name, so values cannot be assigned directly between the two.
        /// </summary>
        private string _CBRANCHCODE;
        [DataMember]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        /// <summary>
        /// CCMID is a string here but an int in InstructionVerifySC, so copying between them needs
        /// parsing; text such as "12A" will not parse as an int.
        /// </summary>
        private string _CCMID;
        [DataMember]
        public string CCMID
        {
            get { return _CCMID; }
            set { SetValue(ref _CCMID, value, "CCMID"); }
        }

        private string _CDORMANTCHECKER;
        [DataMember]
        public string CDORMANTCHECKER
        {
            get { return _CDORMANTCHECKER; }
            set { SetValue(ref _CDORMANTCHECKER, value, "CDORMANTCHECKER"); }
        }

        private string _CEXCHANGEID;
        [DataMember]
        public string CEXCHANGEID
        {
            get { return _CEXCHANGEID; }
            set { SetValue(ref _CEXCHANGEID, value, "CEXCHANGEID"); }
        }

        private string _CFAMILYCODE;
        [DataMember]
        public string CFAMILYCODE
        {
            get { return _CFAMILYCODE; }
            set { SetValue(ref _CFAMILYCODE, value, "CFAMILYCODE"); }
        }

        private string _COPTION;
        [DataMember]
        public string COPTION
        {
            get { return _COPTION; }
            set { SetValue(ref _COPTION, value, "COPTION"); }
        }

        private string _CRECHECKER;
        [DataMember]
        public string CRECHECKER
        {
            get { return _CRECHECKER; }
            set { SetValue(ref _CRECHECKER, value, "CRECHECKER"); }
        }

        private string _CRESTRICT;
        [DataMember]
        public string CRESTRICT
        {
            get { return _CRESTRICT; }
            set { SetValue(ref _CRESTRICT, value, "CRESTRICT"); }
        }

        private string _CSELECTBRANCH;
        [DataMember]
        public string CSELECTBRANCH
        {
            get { return _CSELECTBRANCH; }
            set { SetValue(ref _CSELECTBRANCH, value, "CSELECTBRANCH"); }
        }

        private string _CSELECTBRANCHFAMILY;
        [DataMember]
        public string CSELECTBRANCHFAMILY
        {
            get { return _CSELECTBRANCHFAMILY; }
            set { SetValue(ref _CSELECTBRANCHFAMILY, value, "CSELECTBRANCHFAMILY"); }
        }

        /// <summary>
        /// The spelling CSELECTEXCHANGECRITERIS is also the wire element name, so a peer must send
        /// exactly that name for the value to be read.
        /// </summary>
        private string _CSELECTEXCHANGECRITERIS;
        [DataMember]
        public string CSELECTEXCHANGECRITERIS
        {
            get { return _CSELECTEXCHANGECRITERIS; }
            set { SetValue(ref _CSELECTEXCHANGECRITERIS, value, "CSELECTEXCHANGECRITERIS"); }
        }

        private string _CSELECTFAMILY;
        [DataMember]
        public string CSELECTFAMILY
        {
            get { return _CSELECTFAMILY; }
            set { SetValue(ref _CSELECTFAMILY, value, "CSELECTFAMILY"); }
        }

        private string _CSELECTSLIPCRITERIA;
        [DataMember]
        public string CSELECTSLIPCRITERIA
        {
            get { return _CSELECTSLIPCRITERIA; }
            set { SetValue(ref _CSELECTSLIPCRITERIA, value, "CSELECTSLIPCRITERIA"); }
        }

        private string _CSETTLEMENTTYPE;
        [DataMember]
        public string CSETTLEMENTTYPE
        {
            get { return _CSETTLEMENTTYPE; }
            set { SetValue(ref _CSETTLEMENTTYPE, value, "CSETTLEMENTTYPE"); }
        }

        /// <summary>
        /// Non-nullable DateTime: if omitted it stays DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _DDATEOFISSUE;
        [DataMember]
        public DateTime DDATEOFISSUE
        {
            get { return _DDATEOFISSUE; }
            set { SetValue(ref _DDATEOFISSUE, value, "DDATEOFISSUE"); }
        }

        /// <summary>
        /// Typed from another namespace; for this contract to serialize, that type must itself be
        /// serializable by the data contract serializers.
        /// </summary>
        private BelmeRa.Model.Masters.Instructions _InstructionType;
        [DataMember]
        public BelmeRa.Model.Masters.Instructions InstructionType
        {
            get { return _InstructionType; }
            set { SetValue(ref _InstructionType, value, "InstructionType"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// A short holds -32,768 to 32,767; assigning an int such as 40,000 needs an explicit cast,
        /// which wraps to -25,536 in an unchecked context.
        /// </summary>
        private short _NMENUINDEX;
        [DataMember]
        public short NMENUINDEX
        {
            get { return _NMENUINDEX; }
            set { SetValue(ref _NMENUINDEX, value, "NMENUINDEX"); }
        }

        /// <summary>
        /// Null means no value was supplied; nothing checks NSLIPFROM against NSLIPTO, so a from of
        /// 500 and a to of 100 are both accepted as given.
        /// </summary>
        private int? _NSLIPFROM;
        [DataMember]
        public int? NSLIPFROM
        {
            get { return _NSLIPFROM; }
            set { SetValue(ref _NSLIPFROM, value, "NSLIPFROM"); }
        }

        private int? _NSLIPTO;
        [DataMember]
        public int? NSLIPTO
        {
            get { return _NSLIPTO; }
            set { SetValue(ref _NSLIPTO, value, "NSLIPTO"); }
        }
    }
}
