/*
 * Groups a few string, int and long values into a data contract whose setters all go through the
 * inherited SetValue with the property name; nothing here parses or validates them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class InstructionRevokeParamSC : ModelBase<InstructionRevokeParamSC>
    {
        /// <summary>
        /// ExecutionDate is plain text here, unlike the DateTime? DEXECUTIONDATE in
        /// InstructionRevokeSC, so no date parsing happens on assignment.
        /// </summary>
        private string _ExecutionDate;
        [DataMember]
        public string ExecutionDate
        {
            get { return _ExecutionDate; }
            set { SetValue(ref _ExecutionDate, value, "ExecutionDate"); }
        }

        private string _FileName;
        [DataMember]
        public string FileName
        {
            get { return _FileName; }
            set { SetValue(ref _FileName, value, "FileName"); }
        }

        private int _FileType;
        [DataMember]
        public int FileType
        {
            get { return _FileType; }
            set { SetValue(ref _FileType, value, "FileType"); }
        }

        private int _FirmNumber;
        [DataMember]
        public int FirmNumber
        {
            get { return _FirmNumber; }
            set { SetValue(ref _FirmNumber, value, "FirmNumber"); }
        }

        private string _ICUACT;
        [DataMember]
        public string ICUACT
        {
            get { return _ICUACT; }
            set { SetValue(ref _ICUACT, value, "ICUACT"); }
        }

        /// <summary>
        /// NewSlipNo is a long while InstructionRevokeSC.NNEWSLIPNO is an int?, so copying a value
        /// such as 3,000,000,000 across needs an explicit cast that cannot preserve it.
        /// </summary>
        private long _NewSlipNo;
        [DataMember]
        public long NewSlipNo
        {
            get { return _NewSlipNo; }
            set { SetValue(ref _NewSlipNo, value, "NewSlipNo"); }
        }
    }
}
