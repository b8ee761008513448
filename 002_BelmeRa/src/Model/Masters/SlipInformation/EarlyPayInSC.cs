/*
 * Holds one slip record as a flat, serializable set of values. Each public property wraps a
 * private backing field and returns it unchanged. Every assignment goes through SetValue,
 * inherited from ModelBase<EarlyPayInSC>, together with the property's own name as a string.
 * Nothing here computes, validates or converts, so a later read or serialization returns exactly
 * what a caller assigned. The members don't depend on each other, and they can be set in any
 * order. The property names and types match those of InterdepositorySC, OffMarketSC and OnMarketSC
 * one for one.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.SlipInformation
{
    /// <summary>
    /// Under [DataContract], DataContractSerializer writes only members marked [DataMember]. Here
    /// those are the properties, and no Name is given, so each property name is also its serialized
    /// name, and renaming a property changes the serialized shape. No Order is set either, so
    /// members are written alphabetically after any base-class members, not in the order declared
    /// below.
    /// </summary>
    [DataContract]
    public class EarlyPayInSC : ModelBase<EarlyPayInSC>
    {
        /// <summary>
        /// Backing fields are private and carry no [DataMember], so they are neither serialized nor
        /// reachable from outside. Writing one directly from inside the class skips SetValue.
        /// </summary>
        private string _CSERIALNO;
        [DataMember]
        public string CSERIALNO
        {
            get { return _CSERIALNO; }
            // The string literal repeats the property name. If the property is renamed, rename
            // this argument with it so the name SetValue receives still matches.
            set { SetValue(ref _CSERIALNO, value, "CSERIALNO"); }
        }

        /// <summary>
        /// Every string member starts as null until assigned, and nothing in this class turns null
        /// into an empty string.
        /// </summary>
        private string _CDPAM_BBO_CODE;
        [DataMember]
        public string CDPAM_BBO_CODE
        {
            get { return _CDPAM_BBO_CODE; }
            set { SetValue(ref _CDPAM_BBO_CODE, value, "CDPAM_BBO_CODE"); }
        }

        private string _CSETTNO;
        [DataMember]
        public string CSETTNO
        {
            get { return _CSETTNO; }
            set { SetValue(ref _CSETTNO, value, "CSETTNO"); }
        }

        private string _CSETTTYPE;
        [DataMember]
        public string CSETTTYPE
        {
            get { return _CSETTTYPE; }
            set { SetValue(ref _CSETTTYPE, value, "CSETTTYPE"); }
        }

        private string _CINSTNO;
        [DataMember]
        public string CINSTNO
        {
            get { return _CINSTNO; }
            set { SetValue(ref _CINSTNO, value, "CINSTNO"); }
        }

        private string _CINSTTYPE;
        [DataMember]
        public string CINSTTYPE
        {
            get { return _CINSTTYPE; }
            set { SetValue(ref _CINSTTYPE, value, "CINSTTYPE"); }
        }

        private string _CISINCODE;
        [DataMember]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        private string _CSECURITYNAME;
        [DataMember]
        public string CSECURITYNAME
        {
            get { return _CSECURITYNAME; }
            set { SetValue(ref _CSECURITYNAME, value, "CSECURITYNAME"); }
        }

        private string _CCHARGES;
        [DataMember]
        public string CCHARGES
        {
            get { return _CCHARGES; }
            set { SetValue(ref _CCHARGES, value, "CCHARGES"); }
        }

        private string _CCTRPARTY;
        [DataMember]
        public string CCTRPARTY
        {
            get { return _CCTRPARTY; }
            set { SetValue(ref _CCTRPARTY, value, "CCTRPARTY"); }
        }

        private string _CCBROKER;
        [DataMember]
        public string CCBROKER
        {
            get { return _CCBROKER; }
            set { SetValue(ref _CCBROKER, value, "CCBROKER"); }
        }

        /// <summary>
        /// CQTY and CMKT_QTY are the only decimal members. A new instance reads 0 for them rather
        /// than null, so an unset quantity can't be told apart from an explicit zero.
        /// </summary>
        private decimal _CQTY;
        [DataMember]
        public decimal CQTY
        {
            get { return _CQTY; }
            set { SetValue(ref _CQTY, value, "CQTY"); }
        }

        private decimal _CMKT_QTY;
        [DataMember]
        public decimal CMKT_QTY
        {
            get { return _CMKT_QTY; }
            set { SetValue(ref _CMKT_QTY, value, "CMKT_QTY"); }
        }

        /// <summary>
        /// The rate and amount members, such as CMKT_RATE, CMKT_AMT, CFRANCHISE_AMT and
        /// PAYMENT_AMT, are held as text. An assigned "12.50" stays "12.50", and any arithmetic
        /// needs the caller to parse it first.
        /// </summary>
        private string _CMKT_RATE;
        [DataMember]
        public string CMKT_RATE
        {
            get { return _CMKT_RATE; }
            set { SetValue(ref _CMKT_RATE, value, "CMKT_RATE"); }
        }

        private string _CMKT_AMT;
        [DataMember]
        public string CMKT_AMT
        {
            get { return _CMKT_AMT; }
            set { SetValue(ref _CMKT_AMT, value, "CMKT_AMT"); }
        }

        private string _CFRANCHISE_RATE;
        [DataMember]
        public string CFRANCHISE_RATE
        {
            get { return _CFRANCHISE_RATE; }
            set { SetValue(ref _CFRANCHISE_RATE, value, "CFRANCHISE_RATE"); }
        }

        private string _CFRANCHISE_AMT;
        [DataMember]
        public string CFRANCHISE_AMT
        {
            get { return _CFRANCHISE_AMT; }
            set { SetValue(ref _CFRANCHISE_AMT, value, "CFRANCHISE_AMT"); }
        }

        private string _FC_RCV_DEL;
        [DataMember]
        public string FC_RCV_DEL
        {
            get { return _FC_RCV_DEL; }
            set { SetValue(ref _FC_RCV_DEL, value, "FC_RCV_DEL"); }
        }

        private string _PAYMENT_MODE;
        [DataMember]
        public string PAYMENT_MODE
        {
            get { return _PAYMENT_MODE; }
            set { SetValue(ref _PAYMENT_MODE, value, "PAYMENT_MODE"); }
        }

        private string _PAYMENT_BANK;
        [DataMember]
        public string PAYMENT_BANK
        {
            get { return _PAYMENT_BANK; }
            set { SetValue(ref _PAYMENT_BANK, value, "PAYMENT_BANK"); }
        }

        private string _PAYMENT_REFNO;
        [DataMember]
        public string PAYMENT_REFNO
        {
            get { return _PAYMENT_REFNO; }
            set { SetValue(ref _PAYMENT_REFNO, value, "PAYMENT_REFNO"); }
        }

        private string _PAYMENT_AMT;
        [DataMember]
        public string PAYMENT_AMT
        {
            get { return _PAYMENT_AMT; }
            set { SetValue(ref _PAYMENT_AMT, value, "PAYMENT_AMT"); }
        }

        private string _POOL_NO;
        [DataMember]
        public string POOL_NO
        {
            get { return _POOL_NO; }
            set { SetValue(ref _POOL_NO, value, "POOL_NO"); }
        }

        private string _POOL_TYPE;
        [DataMember]
        public string POOL_TYPE
        {
            get { return _POOL_TYPE; }
            set { SetValue(ref _POOL_TYPE, value, "POOL_TYPE"); }
        }

        private string _CBALANCE_INSTRUC;
        [DataMember]
        public string CBALANCE_INSTRUC
        {
            get { return _CBALANCE_INSTRUC; }
            set { SetValue(ref _CBALANCE_INSTRUC, value, "CBALANCE_INSTRUC"); }
        }

        private string _CINSINSTRUCTIONBODY;
        [DataMember]
        public string CINSINSTRUCTIONBODY
        {
            get { return _CINSINSTRUCTIONBODY; }
            set { SetValue(ref _CINSINSTRUCTIONBODY, value, "CINSINSTRUCTIONBODY"); }
        }

        private string _CBALANCE_PURPOSE;
        [DataMember]
        public string CBALANCE_PURPOSE
        {
            get { return _CBALANCE_PURPOSE; }
            set { SetValue(ref _CBALANCE_PURPOSE, value, "CBALANCE_PURPOSE"); }
        }

        private string _COTHERFIELDS;
        [DataMember]
        public string COTHERFIELDS
        {
            get { return _COTHERFIELDS; }
            set { SetValue(ref _COTHERFIELDS, value, "COTHERFIELDS"); }
        }

        private string _CHOLDING_PURPOSE;
        [DataMember]
        public string CHOLDING_PURPOSE
        {
            get { return _CHOLDING_PURPOSE; }
            // To add a member, follow the same three-part pattern: a private field, a [DataMember]
            // property, and a SetValue call that passes the new property name.
            set { SetValue(ref _CHOLDING_PURPOSE, value, "CHOLDING_PURPOSE"); }
        }
    }
}
