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

        private byte[] _ImageByte;
        [DataMember]
        public byte[] ImageByte
        {
            get { return _ImageByte; }
            set { SetValue(ref _ImageByte, value, "ImageByte"); }
        }

        private short _NSIGNATURENUMBER;
        [DataMember]
        public short NSIGNATURENUMBER
        {
            get { return _NSIGNATURENUMBER; }
            set { SetValue(ref _NSIGNATURENUMBER, value, "NSIGNATURENUMBER"); }
        }
    }
}
