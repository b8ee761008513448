/*
 * Carries parameters: a from and a to date, a file directory and name, a financial year, a firm
 * number, a check string and an action value. Each setter passes its field by reference to
 * ModelBase's SetValue with the property name, so the store happens there.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Utilities
{
    [DataContract]
    public class BranchParamSC : ModelBase<BranchParamSC>
    {
        private string _CTEMPCHECK;
        [DataMember]
        public string CTEMPCHECK
        {
            get { return _CTEMPCHECK; }
            set { SetValue(ref _CTEMPCHECK, value, "CTEMPCHECK"); }
        }

        /// <summary>
        /// DFROMDATE and DTODATE are set independently and not ordered by this class; an unset one
        /// is DateTime.MinValue.
        /// </summary>
        private DateTime _DFROMDATE;
        [DataMember]
        public DateTime DFROMDATE
        {
            get { return _DFROMDATE; }
            set { SetValue(ref _DFROMDATE, value, "DFROMDATE"); }
        }

        private DateTime _DTODATE;
        [DataMember]
        public DateTime DTODATE
        {
            get { return _DTODATE; }
            set { SetValue(ref _DTODATE, value, "DTODATE"); }
        }

        /// <summary>
        /// Directory and file name are kept apart; nothing here joins them or checks that either
        /// exists.
        /// </summary>
        private string _FileDirectory;
        [DataMember]
        public string FileDirectory
        {
            get { return _FileDirectory; }
            set { SetValue(ref _FileDirectory, value, "FileDirectory"); }
        }

        private string _Filename;
        [DataMember]
        public string Filename
        {
            get { return _Filename; }
            set { SetValue(ref _Filename, value, "Filename"); }
        }

        private string _FinancialYear;
        [DataMember]
        public string FinancialYear
        {
            get { return _FinancialYear; }
            set { SetValue(ref _FinancialYear, value, "FinancialYear"); }
        }

        private int _INFirmNumber;
        [DataMember]
        public int INFirmNumber
        {
            get { return _INFirmNumber; }
            set { SetValue(ref _INFirmNumber, value, "INFirmNumber"); }
        }

        // The action sent to the server: BranchChange sends a letter ("S", "I"), MultiBranchChange a number.
        private object _UAct;
        /// <summary>
        /// Typed as object so that either a string or a number serializes; the serializer records
        /// the runtime type, and a receiver must cast to the type the sender used.
        /// </summary>
        [DataMember]
        public object UAct
        {
            get { return _UAct; }
            set { SetValue(ref _UAct, value, "UAct"); }
        }
    }
}
