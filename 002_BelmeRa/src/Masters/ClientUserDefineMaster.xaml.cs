/*
 * Lets the user edit a firm's list of label identifiers in a grid and sends the list back to the
 * masters service. The constructor starts an asynchronous load, and its completion handler binds
 * the rows to the grid. Editing stays off until the operations bar calls InitiateEdit. On save,
 * the rows are flattened into one text block. For four fixed NDPID values that text goes through
 * the upload control, and the service is called with the generated file name once the upload
 * finishes; otherwise the text goes straight to SaveLabelIdentifierDetailsAsync.
 */
using AppControls;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Grid;

using DevExpress.Xpf.LayoutControl;

using BelmeRa;
using BelmeRa.DataControls;
using BelmeRa.MastersRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Resources;
using System.IO;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;


using System.Collections.ObjectModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.Channels;



namespace BelmeRa.Masters
{
    /// <summary>
    /// Interaction logic for ClientUserDefineMaster.xaml
    /// </summary>
    public partial class ClientUserDefineMaster : BaseControl, IBaseControl
    {
       
        /// <summary>
        /// Created in the constructor. Completion handlers are attached to it just before each
        /// request and detach themselves when they run, and Dispose aborts it.
        /// </summary>
        MastersSrvClient _MastersServiceClient;

        /// <summary>
        /// Holds the list as loaded from the service. The grid is bound to a separate
        /// ObservableCollection built from the same source, so grid edits land there rather than in
        /// this list.
        /// </summary>
        List<ModClientUserDefined> SelectedLabelIdentifierMastDetails = null;

        /// <summary>
        /// Field names of grid columns, compared with e.Column.FieldName in the cell handlers and
        /// used as keys into Columns.
        /// </summary>
        private const string LABEL_IDENTIFIER = "clabelidentifierIndex";
        private const string DATA_TYPE = "cdatatypeIndex";

        /// <summary>
        /// InitializeComponent must run first because AllowEditing, LoadLabelIdentifier and
        /// InitData all use named controls. The load only starts a request, so the grid stays empty
        /// until its completion handler fires.
        /// </summary>
        public ClientUserDefineMaster()
        {
            this.InitializeComponent();
            _MastersServiceClient = ServiceFactory.GetMastersSrvClient();
            AllowEditing(false);
            LoadLabelIdentifier();
            InitData();
        }

        /// <summary>
        /// Wraps the grid's ItemsSource, which is null until the first load completes.
        /// </summary>
        private ObservableCollection<ModClientUserDefined> CurrLabelIdentifierMastDetails
        {
            get { return ((ObservableCollection<ModClientUserDefined>)dgvUserDefineMastView.ItemsSource); }
            set { dgvUserDefineMastView.ItemsSource = (ObservableCollection<ModClientUserDefined>)value; }
        }

        /// <summary>
        /// Returning true tells the operations bar that editing began; BeginEdit opens the current
        /// row of the table view for editing.
        /// </summary>
        private bool InitiateEdit()
        {
            AllowEditing(true);
            tvLabelMast.BeginEdit();
            return true;
        }

