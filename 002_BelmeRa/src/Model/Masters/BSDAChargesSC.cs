/*
 * Carries a fee code and its description together with a file name, a user action string and a
 * firm number, all sent as data members of one serializable object.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class BSDAChargesSC : ModelBase<BSDAChargesSC>
    {
        private string _CFEESCODE;
        [DataMember]
        public string CFEESCODE
        {
            get { return _CFEESCODE; }
            set { SetValue(ref _CFEESCODE, value, "CFEESCODE"); }
        }

        private string _CFEESDESC;
        [DataMember]
        public string CFEESDESC
        {
            get { return _CFEESDESC; }
            set { SetValue(ref _CFEESDESC, value, "CFEESDESC"); }
        }

        /// <summary>
        /// Only the name string is kept here; this object holds no file contents.
        /// </summary>
        private string _CFILENAME;
        [DataMember]
        public string CFILENAME
        {
            get { return _CFILENAME; }
            set { SetValue(ref _CFILENAME, value, "CFILENAME"); }
        }

        private string _CUSERACT;
        [DataMember]
        public string CUSERACT
        {
            get { return _CUSERACT; }
            set { SetValue(ref _CUSERACT, value, "CUSERACT"); }
        }

        /// <summary>
        /// An int that reads 0 when never set, and that 0 is carried just like any real firm
        /// number.
        /// </summary>
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }
    }
}
