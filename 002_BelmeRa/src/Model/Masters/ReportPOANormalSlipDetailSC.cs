/*
 * Holds an instruction reference number, two serial-number strings and a status flag as a
 * serializable model, each set through the inherited SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class ReportPOANormalSlipDetailSC : ModelBase<ReportPOANormalSlipDetailSC>
    {
        private string _CINSTRUCTIONREFERENCENO;
        [DataMember]
        public string CINSTRUCTIONREFERENCENO
        {
            get { return _CINSTRUCTIONREFERENCENO; }
            set { SetValue(ref _CINSTRUCTIONREFERENCENO, value, "CINSTRUCTIONREFERENCENO"); }
        }

        /// <summary>
        /// Both serial numbers are strings, so an ordinal comparison orders them by character: "10"
        /// sorts before "9" unless they are padded to equal length.
        /// </summary>
        private string _CSERIALNO;
        [DataMember]
        public string CSERIALNO
        {
            get { return _CSERIALNO; }
            set { SetValue(ref _CSERIALNO, value, "CSERIALNO"); }
        }

        private string _CSERIALNO2;
        [DataMember]
        public string CSERIALNO2
        {
            get { return _CSERIALNO2; }
            set { SetValue(ref _CSERIALNO2, value, "CSERIALNO2"); }
        }

        /// <summary>
        /// A free-text flag that accepts any string, including null.
        /// </summary>
        private string _CSTATUSFLAG;
        [DataMember]
        public string CSTATUSFLAG
        {
            get { return _CSTATUSFLAG; }
            set { SetValue(ref _CSTATUSFLAG, value, "CSTATUSFLAG"); }
        }
    }
}
