/*
 * Tears down the account-opening and welcome-letter report control and supplies its tab title and
 * default focus target. Dispose aborts the report service client and removes its three completion
 * handlers, then detaches the UI event handlers, and only then clears the field references.
 * GetTitle picks the title from WindowType and copies the same string into TabHeader.
 * DefaultFocusableControl chooses one of two checkboxes inside ReportCriteria depending on
 * Company.IsMultiDP.
 */
using System;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using AppControls;
using DevExpress.Xpf.Editors;
using BelmeRa.Report.Controls;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;
using MR = BelmeRa.Model.Masters;
using MainRef = BelmeRa.MainReportRef;

namespace BelmeRa.Report.Type.Letters
{
    /// <summary>
    /// Interaction logic for AccountOpeningAndWelcomeLetter.xaml
    /// </summary>
    public partial class AccountOpeningAndWelcomeLetter : BaseControl
    {
        #region Dispose
        public void Dispose()
        {
            // The service block is skipped when the client field is already null, so the client is
            // aborted at most once.
            if (_MainReportSrv != null)
            {
                // Abort drops the channel at once instead of closing it gracefully, so pending
                // asynchronous calls are not waited for.
                _MainReportSrv.Abort();
                // Removing the completion handlers releases the client's references back to this
                // control, so late results no longer reach it.
                _MainReportSrv.GetReportDataForAccountOpeningAndWelcomeLetterCompleted -= _MainReportSrvClient_GetReportDataForAccountOpeningAndWelcomeLetterCompleted;
                _MainReportSrv.GetClientListForAccountOpeningAndWelcomeLetterCompleted -= _MainReportSrvClient_GetClientListForAccountOpeningAndWelcomeLetterCompleted;
                _MainReportSrv.GetClientstatusDataCompleted -= MainReport_GetClientstatusDataCompleted;
                // Clearing the field makes the guard above skip this block on any later call.
                _MainReportSrv = null;
            }
            // UI handlers are detached while the control fields still hold their references. The
            // nulling below has to come after, because a -= through a field that is already null
            // would throw.
            chkUDS.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
            BranchFamily.EditValueChanged -= BranchFamily_EditValueChanged;
            // These handlers hang off child members of UDSClientControl, so they must be removed
            // before UDSClientControl itself is set to null further down.
            UDSClientControl.chkUDS.EditValueChanged -= chkUDS_EditValueChanged;
            UDSClientControl.ODGVView.PreviewKeyPressed -= DgvUDSSearchView_PreviewKeyPressed;
            ReportCriteria.EditValueChanged -= ReportCriteria_EditValueChanged;
            chkcdslFormatsign.Checked -= chkcdslFormatsign_Checked;
            chkUDS.Loaded -= chkSlider_Loaded;
            ClientDetails.SearchClicked -= ClientDetails_SearchClicked;
            UDSClientControl.ClientSearchClicked -= UDSControl_ClientSearchClicked;
            UDSClientControl.OnRowDelete -= UDSControl_OnRowDelete;
            cmbCDPStatus.SelectedIndexChanged -= cmbACStatus_SelectedIndexChanged;

            // Every reference the control holds is dropped, including controls, data collections
            // and the report parameter object, so none of them stays reachable through this
            // instance.
            chkUDS = null;
            companyData = null;
            ca95c0a34badd6fb1c245391b77193bee = null;
            selectedClients = null;
            BranchFamily = null;
            ReportCriteria = null;
            c0ac9d321bcf091018eef8c52911b5f7b = null;
            reportResponses = null;
            UDSClientControl = null;
            ClientDetails = null;
            c8d85273d1e029452561583e264e003be = null;
            cf69aeba7d778dc1d5515da12183261e3 = null;
            c230d17333da925bac4f818e9b3372072 = null;
            c4afd05170065064b310101629f55d5be = null;
            c6f594aba4ae3b56e5cc3849d0b48a144 = null;
            cbb32de8db153f7f6a0d5e45e532db189 = null;
            cfc8b746a75cb9f0f4aaed1dc1fc2f5c4 = null;
            cbb227c610cafea6e44dbd0db1eb6ca56 = null;
            c81a6e8eaa6cc91745f40f14882c7af50 = null;
            c7f6a1842e3d04e1a92db1616ccee6a6c = null;
            c102f8a0c556160df2fa76e5acf11a48b = null;
            cf3e67124935a948d91503e840686df7c = null;
            cff8fcc418b98d668d3988fba3459ef09 = null;
            c923804e9fb29dc17d074befb5157bb2f = null;
            c4ad907925847e9756e78f3c303e25cbd = null;
            cd447853f80b8a7d2fb123277720ba3da = null;
            c9af50908f3d65e8178269f1b78531d99 = null;
            cmbCDPStatus = null;
            c277f8b6b072d6392bc687f6817e1c3b5 = null;
            c8702fffbddf04236971aa3af5f126103 = null;
            c846f56b340cc7b21341aa6099054bf00 = null;
            cea41bec88df31183b2ce1dfee1fa28cf = null;
            c01c071b7f6f2c077d1f9d6b15c4498eb = null;
            ce69b5b473d0f4fbe54cf695f9f8ad1aa = null;
            layoutControl = null;
            cd412579a0b2ffb501f062860936f1d1e = null;
            c0e6d6e24c59a065325eaa3001c23ba1e = null;
            ce01479934eac6bc3e19824af9311034a = null;
            c7ca2f9a0d1f500dbf0f2ff0ad42926e5 = null;
            c0c350d8112fa1d939da9704c30cdfbe6 = null;
            ca84f428015029d6fd27f973dc2a1776e = null;
            c7196c7473d99ed6a2ecbedc2841fa638 = null;
            RptAccountOpeningAndWelComeLetterParamSC = null;
            c74da189c4a951e21ba5254475c0d284b = null;
            ce801e33d26ac60f605356e81147bbf49 = null;
            cd7808c7a6df20bac6e68e71cdbea1064 = null;
            c64b59a9099c99a2161b5c19854d5c163 = null;
            c8dc135fe1625823e407645e47bdcd98b = null;
            _reportType = null;
            chkcdslFormatsign = null;
            c18f12f3550de8202ddad6c38b89a3712 = null;
        }
        #endregion

