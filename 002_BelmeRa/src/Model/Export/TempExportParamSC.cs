/*
 * Bundles the parameters and the result text of a file export into one serializable data contract.
 * It holds the user and firm, an id, flag strings, the export kind as an ExportType, the window
 * type, a file name, an array of file names and a result string. Every setter goes through the
 * inherited SetValue and names its property in a string literal.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Export
{
    [DataContract]
    public class TempExportParamSC : ModelBase<TempExportParamSC>
    {
        /// <summary>
        /// AllowMultipleNominee and CCALLAPI are strings rather than bool, so they hold whatever
        /// text the caller sets and are null when unset.
        /// </summary>
        private string _AllowMultipleNominee;
        [DataMember]
        public string AllowMultipleNominee
        {
            get { return _AllowMultipleNominee; }
            set { SetValue(ref _AllowMultipleNominee, value, "AllowMultipleNominee"); }
        }

        private string _CCALLAPI;
        [DataMember]
        public string CCALLAPI
        {
            get { return _CCALLAPI; }
            set { SetValue(ref _CCALLAPI, value, "CCALLAPI"); }
        }

        /// <summary>
        /// Dpid is a long here, while FirmNumber is an int.
        /// </summary>
        private long _Dpid;
        [DataMember]
        public long Dpid
        {
            get { return _Dpid; }
            set { SetValue(ref _Dpid, value, "Dpid"); }
        }

        private string _ExportFile;
        [DataMember]
        public string ExportFile
        {
            get { return _ExportFile; }
            set { SetValue(ref _ExportFile, value, "ExportFile"); }
        }

        /// <summary>
        /// An unset FileExportType is default(ExportType), which is the first member, Configuration
        /// (value 0), not EXCEL or PDF, so set it explicitly for each export.
        /// </summary>
        private BelmeRa.Model.ExportType _FileExportType;
        [DataMember]
        public BelmeRa.Model.ExportType FileExportType
        {
            get { return _FileExportType; }
            set { SetValue(ref _FileExportType, value, "FileExportType"); }
        }

        private string _FileName;
        [DataMember]
        public string FileName
        {
            get { return _FileName; }
            set { SetValue(ref _FileName, value, "FileName"); }
        }

        private int _FirmNumber;
        [DataMember]
        public int FirmNumber
        {
            get { return _FirmNumber; }
            set { SetValue(ref _FirmNumber, value, "FirmNumber"); }
        }

        private string _ICOPTION;
        [DataMember]
        public string ICOPTION
        {
            get { return _ICOPTION; }
            set { SetValue(ref _ICOPTION, value, "ICOPTION"); }
        }

        private string _UserName;
        [DataMember]
        public string UserName
        {
            get { return _UserName; }
            set { SetValue(ref _UserName, value, "UserName"); }
        }

        private BelmeRa.Model.WindowType _WindowTypeExportType;
        [DataMember]
        public BelmeRa.Model.WindowType WindowTypeExportType
        {
            get { return _WindowTypeExportType; }
            set { SetValue(ref _WindowTypeExportType, value, "WindowTypeExportType"); }
        }

        /// <summary>
        /// The DataMember name follows the property, so renaming this lower-case property changes
        /// the serialized element name.
        /// </summary>
        private string _cresultreturn;
        [DataMember]
        public string cresultreturn
        {
            get { return _cresultreturn; }
            set { SetValue(ref _cresultreturn, value, "cresultreturn"); }
        }

        /// <summary>
        /// The property holds the array reference and is null, not empty, when unset, so check it
        /// before iterating; changing an element inside the array does not go through the setter.
        /// </summary>
        private string[] _files;
        [DataMember]
        public string[] files
        {
            get { return _files; }
            set { SetValue(ref _files, value, "files"); }
        }
    }
}
