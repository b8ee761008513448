/*
 * Implements the host-facing side of the Demat screen: a completion handler for the courier
 * lookup, the CRUD wiring, its title, export parameters, default focus and teardown. The courier
 * handler serves two callers, told apart by a boolean passed as the call's user state: false opens
 * the search panel with the results, and true either re-validates the courier box or applies the
 * first match. IntializeCRUD binds the screen's Save, Add, Edit, Delete, Cancel, validation and
 * search methods to the shared operations object, so it has to run before those commands are used.
 * Dispose aborts both service clients, detaches service and editor event handlers, and then clears
 * data, item sources and control references.
 */
namespace BelmeRa.Transactions
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using AppControls;
    using DevExpress.Xpf.LayoutControl;
    using BelmeRa.Model;
    using BelmeRa.Model.Transactions;
    using BelmeRa.TransactionsRef;
    using DevExpress.Xpf.Editors;
    using DevExpress.Xpf.Grid;
    
    /// <summary>
    /// Defines the <see cref="Demat" />
    /// </summary>
    public partial class Demat : BaseControl, IBaseControl
    {
        /// <summary>
        /// The Helpers_GetCourierDetailsCompleted
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/></param>
        /// <param name="e">The e<see cref="HelpersRef.GetCourierDetailsCompletedEventArgs"/></param>
        private void Helpers_GetCourierDetailsCompleted(object sender, HelpersRef.GetCourierDetailsCompletedEventArgs e)
        {
            // Unsubscribing before any handling means this handler does not fire for later
            // GetCourierDetails completions unless it is attached again.
            clientHelper.GetCourierDetailsCompleted -= new System.EventHandler<HelpersRef.GetCourierDetailsCompletedEventArgs>(this.Helpers_GetCourierDetailsCompleted);

            // On a service error the result is never read; the error is shown and control falls
            // through to resetting IsLoading.
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                // UserState is unboxed straight to bool, so the request must have been started
                // with a boolean state; any other state throws here.
                if (!(bool)e.UserState) //Clicked on button
                {
                    // The result is kept in the _Courier field, which Dispose later clears.
                    _Courier = e.Result.DeSerialize<ComboBoxSource>();

                    // Only a null result gives the message; an empty but non-null source still
                    // goes to the search panel.
                    if (_Courier == null)
                    {
                        ShowInformation("No records found");
                    }
                    else
                    {
                        // The panel is set up in order: data and its name, then two column widths
                        // and two column names, and only then shown.
                        SearchPanel.Initialize(_Courier, "Courier");
                        SearchPanel.SetColumnWidth(200, 100);
                        SearchPanel.SetColumnNames("Value", "Description");
                        SearchPanel.ShowSearchPanel();
                    }
                }
                else //Clicked on textbox.
                {                
                    // The typed-text path keeps matches in a local, so _Courier is left as it was.
                    var MatchingCourier = e.Result.DeSerialize<ComboBoxSource>();
                    // With no result or no rows, the courier box's own validation is run again, so
                    // that check decides how the unmatched entry is reported.
                    if (MatchingCourier == null || !MatchingCourier.HasRows())
                    {
                        bool Status = txtCourier.DoValidate();
                    }
                    else
                    {
                        // With one or more matches only the first row is applied; for example,
                        // three matching rows apply row 0 and ignore the other two.
                        cmbCourier_EditValueChanged(MatchingCourier[0]);
                    }
                }                          
            }

            // IsLoading is reset on every path, error or not.
            IsLoading = false;
        }

        /// <summary>
        /// The GetBackStageControl
        /// </summary>
        /// <returns>The <see cref="MyBackStage"/></returns>
        public MyBackStage GetBackStageControl()
        {
            // This screen supplies no back-stage control, so callers get null.
            return null;
        }

        /// <summary>
        /// The GetExcelParameters
        /// </summary>
        /// <returns>The <see cref="object"/></returns>
        public object GetExcelParameters()
        {
            // The export options pair a fixed window type with the current record's firm number,
            // so DematData must be non-null here; after Dispose it is null.
            return new BelmeRa.Model.ExcelOptionSC
            (Model.WindowType.NeunAdditionalDematRequest, DematData.NFIRMNUMBER);
        }

        /// <summary>
        /// The Dispose
        /// </summary>
        public void Dispose()
        {
            // The channel is aborted first, then the four transaction completion handlers are
            // detached and the client reference is dropped.
            if (client != null)
            {
                client.Abort();
                client.GetDematCompleted -= new System.EventHandler<BelmeRa.TransactionsRef.GetDematCompletedEventArgs>(this.Transaction_GetDematCompleted);
                client.SaveDematCompleted -= new System.EventHandler<BelmeRa.TransactionsRef.SaveDematCompletedEventArgs>(this.Transaction_SaveDematCompleted);
                client.CheckDRFNoCompleted -= new System.EventHandler<BelmeRa.TransactionsRef.CheckDRFNoCompletedEventArgs>(this.Transaction_CheckDRFNoCompleted);
                client.CheckPanStatusCompleted -= new System.EventHandler<BelmeRa.TransactionsRef.CheckPanStatusCompletedEventArgs>(this.Transaction_CheckPanStatusCompleted);
                client = null;
            }

            // Removing the courier handler here covers a lookup that has not completed, since
            // otherwise that handler only detaches itself when a result arrives.
            if (clientHelper != null)
            {
                clientHelper.Abort();
                clientHelper.GetLockInDetailsCompleted -= new System.EventHandler<BelmeRa.HelpersRef.GetLockInDetailsCompletedEventArgs>(this.Helpers_GetLockInDetailsCompleted);
                clientHelper.GetClientListCompleted -= new System.EventHandler<BelmeRa.HelpersRef.GetClientListCompletedEventArgs>(this.Helpers_GetClientListCompleted);
                clientHelper.GetAllISINDetailsCompleted -= new System.EventHandler<BelmeRa.HelpersRef.GetISINDetailsCompletedEventArgs>(this.Helpers_GetAllISINDetailsCompleted);
                clientHelper.GetCourierDetailsCompleted -= new System.EventHandler<HelpersRef.GetCourierDetailsCompletedEventArgs>(this.Helpers_GetCourierDetailsCompleted);
                clientHelper = null;
            }

            // Editor and grid handlers are removed while the controls are still referenced; these
            // lines must stay above the assignments that set the same fields to null, or the -=
            // would dereference null.
            this.chkRescFields.EditValueChanged -= new DevExpress.Xpf.Editors.EditValueChangedEventHandler(this.ChkRescFields_EditValueChanged);
            this.dgvCertDetailsView.InvalidRowException -= new DevExpress.Xpf.Grid.InvalidRowExceptionEventHandler(this.DgvCertDetailsView_InvalidRowException);
            this.dgvCertDetailsView.CellValueChanged -= new DevExpress.Xpf.Grid.CellValueChangedEventHandler(this.DgvCertDetailsView_CellValueChanged);
            this.dgvCertDetailsView.ValidateRow -= new DevExpress.Xpf.Grid.GridRowValidationEventHandler(this.DgvCertDetailsView_ValidateRow);
            this.dtpSetUpDate.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.DtpSetUpDate_Validate);
            this.dgvCertDetailsView.GridRowStateChanged -= new MyTableView.GridRowStateChangedHandler(this.DgvCertDetailsView_GridRowStateChanged);
            this.txtISINCode.SearchClicked -= new System.EventHandler<SimpleSearchEditArgs>(this.TxtISINCode_SearchClicked);
            this.txtISINCode.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.TxtISINCode_Validate);
            this.txtDRFNo.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.TxtDRFNo_Validate);

            this.txtCourier.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.TxtCourier_Validate);
            this.txtCourier.SearchClicked -= new System.EventHandler<SimpleSearchEditArgs>(this.TxtCourier_SearchClicked);

            this.txtSecondHolderName.EditValueChanged -= new DevExpress.Xpf.Editors.EditValueChangedEventHandler(this.TxtSecondHolderName_EditValueChanged);
            this.txtThirdHolderName.EditValueChanged -= new DevExpress.Xpf.Editors.EditValueChangedEventHandler(this.TxtThirdHolderName_EditValueChanged);
            this.txtLockinCode.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.TxtLockinCode_Validate);
            this.txtLockinCode.SearchClicked -= new System.EventHandler<SimpleSearchEditArgs>(this.TxtLockinCode_SearchClicked);
            // The two address lines route their check changes to different methods,
            // SetCascadePanel and EnableDisablePanel.
            this.lineSourceAddress.CheckChanged -= new System.Action<MyLine, bool>(this.SetCascadePanel);
            this.lineTargetAddress.CheckChanged -= new System.Action<MyLine, bool>(this.EnableDisablePanel);
            // DematType's selection handler is detached before its ItemsSource is cleared further
            // down.
            this.DematType.SelectedIndexChanged -= new System.Windows.RoutedEventHandler(this.cboDP_SelectedIndexChanged);

            // From here the record data is released, and for list controls the ItemsSource is
            // emptied before the control field itself is set to null.
            DgvCertDetailsData = null;
            DematData = null;
            this.dgvCertDetailsView = null;
            this.c4790a873740a639b34366c5c08b3ac33.ItemsSource = null;
            this.c4790a873740a639b34366c5c08b3ac33 = null;
            this.DematType.ItemsSource = null;
            this.DematType = null;           

            this.cmbStatus.ItemsSource = null;
            this.cmbStatus = null;
            cdca29265ef6bbbbfca69ccd1a627a5b0 = null;
            cmbSource = null;

            cd6bbfff25715990bc025cc5d08faabda = null;
            // The cached lookup sources, including the courier list filled by the handler above,
            // are released.
            _Clients = null;
            _ISIN = null;
            _Courier = null;
            _LockIn = null;
            // After this GetCRUDControl returns null.
            operations = null;
            cmbTransType = null;
            chkRescFields = null;
            c032d5106e5623f5972bea76da3697af9 = null;
            ccf62890aadb585dc2fbd986fa9c00f0b = null;
            ce17962de2b0028dd26f9b72b6331769b = null;
            cfd76d41d371ef9c6550f83c7fbd0558a = null;
            cb78445fd1ab11cb7dcef7d9c09377b5b = null;
            dtpSetUpDate = null;
            c61f8ec524d9382202ecfecd4a606f958 = null;
            ca14dde1717b45d14f403f3efd71a0039 = null;
            c49e9f5f39bcf95fe2a6582bbf2348811 = null;
            ce481499f3c394c0bf305e88a4c8539db = null;
            ca0f439fd541e99f580b8ff22ef852069 = null;
            ccf3e13a909ab88dbf341a8cb5ccdeae7 = null;
            c5729268ca3b260e660234ee45121420f = null;
            c52b3ad797df3fd6b9d3b541954223bea = null;
            ca02adc3bbf2e00b4888c0961ce5bcfca = null;
            c1423eb46524d5aa21fa715295721dbec = null;
            c66b2e794fe6e2d358910ac54d2d245cb = null;
            c3b71d74c500aa9a66815bcf49a9b26d4 = null;
            c83d2a50d018ab149c41ff45b2d7a464d = null;
            c3c4f866a583af17a4e40ebb133aff091 = null;
            c669caa2ebe342eb6298f092bc777e34b = null;
            c8b1884de97e5521a6ad0b3fc96183d4a = null;
            cded7885fc58466735c779bbd809f5a99 = null;
            c53886f829468127ed9d99b12462a15a3 = null;
            lineSourceAddress = null;
            lineTargetAddress = null;
            layoutDemat = null;
            c64ad59a994b2cf8d76c5feca620edc80 = null;
            c0e645106dc482605e5157bbdf3ede361 = null;
            c9f531c8cd8e5203c044758d5dcb5297f = null;
            cde30a8aa85779cbdc282ff789b4efce8 = null;
            c5f56d62c8eac6f1c5ac2f78d360b1040 = null;
            c6c2ccc6b47a0a28c021c9fefac49373f = null;
            c2f613149401b2c20e6fad649597caa13 = null;
            cc8ac145f16b83a451b26256f4b33c15a = null;
            cde8948a00427064d2deaf70ca329b77a = null;
            txtBenAccountNo = null;
            txtCourier = null;
            txtDRFNo = null;
            txtDRFNo = null;
            c2cf6b7e246c2ffd99bdb1782ba43821b = null;
            cc09b861215a633c5e29da36621167728 = null;
            txtISINCode = null;
            txtLockinCode = null;
            txtSecondHolderName = null;
            txtThirdHolderName = null;
            c33960a182c021657af7fb0ca338bfd1d = null;
            c886f8ca5411790bfb2043fe18ff16b34 = null;
        }

        /// <summary>
        /// The GetTitle
        /// </summary>
        /// <returns>The <see cref="string"/></returns>
        public string GetTitle()
        {
            // The title is fixed and does not depend on the loaded record.
            return "Demat";
        }

        /// <summary>
        /// The GetCRUDControl
        /// </summary>
        /// <returns>The <see cref="Operations"/></returns>
        public Operations GetCRUDControl()
        {
            // Returns the same operations instance that IntializeCRUD fills; null once Dispose has
            // run.
            return this.operations;
        }

        /// <summary>
        /// The IntializeCRUD
        /// </summary>
        public void IntializeCRUD()
        {
            // Each command slot of the operations object is bound to a bool-returning method of
            // this screen.
            this.operations.SaveFunc = new Func<bool>(Save);
            this.operations.AddFunc = new Func<bool>(Add);
            this.operations.EditFunc = new Func<bool>(Edit);
            this.operations.DeleteFunc = new Func<bool>(Delete);
            this.operations.CancelFunc = new Func<bool>(Cancel);
            // The validation slot is bound to IsValidData.
            this.operations.ValidateFunc = new Func<bool>(IsValidData);
            this.operations.SearchFunc = new Func<bool>(Search);
        }

        /// <summary>
        /// Gets the DefaultFocusableControl
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                // When Company.IsMultiDP is true the DematType selector gets default focus,
                // otherwise txtDRFNo does; after Dispose both fields are null, so null is
                // returned.
                if (Company.IsMultiDP)
                {
                    return this.DematType;
                }
                else
                {
                    return this.txtDRFNo;
                }                
            }
        }
    }
}