        private bool CancelEdit()
        {
            AllowEditing(false);
            return true;
        }
        /// <summary>
        /// FileName carries the generated upload name from ProcessSave to
        /// UploadControl_FileUploadCompleted, which sends it to the service; finalname holds the
        /// same value as last built by CreateTextFile.
        /// </summary>
        private string FileName = string.Empty;
        string finalname = string.Empty;
        /// <summary>
        /// Returns false only when no rows are bound yet. IsLoading is set here and cleared by the
        /// save completion handler, so on the upload path it stays set through both the upload and
        /// the service call.
        /// </summary>
        private bool ProcessSave()
        {
            string LabelText = string.Empty;
            if (CurrLabelIdentifierMastDetails == null)
                return false;
            IsLoading = true;
            GetLabelMastText(ref LabelText);
            // These four NDPID values take the upload path; every other value saves the text
            // directly.
            if ((Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300))
            {
                // I/O and access errors while logging are swallowed so the save still proceeds.
                try
                {
                    CreateLog(Messages.LabelMast, Messages.LabelMast, "User");
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
                _UploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("");               
                _UploadControl.Visibility = System.Windows.Visibility.Visible;               
                FileName = "";
                FileName = CreateTextFile();
                // The label text is queued as the upload content under the generated name; the
                // service call waits for FileUploadCompleted.
                _UploadControl.AddItem(LabelText, FileName, true);
            }

            else
            {
                // The handler is added right before the call and removes itself on completion, so
                // each save has one active subscription.
                _MastersServiceClient.SaveLabelIdentifierDetailsCompleted += new EventHandler<SaveLabelIdentifierDetailsCompletedEventArgs>(_MastersSrvClient_SaveLabelIdentifierDetailsCompleted);
                _MastersServiceClient.SaveLabelIdentifierDetailsAsync(ctrlFirm.SelectedFirmNumber, LabelText);
            }
            return true;
        }

        /// <summary>
        /// Appends one line to a per-day file named Log + ProcessName + dd-MM-yyyy + .txt in the
        /// application base directory. The line is the message, today's date as dd/MM/yyyy, the
        /// 12-hour time as hh:mm:ss plus AM/PM, then "by" and the user name. FileMode.Append
        /// creates the file if it is absent, and FileShare.ReadWrite lets other writers keep it
        /// open.
        /// </summary>
        private void CreateLog(String Messages, string ProcessName, String UserName)
        {
            String log = Messages + " " + DateTime.Today.ToString("dd/MM/yyyy") + " " + DateTime.Now.ToString("hh:mm:ss:tt") + " " + "by" + " " + UserName;
            using (StreamWriter _loggerwriter = new StreamWriter(System.IO.File.Open(AppDomain.CurrentDomain.BaseDirectory + "\\Log" + ProcessName + DateTime.Today.ToString("dd-MM-yyyy") + ".txt", FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                _loggerwriter.WriteLine(log);
                _loggerwriter.Close();
            }
        }
        private string CreateTextFile()
        {
            // This gives "<DateTime.Now as yyyyMMddHHmmss>_<guid>_U.txt.txt", with the date text
            // coming first. The guid keeps names distinct when two saves fall in the same second.
            finalname = string.Format("{0:yyyyMMddHHmmss}_{1}.txt", DateTime.Now, Guid.NewGuid().ToString() + @"_U.txt");
            return finalname;
        }
        /// <summary>
        /// Gives the data-type column's combo box three choices: text, number and multiple box.
        /// Each option uses its LabelIType value as both ID and first value and leaves the other
        /// two values empty.
        /// </summary>
        private void InitData()
        {
            List<BooleanSC> bsc_OptionValue1 = new List<BooleanSC>();
            BooleanSC textOption = new BooleanSC();
            textOption.OptionID = LabelIType.lt_Text;
            textOption.OptionValue1 = LabelIType.lt_Text;
            textOption.OptionValue2 = string.Empty;
            textOption.OptionValue3 = string.Empty;
            bsc_OptionValue1.Add(textOption);
            BooleanSC numberOption = new BooleanSC();
            numberOption.OptionID = LabelIType.lt_Num;
            numberOption.OptionValue1 = LabelIType.lt_Num;
            numberOption.OptionValue2 = string.Empty;
            numberOption.OptionValue3 = string.Empty;
            bsc_OptionValue1.Add(numberOption);

            BooleanSC multipleBoxOption = new BooleanSC();
            multipleBoxOption.OptionID = LabelIType.lt_MultipleBox;
            multipleBoxOption.OptionValue1 = LabelIType.lt_MultipleBox;
            multipleBoxOption.OptionValue2 = string.Empty;
            multipleBoxOption.OptionValue3 = string.Empty;
            bsc_OptionValue1.Add(multipleBoxOption);

            ((ComboBoxEditSettings)dgvUserDefineMastView.Columns[DATA_TYPE].EditSettings).ItemsSource = bsc_OptionValue1;
        }

        private void GetLabelMastText(ref string LabelText)
        {
            LabelText = GetLabelText(CurrLabelIdentifierMastDetails);
        }

        /// <summary>
        /// Turns each row into number|identifier|datatype with both text fields trimmed, and joins
        /// the rows with newlines. Rows (1, " A ", "T") and (2, "B", "N") give "1|A|T" and "2|B|N"
        /// on two lines. An empty collection gives an empty string, and a null identifier or data
        /// type makes Trim throw.
        /// </summary>
        private string GetLabelText(ObservableCollection<ModClientUserDefined> LabelDetails)
        {
            return string.Join(Environment.NewLine, LabelDetails.Select(x => string.Format("{0}|{1}|{2}", x.NLABELNUMBER, x.CLABELIDENTIFIER.Trim(), x.CDATATYPE.Trim())).ToArray());
        }

        /// <summary>
        /// Requests rows for the firm currently selected in ctrlFirm; IsLoading is cleared by the
        /// completion handler.
        /// </summary>
        private void LoadLabelIdentifier()
        {
            IsLoading = true;
           
            _MastersServiceClient.GetLabelIdentifierDetailsCompleted += new EventHandler<GetLabelIdentifierDetailsCompletedEventArgs>(_MastersSrvClient_GetLabelIdentifierDetailsCompleted);
            _MastersServiceClient.GetLabelIdentifierDetailsAsync(ctrlFirm.SelectedFirmNumber);
         
        }

        private void ShowLoading(bool IsShow)
        {
            dgvUserDefineMastView.ShowLoadingPanel = IsShow;
        }

        /// <summary>
        /// Applies one flag to the MyTableViewEx controls, to the table view as a whole, and to the
        /// identifier and data-type columns through AllowEditingColumns.
        /// </summary>
        private void AllowEditing(bool IsAllowEditing)
        {
            MyControlManager.IsEnabled(this, "MyTableViewEx", IsAllowEditing);
            tvLabelMast.AllowEditing = IsAllowEditing;
            tvLabelMast.AllowEditingColumns(IsAllowEditing, new GridColumn[] { clabelidentifierIndex, cdatatypeIndex });
        }

        /// <summary>
        /// When an identifier cell is left null, empty or whitespace, it is refilled with the row's
        /// NLABELNUMBER as text. A row numbered 3 with a cleared identifier ends up with identifier
        /// "3". Invalid row handles are ignored.
        /// </summary>
        private void DgvUserDefineMastView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == LABEL_IDENTIFIER)
            {
                if (e.RowHandle == DevExpress.Xpf.Grid.GridControl.InvalidRowHandle)
                    return;
                if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {

                    string val=Convert.ToString(dgvUserDefineMastView.GetCellValue(e.RowHandle, "NLABELNUMBER"));
                  
                    dgvUserDefineMastView.SetCellValue(e.RowHandle, dgvUserDefineMastView.Columns[LABEL_IDENTIFIER], val);
               

                }
            }
        }
       
        /// <summary>
        /// The result is a compressed, serialized ListContainer whose first source is the label
        /// list. On error the service error is shown and the grid keeps its previous source.
        /// </summary>
        void _MastersSrvClient_GetLabelIdentifierDetailsCompleted(object sender, GetLabelIdentifierDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            _MastersServiceClient.GetLabelIdentifierDetailsCompleted -= _MastersSrvClient_GetLabelIdentifierDetailsCompleted;
            if (e.Error != null)
            {
                ExceptionType? et = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                ListContainer _LstCont = Decompressor.DeSerialize<ListContainer>(e.Result);
                SelectedLabelIdentifierMastDetails = _LstCont.GetSourceOfType<List<ModClientUserDefined>>(0);
                dgvUserDefineMastView.ItemsSource = _LstCont.GetSourceOfType<List<ModClientUserDefined>>(0).ToObservableCollection<ModClientUserDefined>();
            }

            IsLoading = false;
        }

        /// <summary>
        /// On success, editing is switched off and the service result is passed to
        /// ShowSavedSuccessfully. On error, editing stays on, so the user can save again.
        /// </summary>
        void _MastersSrvClient_SaveLabelIdentifierDetailsCompleted(object sender, SaveLabelIdentifierDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            _MastersServiceClient.SaveLabelIdentifierDetailsCompleted -= _MastersSrvClient_SaveLabelIdentifierDetailsCompleted;
            if (e.Error != null)
            {
                ExceptionType? et = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
            else
            {
                AllowEditing(false);
                ShowSavedSuccessfully(e.Result);
            }
           
        }

        #region IBaseControl Members
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public object GetExcelParameters()
        {
            // Identifies this screen to Excel export by its window type.
            return new ExcelOptionSC(WindowType.m_clientudefinedmstr);
        }

        /// <summary>
        /// Aborts the channel, detaches every handler this class attaches, and drops the references
        /// to its named controls, so the control cannot be used afterwards.
        /// </summary>
        public void Dispose()
        {
            if (_MastersServiceClient != null)
            {
                _MastersServiceClient.Abort();
                _MastersServiceClient.GetLabelIdentifierDetailsCompleted -= _MastersSrvClient_GetLabelIdentifierDetailsCompleted;
                _MastersServiceClient.SaveLabelIdentifierDetailsCompleted -= _MastersSrvClient_SaveLabelIdentifierDetailsCompleted;
                _MastersServiceClient = null;
            }
            tvLabelMast.CellValueChanged -= DgvUserDefineMastView_CellValueChanged;
            _MastGroup = null;
            _OperationsControl = null;
            CurrLabelIdentifierMastDetails = null;
            dgvUserDefineMastView = null;
            tvLabelMast = null;
            _LayGrpMain = null;
            LayCntrMain = null;
        }

        public string GetTitle()
        {
            return Messages.LabelMast;
        }

        public Operations GetCRUDControl()
        {
            return _OperationsControl;
        }

        /// <summary>
        /// Wires the operations bar so Save runs ProcessSave and Edit runs InitiateEdit.
        /// </summary>
        public void IntializeCRUD()
        {
            _OperationsControl.SaveFunc = ProcessSave;
            _OperationsControl.EditFunc = InitiateEdit;
        }
        #endregion

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                bool x = Company.IsMultiDP;
                return null;
            }
        }

        private void DgvUserDefineMastView_ValidateCell(object sender, GridCellValidationEventArgs e)
        {
            if (e.Column.FieldName == LABEL_IDENTIFIER)
            {
            }
        }

        /// <summary>
        /// Second half of the upload path: after the file is uploaded, the service receives the
        /// generated file name in place of the label text, and the upload control is hidden again.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            _MastersServiceClient.SaveLabelIdentifierDetailsCompleted += new EventHandler<SaveLabelIdentifierDetailsCompletedEventArgs>(_MastersSrvClient_SaveLabelIdentifierDetailsCompleted);
            _MastersServiceClient.SaveLabelIdentifierDetailsAsync(ctrlFirm.SelectedFirmNumber, FileName);
            _UploadControl.Visibility = System.Windows.Visibility.Collapsed;
        }
    }
}
