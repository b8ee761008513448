/*
 * Sets up and checks the rows of a charges grid. It fills the column combo boxes according to the
 * charge type and turns grid editing and the Save, Delete and Approve buttons on or off together.
 * The ValidateForm and ValidateUpdateForm wrappers read the form state from opDataOperations and
 * pass it, with CurrSpecificCMChargesSC, to overloads that build message text.
 * GetSpecificProcedureDetails looks up the value typed into the focused row in _ConainerList and
 * runs a ValidationSpecificCharges duplicate scan over CurrSpecificCMChargesSC. It then writes
 * into the row's cells, detaching DgvFeeClientChargesView_CellValueChanged around some of these
 * writes so they do not re-enter it.
 */
using AppControls;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Printing;
using DevExpress.Xpf.RichEdit;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;

namespace BelmeRa.Masters
{
    public partial class SpecificCharges : BaseControl, IBaseControl
    {
        /// <summary>
        /// Picks the DocsCollected combo items from the charge type ID. The first matching branch
        /// wins, and the enum comparisons are tested before the numeric literals. For example, ID
        /// 23 yields four strings, ID 40 yields one, ID 32 or 41 yields one, and any unlisted ID
        /// such as 99 falls to the final else and yields three.
        /// </summary>
        private void BindServerDropDown(int SpecificChargesTypeID)
        {
            List<string> _SetList = new List<string>();
            if (SpecificChargesTypeID == (int)DebitCreditCharges.MarginInterest || SpecificChargesTypeID == (int)DebitCreditCharges.Pledge || SpecificChargesTypeID == (int)DebitCreditCharges.Unpledge || SpecificChargesTypeID == (int)DebitCreditCharges.TMarginInterest  || SpecificChargesTypeID == (int)DebitCreditCharges.TMarginInterestPullOut)
            {
                _SetList.Add("LEFT(ddl.CT_DESCR,X)");
                _SetList.Add("GalbeVik.LDC_FNCONTAINERDETAILS");
                _SetList.Add("Where CT_ID = 49 AND CT_STATUS = 'A'");
            }
            else if (SpecificChargesTypeID == (int)DebitCreditCharges.PCTransferOut || SpecificChargesTypeID == (int)DebitCreditCharges.PCTransferIn)
            {
                _SetList.Add("LEFT(ddl.CT_DESCR,X)");
                _SetList.Add("GalbeVik.LDC_FNCONTAINERDETAILS");
                _SetList.Add("Where CT_ID = 48 AND CT_STATUS = 'A'");
                _SetList.Add("Where CT_ID = 49 AND CT_STATUS = 'A'");
            }
            else if (SpecificChargesTypeID == 23)
            {
                _SetList.Add("LEFT(ddl.CT_DESCR,X)");
                _SetList.Add("GalbeVik.LDC_FNCONTAINERDETAILS");
                _SetList.Add("Where CT_ID = 83 AND CT_STATUS = 'A'");
                _SetList.Add("Where CT_ID = 49 AND CT_STATUS = 'A'");
            }
            else if (SpecificChargesTypeID == 20 || SpecificChargesTypeID == 21 || SpecificChargesTypeID == 22 || SpecificChargesTypeID == 84 || SpecificChargesTypeID == 85 || SpecificChargesTypeID == 86 || SpecificChargesTypeID == 95 || SpecificChargesTypeID == 96 || SpecificChargesTypeID == 97)
            {
                _SetList.Add("GalbeVik.LDC_FNCONTAINERDETAILS");
            }
            else if (SpecificChargesTypeID == 40)
            {
                _SetList.Add("Where CT_ID = 49 AND CT_STATUS = 'A'");
            }
            else if (SpecificChargesTypeID == 32 || SpecificChargesTypeID == 41)
            {
                _SetList.Add("Where CT_ID = 32 AND CT_STATUS = 'A'");
            }
            else
            {
                _SetList.Add("LEFT(ddl.CT_DESCR,X)");
                _SetList.Add("GalbeVik.LDC_FNCONTAINERDETAILS");
                _SetList.Add("Where CT_ID = 49 AND CT_STATUS = 'A'");
            }

            (dgvFeeClientCharges.Columns["DocsCollected"].EditSettings as DevExpress.Xpf.Editors.Settings.ComboBoxEditSettings).ItemsSource = _SetList;

            // One Y/N list instance is built here and assigned as the ItemsSource of both the
            // blnMTF and btnPrintingCharges columns, so both columns share it.
            List<BooleanSC> _SetList1 = new List<BooleanSC>();
            _SetList1.Add(new BooleanSC { OptionID = "Y", OptionValue1 = "Y", OptionValue2 = string.Empty, OptionValue3 = string.Empty });
            _SetList1.Add(new BooleanSC { OptionID = "N", OptionValue1 = "N", OptionValue2 = string.Empty, OptionValue3 = string.Empty });

            (dgvFeeClientCharges.Columns["blnMTF"].EditSettings as DevExpress.Xpf.Editors.Settings.ComboBoxEditSettings).ItemsSource = _SetList1;
            (dgvFeeClientCharges.Columns["btnPrintingCharges"].EditSettings as DevExpress.Xpf.Editors.Settings.ComboBoxEditSettings).ItemsSource = _SetList1;

        }

