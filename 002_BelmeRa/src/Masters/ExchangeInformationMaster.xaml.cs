/*
 * Shows exchange-information records read-only: it loads them once from the masters service, binds
 * them to a grid and a data pager, and shows the current record in a detail layout through its
 * data context. The constructor sets an empty record as that context, starts the asynchronous
 * load, then wires the grid and pager events so that moving in one updates the detail and the
 * other. The completion handler deserializes the result and gives the same list to both the grid
 * and the pager. Dispose aborts the service client and releases handlers and control references.
 */
using AppControls;
using DevExpress.Xpf.Editors.DataPager;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Masters.View;
using BelmeRa.MastersRef;
using System.Collections.Generic;
using System.Windows.Controls;

namespace BelmeRa.Masters {
    public partial class ExchangeInformationMaster : BaseControl, IBaseControl {
        MastersSrvClient masterService;
        List<ExchangeInformationMasterSC> ExchangeInfo;
        public ExchangeInformationMaster() {
            InitializeComponent();
            masterService = ServiceFactory.GetMastersSrvClient();
            ExchangeInformationMasterSC = new ExchangeInformationMasterSC();
            LoadMaster();
            dgvExchange.CurrentItemChanged += DgvExchange_CurrentItemChanged;
            pager.PagerIndexChanged += Pager_PagerIndexChanged;
        }
        public ExchangeInformationMasterSC ExchangeInformationMasterSC {
            // Returns null once lcRoot has been cleared by Dispose; otherwise it casts whatever
            // the layout's data context holds.
            get { return lcRoot == null ? null : (ExchangeInformationMasterSC)lcRoot.DataContext; }
            set { lcRoot.DataContext = value; }
        }


        #region Loading
        private void LoadMaster() {
            IsLoading = true;
            // The handler is attached before the call so the completion cannot be missed, and it
            // detaches itself on completion so repeated loads would not stack handlers.
            masterService.GetViewDetailsCompleted += Master_GetViewDetailsCompleted;
            masterService.GetViewDetailsAsync(ViewType.ExchangeInformationMaster, null);
        }
        void RefreshFocusedControl() {
            // The grid's focused row becomes the detail context; a row of another type would make
            // it null.
            ExchangeInformationMasterSC = tvExchange.FocusedRowData.Row as ExchangeInformationMasterSC;
            // Before the load finishes the pager has no source, so focus changes only update the
            // detail and the pager is not moved.
            if (pager.ListSource != null) {
                pager.MoveToPage(ExchangeInformationMasterSC);
            }
        }
        private void Master_GetViewDetailsCompleted(object sender, GetViewDetailsCompletedEventArgs e) {
            masterService.GetViewDetailsCompleted -= Master_GetViewDetailsCompleted;
            if (e.Error == null) {
                // The payload is decompressed into a container, and the list is picked by the
                // integer value of the view type.
                ListContainer dataContext = Decompressor.DeSerialize<ListContainer>(e.Result);
                ExchangeInfo = dataContext.GetSourceOfType<List<ExchangeInformationMasterSC>>((int)ViewType.ExchangeInformationMaster);
                dgvExchange.ItemsSource = ExchangeInfo;
                pager.ListSource = ExchangeInfo;
            }
            else {
                // On failure, the error is shown, and the grid and pager keep whatever sources
                // they already had.
                ExceptionType? exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            // The loading flag is cleared on both the success and the error path.
            IsLoading = false;
        }
        #endregion
        private void DgvExchange_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e) {
            RefreshFocusedControl();
        }
        private void Pager_PagerIndexChanged(object sender, DataPagerPageIndexChangedEventArgs e) {
            // The pager's current item drives the detail context and the grid selection, keeping
            // the two views in step.
            ExchangeInformationMasterSC = pager.GetCurrentItem<ExchangeInformationMasterSC>();
            dgvExchange.SelectedItem = ExchangeInformationMasterSC;
        }

        #region IBaseControl Members
        public string GetTitle() {
            return "Exchange Information Master";
        }

        public Operations GetCRUDControl() {
            return null;
        }

        public MyBackStage GetBackStageControl() {
            return null;
        }

        public void IntializeCRUD() {
        }

        public Control DefaultFocusableControl {
            get { return pager; }
        }
        #endregion

        public object GetExcelParameters() {
            return null;
        }
        #region My Members
        public void Dispose() {
            if (masterService != null) {
                // Aborting first ends any pending request before its handler is removed.
                masterService.Abort();
                masterService.GetViewDetailsCompleted -= Master_GetViewDetailsCompleted;
                masterService = null;
            }
            dgvExchange.CurrentItemChanged -= DgvExchange_CurrentItemChanged;
            pager.PagerIndexChanged -= Pager_PagerIndexChanged;
            // This must run while lcRoot is still set, because the setter writes to
            // lcRoot.DataContext and would throw after lcRoot is nulled below.
            ExchangeInformationMasterSC = null;
            textEdit = null;
            textEdit1 = null;
            textEdit2 = null;
            textEdit3 = null;
            textEdit4 = null;
            textEdit5 = null;
            textEdit6 = null;
            textEdit7 = null;
            textEdit8 = null;
            textEdit9 = null;
            textEdit10 = null;
            textEdit11 = null;
            textEdit12 = null;
            textEdit13 = null;
            textEdit14 = null;
            dgvExchange = null;
            lcRoot = null;
            tvExchange = null;
            ExchangeInfo = null;
            gridColumn6 = null;
            pager = null;
            textEdit = null;
            textEdit1 = null;
            textEdit10 = null;
        }
        #endregion

    }
}
