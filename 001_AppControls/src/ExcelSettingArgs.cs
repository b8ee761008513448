/*
 * Holds data for an Excel export. ExcelColumnSettings describes one grid column's field, header,
 * width, position and value type, and ExcelSettingArgs carries an ExcelSettings object to event
 * handlers.
 */
using System;

namespace AppControls
{
    public class ExcelColumnSettings
    {
        public string FieldName { get; set; }
        public string HeaderText { get; set; }
        public double ColumnWidth { get; set; }
        public int ColumnIndexInGrid { get; set; }
        public bool IsAutoWidth { get; set; }
        public ColumnType IsColumnType { get; set; }

        public enum ColumnType
        {
            String,
            Int,
            Date
        }
    }

    public class ExcelSettingArgs : EventArgs
    {
        private ExcelSettings _ExcelSettings;

        public ExcelSettingArgs(ExcelSettings vExcelSettings)
        {
            // Stored by reference through the property, whose setter adds no checks.
            this.ExcelSettings = vExcelSettings;
        }

        public ExcelSettings ExcelSettings
        {
            get { return _ExcelSettings; }
            set { this._ExcelSettings = value; }
        }
    }
}
