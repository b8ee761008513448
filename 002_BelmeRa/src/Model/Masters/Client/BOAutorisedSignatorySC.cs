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

        private string _CDPID;
        [DataMember]
        public string CDPID
        {
            get { return _CDPID; }
            set { SetValue(ref _CDPID, value, "CDPID"); }
        }

        private string _FH_CDPID;
        [DataMember]
        public string FH_CDPID
        {
            get { return _FH_CDPID; }
            set { SetValue(ref _FH_CDPID, value, "FH_CDPID"); }
        }

        private string _HOLDER;
        [DataMember]
        public string HOLDER
        {
            get { return _HOLDER; }
            set { SetValue(ref _HOLDER, value, "HOLDER"); }
        }

        private string _FUNCTION_DESC1;
        [DataMember]
        public string FUNCTION_DESC1
        {
            get { return _FUNCTION_DESC1; }
            set { SetValue(ref _FUNCTION_DESC1, value, "FUNCTION_DESC1"); }
        }

        private string _HOLDER_DESC;
        [DataMember]
        public string HOLDER_DESC
        {
            get { return _HOLDER_DESC; }
            set { SetValue(ref _HOLDER_DESC, value, "HOLDER_DESC"); }
        }

        private string _CMODIFYFLAG;
        [DataMember]
        public string CMODIFYFLAG
        {
            get { return _CMODIFYFLAG; }
            set { SetValue(ref _CMODIFYFLAG, value, "CMODIFYFLAG"); }
        }
    }
}
