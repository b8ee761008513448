using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model
{
    [DataContract]
    public class PIFilesSC : ModelBase<PIFilesSC>
    {
        private string _CFILENAME;
        [DataMember]
        public string CFILENAME
        {
            get { return _CFILENAME; }
            set { SetValue(ref _CFILENAME, value, "CFILENAME"); }
        }

        private string _CFILEPATH;
        [DataMember]
        public string CFILEPATH
        {
            get { return _CFILEPATH; }
            set { SetValue(ref _CFILEPATH, value, "CFILEPATH"); }
        }

        private string _CREMARKS;
        [DataMember]
        public string CREMARKS
        {
            get { return _CREMARKS; }
            set { SetValue(ref _CREMARKS, value, "CREMARKS"); }
        }

        private string _CTYPE;
        [DataMember]
        public string CTYPE
        {
            get { return _CTYPE; }
            set { SetValue(ref _CTYPE, value, "CTYPE"); }
        }

        private string _IDPM_DOCS;
        [DataMember]
        public string IDPM_DOCS
        {
            get { return _IDPM_DOCS; }
            set { SetValue(ref _IDPM_DOCS, value, "IDPM_DOCS"); }
        }

        private int _NFILESIZE;
        [DataMember]
        public int NFILESIZE
        {
            get { return _NFILESIZE; }
            set { SetValue(ref _NFILESIZE, value, "NFILESIZE"); }
        }

        private long _NPLEDGESEQUENCENO;
        [DataMember]
        public long NPLEDGESEQUENCENO
        {
            get { return _NPLEDGESEQUENCENO; }
            set { SetValue(ref _NPLEDGESEQUENCENO, value, "NPLEDGESEQUENCENO"); }
        }

        private int _NSERIALNO;
        [DataMember]
        public int NSERIALNO
        {
            get { return _NSERIALNO; }
            set { SetValue(ref _NSERIALNO, value, "NSERIALNO"); }
        }
    }
}
