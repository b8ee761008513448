/*
 * A screen that collects export options, asks the file service to build the export file, and
 * downloads the result when the service replies. The constructor binds a parameter object as the
 * DataContext and subscribes to the service's completion event. The host wires doSave in as the
 * export action through IntializeCRUD. doSave copies the combo selections into the parameter
 * object, sets IsLoading and starts the async call. The completion handler clears IsLoading and
 * downloads the file. The window type passed in decides the title, the option list and whether an
 * option text is sent.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using AppControls;
using BelmeRa.DataControls;
using BelmeRa.FileRef;
using BelmeRa.Model;
using BelmeRa.Model.Export;
using DevExpress.Xpf.Editors;
using System.Windows.Controls;

namespace BelmeRa.File.Export
{
    public partial class ExportOtherFrontEndFile : BaseControl, IBaseControl
    {
        #region Variable
        /// <summary>
        /// Created once per control; its completion event is the only route by which an export
        /// started in doSave reports back.
        /// </summary>
        FileSrvClient _FileSrvClient;
        /// <summary>
        /// Fixed at construction; GetTitle, doSave and the completion path all branch on it.
        /// </summary>
        WindowType _CurrWindowType;
        #endregion Variable

        #region Constructors

        public ExportOtherFrontEndFile(WindowType vWindowType)
        {
            this.InitializeComponent();

            _CurrWindowType = vWindowType;
            // The property setter stores this as the DataContext, so bound fields are filled in on
            // this object before doSave adds the combo values.
            _TempExportOtherFrontEndFileParam = new TempExportOtherFrontEndFileParam();

            _FileSrvClient = ServiceFactory.GetFileSrvClient();
            _FileSrvClient.ExportOtherFrontEndFileCompleted += new EventHandler<ExportOtherFrontEndFileCompletedEventArgs>(_FileSrvClient_ExportOtherFrontEndFileCompleted);

            CboOption.SelectedIndex = 0;
            CboStatus.SelectedIndex = 0;
        }
        #endregion Constructors

        #region Properties

        /// <summary>
        /// Backed by the DataContext rather than a field, so the getter returns null whenever the
        /// DataContext holds any other type.
        /// </summary>
        public TempExportOtherFrontEndFileParam _TempExportOtherFrontEndFileParam
        {
            get { return this.DataContext as TempExportOtherFrontEndFileParam; }
            set { this.DataContext = value; }
        }

        #endregion Properties

        #region Control Event Handler

        /// <summary>
        /// Only the first option allows a status choice; any other option resets status to index 0
        /// and locks it, so NEVALUATION is then sent as 0.
        /// </summary>
        private void CboOption_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (CboOption.SelectedIndex == 0)
            {
                CboStatus.IsEnabled = true;
            }
            else
            {
                CboStatus.SelectedIndex = 0;
                CboStatus.IsEnabled = false;
            }
        }

        #endregion Control Event Handler

        #region User Define Function / Event

        /// <summary>
        /// IsLoading is cleared on both the error path and the success path, so the loading state
        /// never outlives the call.
        /// </summary>
        private void _FileSrvClient_ExportOtherFrontEndFileCompleted(object sender, ExportOtherFrontEndFileCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                IsLoading = false;
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            // The only difference between the branches is the last DownloadFile argument: false
            // when the option text is "Excel", true otherwise.
            if (CboOption.Text == "Excel")
            {
                AppHelpers.DownloadFile(e.Result, null, null, false);
            }
            else
            {
                AppHelpers.DownloadFile(e.Result, null, null, true);
            }

            IsLoading = false;
        }

        private bool doSave()
        {
            // One specific login name is refused with a message and gets false, before any loading
            // state is set or any call is made.
            if (User.Current.LoginName == "bubble")
            {
                this.ShowInformation("ไม่สามารถใช้งาน Templates ได้กรุณา Log-in ด้วย User อื่น " + User.Current.LoginName);
                return false;
            }
            this.IsLoading = true;

            _TempExportOtherFrontEndFileParam.NEVALUATION = CboStatus.SelectedIndex;
            // In PeriodicIncome mode GetTitle fills the option combo with plain strings, not
            // ComboBoxEditItem. That mode sends an empty string, and the cast is only reached in
            // the other mode.
            _TempExportOtherFrontEndFileParam.COPTION = (_CurrWindowType != WindowType.PeriodicIncome) ? Convert.ToString(((ComboBoxEditItem)CboOption.SelectedItem).Content) : "";
            _TempExportOtherFrontEndFileParam.UserName = User.Current.LoginName;
            _TempExportOtherFrontEndFileParam.NDPID = CboDP.SelectedDPID;
            _TempExportOtherFrontEndFileParam.CurrWindowType = _CurrWindowType;

            // doSave returns true as soon as the call starts; the file arrives later through the
            // completion handler.
            _FileSrvClient.ExportOtherFrontEndFileAsync(_TempExportOtherFrontEndFileParam, null);

            return true;
        }

        public void Dispose()
        {
            if (_FileSrvClient != null)
            {
                _FileSrvClient.Abort();
            }

            _FileSrvClient.ExportOtherFrontEndFileCompleted -= new EventHandler<ExportOtherFrontEndFileCompletedEventArgs>(_FileSrvClient_ExportOtherFrontEndFileCompleted);
            this.CboOption.SelectedIndexChanged -= new RoutedEventHandler(CboOption_SelectedIndexChanged);

            _TempExportOtherFrontEndFileParam = null;
            CboDP = null;
            CboOption = null;
            DteDate = null;
            CboStatus = null;
        }

        public string GetTitle()
        {
            if (_CurrWindowType == WindowType.PeriodicIncome)
            {
                // The handler is detached before the option list is replaced, so swapping the
                // items does not re-run the status enable and reset logic.
                this.CboOption.SelectedIndexChanged -= new RoutedEventHandler(CboOption_SelectedIndexChanged);
                var m = new List<string>();
                m.Add("บำเหน็จ");
                this.CboOption.ItemsSource = m;

                String vTitle = "เงินค่าบำเหน็จ ผู้เสียภาษี 42 จ่ายจากงานประจำ เคส 2 กลุ่มงานสำรองฯ รหัสสาขาที่ 00000";
                lblCompetencyMapType.Label = "";
                CboStatus.Visibility = Visibility.Collapsed;
                return vTitle;
            }

            return "เงินทดแทนการขาดรายได้จากคนว่างงาน (อนุกรรมการแรงงานระยอง) กลุ่มงาน 2+";
        }

        public AppControls.Operations GetCRUDControl()
        {
            return crudCommandMapping1;
        }

        public void IntializeCRUD()
        {
            // This must run before the export command is used; otherwise the mapping has no export
            // action.
            crudCommandMapping1.ExportFunc = doSave;
        }

        public Control DefaultFocusableControl
        {
            get
            {
                // Companies with several DP values get focus on the DP combo first.
                if (Company.IsMultiDP)
                {
                    return CboDP;
                }
                return CboOption;
            }
        }

        public AppControls.MyBackStage GetBackStageControl()
        {
            return null;
        }

        public object GetExcelParameters()
        {
            return null;
        }
        #endregion User Define Function / Event
    }
}
