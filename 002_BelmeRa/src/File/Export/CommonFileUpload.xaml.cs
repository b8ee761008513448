/*
 * A WPF control that shows export records for file upload and keeps its search criteria in a
 * CommonFileUploadSC object that doubles as the control's DataContext. The constructor wires three
 * completion events on a file service client, so results come back through those handlers. It then
 * builds the initial criteria from the current company's firm number and the given export type,
 * and hands that object to CommonFileUpload_DataReceived. Finally it seeds the export, pending and
 * recent grids with empty collections. Three best-fit helpers size each grid's columns to its
 * visible rows once data is shown.
 */
using AppControls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using BelmeRa.DataControls;
using BelmeRa.FileRef;
using BelmeRa.Model;
using BelmeRa.Model.Export;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.File.Export
{
  public partial class CommonFileUpload : BaseControl
  {
    /// <summary>
    /// Created once in the constructor, which also subscribes its completion events; service
    /// results arrive asynchronously through those handlers rather than as return values.
    /// </summary>
    private FileSrvClient _fileSrvClient;
    private ListContainer _listContainer;
    private bool _isEnabled;
    private string _strValue1 = string.Empty;
    private string _strValue2 = string.Empty;
    private string _strValue3 = string.Empty;
    private string _strValue4 = string.Empty;
    private string _strValue5 = string.Empty;
    /// <summary>
    /// Backs CurrImportType; set from the constructor argument and copied into the criteria
    /// object's ExportType.
    /// </summary>
    private WindowType _currImportType;
    private string _instructionType;
    private ObservableCollection<CommonFileUploadSC> _commonFileUploadSCList;
    /// <summary>
    /// The ER-prefixed lists beside these hold the ERCommonExport counterparts of the settlement
    /// and CMID combo data; each property below only wraps its field.
    /// </summary>
    private List<CommonExportSettlementSC> _cboSettlementData;
    private List<ERCommonExportSettlementSC> _erCboSettlementData;
    private List<CommonExportCMIDSC> _cboCmIDData;
    private List<ERCommonExportCMIDSC> _erCboCmIDData;
    internal LayoutControl layoutControl;
    internal MyTabItem tabItem1;
    internal MyTabItem tabItem2;
    internal MyTabItem tabItem3;
    internal MyTabItem tabItem4;
    internal MyTabItem tabItem5;
    internal MyTabItem tabItem6;
    internal MyTabItem tabItem7;
    internal MyTabItem tabItem8;
    internal MyTabItem tabItem9;
    internal MyTabItem tabItem10;
    internal MyTabItem tabItem11;
    internal MyTabItem tabItem12;
    internal MyTabItem tabItem13;
    internal MyTabItem tabItem14;
    internal MyTabItem tabItem15;
    internal MyTabItem tabItem16;
    internal MyTabItem tabItem17;
    internal MyTabItem tabItem18;
    internal MyTabItem tabItem19;
    internal MyTabItem tabItem20;
    internal MyTabItem tabItem21;
    internal MyTabItem tabItem22;
    internal MyTabItem tabItem23;
    internal MyTabItem tabItem24;
    internal MyTabItem tabItem25;
    internal MyTabItem tabItem26;
    internal MyTabItem tabItem27;
    internal MyTabItem tabItem28;
    internal MyTabItem tabItem29;
    internal MyTabItem tabItem30;
    internal MyTabItem tabItem31;
    internal MyTabItem tabItem32;
    internal MyTabItem tabItem33;
    internal MyTabItem tabItem34;
    internal MyTabItem tabItem35;
    internal MyTabItem tabItem36;
    internal MyTabItem tabItem37;
    internal TextEdit textEdit1;
    internal CheckEdit checkEdit1;
    internal CheckEdit checkEdit2;
    internal LayoutGroup layoutGroup1;
    internal ComboBoxEdit comboBoxEdit1;
    internal LayoutItem layoutItem1;
    internal TextEdit textEdit2;
    internal DpComboEdit dpComboEdit1;
    internal LayoutGroup layoutGroup2;
    internal LayoutGroup layoutGroup3;
    internal ComboBoxEdit comboBoxEdit2;
    internal LayoutGroup layoutGroup4;
    internal ComboBoxEdit comboBoxEdit3;
    internal LayoutGroup layoutGroup5;
    internal ComboBoxEdit comboBoxEdit4;
    internal ComboBoxEdit comboBoxEdit5;
    internal TextEdit textEdit3;
    internal LayoutGroup layoutGroup6;
    internal DateEdit dateEdit1;
    internal CheckEdit checkEdit3;
    internal TextEdit textEdit4;
    internal TextEdit textEdit5;
    internal TextEdit textEdit6;
    internal LayoutGroup layoutGroup7;
    internal DateEdit dateEdit2;
    internal LayoutGroup layoutGroup8;
    internal TextBlock textBlock1;
    internal DateEdit dateEdit3;
    internal LayoutGroup layoutGroup9;
    internal TextBlock textBlock2;
    internal DateEdit dateEdit4;
    internal TextBlock textBlock3;
    internal DateEdit dateEdit5;
    internal LayoutGroup layoutGroup10;
    internal TextBlock textBlock4;
    internal DateEdit dateEdit6;
    internal TextBlock textBlock5;
    internal DateEdit dateEdit7;
    internal TextBlock textBlock6;
    internal TextEdit textEdit7;
    internal LayoutGroup layoutGroup11;
    internal TextBlock textBlock7;
    internal DateEdit dateEdit8;
    internal GridControl gridExportList;
    internal MyTableView tableViewExportList;
    internal GridControl gridUploadList;
    internal MyTableView tableViewUploadList;
    internal GridControl gridRecentExport;
    internal MyTableView tableViewRecentExport;
    private bool _stateFlag;

    public CommonFileUpload(WindowType vExportType)
    {
      
      // Must run before the grid assignments at the end of the constructor, because those grids
      // are created from the XAML here and are null until then.
      InitializeComponent();
      // The grids' ColumnsPopulated handlers rebind DataContext to db, which only the other
      // constructor sets, so they stay off here.
      AttachLayoutEvents(false);
      // Set before the criteria object is built, so its ExportType takes the value passed in
      // rather than the default.
      CurrImportType = vExportType;
      if ((int) CurrImportType == 311)
        _isEnabled = false;
      _fileSrvClient = ServiceFactory.GetFileSrvClient();
      // Handlers are attached before any service call can be made from this control, so no
      // completion is missed.
      _fileSrvClient.GetExportCommonFileUploadRecordsCompleted += new EventHandler<GetExportCommonFileUploadRecordsCompletedEventArgs>(File_GetExportCommonFileUploadRecordsCompleted);
      _fileSrvClient.ExportCommonFileRecordsCompleted += new EventHandler<ExportCommonFileRecordsCompletedEventArgs>(File_ExportCommonFileRecordsCompleted);
      _fileSrvClient.GetFtpAutoResponseCompleted += new EventHandler<GetFtpAutoResponseCompletedEventArgs>(_FileSrvClient_GetFtpAutoResponseCompleted);
      // Assigning through this property sets DataContext, so XAML bindings read and write this
      // instance; NFIRMNUMBER is read from Company.Current once, at construction.
      this._CommonFileUploadSC = new CommonFileUploadSC()
      {
          coptionlist = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757),
          NFIRMNUMBER = Company.Current.NFIRMNUMBER,
          CMAKER = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757),
          ExportType = this.CurrImportType
      };
      // Receives the same instance that was just made the DataContext.
      this.CommonFileUpload_DataReceived(this._CommonFileUploadSC);
      // Every grid starts with an empty collection rather than null, so DgvExportListData's null
      // branch, which clears columns, is not taken at startup.
      this.RecentExportList = (object) new List<CommonFileRecentExportSC>();
      // An ObservableCollection notifies the grid when items are added or removed, so rows can
      // change without replacing ItemsSource.
      this.DgvExportListData = (object) new ObservableCollection<CommonFileUploadSC>();
      this.dgvExportPendingList.ItemsSource = (object) new List<CommonFileUploadSC>();
    }

    public WindowType CurrImportType
    {
      get
      {
        return _currImportType;
      }
      set
      {
        _currImportType = value;
      }
    }

    private string _INSTRUCTIONTYPE
    {
      get
      {
        return _instructionType;
      }
      set
      {
        _instructionType = value;
      }
    }

    private ObservableCollection<CommonFileUploadSC> _CommonFileUploadSCList
    {
      get
      {
        return _commonFileUploadSCList;
      }
      set
      {
        _commonFileUploadSCList = value;
      }
    }

    /// <summary>
    /// The criteria object has no backing field: the getter returns null whenever DataContext is
    /// unset or holds some other type.
    /// </summary>
    private CommonFileUploadSC _CommonFileUploadSC
    {
      get
      {
        return this.DataContext as CommonFileUploadSC;
      }
      set
      {
        this.DataContext = (object) value;
      }
    }

    /// <summary>
    /// Wraps dgvExportList.ItemsSource so that clearing the source also clears the grid's columns.
    /// </summary>
    private object DgvExportListData
    {
      get
      {
        return this.dgvExportList.ItemsSource;
      }
      set
      {
        this.dgvExportList.ItemsSource = value;
        // A non-null source keeps the current columns; only null removes them, so the next source
        // assigned can populate fresh columns.
        if (value != null)
          return;
        this.dgvExportList.Columns.Clear();
      }
    }

    private List<CommonExportSettlementSC> CboSettlementData
    {
      get
      {
        return _cboSettlementData;
      }
      set
      {
        _cboSettlementData = value;
      }
    }

    private List<ERCommonExportSettlementSC> ERCboSettlementData
    {
      get
      {
        return _erCboSettlementData;
      }
      set
      {
        _erCboSettlementData = value;
      }
    }

    private List<CommonExportCMIDSC> CboCmIDData
    {
      get
      {
        return _cboCmIDData;
      }
      set
      {
        _cboCmIDData = value;
      }
    }

    private List<ERCommonExportCMIDSC> ERCboCmIDData
    {
      get
      {
        return _erCboCmIDData;
      }
      set
      {
        _erCboCmIDData = value;
      }
    }

    /// <summary>
    /// Unlike DgvExportListData, setting this to null leaves the recent-export grid's columns in
    /// place.
    /// </summary>
    private object RecentExportList
    {
      get
      {
        return this.dgvRecentExportList.ItemsSource;
      }
      set
      {
        this.dgvRecentExportList.ItemsSource = value;
      }
    }

    /// <summary>
    /// Sizes each export-list column to its content and should be called after rows are loaded,
    /// since only rendered rows are measured.
    /// </summary>
    private void BestFitExportListColumns()
    {
        using (IEnumerator<GridColumn> enumerator = this.dgvExportList.Columns.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                GridColumn current = enumerator.Current;
                // One specific field gets a DateTimeOffset mask that is also used as its display
                // format; the settings object is replaced on every call.
                if (current.FieldName == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(31621))
                {
                    TextEditSettings textEditSettings = new TextEditSettings()
                    {
                        MaskType = MaskType.DateTimeOffset,
                        Mask = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(457307),
                        MaskUseAsDisplayFormat = true
                    };
                    current.EditSettings = textEditSettings;
                }
                // VisibleRows measures only rows currently on screen, so a wider value scrolled
                // out of view can still be clipped after fitting.
                current.BestFitMode = DevExpress.Xpf.Core.BestFitMode.VisibleRows;
                dgvExportListView.BestFitColumn(current);
            }
        }
    }

    /// <summary>
    /// Same fitting as the export list, applied to the pending-upload grid, with no special column
    /// formatting.
    /// </summary>
    private void BestFitUploadListColumns()
    {
      using (IEnumerator<GridColumn> enumerator = this.dgvExportPendingList.Columns.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          GridColumn current = enumerator.Current;
          current.BestFitMode = DevExpress.Xpf.Core.BestFitMode.VisibleRows;
          this.dgvExportPendingListView.BestFitColumn(current);
        }
      }
    }

    /// <summary>
    /// Same visible-row fitting, applied to each column of the recent-export grid.
    /// </summary>
    private void BestFitRecentExportColumns()
    {
        using (IEnumerator<GridColumn> enumerator = this.dgvRecentExportList.Columns.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                GridColumn current = enumerator.Current;
                current.BestFitMode = DevExpress.Xpf.Core.BestFitMode.VisibleRows;
                dgvRecentExportListView.BestFitColumn(current);
            }
        }
    }
  }
}
