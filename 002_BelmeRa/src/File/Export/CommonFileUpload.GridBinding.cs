/*
 * Reconfigures the upload screen for a document key by choosing which segment panels and the
 * search button are visible, and by setting title texts for some invoice keys. It then refreshes
 * the grid's data from the already loaded upload list. BindDataGrid makes a single pass through a
 * key switch. Each recognised key is passed to FxDataResult and mapped to an instruction-type
 * string, which is kept in the shared field _INSTRUCTIONTYPE. The last step copies the rows of
 * _CommonFileUploadSCList whose INVOICE_SEQ is not "90" into DgvExportListData, or sets it to null
 * when none qualify.
 */
using AppControls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Helpers;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Layout.Core;
using DevExpress.Xpf.WindowsUI;
using DevExpress.XtraPrinting;
using BelmeRa.BLL;
using BelmeRa.Model.Export;
using BelmeRa.Model.Import;
using BelmeRa.Report;
using System.Data;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Ink;
using System.Windows.Markup;

namespace BelmeRa.File.Export
{
    /// <summary>
    /// CommonFileUpload.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class CommonFileUpload : BaseControl
    {
        /// <summary>
        /// Takes a document key such as "LTR_KEY_07" and works in three steps: it sets panel
        /// visibility, calls FxDataResult, and records the instruction type. Only keys listed in
        /// the switch count as recognised. Any other key, including null or an empty string, falls
        /// to the default branch, which hides everything and leaves the instruction type empty.
        /// </summary>
        private void BindDataGrid(string strKey)
        {
            Binding binding = new Binding();
            
            // Starts empty, so after an unrecognised key _INSTRUCTIONTYPE ends up as an empty
            // string.
            string strInstructionType = string.Empty;
            
            // The search button is visible to begin with, and only the default branch collapses
            // it. Every recognised key therefore leaves it shown.
            BtnSearch.Visibility = Visibility.Visible;
            switch (strKey)
            {
                // In the MAWB group, segmentMAWB stays visible together with either segmentAWB or
                // segmentHAWB. The shared block does not touch segmentHAWB, so each inner branch
                // sets both of those panels itself.
                case "MAWB_KEY_1":
                case "MAWB_KEY_2":
                    segmentMAWB.Visibility = Visibility.Visible;
                    // This collapse is undone a few lines below for MAWB_KEY_1, which shows
                    // segmentAWB again.
                    segmentAWB.Visibility = Visibility.Collapsed;
                    segmentFWB.Visibility = Visibility.Collapsed;
                    segmentLTR.Visibility = Visibility.Collapsed;
                    segmentINV.Visibility = Visibility.Collapsed;
                    segmentPLT.Visibility = Visibility.Collapsed;
                    segmentDEC.Visibility = Visibility.Collapsed;
                    segmentOTH.Visibility = Visibility.Collapsed;

                    if (strKey == "MAWB_KEY_1")
                    {
                        // Within every recognised case, FxDataResult is called with the original
                        // key before the instruction type is assigned.
                        FxDataResult(strKey);
                        strInstructionType = "MAWB_TYPE_1";
                        segmentAWB.Visibility = Visibility.Visible;
                        segmentHAWB.Visibility = Visibility.Collapsed;
                    }
                    else if (strKey == "MAWB_KEY_2")
                    {
                        FxDataResult(strKey);
                        strInstructionType = "MAWB_TYPE_2";
                        segmentHAWB.Visibility = Visibility.Visible;
                        segmentAWB.Visibility = Visibility.Collapsed;
                    }
                    break;
                // The letter group has 24 keys but maps them onto only 20 instruction types. Each
                // of the letter-group keys shows segmentLTR alone.
                case "LTR_KEY_01":
                case "LTR_KEY_02":
                case "LTR_KEY_03":
                case "LTR_KEY_04":
                case "LTR_KEY_05":
                case "LTR_KEY_06":
                case "LTR_KEY_07":
                case "LTR_KEY_08":
                case "LTR_KEY_09":
                case "LTR_KEY_10":
                case "LTR_KEY_11":
                case "LTR_KEY_12":
                case "LTR_KEY_13":
                case "LTR_KEY_14":
                case "LTR_KEY_15":
                case "LTR_KEY_16":
                case "LTR_KEY_17":
                case "LTR_KEY_18":
                case "LTR_KEY_19":
                case "LTR_KEY_20":
                case "LTR_KEY_21":
                case "LTR_KEY_22":
                case "LTR_KEY_23":
                case "LTR_KEY_24":
                    segmentMAWB.Visibility = Visibility.Collapsed;
                    segmentAWB.Visibility = Visibility.Collapsed;
                    segmentFWB.Visibility = Visibility.Collapsed;
                    segmentLTR.Visibility = Visibility.Visible;
                    segmentINV.Visibility = Visibility.Collapsed;
                    segmentPLT.Visibility = Visibility.Collapsed;
                    segmentDEC.Visibility = Visibility.Collapsed;
                    segmentOTH.Visibility = Visibility.Collapsed;
                    segmentHAWB.Visibility = Visibility.Collapsed;

                    // Keys 01 to 16 map one-to-one to LTR_TYPE_01 through LTR_TYPE_16. Keys 17 to
                    // 24 map in pairs. For example, LTR_KEY_19 and LTR_KEY_20 both give
                    // LTR_TYPE_18, and LTR_KEY_24 gives LTR_TYPE_20.
                    switch (strKey)
                    {
                        case "LTR_KEY_01":
                            FxDataResult(strKey);
                            strInstructionType = "LTR_TYPE_01";
                            break;
                        case "LTR_KEY_02":
                            FxDataResult(strKey);
                            strInstructionType = "LTR_TYPE_02";
                            break;
                        case "LTR_KEY_03":
                            FxDataResult(strKey);
                            strInstructionType = "LTR_TYPE_03";
                            break;
                        case "LTR_KEY_04":
                            FxDataResult(strKey);
                            strInstructionType = "LTR_TYPE_04";
                            break;
                        case "LTR_KEY_05":
                            FxDataResult(strKey);
                            strInstructionType = "LTR_TYPE_05";
                            break;
                        case "LTR_KEY_06":
                            FxDataResult(strKey);
                            strInstructionType = "LTR_TYPE_06";
                            break;
                        case "LTR_KEY_07":
                            FxDataResult(strKey);
                            strInstructionType = "LTR_TYPE_07";
                            break;
                        case "LTR_KEY_08":
                            FxDataResult(strKey);
                            strInstructionType = "LTR_TYPE_08";
                            break;
                        case "LTR_KEY_09":
                            FxDataResult(strKey);
                            strInstructionType = "LTR_TYPE_09";
                            break;
                        case "LTR_KEY_10":
                            FxDataResult(strKey);
                            strInstructionType = "LTR_TYPE_10";
                            break;
                        case "LTR_KEY_11":
                            FxDataResult(strKey);
                            strInstructionType = "LTR_TYPE_11";
                            break;
                        case "LTR_KEY_12":
                            FxDataResult(strKey);
                            strInstructionType = "LTR_TYPE_12";
                            break;
                        case "LTR_KEY_13":
                            FxDataResult(strKey);
                            strInstructionType = "LTR_TYPE_13";
                            break;
                        case "LTR_KEY_14":
                            FxDataResult(strKey);
                            strInstructionType = "LTR_TYPE_14";
                            break;
                        case "LTR_KEY_15":
                            FxDataResult(strKey);
                            strInstructionType = "LTR_TYPE_15";
                            break;
                        case "LTR_KEY_16":
                            FxDataResult(strKey);
                            strInstructionType = "LTR_TYPE_16";
                            break;
                        case "LTR_KEY_17":
                        case "LTR_KEY_18":
                            // Because FxDataResult receives strKey, not the shared type, the
                            // paired keys still pass their own distinct key value.
                            FxDataResult(strKey);
                            strInstructionType = "LTR_TYPE_17";
                            break;
                        case "LTR_KEY_19":
                        case "LTR_KEY_20":
                            FxDataResult(strKey);
                            strInstructionType = "LTR_TYPE_18";
                            break;
                        case "LTR_KEY_21":
                        case "LTR_KEY_22":
                            FxDataResult(strKey);
                            strInstructionType = "LTR_TYPE_19";
                            break;
                        case "LTR_KEY_23":
                        case "LTR_KEY_24":
                            FxDataResult(strKey);
                            strInstructionType = "LTR_TYPE_20";
                            break;
                    }
                    break;
                // Each of the two FWB keys shows only segmentFWB and gets its own instruction
                // type.
                case "FWB_KEY_1":
                case "FWB_KEY_2":
                    segmentMAWB.Visibility = Visibility.Collapsed;
                    segmentAWB.Visibility = Visibility.Collapsed;
                    segmentFWB.Visibility = Visibility.Visible;
                    segmentLTR.Visibility = Visibility.Collapsed;
                    segmentINV.Visibility = Visibility.Collapsed;
                    segmentPLT.Visibility = Visibility.Collapsed;
                    segmentDEC.Visibility = Visibility.Collapsed;
                    segmentOTH.Visibility = Visibility.Collapsed;
                    segmentHAWB.Visibility = Visibility.Collapsed;

                    if (strKey == "FWB_KEY_1")
                    {
                        FxDataResult(strKey);
                        strInstructionType = "FWB_TYPE_1";
                    }
                    else if (strKey == "FWB_KEY_2")
                    {
                        FxDataResult(strKey);
                        strInstructionType = "FWB_TYPE_2";
                    }
                    break;
                // In the invoice group, segmentINV is shown first. Keys 3 and 5 then swap it for
                // segmentDEC.
                case "INV_KEY_1":
                case "INV_KEY_2":
                case "INV_KEY_3":
                case "INV_KEY_4":
                case "INV_KEY_5":
                case "INV_KEY_6":
                    segmentMAWB.Visibility = Visibility.Collapsed;
                    segmentAWB.Visibility = Visibility.Collapsed;
                    segmentFWB.Visibility = Visibility.Collapsed;
                    segmentLTR.Visibility = Visibility.Collapsed;
                    segmentINV.Visibility = Visibility.Visible;
                    segmentPLT.Visibility = Visibility.Collapsed;
                    segmentDEC.Visibility = Visibility.Collapsed;
                    segmentOTH.Visibility = Visibility.Collapsed;
                    segmentHAWB.Visibility = Visibility.Collapsed;

                    switch (strKey)
                    {
                        // The title texts are set before FxDataResult runs. INV_KEY_1 and
                        // INV_KEY_2 share the same title but get different instruction types.
                        case "INV_KEY_1":
                            txtINVTitle.Text = "INV_TITLE_1";
                            FxDataResult(strKey);
                            strInstructionType = "INV_TYPE_1";
                            break;
                        case "INV_KEY_2":
                            txtINVTitle.Text = "INV_TITLE_1";
                            FxDataResult(strKey);
                            strInstructionType = "INV_TYPE_2";
                            break;
                        case "INV_KEY_3":
                            // For this key, the DEC panel's title and subtitle are filled instead
                            // of the INV title, since the DEC panel is the one that will be shown.
                            txtDECTitle.Text = "DEC_TITLE_1";
                            txtDECSubTitle.Text = "DEC_SUBTITLE_1";
                            // This overrides the shared block above: INV is collapsed again and
                            // DEC becomes the only visible segment for this key.
                            segmentINV.Visibility = Visibility.Collapsed;
                            segmentDEC.Visibility = Visibility.Visible;
                            FxDataResult(strKey);
                            strInstructionType = "INV_TYPE_3";
                            break;
                        case "INV_KEY_4":
                            txtINVTitle.Text = "INV_TITLE_2";
                            FxDataResult(strKey);
                            strInstructionType = "INV_TYPE_4";
                            break;
                        case "INV_KEY_5":
                            // INV_KEY_5 follows the same DEC layout as INV_KEY_3 but uses the
                            // second pair of DEC title texts.
                            txtDECTitle.Text = "DEC_TITLE_2";
                            txtDECSubTitle.Text = "DEC_SUBTITLE_2";
                            segmentINV.Visibility = Visibility.Collapsed;
                            segmentDEC.Visibility = Visibility.Visible;
                            FxDataResult(strKey);
                            strInstructionType = "INV_TYPE_5";
                            break;
                        case "INV_KEY_6":
                            txtINVTitle.Text = "INV_TITLE_3";
                            FxDataResult(strKey);
                            strInstructionType = "INV_TYPE_6";
                            break;
                    }
                    break;
                // The single PLT key shows only segmentPLT. Unlike the grouped keys, it needs no
                // inner switch.
                case "PLT_KEY":
                    segmentMAWB.Visibility = Visibility.Collapsed;
                    segmentAWB.Visibility = Visibility.Collapsed;
                    segmentFWB.Visibility = Visibility.Collapsed;
                    segmentLTR.Visibility = Visibility.Collapsed;
                    segmentINV.Visibility = Visibility.Collapsed;
                    segmentPLT.Visibility = Visibility.Visible;
                    segmentDEC.Visibility = Visibility.Collapsed;
                    segmentOTH.Visibility = Visibility.Collapsed;
                    segmentHAWB.Visibility = Visibility.Collapsed;

                    FxDataResult(strKey);
                    strInstructionType = "PLT_TYPE";
                    break;
                // The single OTH key shows only segmentOTH and sets OTH_TYPE.
                case "OTH_KEY":
                    segmentMAWB.Visibility = Visibility.Collapsed;
                    segmentAWB.Visibility = Visibility.Collapsed;
                    segmentFWB.Visibility = Visibility.Collapsed;
                    segmentLTR.Visibility = Visibility.Collapsed;
                    segmentINV.Visibility = Visibility.Collapsed;
                    segmentPLT.Visibility = Visibility.Collapsed;
                    segmentDEC.Visibility = Visibility.Collapsed;
                    segmentOTH.Visibility = Visibility.Visible;
                    segmentHAWB.Visibility = Visibility.Collapsed;

                    FxDataResult(strKey);
                    strInstructionType = "OTH_TYPE";
                    break;
                // For an unknown key, every segment panel and the search button are collapsed, and
                // FxDataResult is not called. strInstructionType keeps its empty starting value.
                default:
                    BtnSearch.Visibility = Visibility.Collapsed;
                    segmentMAWB.Visibility = Visibility.Collapsed;
                    segmentAWB.Visibility = Visibility.Collapsed;
                    segmentFWB.Visibility = Visibility.Collapsed;
                    segmentLTR.Visibility = Visibility.Collapsed;
                    segmentINV.Visibility = Visibility.Collapsed;
                    segmentPLT.Visibility = Visibility.Collapsed;
                    segmentDEC.Visibility = Visibility.Collapsed;
                    segmentOTH.Visibility = Visibility.Collapsed;
                    segmentHAWB.Visibility = Visibility.Collapsed;

                    break;
            }
            // This runs after the switch for every key, recognised or not. _INSTRUCTIONTYPE is
            // therefore overwritten on each call, with an empty value for unknown keys.
            _INSTRUCTIONTYPE = strInstructionType;
            
            // 엑셀로 출력(그리드)
            if (_CommonFileUploadSCList != null)
            {
                // The grid data is cleared only when a source list exists. If
                // _CommonFileUploadSCList is null, DgvExportListData keeps whatever it held from
                // an earlier call.
                DgvExportListData = null;

                if (_CommonFileUploadSCList != null)
                {
                    // An empty list, or one where every row has INVOICE_SEQ "90", makes Any return
                    // false. In that case the grid gets null rather than an empty collection. For
                    // example, rows with sequences "01", "90" and "02" yield two bound rows, while
                    // rows that are all "90" yield null.
                    if (_CommonFileUploadSCList.Any(x => x.INVOICE_SEQ != "90"))
                    {
                        // ToList evaluates the filter once at this point, so the grid is bound to
                        // a new collection built from the rows that qualified at the time of the
                        // call.
                        DgvExportListData = _CommonFileUploadSCList.Where(x => x.INVOICE_SEQ != "90").ToList().ToObservableCollection();
                    }
                    else
                    {
                        DgvExportListData = null;
                    }
                }
            }
        }
    }
}
