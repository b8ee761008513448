using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model
{
    [DataContract]
    public class ExcelOptionSC : ModelBase<ExcelOptionSC>
    {
        public ExcelOptionSC()
        {
        }

        /// <summary>
        /// The export options of a screen: the screen's window type names the report, and the
        /// firm is the one whose data is exported (0 when none is given).
        /// </summary>
        public ExcelOptionSC(WindowType vWindowType, int vFirmNumber = 0)
        {
            ReportName = vWindowType.ToString();
            FirmNumber = vFirmNumber;
        }

        /// <summary>The same, for screens whose firm number is nullable (no firm: 0).</summary>
        public ExcelOptionSC(WindowType vWindowType, int? vFirmNumber) : this(vWindowType, vFirmNumber ?? 0)
        {
        }

        private string _CompanyName;
        [DataMember]
        public string CompanyName
        {
            get { return _CompanyName; }
            set { SetValue(ref _CompanyName, value, "CompanyName"); }
        }

        private string _ExcelOption;
        [DataMember]
        public string ExcelOption
        {
            get { return _ExcelOption; }
            set { SetValue(ref _ExcelOption, value, "ExcelOption"); }
        }

        private string _FinancialYear;
        [DataMember]
        public string FinancialYear
        {
            get { return _FinancialYear; }
            set { SetValue(ref _FinancialYear, value, "FinancialYear"); }
        }

        private int _FirmNumber;
        [DataMember]
        public int FirmNumber
        {
            get { return _FirmNumber; }
            set { SetValue(ref _FirmNumber, value, "FirmNumber"); }
        }

        private string _ReportName;
        [DataMember]
        public string ReportName
        {
            get { return _ReportName; }
            set { SetValue(ref _ReportName, value, "ReportName"); }
        }
    }
}
