/*
 * Code-behind for a slip-details grid that opens a zoom dialog for one row. SetDISDetails stores a
 * firm number and client BOID, and the row double-click handler later passes both to
 * ClInfoDISZoom. If SetDISDetails is never called, the dialog receives 0 and an empty string. The
 * columns-populated handler only adjusts how the grid's columns look.
 */
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using BelmeRa.Model.Masters;
using System;
using System.Windows;

namespace BelmeRa.Masters.Client
{
    public partial class DISInfo
    {
        /// <summary>
        /// These keep their defaults until SetDISDetails runs, and their only reader is the zoom
        /// dialog constructor.
        /// </summary>
        int _FirmNumber = 0;
        string _ClientBOID = string.Empty;
        public DISInfo()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Both values are stored as given, without checks, so a later call replaces the earlier
        /// context.
        /// </summary>
        public void SetDISDetails(int vFirmNumber, string vClientBOID)
        {
            _FirmNumber = vFirmNumber;
            _ClientBOID = vClientBOID;
        }

        /// <summary>
        /// Every generated column gets the Excel-style filter popup. Only the listed field names
        /// get a fixed width, so any other column keeps its default width.
        /// </summary>
        private void grd_SlipDetails_ColumnsPopulated(object sender, System.Windows.RoutedEventArgs e)
        {
            foreach (GridColumn col in grd_SlipDetails.Columns)
            {
                col.FilterPopupMode = FilterPopupMode.Excel;

                switch (col.FieldName)
                {
                    case "DPID":
                        {
                            col.Width = 75;
                            break;
                        }
                    case "DPName":
                        {
                            col.Width = 70;
                            break;
                        }
                    case "ICBookNumber":
                        {
                            col.Width = 100;
                            break;
                        }
                    case "StartNumber":
                        {
                            col.Width = 100;
                            break;
                        }
                    case "EndNumber":
                        {
                            col.Width = 100;
                            break;
                        }
                    case "RequestDate":
                        {
                            col.Width = 90;
                            break;
                        }
                    case "Reason":
                        {
                            col.Width = 70;
                            break;
                        }
                    case "CIBookNumber":
                        {
                            col.Width = 70;
                            break;
                        }
                    case "CIStart":
                        {
                            col.Width = 70;
                            break;
                        }
                    case "CIEnd":
                        {
                            col.Width = 70;
                            break;
                        }
                    case "Status":
                        {
                            col.Width = 70;
                            break;
                        }
                    case "DelDate":
                        {
                            col.Width = 70;
                            break;
                        }
                    case "Remarks":
                        {
                            col.Width = 70;
                            break;
                        }
                    // Fields not listed here, such as DrNickName or CrClientBOID, pass through
                    // with no width change.
                    default:
                        {
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// The column comes from the double-click hit info, not the focused column. Double-clicks
        /// on columns outside the five named below do nothing.
        /// </summary>
        private void DgvSlipDetailsView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            string columnName = e.HitInfo.Column.FieldName;

            if (columnName == "DrNickName" || columnName == "DrClientBOID" || columnName == "CrNickName" || columnName == "CrClientBOID" || columnName == "CIEnd")
            {
                // A null, empty or zero focused cell value returns without a dialog.
                string focusedText = Convert.ToString(grd_SlipDetails.GetFocusedValue());
                if (string.IsNullOrWhiteSpace(focusedText) || focusedText.Trim() == "0") return;
                // The transaction type is a one-letter code: the two Dr columns give "D" and the
                // two Cr columns give "C". CIEnd is the only column that reaches default, so it
                // gives "I".
                string TransType = string.Empty;
                switch (columnName)
                {
                    case "DrNickName":
                        TransType = "D";
                        break;
                    case "DrClientBOID":
                        TransType = "D";
                        break;
                    case "CrNickName":
                        TransType = "C";
                        break;
                    case "CrClientBOID":
                        TransType = "C";
                        break;
                    default:
                        TransType = "I";
                        break;
                }

                // The dialog needs the whole row, not just the cell. If the focused row is not an
                // IssueInstructionBookSC, the double-click silently does nothing.
                var SlipMaster = grd_SlipDetails.GetFocusedRow() as IssueInstructionBookSC;
                if (SlipMaster != null)
                {
                    ClInfoDISZoom ZoomInfo = new ClInfoDISZoom(_FirmNumber, _ClientBOID, SlipMaster, TransType);
                    // The dialog is modal, so this handler waits until it closes. The returned
                    // result is not used afterwards.
                    bool? DialogClose = ZoomInfo.ShowDialog();
                }
            }
        }
    }
}
