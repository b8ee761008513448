/*
 * Bundles three checker-name strings with an import file's directory, file name and integer type
 * as serializable properties, each assigned through ModelBase's SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class DematVerifyUnVerifyParamSC : ModelBase<DematVerifyUnVerifyParamSC>
    {
        private string _Checker;
        [DataMember]
        public string Checker
        {
            get { return _Checker; }
            set { SetValue(ref _Checker, value, "Checker"); }
        }

        private string _DormantChecker;
        [DataMember]
        public string DormantChecker
        {
            get { return _DormantChecker; }
            set { SetValue(ref _DormantChecker, value, "DormantChecker"); }
        }

        /// <summary>
        /// The directory and the file name are stored separately, and nothing here joins or checks
        /// them. A caller that needs a full path must combine them itself, for example with
        /// Path.Combine.
        /// </summary>
        private string _FileDirectory;
        [DataMember]
        public string FileDirectory
        {
            get { return _FileDirectory; }
            set { SetValue(ref _FileDirectory, value, "FileDirectory"); }
        }

        /// <summary>
        /// A bare int with no enum and no range check, reading 0 when unset. The meaning of each
        /// value is decided by whatever code reads it.
        /// </summary>
        private int _FileType;
        [DataMember]
        public int FileType
        {
            get { return _FileType; }
            set { SetValue(ref _FileType, value, "FileType"); }
        }

        private string _ImportFileName;
        [DataMember]
        public string ImportFileName
        {
            get { return _ImportFileName; }
            set { SetValue(ref _ImportFileName, value, "ImportFileName"); }
        }

        private string _ReChecker;
        [DataMember]
        public string ReChecker
        {
            get { return _ReChecker; }
            set { SetValue(ref _ReChecker, value, "ReChecker"); }
        }
    }
}
