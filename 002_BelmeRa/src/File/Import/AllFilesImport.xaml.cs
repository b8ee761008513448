/*
 * Builds the initial state of a XAML import screen and binds its bulk grid to a fixed list of file
 * entries. The constructor stores the import type and creates an ImportHelper. It puts the grid in
 * its Ideal state, sets the period content and fills the bulk grid from GetFileDataSource. It also
 * disables reset, hides the file validation label and obtains a file service client. Finally it
 * subscribes to the client's ImportDataCompleted event and the helper's TotalUploadCompleted
 * event, so both handlers stay attached for the control's lifetime. The setters for the import and
 * reset flags act on named controls directly, so they only work after InitializeComponent has run.
 */
using AppControls;
using Ionic.Zip;
using BelmeRa.File.Controls;
using BelmeRa.FileRef;
using BelmeRa.Model;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.File.Import
{
    public partial class AllFilesImport : BaseControl
    {
        private ImportHelper mImportHelper;
        /// <summary>
        /// Scratch variable reused while GetFileDataSource builds its rows, so after the first call
        /// it refers to the last row added.
        /// </summary>
        private AllFilesImportSC2 mCurrFileSC;
        private AllFilesImportSC2 mAllTransAccountSelFileSC;
        /// <summary>
        /// Cached list behind the bulk grid, created on the first GetFileDataSource call and then
        /// returned unchanged.
        /// </summary>
        private ObservableCollection<AllFilesImportSC2> mAllFilesImportSC;
        private bool mIsImportEnabled;
        private bool mIsResetEnabled;
        private string mAccountCode;
        private string mPanNo;
        private string mPeriod;
        private string mClientCode;
        private string mClientName;
        private string mCountryCode;
        private ItemInfo mItemInfo;
        private ListContainer mListContainer;
        private FileSrvClient mFileSrvClient;
        public int DPS8 = 0;
        public int DPS9 = 0;
        public int DPB9 = 0;
        public int DPK3 = 0;
        public int POAL = 0;
        private List<ItemInfo> mLstItemInfo;
        private WindowType mImportType;
        private WindowType mImportMultiType;
        private DateTime? closingDate;
        private DateTime? allTransactionDate;
        private DateTime? holdingDate;

        private PropertyChangedEventHandler mPropertyChanged;
        private MyContentControl mixStatus;

        /// <summary>
        /// The steps run in a fixed order because several of them touch controls that exist only
        /// after InitializeComponent.
        /// </summary>
        public AllFilesImport(WindowType vImportType)
           
        {
            // Must run first: SetGridState, GridControlList, IsResetEnabled and importDetails all
            // use named controls that XAML loading creates, and touching them earlier would throw
            // a NullReferenceException.
            InitializeComponent();
            CurrImportType = vImportType;
            mImportHelper = new ImportHelper();
            SetGridState(GridStates.Ideal);

            SetPeriodContent();
            GridControlList();

            IsResetEnabled = false;
            importDetails.lblFileValidation.Visibility = Visibility.Hidden;
            // Subscribing right after the client is created means any ImportData call made through
            // this client reports back to File_ImportDataCompleted on this control.
            mFileSrvClient = ServiceFactory.GetFileSrvClient();
            mFileSrvClient.ImportDataCompleted += File_ImportDataCompleted;
            // Starts empty, and nothing in this constructor adds to it.
            mLstItemInfo = new List<ItemInfo>();
            mImportHelper.TotalUploadCompleted += mImportHelper_TotalUploadCompleted;
        }

        public WindowType CurrImportType
        {
            get { return mImportType; }
            set { mImportType = value; }
        }

        public WindowType CurrMultiImportType
        {
            get { return mImportMultiType; }
            set { mImportMultiType = value; }
        }
        /// <summary>
        /// The getter uses an `as` cast, so it returns null while gridBulk has no ItemsSource or
        /// holds some other collection type. The four grid properties below follow the same pattern
        /// for their own grids.
        /// </summary>
        public ObservableCollection<AllFilesImportSC2> CurrBulkImportSC
        { get { return gridBulk.ItemsSource as ObservableCollection<AllFilesImportSC2>; } set { gridBulk.ItemsSource = value; } }
        public ObservableCollection<AllFilesImportSC2> CurrMultiDPGridSC
        { get { return gridImport.ItemsSource as ObservableCollection<AllFilesImportSC2>; } set { gridImport.ItemsSource = value; } }
        public ObservableCollection<AllFilesImportSC2> CurrMultiDPDPB9GridSC
        { get { return gridImportDPB9.ItemsSource as ObservableCollection<AllFilesImportSC2>; } set { gridImportDPB9.ItemsSource = value; } }

        public ObservableCollection<AllFilesImportSC2> CurrMultiDPDPK3GridSC
        { get { return gridImportDPK3.ItemsSource as ObservableCollection<AllFilesImportSC2>; } set { gridImportDPK3.ItemsSource = value; } }

        public ObservableCollection<AllFilesImportSC2> CurrMultiDPPOALGridSC
        { get { return gridImportPOAL.ItemsSource as ObservableCollection<AllFilesImportSC2>; } set { gridImportPOAL.ItemsSource = value; } }

        /// <summary>
        /// Write-only. True shows btnImport and false hides it with Visibility.Hidden, which keeps
        /// the button's layout space.
        /// </summary>
        public bool IsImportEnabled
        {
            set
            {
                mIsImportEnabled = value;
                if (mIsImportEnabled)
                {
                    btnImport.Visibility = Visibility.Visible;
                }
                else if (!mIsImportEnabled)
                {
                    btnImport.Visibility = Visibility.Hidden;
                }
            }
        }
        /// <summary>
        /// Write-only. Unlike IsImportEnabled, it greys btnReset out through IsEnabled and leaves
        /// the button visible.
        /// </summary>
        public bool IsResetEnabled
        {
            set
            {
                mIsResetEnabled = value;
                if (mIsResetEnabled)
                {
                    btnReset.IsEnabled = true;
                }
                else if (!mIsResetEnabled)
                {
                    btnReset.IsEnabled = false;
                }
            }
        }

        /// <summary>
        /// Despite the field-style prefix, this is a public pass-through property over closingDate,
        /// and null means no closing date is set.
        /// </summary>
        public DateTime? mClosingDate
        {
            get { return this.closingDate; }
            set { this.closingDate = value; }
        }

        /// <summary>
        /// Pass-through over allTransactionDate, where null means no date is set.
        /// </summary>
        public DateTime? mAllTransactionDate
        {
            get { return this.allTransactionDate; }
            set { this.allTransactionDate = value; }
        }

        /// <summary>
        /// Pass-through over holdingDate, where null means no date is set.
        /// </summary>
        public DateTime? mHoldingDate
        {
            get { return this.holdingDate; }
            set { this.holdingDate = value; }
        }


        /// <summary>
        /// Lazily builds the row list once. Every later call returns the same instance, so any
        /// change a grid makes to these rows is still there on the next call. The list has 18
        /// entries, each pairing a FileCode and a FileDesc looked up from StringTable by numeric
        /// key.
        /// </summary>
        public ObservableCollection<AllFilesImportSC2> GetFileDataSource()
        {
            // Runs only on the first call. Setting mAllFilesImportSC to null again would make the
            // next call build a fresh list of new row objects.
            if (mAllFilesImportSC == null)
            {
                mAllFilesImportSC = new ObservableCollection<AllFilesImportSC2>();
                mCurrFileSC = new AllFilesImportSC2 { FileCode = StringTable.Get(547761), FileDesc = StringTable.Get(547770) };
                mAllFilesImportSC.Add(mCurrFileSC);
                mCurrFileSC = new AllFilesImportSC2 { FileCode = StringTable.Get(547793), FileDesc = StringTable.Get(547802) };
                mAllFilesImportSC.Add(mCurrFileSC);
                mCurrFileSC = new AllFilesImportSC2 { FileCode = StringTable.Get(547831), FileDesc = StringTable.Get(451530) };
                mAllFilesImportSC.Add(mCurrFileSC);
                mCurrFileSC = new AllFilesImportSC2 { FileCode = StringTable.Get(547840), FileDesc = StringTable.Get(547849) };
                mAllFilesImportSC.Add(mCurrFileSC);
                mCurrFileSC = new AllFilesImportSC2 { FileCode = StringTable.Get(547870), FileDesc = StringTable.Get(462332) };
                mAllFilesImportSC.Add(mCurrFileSC);
                mCurrFileSC = new AllFilesImportSC2 { FileCode = StringTable.Get(547879), FileDesc = StringTable.Get(44649) };
                mAllFilesImportSC.Add(mCurrFileSC);
                mCurrFileSC = new AllFilesImportSC2 { FileCode = StringTable.Get(547888), FileDesc = StringTable.Get(547897) };
                mAllFilesImportSC.Add(mCurrFileSC);
                // This row and the next use the same description key, so two different file codes
                // show the same description text.
                mCurrFileSC = new AllFilesImportSC2 { FileCode = StringTable.Get(547928), FileDesc = StringTable.Get(547937) };
                mAllFilesImportSC.Add(mCurrFileSC);
                mCurrFileSC = new AllFilesImportSC2 { FileCode = StringTable.Get(547960), FileDesc = StringTable.Get(547937) };
                mAllFilesImportSC.Add(mCurrFileSC);
                mCurrFileSC = new AllFilesImportSC2 { FileCode = StringTable.Get(547969), FileDesc = StringTable.Get(547978) };
                mAllFilesImportSC.Add(mCurrFileSC);
                mCurrFileSC = new AllFilesImportSC2 { FileCode = StringTable.Get(548013), FileDesc = StringTable.Get(548022) };
                mAllFilesImportSC.Add(mCurrFileSC);
                mCurrFileSC = new AllFilesImportSC2 { FileCode = StringTable.Get(548047), FileDesc = StringTable.Get(548056) };
                mAllFilesImportSC.Add(mCurrFileSC);
                mCurrFileSC = new AllFilesImportSC2 { FileCode = StringTable.Get(548087), FileDesc = StringTable.Get(548096) };
                mAllFilesImportSC.Add(mCurrFileSC);
                mCurrFileSC = new AllFilesImportSC2 { FileCode = StringTable.Get(548143), FileDesc = StringTable.Get(548152) };
                mAllFilesImportSC.Add(mCurrFileSC);
                mCurrFileSC = new AllFilesImportSC2 { FileCode = StringTable.Get(548197), FileDesc = StringTable.Get(548206) };
                mAllFilesImportSC.Add(mCurrFileSC);
                mCurrFileSC = new AllFilesImportSC2 { FileCode = StringTable.Get(548271), FileDesc = StringTable.Get(548280) };
                mAllFilesImportSC.Add(mCurrFileSC);
                mCurrFileSC = new AllFilesImportSC2 { FileCode = StringTable.Get(548305), FileDesc = StringTable.Get(548314) };
                mAllFilesImportSC.Add(mCurrFileSC);
                mCurrFileSC = new AllFilesImportSC2 { FileCode = StringTable.Get(548345), FileDesc = StringTable.Get(548354) };
                mAllFilesImportSC.Add(mCurrFileSC);
            }

            return mAllFilesImportSC;
        }

        /// <summary>
        /// Called once from the constructor, which binds the bulk grid to the shared cached list.
        /// </summary>
        private void GridControlList()
        {
            // The closing date picker starts disabled when the grid is first filled.
            dateClosing.IsEnabled = false;
            // Assigning through CurrBulkImportSC sets gridBulk.ItemsSource, so the grid displays
            // the same ObservableCollection instance that GetFileDataSource caches.
            CurrBulkImportSC = GetFileDataSource();
        }
    }
}
