/*
 * Loads a list of records from the masters service in the background, shows it in a grid and a
 * pager, and keeps the grid's focused row, the pager position and the form bound through
 * LayoutControl's data context pointing at the same record. The constructor starts the load and
 * attaches the grid and pager handlers, and Dispose detaches them. The IBaseControl members expose
 * a title and default focus, and supply no operations, backstage or Excel parameters.
 */
using AppControls;
using DevExpress.Xpf.Editors.DataPager;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Masters.View;
using BelmeRa.MastersRef;
using System.Collections.Generic;
using System.Windows.Controls;

namespace BelmeRa.Masters
{
    public partial class CMMaster : BaseControl, IBaseControl
    {
        private MastersSrvClient _client;
        /// <summary>
        /// Filled by the completion handler; the same list instance feeds both the grid and the
        /// pager, so both see the same items.
        /// </summary>
        private List<CMMasterSC> CMMasterDetails;
        public CMMaster()
        {
            InitializeComponent();

            _client = ServiceFactory.GetMastersSrvClient();
            // Goes through the setter, which writes LayoutControl.DataContext, so it must come
            // after InitializeComponent; the form shows an empty record until data arrives.
            CMMasterSC = new CMMasterSC();
            Master_Load();
            DgvCM.CurrentItemChanged += DgvCM_CurrentItemChanged;
            Pager.PagerIndexChanged += Pager_PagerIndexChanged;
        }

        /// <summary>
        /// The bound record lives only in the form's data context; the getter returns null once
        /// LayoutControl is cleared, as Dispose does.
        /// </summary>
        public CMMasterSC CMMasterSC
        {
            get
            {
                if (LayoutControl != null)
                    return (CMMasterSC)LayoutControl.DataContext;
                return null;
            }
            set { LayoutControl.DataContext = value; }
        }

        #region Service Related
        private void Master_Load()
        {
            IsLoading = true;
            // The handler removes itself on completion, so each load gets a single callback and
            // subscriptions don't pile up.
            this._client.GetViewDetailsCompleted += Master_GetViewDetailsCompleted;
            this._client.GetViewDetailsAsync(ViewType.CropMasterReport, null);
        }

        private void Master_GetViewDetailsCompleted(object sender, GetViewDetailsCompletedEventArgs e)
        {
            this._client.GetViewDetailsCompleted -= Master_GetViewDetailsCompleted;
            if (e.Error == null)
            {
                // The result is a serialized payload whose first source, index 0, holds the record
                // list.
                var cont = Decompressor.DeSerialize<ListContainer>(e.Result);
                CMMasterDetails = cont.GetSourceOfType<List<CMMasterSC>>(0);
                DgvCM.ItemsSource = CMMasterDetails;
                Pager.ListSource = CMMasterDetails;
            }
            else
            {
                // On failure the error is shown and the grid keeps no items.
                ExceptionType? dt = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            // Cleared in both branches so the busy state always ends.
            IsLoading = false;
        }
        #endregion Service Related

        #region "Events"
        private void DgvCM_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            UpdateSC();
        }
        private void Pager_PagerIndexChanged(object sender, DataPagerPageIndexChangedEventArgs e)
        {
            // Pager to grid: the form takes the pager's item, then the grid focus follows it.
            CMMasterSC = Pager.GetCurrentItem<CMMasterSC>();
            DgvCM.CurrentItem = CMMasterSC;
        }

        #region UI to SC
        private void UpdateSC()
        {
            CMMasterSC = tableView1.FocusedRowData.Row as CMMasterSC;
            // ListSource is null until the load completes, so focus changes before then don't
            // touch the pager.
            if (Pager.ListSource != null)
            {
                Pager.MoveToPage(CMMasterSC);
            }
        }
        #endregion UI to SC

        #endregion Events

        #region IBaseControl Members

        public string GetTitle()
        {
            return "Crop Details";
        }
        public Operations GetCRUDControl()
        {
            return null;
        }
        public MyBackStage GetBackStageControl()
        {
            return null;
        }
        public void IntializeCRUD()
        {
        }

        public Control DefaultFocusableControl
        {
            get { return Pager; }
        }
        public object GetExcelParameters()
        {
            return null;
        }

        public void Dispose()
        {
            // The client is nulled afterwards, so a second Dispose skips this block.
            if (_client != null)
            {
                _client.Abort();
                _client.GetViewDetailsCompleted -= Master_GetViewDetailsCompleted;
                _client = null;
            }
            DgvCM.CurrentItemChanged -= DgvCM_CurrentItemChanged;
            Pager.PagerIndexChanged -= Pager_PagerIndexChanged;
            // Must run before LayoutControl is nulled, because the setter dereferences it.
            CMMasterSC = null;
            TxtCMID = null;
            TxtCMCode = null;
            TxtCMName = null;
            TxtShortCode = null;
            TxtCMAbbrivation = null;
            TxtCMNature = null;
            TxtCMCategory = null;
            TxtCMType = null;
            ChkIsActive = null;
            TxtCMCreatedOn = null;
            TxtCMLastModified = null;
            TxtGroup = null;
            TxtBC = null;
            TxtSubGroup = null;
            TxtSlayer = null;
            TxtSlayerName = null;
            DgvCM = null;
            LayoutControl = null;
        }

        #endregion
    }
}
