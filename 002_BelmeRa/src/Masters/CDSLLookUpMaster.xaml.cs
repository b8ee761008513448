/*
 * Loads the CDSL master entries from the masters service asynchronously and turns each one into a
 * backstage tab followed by a separator. The constructor disables the MasterCDSL buttons and sends
 * a fresh CDSLLookUpMasterSC, which is also the DataContext, as the request. The completion
 * handler unsubscribes itself, builds the tabs and gives the first tab a CategoryMaster. Tabs
 * selected later get their own CategoryMaster the first time they are shown.
 */
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.MastersRef;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using AppControls;


namespace BelmeRa.Masters
{
    public partial class CDSLLookupMaster : BaseControl, IBaseControl
    {

        #region GlobalFields

        /// <summary>
        /// Gets or sets the type of the current window.
        /// </summary>
        /// <value>
        /// The type of the current window.
        /// </value>
        private WindowType _windowType;
        /// <summary>
        /// Window type handed to every CategoryMaster created for a tab.
        /// </summary>
        public WindowType CurrWindowType
        {
            get { return _windowType; }
            set { this._windowType = value; }
        }

        private MastersSrvClient _MastersSrvClient;

        /// <summary>
        /// Entry count after the removal on the load; each entry adds two backstage items, so tab i
        /// sits at item index 2i.
        /// </summary>
        private int TabCount;

        /// <summary>
        /// Backstage control that receives the tabs; it must be set before the service reply
        /// arrives, since the handler casts and fills it.
        /// </summary>
        internal MyBackStage _BackStageHeader;

        #endregion GlobalFields

        #region Local Variables

        bool _IsClicked;
        List<CDSLLookUpMasterSC> _CDSLMasterList = new List<CDSLLookUpMasterSC>();
        CategoryMaster _PackageCategory = new CategoryMaster(WindowType.CDSLMaster);

        #endregion Local Variables

        #region Local Properties

        /// <summary>
        /// Typed view of DataContext; reads null when DataContext holds another type.
        /// </summary>
        private CDSLLookUpMasterSC _CDSLLookUpMasterSC
        {
            get { return DataContext as CDSLLookUpMasterSC; }
            set { this.DataContext = value; }
        }

        #endregion Local Properties

        public CDSLLookupMaster()
        {
            this.InitializeComponent();
            try
            {
                _MastersSrvClient = ServiceFactory.GetMastersSrvClient();
                _CDSLLookUpMasterSC = new CDSLLookUpMasterSC();
                CommonFunctions(false);
                _MastersSrvClient.GetCDSLMastersCompleted += new EventHandler<GetCDSLMastersCompletedEventArgs>(_MastersSrvClient_GetCDSLMastersCompleted);
                // The DataContext object itself is the request; the reply is handled by the
                // completion handler below.
                _MastersSrvClient.GetCDSLMastersAsync(_CDSLLookUpMasterSC, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void CommonFunctions(bool val)
        {
            MyControlManager.IsEnabled(this, ButtonElements.MasterCDSL, val);
        }

        #region Events

        private void _MastersSrvClient_GetCDSLMastersCompleted(object sender, GetCDSLMastersCompletedEventArgs e)
        {
            this.IsLoading = false;
            // Detaching before either exit path means the handler runs once per subscription.
            _MastersSrvClient.GetCDSLMastersCompleted -= new EventHandler<GetCDSLMastersCompletedEventArgs>(_MastersSrvClient_GetCDSLMastersCompleted);
            if (e.Error != null)
            {
                // On a service error only the message is shown and no tabs are built.
                ExceptionType? ExResult = MyMessageHelperEx.ShowServiceError(this, e.Error, null);

                return;
            }

            // The result is a serialized ListContainer whose first source (index 0) holds the
            // entries.
            ListContainer _tempCollection = Decompressor.DeSerialize<ListContainer>(e.Result);
            _CDSLMasterList = _tempCollection.GetSourceOfType<List<CDSLLookUpMasterSC>>(0);
            // The ninth entry (index 8) gets no tab; 12 entries yield 11 tabs and 22 backstage
            // items.
            bool Remove = _CDSLMasterList.Remove(_CDSLMasterList[8]);
            TabCount = _CDSLMasterList.Count();
            for (int i = 0; i < TabCount; i++)
            {
                ((DevExpress.Xpf.Ribbon.BackstageViewControl)_BackStageHeader).Items.Add(new MyTabItem()
                {
                    Content = string.Format("{0}", _CDSLMasterList[i].CCDSLMASTER),
                });
                ((DevExpress.Xpf.Ribbon.BackstageViewControl)_BackStageHeader).Items.Add(new MyTabSeperator());
            }
            ((DevExpress.Xpf.Ribbon.BackstageViewControl)_BackStageHeader).SelectedTabIndex = 0;
            // The first tab's pane is created here on load, not by the selection handler.
            if (((DevExpress.Xpf.Ribbon.BackstageViewControl)_BackStageHeader).SelectedTabIndex == 0)
            {
                CategoryMaster CategoryMaster = new CategoryMaster(CurrWindowType);
                (((DevExpress.Xpf.Ribbon.BackstageViewControl)_BackStageHeader).SelectedTab as MyTabItem).ControlPane = CategoryMaster;
            }
        }

        /// <summary>
        /// Gives a newly selected category tab its CategoryMaster, as the load does for the first
        /// tab.
        /// </summary>
        private void CdslTabitemMenu_SelectedTabChanged(object sender, DevExpress.Xpf.Ribbon.RibbonPropertyChangedEventArgs e)
        {
            MyTabItem vTabItem = e.NewValue as MyTabItem;
            // Non-MyTabItem values are skipped, and an existing pane is kept, so revisiting a tab
            // reuses its CategoryMaster.
            if (vTabItem != null && vTabItem.ControlPane == null)
                vTabItem.ControlPane = new CategoryMaster(CurrWindowType);
        }

        #endregion Events
    }
}
