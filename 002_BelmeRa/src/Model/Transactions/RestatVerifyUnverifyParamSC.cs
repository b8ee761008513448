/*
 * Groups the strings Checker, DormantChecker and Rechecker with FileDirectory, FileName and an int
 * FileType as a data contract, each set through the inherited SetValue. Its members match
 * RematVerifyUnverifyParamSC one for one.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    /// <summary>
    /// Identical in members to RematVerifyUnverifyParamSC, but its contract name is this class
    /// name. SaveInstVerifyParamSC carries similar values under upper-case C and N prefixes and has
    /// no directory member.
    /// </summary>
    [DataContract]
    public class RestatVerifyUnverifyParamSC : ModelBase<RestatVerifyUnverifyParamSC>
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
        /// The directory and file name stay separate, and nothing in this class combines them.
        /// </summary>
        private string _FileDirectory;
        [DataMember]
        public string FileDirectory
        {
            get { return _FileDirectory; }
            set { SetValue(ref _FileDirectory, value, "FileDirectory"); }
        }

        private string _FileName;
        [DataMember]
        public string FileName
        {
            get { return _FileName; }
            set { SetValue(ref _FileName, value, "FileName"); }
        }

        /// <summary>
        /// Any int is accepted. An unset value serializes as 0.
        /// </summary>
        private int _FileType;
        [DataMember]
        public int FileType
        {
            get { return _FileType; }
            set { SetValue(ref _FileType, value, "FileType"); }
        }

        private string _Rechecker;
        [DataMember]
        public string Rechecker
        {
            get { return _Rechecker; }
            set { SetValue(ref _Rechecker, value, "Rechecker"); }
        }
    }
}
