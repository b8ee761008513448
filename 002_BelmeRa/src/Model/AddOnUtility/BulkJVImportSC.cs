using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.AddOnUtility
{
    [DataContract]
    public class BulkJVImportSC : ModelBase<BulkJVImportSC>
    {
        private string _CDOCUMENT;
        [DataMember]
        public string CDOCUMENT
        {
            get { return _CDOCUMENT; }
            set { SetValue(ref _CDOCUMENT, value, "CDOCUMENT"); }
        }

        private string _CFILENAME;
        [DataMember]
        public string CFILENAME
        {
            get { return _CFILENAME; }
            set { SetValue(ref _CFILENAME, value, "CFILENAME"); }
        }

        private string _CIMPORTFORMAT;
        [DataMember]
        public string CIMPORTFORMAT
        {
            get { return _CIMPORTFORMAT; }
            set { SetValue(ref _CIMPORTFORMAT, value, "CIMPORTFORMAT"); }
        }

        private string _CIMPORTJVTEXT;
        [DataMember]
        public string CIMPORTJVTEXT
        {
            get { return _CIMPORTJVTEXT; }
            set { SetValue(ref _CIMPORTJVTEXT, value, "CIMPORTJVTEXT"); }
        }

        private string _CJVSERIES;
        [DataMember]
        public string CJVSERIES
        {
            get { return _CJVSERIES; }
            set { SetValue(ref _CJVSERIES, value, "CJVSERIES"); }
        }

        private string _COPTION;
        [DataMember]
        public string COPTION
        {
            get { return _COPTION; }
            set { SetValue(ref _COPTION, value, "COPTION"); }
        }

        private string _NJVNUMBER;
        [DataMember]
        public string NJVNUMBER
        {
            get { return _NJVNUMBER; }
            set { SetValue(ref _NJVNUMBER, value, "NJVNUMBER"); }
        }
    }
}