        /// <summary>
        /// Sets AllowEditing on the whole view and also passes the same flag for the listed
        /// columns, so both the view-wide setting and these columns follow IsEnabled.
        /// </summary>
        private void EnabledDisabledColumnSetting(bool IsEnabled)
        {
            dgvFeeClientChargesView.AllowEditing = IsEnabled;
            dgvFeeClientChargesView.AllowEditingColumns(IsEnabled, FromDateEdit, ToDateEdit, DgvFeeClientChargeAmount, DgvFeeClientChargesOthers, DgvFeeClientChargeDocIDNo, DeductTypesName, DeductFrequencyName, ClientName, PORO006);
        }

        /// <summary>
        /// Only Save, Delete and Approve are toggled, and always together. Other buttons on
        /// opDataOperations keep their state.
        /// </summary>
        private void EnabledDisabledOperations(bool IsEnabled)
        {
            opDataOperations.SetEnable(ButtonType.Save, IsEnabled);
            opDataOperations.SetEnable(ButtonType.Delete, IsEnabled);
            opDataOperations.SetEnable(ButtonType.Approve, IsEnabled);
        }

        /// <summary>
        /// Both parameters are ref so the caller receives the computed form state as well as the
        /// message. The state is read first because it is passed into the overload.
        /// </summary>
        private void ValidateForm(ref string ValidateString, ref string _FormMode)
        {
            _FormMode = Extensions.GetCurrentFormState(opDataOperations);
            ValidateString = ValidateForm(CurrSpecificCMChargesSC, _FormMode);
        }
        /// <summary>
        /// Besides the grid collection, this passes SpecificCMChargesSC, the row captured from the
        /// focused grid row by SpecificCMChargesSCEditfromEdit.
        /// </summary>
        private void ValidateUpdateForm(ref string ValidateString, ref string _FormMode)
        {
            _FormMode = Extensions.GetCurrentFormState(opDataOperations);
            ValidateString = ValidateForm(CurrSpecificCMChargesSC, SpecificCMChargesSC, _FormMode);
        }
        /// <summary>
        /// Operation + Validation
        /// </summary>
        private string ValidateForm(ObservableCollection<SpecificCMChargesSC> ecDSL, string FormMode)
        {
            // clear empty and all blank transactions
            string VString = string.Empty;
            // Removes rows whose DocsCollectedOption is null or empty. The loop runs over a copy
            // made by ToList, so removing items from ecDSL inside the loop does not disturb the
            // enumeration.
            foreach (SpecificCMChargesSC _Item in ecDSL.Where(p => p.DocsCollectedOption == string.Empty || p.DocsCollectedOption == null).ToList().ToObservableCollection())
            {
                ecDSL.Remove(_Item);
            }
            // After the removal, an empty collection produces a single message string.
            if (ecDSL == null || ecDSL.Count == 0)
            {
                VString = string.Format("Please enter atleast 1 SPECIFIC CHARGES details.{0}{1}{2}-{3}-{4}-{5}{6}{7}{8}-{9}-{10}-{11}-{12}-{13}",
                                                    "", "", null, null, null, null,
                                                    LogActionType.LogInformationType, "2014-02-11", _CMemberID, _CUserID, _ApplicationName,
                                                    "", "N", "N");
            }
            else
            {
                // Otherwise one formatted line is built per remaining row and joined with
                // newlines, so three remaining rows give three lines. Each line carries the form
                // mode, the current year and the _ApplicationName, _CMemberID and _CUserID fields.
                VString = string.Join(Environment.NewLine, ecDSL.Select(p => string.Format("Please enter atleast 1 SPECIFIC CHARGES details.{0}{1}{2}-{3}-{4}-{5}{6}{7}{8}-{9}-{10}-{11}-{12}-{13}",
                                                    "", DateTime.Today.Year, FormMode,
                                                    _ApplicationName, _CMemberID, _CUserID, LogActionType.LogInformationType, _ApplicationName, _CMemberID, _CUserID,
                                                    "N", "Y", "N", "")).ToArray());
            }
            return VString;
        }


