/*
 * Holds a string client identifier and name, a directory and a file name as separate strings, and
 * an int firm number, each a DataMember set through SetValue. Because directory and file name are
 * kept apart, a consumer must join them to get a full path, for example with
 * Path.Combine(CFileDirectory, CFileName).
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class AutoEmailMasterSC : ModelBase<AutoEmailMasterSC>
    {
        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        /// <summary>
        /// The mixed-case CFileDirectory and CFileName are the exact contract names, unlike the
        /// all-capital members beside them.
        /// </summary>
        private string _CFileDirectory;
        [DataMember]
        public string CFileDirectory
        {
            get { return _CFileDirectory; }
            set { SetValue(ref _CFileDirectory, value, "CFileDirectory"); }
        }

        private string _CFileName;
        [DataMember]
        public string CFileName
        {
            get { return _CFileName; }
            set { SetValue(ref _CFileName, value, "CFileName"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }
    }
}
