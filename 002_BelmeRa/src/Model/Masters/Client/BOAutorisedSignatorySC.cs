using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class BOAutorisedSignatorySC : ModelBase<BOAutorisedSignatorySC>
    {
        private string _CASNAME;
        [DataMember]
        public string CASNAME
        {
            get { return _CASNAME; }
            set { SetValue(ref _CASNAME, value, "CASNAME"); }
        }

        private string _CASSTATUSNEW;
        [DataMember]
        public string CASSTATUSNEW
        {
            get { return _CASSTATUSNEW; }
            set { SetValue(ref _CASSTATUSNEW, value, "CASSTATUSNEW"); }
        }

        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CIMAGEFILENAME;
        [DataMember]
        public string CIMAGEFILENAME
        {
            get { return _CIMAGEFILENAME; }
            set { SetValue(ref _CIMAGEFILENAME, value, "CIMAGEFILENAME"); }
        }

        private string _CMASTERPOAID;
        [DataMember]
        public string CMASTERPOAID
        {
            get { return _CMASTERPOAID; }
            set { SetValue(ref _CMASTERPOAID, value, "CMASTERPOAID"); }
        }

        private int _NASNUMBER;
        [DataMember]
        public int NASNUMBER
        {
            get { return _NASNUMBER; }
            set { SetValue(ref _NASNUMBER, value, "NASNUMBER"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private int _NORDER;
        [DataMember]
        public int NORDER
        {
            get { return _NORDER; }
            set { SetValue(ref _NORDER, value, "NORDER"); }
        }

        private int _NROWNO;
        [DataMember]
        public int NROWNO
        {
            get { return _NROWNO; }
            set { SetValue(ref _NROWNO, value, "NROWNO"); }
        }

        private byte[] _POAImageByte;
        [DataMember]
        public byte[] POAImageByte
        {
            get { return _POAImageByte; }
            set { SetValue(ref _POAImageByte, value, "POAImageByte"); }
        }
    }
}
