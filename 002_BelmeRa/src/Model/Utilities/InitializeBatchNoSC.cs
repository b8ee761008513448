/*
 * Holds an option string, two nullable dates and a nullable batch number, each stored through
 * SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Utilities
{
    [DataContract]
    public class InitializeBatchNoSC : ModelBase<InitializeBatchNoSC>
    {
        private string _ICOPTION;
        [DataMember]
        public string ICOPTION
        {
            get { return _ICOPTION; }
            set { SetValue(ref _ICOPTION, value, "ICOPTION"); }
        }

        /// <summary>
        /// The date is nullable, so an unset date stays null instead of DateTime.MinValue and a
        /// caller can tell a missing date from a real one.
        /// </summary>
        private DateTime? _IDDATEOFISSUE;
        [DataMember]
        public DateTime? IDDATEOFISSUE
        {
            get { return _IDDATEOFISSUE; }
            set { SetValue(ref _IDDATEOFISSUE, value, "IDDATEOFISSUE"); }
        }

        private DateTime? _IDEXECUTIONDATE;
        [DataMember]
        public DateTime? IDEXECUTIONDATE
        {
            get { return _IDEXECUTIONDATE; }
            set { SetValue(ref _IDEXECUTIONDATE, value, "IDEXECUTIONDATE"); }
        }

        /// <summary>
        /// int? likewise tells a missing batch number apart from batch 0.
        /// </summary>
        private int? _INBATCHNO;
        [DataMember]
        public int? INBATCHNO
        {
            get { return _INBATCHNO; }
            set { SetValue(ref _INBATCHNO, value, "INBATCHNO"); }
        }
    }
}
