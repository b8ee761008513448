/*
 * Holds one report setting as a serializable data contract: an id, a firm number, a selection
 * flag, a detail string, and string values for the page title, page header, group header, table
 * header, table rows and report footer. Most of these come in pairs whose names end in BC and FC,
 * one pair per report region; the page title is the exception and has only an FC value. Every
 * property keeps its value in a private field and sends assignments through the inherited
 * SetValue, naming the property in a string literal. Each property is a DataMember serialized
 * under that exact name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Helpers
{
    [DataContract]
    public class ReportSettingSC : ModelBase<ReportSettingSC>
    {
        /// <summary>
        /// This is a free-form string with no suffix, and this class does not parse its content.
        /// </summary>
        private string _Detailstring;
        [DataMember]
        public string Detailstring
        {
            get { return _Detailstring; }
            set { SetValue(ref _Detailstring, value, "Detailstring"); }
        }

        /// <summary>
        /// Like every BC and FC value here, this is plain text that is null until set; this class
        /// does not check its format.
        /// </summary>
        private string _GroupHeaderDataBC;
        [DataMember]
        public string GroupHeaderDataBC
        {
            get { return _GroupHeaderDataBC; }
            set { SetValue(ref _GroupHeaderDataBC, value, "GroupHeaderDataBC"); }
        }

        private string _GroupHeaderDataFC;
        [DataMember]
        public string GroupHeaderDataFC
        {
            get { return _GroupHeaderDataFC; }
            set { SetValue(ref _GroupHeaderDataFC, value, "GroupHeaderDataFC"); }
        }

        /// <summary>
        /// The spelling Lable is part of the property name and therefore of the serialized element
        /// name, so correcting it would change what DataContractSerializer reads and writes.
        /// </summary>
        private string _GroupHeaderLableBC;
        [DataMember]
        public string GroupHeaderLableBC
        {
            get { return _GroupHeaderLableBC; }
            set { SetValue(ref _GroupHeaderLableBC, value, "GroupHeaderLableBC"); }
        }

        private string _GroupHeaderLableFC;
        [DataMember]
        public string GroupHeaderLableFC
        {
            get { return _GroupHeaderLableFC; }
            set { SetValue(ref _GroupHeaderLableFC, value, "GroupHeaderLableFC"); }
        }

        /// <summary>
        /// The id is an int and reads 0 when unset.
        /// </summary>
        private int _ID;
        [DataMember]
        public int ID
        {
            get { return _ID; }
            set { SetValue(ref _ID, value, "ID"); }
        }

        /// <summary>
        /// Isselected is false until it is set; DataContract names are case-sensitive, so the other
        /// side of the contract must use exactly this spelling.
        /// </summary>
        private bool _Isselected;
        [DataMember]
        public bool Isselected
        {
            get { return _Isselected; }
            set { SetValue(ref _Isselected, value, "Isselected"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private string _PageHeaderDataBC;
        [DataMember]
        public string PageHeaderDataBC
        {
            get { return _PageHeaderDataBC; }
            set { SetValue(ref _PageHeaderDataBC, value, "PageHeaderDataBC"); }
        }

        private string _PageHeaderDataFC;
        [DataMember]
        public string PageHeaderDataFC
        {
            get { return _PageHeaderDataFC; }
            set { SetValue(ref _PageHeaderDataFC, value, "PageHeaderDataFC"); }
        }

        private string _PageHeaderLableBC;
        [DataMember]
        public string PageHeaderLableBC
        {
            get { return _PageHeaderLableBC; }
            set { SetValue(ref _PageHeaderLableBC, value, "PageHeaderLableBC"); }
        }

        private string _PageHeaderLableFC;
        [DataMember]
        public string PageHeaderLableFC
        {
            get { return _PageHeaderLableFC; }
            set { SetValue(ref _PageHeaderLableFC, value, "PageHeaderLableFC"); }
        }

        /// <summary>
        /// The page title is the only region with an FC value and no BC partner.
        /// </summary>
        private string _PageTitleFC;
        [DataMember]
        public string PageTitleFC
        {
            get { return _PageTitleFC; }
            set { SetValue(ref _PageTitleFC, value, "PageTitleFC"); }
        }

        private string _ReportFooterBC;
        [DataMember]
        public string ReportFooterBC
        {
            get { return _ReportFooterBC; }
            set { SetValue(ref _ReportFooterBC, value, "ReportFooterBC"); }
        }

        private string _ReportFooterFC;
        [DataMember]
        public string ReportFooterFC
        {
            get { return _ReportFooterFC; }
            set { SetValue(ref _ReportFooterFC, value, "ReportFooterFC"); }
        }

        /// <summary>
        /// TableHeader2 is a separate region from TableHeaderFooter and has its own BC and FC pair.
        /// </summary>
        private string _TableHeader2BC;
        [DataMember]
        public string TableHeader2BC
        {
            get { return _TableHeader2BC; }
            set { SetValue(ref _TableHeader2BC, value, "TableHeader2BC"); }
        }

        private string _TableHeader2FC;
        [DataMember]
        public string TableHeader2FC
        {
            get { return _TableHeader2FC; }
            set { SetValue(ref _TableHeader2FC, value, "TableHeader2FC"); }
        }

        private string _TableHeaderFooterBC;
        [DataMember]
        public string TableHeaderFooterBC
        {
            get { return _TableHeaderFooterBC; }
            set { SetValue(ref _TableHeaderFooterBC, value, "TableHeaderFooterBC"); }
        }

        private string _TableHeaderFooterFC;
        [DataMember]
        public string TableHeaderFooterFC
        {
            get { return _TableHeaderFooterFC; }
            set { SetValue(ref _TableHeaderFooterFC, value, "TableHeaderFooterFC"); }
        }

        /// <summary>
        /// Even and odd table rows each have their own BC and FC pair, so the two kinds of row can
        /// carry different values.
        /// </summary>
        private string _TableRowEvenBC;
        [DataMember]
        public string TableRowEvenBC
        {
            get { return _TableRowEvenBC; }
            set { SetValue(ref _TableRowEvenBC, value, "TableRowEvenBC"); }
        }

        private string _TableRowEvenFC;
        [DataMember]
        public string TableRowEvenFC
        {
            get { return _TableRowEvenFC; }
            set { SetValue(ref _TableRowEvenFC, value, "TableRowEvenFC"); }
        }

        private string _TableRowOddBC;
        [DataMember]
        public string TableRowOddBC
        {
            get { return _TableRowOddBC; }
            set { SetValue(ref _TableRowOddBC, value, "TableRowOddBC"); }
        }

        private string _TableRowOddFC;
        [DataMember]
        public string TableRowOddFC
        {
            get { return _TableRowOddFC; }
            set { SetValue(ref _TableRowOddFC, value, "TableRowOddFC"); }
        }
    }
}