        #region Title
        /// <summary>
        /// Each branch sets TabHeader to the same text it returns, so the tab caption and the title
        /// always match.
        /// </summary>
        public string GetTitle()
        {
            if (WindowType == WindowType.AccountOpeningAndWelComeLetter)
            {
                TabHeader = "Account Opening And WelCome Letter";
                return "Account Opening And WelCome Letter";
            }
            else if (WindowType == WindowType.UDSWelComeAndAcOpeningLetter)
            {
                TabHeader = "UDS Account Opening And WelCome Letter";
                return "UDS Account Opening And WelCome Letter";
            }
            else
            {
                // Any window type other than the two letter types hides two elements and falls
                // back to the general title. For example, with a third WindowType value both
                // elements are collapsed and "Account Opening And WelCome Letter" is returned.
                c7ca2f9a0d1f500dbf0f2ff0ad42926e5.Visibility = Visibility.Collapsed;
                c846f56b340cc7b21341aa6099054bf00.Visibility = Visibility.Collapsed;
                TabHeader = "Account Opening And WelCome Letter";
                return "Account Opening And WelCome Letter";
            }
        }

        /// <summary>
        /// Returns null, so callers get no Operations object for this report.
        /// </summary>
        public Operations GetCRUDControl()
        {
            return null;
        }

        /// <summary>
        /// The body is empty; calling it has no effect.
        /// </summary>
        public void IntializeCRUD()
        {
        }

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                // Company.IsMultiDP is read on every access, so the focus target follows its
                // current value. When it is true, focus goes to ReportCriteria.ChkLdp; otherwise
                // it goes to ReportCriteria.ChkDcsl.
                if (Company.IsMultiDP)
                {
                    return ReportCriteria.ChkLdp;
                }
                else
                {
                    return ReportCriteria.ChkDcsl;
                }
            }
        }
        #endregion
    }
}
