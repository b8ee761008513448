/*
 * Holds one spreadsheet row as 23 text cells named column1 to column23, plus a CSTATUS text and a
 * StatusFail flag, all members of a data contract stored through SetValue. Every cell is a string,
 * so numbers and dates from the sheet must be parsed by whoever reads them, and that code must
 * allow for null cells.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Import
{
    [DataContract]
    public class ImportCashBankExcelSC : ModelBase<ImportCashBankExcelSC>
    {
        /// <summary>
        /// Free-text status that is not tied to StatusFail, so setting one leaves the other
        /// unchanged.
        /// </summary>
        private string _CSTATUS;
        [DataMember]
        public string CSTATUS
        {
            get { return _CSTATUS; }
            set { SetValue(ref _CSTATUS, value, "CSTATUS"); }
        }

        /// <summary>
        /// Cells are declared in text order (column1, column10 to column19, column2, column20 and
        /// so on), which matches DataContractSerializer's alphabetical member order, so column10 is
        /// written before column2.
        /// </summary>
        private string _column1;
        [DataMember]
        public string column1
        {
            get { return _column1; }
            set { SetValue(ref _column1, value, "column1"); }
        }

        /// <summary>
        /// column10 sorts between column1 and column11 as text, not by number, so code that walks
        /// these members by name must sort by the number after "column" to recover cell order.
        /// </summary>
        private string _column10;
        [DataMember]
        public string column10
        {
            get { return _column10; }
            set { SetValue(ref _column10, value, "column10"); }
        }

        private string _column11;
        [DataMember]
        public string column11
        {
            get { return _column11; }
            set { SetValue(ref _column11, value, "column11"); }
        }

        private string _column12;
        [DataMember]
        public string column12
        {
            get { return _column12; }
            set { SetValue(ref _column12, value, "column12"); }
        }

        private string _column13;
        [DataMember]
        public string column13
        {
            get { return _column13; }
            set { SetValue(ref _column13, value, "column13"); }
        }

        private string _column14;
        [DataMember]
        public string column14
        {
            get { return _column14; }
            set { SetValue(ref _column14, value, "column14"); }
        }

        private string _column15;
        [DataMember]
        public string column15
        {
            get { return _column15; }
            set { SetValue(ref _column15, value, "column15"); }
        }

        private string _column16;
        [DataMember]
        public string column16
        {
            get { return _column16; }
            set { SetValue(ref _column16, value, "column16"); }
        }

        private string _column17;
        [DataMember]
        public string column17
        {
            get { return _column17; }
            set { SetValue(ref _column17, value, "column17"); }
        }

        private string _column18;
        [DataMember]
        public string column18
        {
            get { return _column18; }
            set { SetValue(ref _column18, value, "column18"); }
        }

        private string _column19;
        [DataMember]
        public string column19
        {
            get { return _column19; }
            set { SetValue(ref _column19, value, "column19"); }
        }

        /// <summary>
        /// column2 follows column19 because the names sort as text; moving this declaration would
        /// not change the serialized order, since without an explicit Order that follows the names.
        /// </summary>
        private string _column2;
        [DataMember]
        public string column2
        {
            get { return _column2; }
            set { SetValue(ref _column2, value, "column2"); }
        }

        /// <summary>
        /// column20 to column23 are the highest-numbered cells, so a row with more than 23 cells
        /// has no member here for the extra values.
        /// </summary>
        private string _column20;
        [DataMember]
        public string column20
        {
            get { return _column20; }
            set { SetValue(ref _column20, value, "column20"); }
        }

        private string _column21;
        [DataMember]
        public string column21
        {
            get { return _column21; }
            set { SetValue(ref _column21, value, "column21"); }
        }

        private string _column22;
        [DataMember]
        public string column22
        {
            get { return _column22; }
            set { SetValue(ref _column22, value, "column22"); }
        }

        private string _column23;
        [DataMember]
        public string column23
        {
            get { return _column23; }
            set { SetValue(ref _column23, value, "column23"); }
        }

        /// <summary>
        /// column3 to column9 close the declaration because "3" sorts after "23" as text, so they
        /// follow column23.
        /// </summary>
        private string _column3;
        [DataMember]
        public string column3
        {
            get { return _column3; }
            set { SetValue(ref _column3, value, "column3"); }
        }

        private string _column4;
        [DataMember]
        public string column4
        {
            get { return _column4; }
            set { SetValue(ref _column4, value, "column4"); }
        }

        private string _column5;
        [DataMember]
        public string column5
        {
            get { return _column5; }
            set { SetValue(ref _column5, value, "column5"); }
        }

        private string _column6;
        [DataMember]
        public string column6
        {
            get { return _column6; }
            set { SetValue(ref _column6, value, "column6"); }
        }

        private string _column7;
        [DataMember]
        public string column7
        {
            get { return _column7; }
            set { SetValue(ref _column7, value, "column7"); }
        }

        private string _column8;
        [DataMember]
        public string column8
        {
            get { return _column8; }
            set { SetValue(ref _column8, value, "column8"); }
        }

        /// <summary>
        /// column9 is the last member in text order; a new column24 would sort between column23 and
        /// column3.
        /// </summary>
        private string _column9;
        [DataMember]
        public string column9
        {
            get { return _column9; }
            set { SetValue(ref _column9, value, "column9"); }
        }

        /// <summary>
        /// A bool, so it is false unless set; only rows whose code explicitly sets it to true are
        /// marked as failed.
        /// </summary>
        private bool _StatusFail;
        [DataMember]
        public bool StatusFail
        {
            get { return _StatusFail; }
            set { SetValue(ref _StatusFail, value, "StatusFail"); }
        }
    }
}
