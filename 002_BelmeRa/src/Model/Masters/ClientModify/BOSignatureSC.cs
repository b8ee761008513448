/*
 * Carries one signature record for a client BO id as a serializable object. It holds identifying
 * strings, status and option flags, a signature number, dates, a Guid and two byte arrays. Every
 * property stores through the base class's SetValue with its field by reference and its name as a
 * literal string. Every property is also a [DataMember], so the byte arrays travel in the
 * serialized payload with the rest. Nothing here ties the fields together; for example,
 * COLDSTATUSFLAG and CSTATUSFLAG are independent strings that are never compared.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.ClientModify
{
    [DataContract]
    public class BOSignatureSC : ModelBase<BOSignatureSC>
    {
        private string _BOIDWITHSIGNNO;
        [DataMember]
        public string BOIDWITHSIGNNO
        {
            get { return _BOIDWITHSIGNNO; }
            set { SetValue(ref _BOIDWITHSIGNNO, value, "BOIDWITHSIGNNO"); }
        }

        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CNEWFILENAME;
        [DataMember]
        public string CNEWFILENAME
        {
            get { return _CNEWFILENAME; }
            set { SetValue(ref _CNEWFILENAME, value, "CNEWFILENAME"); }
        }

        private string _COLDSTATUSFLAG;
        [DataMember]
        public string COLDSTATUSFLAG
        {
            get { return _COLDSTATUSFLAG; }
            set { SetValue(ref _COLDSTATUSFLAG, value, "COLDSTATUSFLAG"); }
        }

        private string _COPTION;
        [DataMember]
        public string COPTION
        {
            get { return _COPTION; }
            set { SetValue(ref _COPTION, value, "COPTION"); }
        }

        private string _CPSIGN;
        [DataMember]
        public string CPSIGN
        {
            get { return _CPSIGN; }
            set { SetValue(ref _CPSIGN, value, "CPSIGN"); }
        }

        private string _CROWSTATE;
        [DataMember]
        public string CROWSTATE
        {
            get { return _CROWSTATE; }
            set { SetValue(ref _CROWSTATE, value, "CROWSTATE"); }
        }

        private string _CSTATUSFLAG;
        [DataMember]
        public string CSTATUSFLAG
        {
            get { return _CSTATUSFLAG; }
            set { SetValue(ref _CSTATUSFLAG, value, "CSTATUSFLAG"); }
        }

        /// <summary>
        /// Null when no image is set. In XML form, DataContractSerializer writes a byte array as
        /// base64, about four characters for every three bytes, so a 30,000-byte image becomes
        /// roughly 40,000 characters.
        /// </summary>
        private byte[] _ImageByte;
        [DataMember]
        public byte[] ImageByte
        {
            get { return _ImageByte; }
            set { SetValue(ref _ImageByte, value, "ImageByte"); }
        }

        /// <summary>
        /// NSIGNATURENUMBER is an int, while SeqNo and SerialNumber are strings, so only this one
        /// can be compared numerically without parsing.
        /// </summary>
        private int _NSIGNATURENUMBER;
        [DataMember]
        public int NSIGNATURENUMBER
        {
            get { return _NSIGNATURENUMBER; }
            set { SetValue(ref _NSIGNATURENUMBER, value, "NSIGNATURENUMBER"); }
        }

        /// <summary>
        /// A non-nullable DateTime, so an unset value reads DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _InputDate;
        [DataMember]
        public DateTime InputDate
        {
            get { return _InputDate; }
            set { SetValue(ref _InputDate, value, "InputDate"); }
        }

        private long _ID;
        [DataMember]
        public long ID
        {
            get { return _ID; }
            set { SetValue(ref _ID, value, "ID"); }
        }

        private int _TRXTYPE;
        [DataMember]
        public int TRXTYPE
        {
            get { return _TRXTYPE; }
            set { SetValue(ref _TRXTYPE, value, "TRXTYPE"); }
        }

        private string _FolioNo;
        [DataMember]
        public string FolioNo
        {
            get { return _FolioNo; }
            set { SetValue(ref _FolioNo, value, "FolioNo"); }
        }

        private string _SeqNo;
        [DataMember]
        public string SeqNo
        {
            get { return _SeqNo; }
            set { SetValue(ref _SeqNo, value, "SeqNo"); }
        }

        private string _CFILENAME;
        [DataMember]
        public string CFILENAME
        {
            get { return _CFILENAME; }
            set { SetValue(ref _CFILENAME, value, "CFILENAME"); }
        }

        private string _SerialNumber;
        [DataMember]
        public string SerialNumber
        {
            get { return _SerialNumber; }
            set { SetValue(ref _SerialNumber, value, "SerialNumber"); }
        }

        /// <summary>
        /// As a struct, TempGUID can never be null, unlike the string and byte-array members.
        /// </summary>
        private Guid _TempGUID;
        [DataMember]
        public Guid TempGUID
        {
            get { return _TempGUID; }
            set { SetValue(ref _TempGUID, value, "TempGUID"); }
        }

        /// <summary>
        /// Typed as byte[], the same as ImageByte; the two are separate members, and nothing here
        /// keeps them in step.
        /// </summary>
        private byte[] _ImgPath;
        [DataMember]
        public byte[] ImgPath
        {
            get { return _ImgPath; }
            set { SetValue(ref _ImgPath, value, "ImgPath"); }
        }
    }
}