        /// <summary>
        /// Produces one formatted line per item in ecDSL, joined with newlines. Because string.Join
        /// over no elements gives an empty string, an empty collection returns "".
        /// </summary>
        private string ValidateForm(ObservableCollection<SpecificCMChargesSC> ecDSL, SpecificCMChargesSC feeDSL, string FormMode)
        {
            string VString = string.Empty;
            return VString = string.Join(Environment.NewLine, ecDSL.Select(p => string.Format("Service already exists for this document ID !{0}{1}{2}-{3}-{4}-{5}{6}{7}{8}-{9}-{10}-{11}-{12}-{13}",
                                               "", DateTime.Today.Year, FormMode,
                                               _ApplicationName, _CMemberID, _CUserID, LogActionType.LogInformationType, _ApplicationName, _CMemberID, _CUserID,
                                               "N", "Y", "N", "")).ToArray());
        }
        /// <summary>
        /// Returns "" only when CID, dFromDate and dToDate are all equal between the two rows. A
        /// difference in any one of them returns the message text. For example, two rows with the
        /// same CID and dFromDate but different dToDate get the message.
        /// </summary>
        private string ValidateFormDates(SpecificCMChargesSC FirstSpecificCMChargesSC, SpecificCMChargesSC SecondSpecificCMChargesSC)
        {
            if (FirstSpecificCMChargesSC.CID == SecondSpecificCMChargesSC.CID)
            {
                if (FirstSpecificCMChargesSC.dFromDate == SecondSpecificCMChargesSC.dFromDate)
                {
                    if (FirstSpecificCMChargesSC.dToDate == SecondSpecificCMChargesSC.dToDate)
                    {
                        return "";
                    }
                }
            }
            return "The To-Date must be greater than From-Date !";
        }

        private void SpecificCMChargesSCEditfromEdit()
        {
            // The focused row object is cast with "as", so SpecificCMChargesSC becomes null if the
            // focused row is not a SpecificCMChargesSC.
            SpecificCMChargesSC = dgvFeeClientChargesView.FocusedRowData.Row as SpecificCMChargesSC;
        }

        /// <summary>
        /// Shows the grid's loading panel before starting the asynchronous fetch. Results arrive
        /// through MasterServiceClient_GetSpecificFeesDetailsCompleted, which is subscribed just
        /// before the call. The trailing null is the call's user-state argument.
        /// </summary>
        private void InitializeSpecificFees(int vClientBOID, string vDocNo, string vHolderCategory, int vFeesMode)
        {
            SetDgvFeeClientCharges(true);
            m_oServiceClient.GetSpecificFeesDetailsCompleted += new EventHandler<BelmeRa.MastersRef.GetSpecificFeesDetailsCompletedEventArgs>(MasterServiceClient_GetSpecificFeesDetailsCompleted);
            m_oServiceClient.GetSpecificFeesDetailsAsync(vClientBOID, vDocNo, vHolderCategory, vFeesMode, null);
        }

