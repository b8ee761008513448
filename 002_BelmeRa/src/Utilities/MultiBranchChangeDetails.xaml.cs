/*
 * A dialog window that lists multi-branch change rows in a grid and, on Save, asks for
 * confirmation before calling the utilities service asynchronously. After a successful save, an
 * information message is shown. If that message closes with a true result, the window records
 * success and closes itself. Callers read that flag through AssignData once the window has closed.
 * Pressing Escape closes the window without saving.
 */
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Core;
using System.Collections.Generic;
using System.Windows;
using AppControls;
using System.Windows.Input;
using System;
using BelmeRa.Model.Utilities;

namespace BelmeRa.Utilities
{
    public partial class MultiBranchChangeDetails : DXWindow
    {
        UtilitiesRef.UtilitiesSrvClient _UtilitiesSrvClient;
        int FirmNumber = 0;

        private EventHandler _onSaveBtnClose;
        /// <summary>
        /// Stays false unless the save succeeded and the success message then closed with a true
        /// DialogResult.
        /// </summary>
        bool _assignData = false;
        /// <summary>
        /// Passed unchanged as the last argument of the save call.
        /// </summary>
        string saveOption = string.Empty;
        private EventHandler _onCloseClick;
        /// <summary>
        /// Text of the confirmation prompt shown before saving.
        /// </summary>
        string Message = string.Empty;
        public MultiBranchChangeDetails(int vFirmNumber, List<MultiBranchChangeDetailsSC> vList, string vSaveOption, string vMessage)
        {
            InitializeComponent();
            _UtilitiesSrvClient = ServiceFactory.GetUtilitiesSrvClient();

            this.Owner = Application.Current.MainWindow;
            this.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            this.ShowInTaskbar = false;
            this.WindowStyle = WindowStyle.ToolWindow;
            this.PreviewKeyDown += new KeyEventHandler(this.MultiBranchChangeDetails_PreviewKeyDown);
            this.Closed += new EventHandler(this.MultiBranchChangeDetails_Closed);
            FirmNumber = vFirmNumber;


            // The rows are only displayed; the save call does not send them.
            grdData.ItemsSource = vList;
            saveOption = vSaveOption;
            Message = vMessage;
        }

        void MultiBranchChangeDetails_Closed(object sender, EventArgs e)
        {
            // Unhooks both window handlers so the closed window holds no subscriptions to itself.
            this.PreviewKeyDown -= new KeyEventHandler(this.MultiBranchChangeDetails_PreviewKeyDown);
            this.Closed -= new EventHandler(this.MultiBranchChangeDetails_Closed);
        }
        void MultiBranchChangeDetails_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                // Removing the handler again in the Closed handler is harmless, because removing a
                // delegate that is not subscribed does nothing in .NET.
                this.PreviewKeyDown -= new KeyEventHandler(this.MultiBranchChangeDetails_PreviewKeyDown);
                Close();
            }
        }
        /// <summary>
        /// Meant to be read after the window closes, to learn whether the save completed and was
        /// acknowledged.
        /// </summary>
        public bool AssignData()
        {
            return _assignData;
        }

        private void BtnSave_Click(object sender, RoutedEventArgs e)
        {          
            // The handler is kept in a field so it can remove itself from MyMessageHelper.Closed
            // on its first call; otherwise later message boxes would start the save again.
            _onSaveBtnClose = (_src, _obj) =>
            {
                MyMessageHelper.Closed -= _onSaveBtnClose;
                _onSaveBtnClose = null;
                if (MyMessageHelper.DialogResult == true)
                {
                    grdData.ShowLoadingPanel = true;
                    // Subscribed just before the call and removed in the completion handler, so
                    // repeated saves never stack duplicate handlers.
                    _UtilitiesSrvClient.SaveMultiBranchChangeCompleted += new EventHandler<UtilitiesRef.SaveMultiBranchChangeCompletedEventArgs>(_UtilitiesSrvClient_SaveMultiBranchChangeCompleted);
                    _UtilitiesSrvClient.SaveMultiBranchChangeAsync(FirmNumber, "RIGHT", Company.Current.CFINANCIALYEAR, "RIGHT", saveOption);
                }
                else
                {
                    _assignData = false;
                }
            };

            MyMessageHelper.Closed += _onSaveBtnClose;
            MyMessageBox messageBox = MyMessageHelper.ShowMessage(Message, LdMessageType.IsConfirmation);
        }

        private void _UtilitiesSrvClient_SaveMultiBranchChangeCompleted(object sender, UtilitiesRef.SaveMultiBranchChangeCompletedEventArgs e)
        {
            // The loading panel is hidden before branching, so it clears on both error and
            // success.
            grdData.ShowLoadingPanel = false;
            _UtilitiesSrvClient.SaveMultiBranchChangeCompleted -= new EventHandler<UtilitiesRef.SaveMultiBranchChangeCompletedEventArgs>(_UtilitiesSrvClient_SaveMultiBranchChangeCompleted);

            if (e.Error != null)
            {
                // On error the window stays open and _assignData is unchanged, so the user can
                // press Save again.
                MyMessageBox messageBox = MyMessageHelper.ShowMessage("Record not saved...Try again !", LdMessageType.IsError);
                return;
            }
            else
            {
                // Uses the same self-removing pattern as the confirmation handler, so only this
                // message's closing can close the window.
                _onCloseClick = (_src, _obj) =>
                {
                    MyMessageHelper.Closed -= _onCloseClick;
                    _onCloseClick = null;

                    if (MyMessageHelper.DialogResult == true)
                    {                        
                        _assignData = true;
                        this.Close();
                    }
                };

                MyMessageHelper.Closed += _onCloseClick;
                MyMessageHelper.ShowMessage("Record(s) saved Successfully !", LdMessageType.IsInformation);
            }
        }
    }
}
