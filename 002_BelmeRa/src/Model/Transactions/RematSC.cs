/*
 * Holds one record of twenty-three values as a data contract: sixteen strings, two required dates,
 * an optional release date, an optional certificate number, the int NFIRMNUMBER and two 64-bit
 * counts. Each property stores into its own private field only through the inherited SetValue,
 * passing its own name as a string literal. A data-contract serializer reads and writes the public
 * properties marked DataMember, so the private fields are never serialized under their own names.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    /// <summary>
    /// With no Name given, the contract name is the class name, so renaming the class changes what
    /// a serialized partner must send and expect.
    /// </summary>
    [DataContract]
    public class RematSC : ModelBase<RematSC>
    {
        /// <summary>
        /// A string here, while RematVerifyUnverifySC and RestatVerifyUnVerifySC hold CCLIENTBOID
        /// as an int. Copying a value across therefore needs int.Parse in one direction and
        /// ToString in the other.
        /// </summary>
        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            // The name is a literal rather than nameof. Renaming the property without also editing
            // this text hands SetValue a stale name.
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private string _CCodeName;
        [DataMember]
        public string CCodeName
        {
            get { return _CCodeName; }
            set { SetValue(ref _CCodeName, value, "CCodeName"); }
        }

        private string _CFEESCODE;
        [DataMember]
        public string CFEESCODE
        {
            get { return _CFEESCODE; }
            set { SetValue(ref _CFEESCODE, value, "CFEESCODE"); }
        }

        private string _CISINCode;
        [DataMember]
        public string CISINCode
        {
            get { return _CISINCode; }
            set { SetValue(ref _CISINCode, value, "CISINCode"); }
        }

        /// <summary>
        /// CLockinID is a string with a mixed-case name. The verify classes use an int named
        /// CLOCKINID, which differs in both element name and type.
        /// </summary>
        private string _CLockinID;
        [DataMember]
        public string CLockinID
        {
            get { return _CLockinID; }
            set { SetValue(ref _CLockinID, value, "CLockinID"); }
        }

        private string _CLockinStatus;
        [DataMember]
        public string CLockinStatus
        {
            get { return _CLockinStatus; }
            set { SetValue(ref _CLockinStatus, value, "CLockinStatus"); }
        }

        private string _CLockingCode;
        [DataMember]
        public string CLockingCode
        {
            get { return _CLockingCode; }
            set { SetValue(ref _CLockingCode, value, "CLockingCode"); }
        }

        private string _CLotType;
        [DataMember]
        public string CLotType
        {
            get { return _CLotType; }
            set { SetValue(ref _CLotType, value, "CLotType"); }
        }

        private string _CMAKER;
        [DataMember]
        public string CMAKER
        {
            get { return _CMAKER; }
            set { SetValue(ref _CMAKER, value, "CMAKER"); }
        }

        private string _COPERATIONMODE;
        [DataMember]
        public string COPERATIONMODE
        {
            get { return _COPERATIONMODE; }
            set { SetValue(ref _COPERATIONMODE, value, "COPERATIONMODE"); }
        }

        private string _CRemarks;
        [DataMember]
        public string CRemarks
        {
            get { return _CRemarks; }
            set { SetValue(ref _CRemarks, value, "CRemarks"); }
        }

        private string _CReqFormNo;
        [DataMember]
        public string CReqFormNo
        {
            get { return _CReqFormNo; }
            set { SetValue(ref _CReqFormNo, value, "CReqFormNo"); }
        }

        private string _CSHolderName;
        [DataMember]
        public string CSHolderName
        {
            get { return _CSHolderName; }
            set { SetValue(ref _CSHolderName, value, "CSHolderName"); }
        }

        private string _CStatusFlag;
        [DataMember]
        public string CStatusFlag
        {
            get { return _CStatusFlag; }
            set { SetValue(ref _CStatusFlag, value, "CStatusFlag"); }
        }

        private string _CTHolderName;
        [DataMember]
        public string CTHolderName
        {
            get { return _CTHolderName; }
            set { SetValue(ref _CTHolderName, value, "CTHolderName"); }
        }

        /// <summary>
        /// Non-nullable: if never assigned, it holds DateTime.MinValue and is serialized as that
        /// value. An unset date therefore cannot be detected with a null check.
        /// </summary>
        private DateTime _DDATEOFRECEIPT;
        [DataMember]
        public DateTime DDATEOFRECEIPT
        {
            get { return _DDATEOFRECEIPT; }
            set { SetValue(ref _DDATEOFRECEIPT, value, "DDATEOFRECEIPT"); }
        }

        private DateTime _DEntryDate;
        [DataMember]
        public DateTime DEntryDate
        {
            get { return _DEntryDate; }
            set { SetValue(ref _DEntryDate, value, "DEntryDate"); }
        }

        /// <summary>
        /// Nullable, unlike DDATEOFRECEIPT and DEntryDate, so a missing value round-trips as null
        /// instead of DateTime.MinValue.
        /// </summary>
        private DateTime? _DLockinReleaseDate;
        [DataMember]
        public DateTime? DLockinReleaseDate
        {
            get { return _DLockinReleaseDate; }
            set { SetValue(ref _DLockinReleaseDate, value, "DLockinReleaseDate"); }
        }

        /// <summary>
        /// Reading .Value while the value is null throws InvalidOperationException. Use HasValue,
        /// or GetValueOrDefault, which yields 0.
        /// </summary>
        private int? _NCertificateNo;
        [DataMember]
        public int? NCertificateNo
        {
            get { return _NCertificateNo; }
            set { SetValue(ref _NCertificateNo, value, "NCertificateNo"); }
        }

        /// <summary>
        /// Stays 0 when not assigned. Because DataMember emits default values, that 0 is sent
        /// rather than omitted.
        /// </summary>
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// Both counts are long. For example, 3000000000 fits here but exceeds int.MaxValue
        /// (2147483647), so it cannot go into the int NQUANTITY of the verify classes without
        /// overflow; an unchecked cast gives -1294967296.
        /// </summary>
        private long _NQtyCertificateNo;
        [DataMember]
        public long NQtyCertificateNo
        {
            get { return _NQtyCertificateNo; }
            set { SetValue(ref _NQtyCertificateNo, value, "NQtyCertificateNo"); }
        }

        private long _NQuantity;
        [DataMember]
        public long NQuantity
        {
            get { return _NQuantity; }
            set { SetValue(ref _NQuantity, value, "NQuantity"); }
        }
    }
}
