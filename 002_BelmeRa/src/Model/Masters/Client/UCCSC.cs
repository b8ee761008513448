/*
 * Holds a set of client code, segment, exchange and flag values as one serializable record. Each
 * property stores into its private field through the base class's SetValue, passing the field by
 * reference and the property name as a literal string. Because the class is a [DataContract], only
 * the [DataMember] properties are serialized. No Name is set on any of them, so the serialized
 * member names are the property names themselves. No property reads or sets another, so they can
 * be filled in any order and none depends on the rest.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    /// <summary>
    /// No Order is given on any member, so DataContractSerializer writes them in alphabetical order
    /// by name; renaming a property can therefore move it in the serialized output as well as
    /// rename it.
    /// </summary>
    [DataContract]
    public class UCCSC : ModelBase<UCCSC>
    {
        private string _CCCID;
        [DataMember]
        public string CCCID
        {
            get { return _CCCID; }
            // The third argument is a plain string that the compiler does not check, so renaming
            // the property does not update it; every setter in this class follows the same
            // pattern.
            set { SetValue(ref _CCCID, value, "CCCID"); }
        }

        private string _CCDSLStatus;
        [DataMember]
        public string CCDSLStatus
        {
            get { return _CCDSLStatus; }
            set { SetValue(ref _CCDSLStatus, value, "CCDSLStatus"); }
        }

        private string _CCMID;
        [DataMember]
        public string CCMID
        {
            get { return _CCMID; }
            set { SetValue(ref _CCMID, value, "CCMID"); }
        }

        private string _CCOMPARER;
        [DataMember]
        public string CCOMPARER
        {
            get { return _CCOMPARER; }
            set { SetValue(ref _CCOMPARER, value, "CCOMPARER"); }
        }

        private string _CCONSENTFLAG;
        [DataMember]
        public string CCONSENTFLAG
        {
            get { return _CCONSENTFLAG; }
            set { SetValue(ref _CCONSENTFLAG, value, "CCONSENTFLAG"); }
        }

        private string _CEXCHANGEDID;
        [DataMember]
        public string CEXCHANGEDID
        {
            get { return _CEXCHANGEDID; }
            set { SetValue(ref _CEXCHANGEDID, value, "CEXCHANGEDID"); }
        }

        private string _CEXCHSHORTCODE;
        [DataMember]
        public string CEXCHSHORTCODE
        {
            get { return _CEXCHSHORTCODE; }
            set { SetValue(ref _CEXCHSHORTCODE, value, "CEXCHSHORTCODE"); }
        }

        private string _CGridStateStatus;
        [DataMember]
        public string CGridStateStatus
        {
            get { return _CGridStateStatus; }
            set { SetValue(ref _CGridStateStatus, value, "CGridStateStatus"); }
        }

        private string _CROWFLAG;
        [DataMember]
        public string CROWFLAG
        {
            get { return _CROWFLAG; }
            set { SetValue(ref _CROWFLAG, value, "CROWFLAG"); }
        }

        private string _CSEGMENTCODE;
        [DataMember]
        public string CSEGMENTCODE
        {
            get { return _CSEGMENTCODE; }
            set { SetValue(ref _CSEGMENTCODE, value, "CSEGMENTCODE"); }
        }

        private string _CSEGMENTDESC;
        [DataMember]
        public string CSEGMENTDESC
        {
            get { return _CSEGMENTDESC; }
            set { SetValue(ref _CSEGMENTDESC, value, "CSEGMENTDESC"); }
        }

        private string _CTMID;
        [DataMember]
        public string CTMID
        {
            get { return _CTMID; }
            set { SetValue(ref _CTMID, value, "CTMID"); }
        }

        private string _CTOGGLEFLAG;
        [DataMember]
        public string CTOGGLEFLAG
        {
            get { return _CTOGGLEFLAG; }
            set { SetValue(ref _CTOGGLEFLAG, value, "CTOGGLEFLAG"); }
        }

        private string _CUCC;
        [DataMember]
        public string CUCC
        {
            get { return _CUCC; }
            set { SetValue(ref _CUCC, value, "CUCC"); }
        }

        private string _CUCCRevertStatus;
        [DataMember]
        public string CUCCRevertStatus
        {
            get { return _CUCCRevertStatus; }
            set { SetValue(ref _CUCCRevertStatus, value, "CUCCRevertStatus"); }
        }

        /// <summary>
        /// Unlike the string properties, this int cannot be null; it reads 0 when never set or when
        /// the member is absent from incoming data.
        /// </summary>
        private int _NCCID;
        [DataMember]
        public int NCCID
        {
            get { return _NCCID; }
            set { SetValue(ref _NCCID, value, "NCCID"); }
        }

        /// <summary>
        /// IsUCCHolderPerm and IsUCCHolderTemp are two separate flags, and nothing in this class
        /// stops both being true, or both false, at once.
        /// </summary>
        private bool _IsUCCHolderPerm;
        [DataMember]
        public bool IsUCCHolderPerm
        {
            get { return _IsUCCHolderPerm; }
            set { SetValue(ref _IsUCCHolderPerm, value, "IsUCCHolderPerm"); }
        }

        private bool _IsUCCHolderTemp;
        [DataMember]
        public bool IsUCCHolderTemp
        {
            get { return _IsUCCHolderTemp; }
            set { SetValue(ref _IsUCCHolderTemp, value, "IsUCCHolderTemp"); }
        }

        /// <summary>
        /// A 64-bit long, while NCCID and TRXTYPE are 32-bit ints.
        /// </summary>
        private long _ID;
        [DataMember]
        public long ID
        {
            get { return _ID; }
            set { SetValue(ref _ID, value, "ID"); }
        }

        /// <summary>
        /// The numeric code is not interpreted anywhere in this class; it is stored and serialized
        /// as given.
        /// </summary>
        private int _TRXTYPE;
        [DataMember]
        public int TRXTYPE
        {
            get { return _TRXTYPE; }
            set { SetValue(ref _TRXTYPE, value, "TRXTYPE"); }
        }

        /// <summary>
        /// Held as text rather than DateTime, so no date parsing or format check happens here; the
        /// same holds for CDTASSIGNED.
        /// </summary>
        private string _SinceWhen;
        [DataMember]
        public string SinceWhen
        {
            get { return _SinceWhen; }
            set { SetValue(ref _SinceWhen, value, "SinceWhen"); }
        }

        private string _CIdentifier;
        [DataMember]
        public string CIdentifier
        {
            get { return _CIdentifier; }
            set { SetValue(ref _CIdentifier, value, "CIdentifier"); }
        }

        private string _CUCCCLTCODE;
        [DataMember]
        public string CUCCCLTCODE
        {
            get { return _CUCCCLTCODE; }
            set { SetValue(ref _CUCCCLTCODE, value, "CUCCCLTCODE"); }
        }

        private string _CUCCCOL;
        [DataMember]
        public string CUCCCOL
        {
            get { return _CUCCCOL; }
            set { SetValue(ref _CUCCCOL, value, "CUCCCOL"); }
        }

        private string _CDTASSIGNED;
        [DataMember]
        public string CDTASSIGNED
        {
            get { return _CDTASSIGNED; }
            set { SetValue(ref _CDTASSIGNED, value, "CDTASSIGNED"); }
        }
    }
}