        private void SetDgvFeeClientCharges(bool IsEnabled)
        {
            dgvFeeClientCharges.ShowLoadingPanel = IsEnabled;
        }
        /// <summary>
        /// Scans every row of CurrSpecificCMChargesSC except the index equal to vFeeChargesID,
        /// comparing FDGList.CCMID with each row's CID. On the first match it clears TIID and CCMID
        /// on the focused row, shows a message and returns true. Callers pass the focused row
        /// handle as that index. This overload does not detach CellValueChanged, so its two
        /// SetCellValue calls can raise it.
        /// </summary>
        private bool ValidationSpecificCharges(int vFeeChargesID, SpecificChargesCMListSC FDGList)
        {
            int indexVerify = vFeeChargesID;

            for (int i = 0; i < CurrSpecificCMChargesSC.Count; i++)
            {
                if (i != indexVerify)
                {
                    bool isFound = FDGList.CCMID == CurrSpecificCMChargesSC.ElementAt(i).CID;

                    if (isFound)
                    {
                        dgvFeeClientCharges.SetCellValue(dgvFeeClientChargesView.FocusedRowHandle, "TIID", null);
                        dgvFeeClientCharges.SetCellValue(dgvFeeClientChargesView.FocusedRowHandle, "CCMID", null);
                        ShowInformation("Already Added !");
                        return true;
                    }
                }
            }
            return false;
        }
              /// <summary>
              /// Same scan, matching FDGList.CDPID against each row's CID. The CellValueChanged
              /// handler is detached only while TIID and CCMID are cleared, then reattached before
              /// the message is shown.
              /// </summary>
              private bool ValidationSpecificCharges(int vFeeChargesID, SpecificChargesDPListSC FDGList)
        {
            int indexVerify = vFeeChargesID;

            for (int i = 0; i < CurrSpecificCMChargesSC.Count; i++)
            {
                if (i != indexVerify)
                {
                    bool isFound = FDGList.CDPID == CurrSpecificCMChargesSC.ElementAt(i).CID;

                    if (isFound)
                    {
                        dgvFeeClientChargesView.CellValueChanged -= DgvFeeClientChargesView_CellValueChanged;
                        dgvFeeClientCharges.SetCellValue(dgvFeeClientChargesView.FocusedRowHandle, "TIID", null);
                        dgvFeeClientCharges.SetCellValue(dgvFeeClientChargesView.FocusedRowHandle, "CCMID", null);
                        dgvFeeClientChargesView.CellValueChanged += DgvFeeClientChargesView_CellValueChanged;
                        ShowInformation("Already Added !");
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Same scan, matching FDGList.CCLIENTBOID against each row's CID, with the handler
        /// detached around the two cell clears.
        /// </summary>
        private bool ValidationSpecificCharges(int vFeeChargesID, ClientDetailsSC FDGList)
        {
            int indexVerify = vFeeChargesID;

            for (int i = 0; i < CurrSpecificCMChargesSC.Count; i++)
            {
                if (i != indexVerify)
                {
                    bool isFound = FDGList.CCLIENTBOID == CurrSpecificCMChargesSC.ElementAt(i).CID;

                    if (isFound)
                    {
                        dgvFeeClientChargesView.CellValueChanged -= DgvFeeClientChargesView_CellValueChanged;
                        dgvFeeClientCharges.SetCellValue(dgvFeeClientChargesView.FocusedRowHandle, "TIID", null);
                        dgvFeeClientCharges.SetCellValue(dgvFeeClientChargesView.FocusedRowHandle, "CCMID", null);
                        dgvFeeClientChargesView.CellValueChanged += DgvFeeClientChargesView_CellValueChanged;
                        ShowInformation("Already Added !");
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Looks up vBOID in _ConainerList by CDPVALUE. On a match it runs the duplicate scan and
        /// then writes the entry's CDPNAME into the focused row's CCMID cell. Without a match it
        /// clears the row's TIID and CCMID cells. In both cases it reopens the TIID editor.
        /// </summary>
        private void GetSpecificProcedureDetails(string vBOID)
        {
            SpecificChargesDPListSC _FDG = new SpecificChargesDPListSC();
            // The length test runs first, so Substring is only reached for a 16-character
            // vBOID.
            if (vBOID.Length == 16 && vBOID.Substring(0, 2) == "12")
            {
                // FirstOrDefault returns the first entry whose CDPVALUE equals vBOID, or null when
                // none matches.
                _FDG = _ConainerList.Where(p => p.CDPVALUE == vBOID).FirstOrDefault();
            }
            else
            {
                _FDG = _ConainerList.Where(p => p.CDPVALUE == vBOID).FirstOrDefault();
            }
            if (_FDG != null)
            {
                int _Handle = dgvFeeClientChargesView.FocusedRowHandle;
                BelmeRa.Model.Masters.SpecificCMChargesSC item = dgvFeeClientCharges.CurrentItem as SpecificCMChargesSC;
                DateTime _ZeroDate = Convert.ToDateTime("2014-02-11");

                // Stops here when the entry is already used by another row. In that case
                // ValidationSpecificCharges has already cleared the cells and shown its message.
                if (ValidationSpecificCharges(_Handle, _FDG)) return;
                // The handler is detached so that writing CCMID below does not run the cell-change
                // handling again. It is reattached right after the write.
                dgvFeeClientChargesView.CellValueChanged -= DgvFeeClientChargesView_CellValueChanged;

                dgvFeeClientCharges.SetCellValue(dgvFeeClientChargesView.FocusedRowHandle, "CCMID", _FDG.CDPNAME);
                dgvFeeClientChargesView.CellValueChanged += DgvFeeClientChargesView_CellValueChanged;
                // Moves the editor back to TIID after filling CCMID.
                dgvFeeClientChargesView.ShowEditor("TIID");
            }
            else
            {
                // No entry matched. The user is told, both cells are cleared and the TIID editor
                // is reopened for another entry. These clears run with the handler still attached.
                ShowInformation("BO ID Not Found!");
                dgvFeeClientCharges.SetCellValue(dgvFeeClientChargesView.FocusedRowHandle, "TIID", null);
                dgvFeeClientCharges.SetCellValue(dgvFeeClientChargesView.FocusedRowHandle, "CCMID", null);
                dgvFeeClientChargesView.ShowEditor("TIID");
            }
        }
    }
}
