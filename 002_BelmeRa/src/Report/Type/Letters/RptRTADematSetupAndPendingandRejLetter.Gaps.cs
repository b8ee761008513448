using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Controls;
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.LayoutControl;
using Microsoft.Win32;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.PrintFile;

namespace BelmeRa.Report.Type.Letters
{
    // Members that the pieces of this screen call and no first-commit file declares. The parts the
    // pieces switch that the code-built layout (InitializeComponent) does not place are each their
    // own control, not shown.
    public partial class RptRTADematSetupAndPendingandRejLetter
    {
        internal CheckEdit chkAllDrn = new CheckEdit();
        internal DateEdit dtLetterDate = new DateEdit();
        internal CheckEdit chkLetterDate = new CheckEdit();
        internal CheckEdit _chkIsBlockAllHolder = new CheckEdit { Name = nameof(_chkIsBlockAllHolder) };
        internal CheckEdit _chkIsBlockUDSPAN = new CheckEdit { Name = nameof(_chkIsBlockUDSPAN) };
        internal CheckEdit _chkAllRTA = new CheckEdit();
        internal LayoutGroup _rowDates = new LayoutGroup();
        internal LayoutGroup _rowAdditionalText = new LayoutGroup();
        internal ComboBox _CmbAddressFormat = new ComboBox();

        /// <summary>Counts the report tabs this screen has opened (Report_1, Report_2 …).</summary>
        private int printCounter;
        private List<CompanySC> _lstCompanyData;
        private object _lstDPData;
        /// <summary>The print stream and letter writer of a preview run, kept until it is confirmed.</summary>
        private Stream results;
        private PrintingLetters printingLetter;

        /// <summary>The address formats the letters can print in.</summary>
        internal enum Address
        {
            SR_LEG,
            SR_LEG_RECD
        }

        /// <summary>The program's string table is not in the source: keys of their own names.</summary>
        private static class ApplicationBase
        {
            internal static class SystemMessage
            {
                public const string PRINT_CONFIRM = nameof(PRINT_CONFIRM);
            }
        }

        /// <summary>Loads the RTA grid's saved layout choices (and the default layout) on opening.</summary>
        private void FormLoad(bool isLoadLayout)
        {
            if (isLoadLayout)
                GridControlLayoutManager.LoadLayoutSetting(_dgvRTAEntryView.dgvUDSSearchView);
        }

        private void LoadGridLayout()
        {
            GridControlLayoutManager.LoadDefaultLayout(_dgvRTAEntryView.dgvUDSSearchView);
        }

        /// <summary>The user-defined mode needs at least one registrar in the grid.</summary>
        private bool IsCriteriaValid()
        {
            return !RRptRTADematLetterSC.RTAUDS || CountDrgs() > 0;
        }

        /// <summary>The registrars the user-defined grid holds.</summary>
        private int CountDrgs()
        {
            return _dgvRTAEntryView.UDSRTACollection?.Count ?? 0;
        }

        private void DisplayRptRejectionLetter(List<RptRTADematRejLetSC> vRows, string vPdfFolderPath, string vFileName)
        {
            RptRTADematDispatch(vRows, vFileName);
        }

        private void DisplayRTAPendingReport(List<ReportRTAPendingSC> vRows, string vPdfFolderPath, string vFileName)
        {
            RptRTADematPend(vRows, vFileName, null);
        }

        private void DisplayRTAPendingReType(List<ReportRTAPendingSC> vRows, string vPdfFolderPath, string vFileName)
        {
            RRptRTADematLetter(vRows, User.Current.LoginName, DateTime.Now.ToString());
        }

        private void DisplayRTASetupReType(List<RptRTADematSetupLetSC> vRows, string vPdfFolderPath, string vFileName)
        {
            RRptRTADematLetterForISIN(vRows, User.Current.LoginName, DateTime.Now.ToString());
        }

        /// <summary>Disk output: the letters are written to the file the user picks (the DOS letter writer).</summary>
        private void UploadDownloadReports(ListContainer vContainer)
        {
            SaveLetters(vContainer);
        }

        /// <summary>Edit output: the letters are written to a text file the user picks, to be edited there.</summary>
        private void Text2Edit(ListContainer vContainer)
        {
            SaveLetters(vContainer);
        }

        private void SaveLetters(ListContainer vContainer)
        {
            SaveFileDialog saveDialog = new SaveFileDialog { FileName = RRptRTADematLetterSC.CFILENAME };
            if (saveDialog.ShowDialog() == true)
            {
                Stream stream = saveDialog.OpenFile();
                new PrintingLetters().ShowRTADematPendRejSetupLetSaveBox((List<object>)vContainer, stream, RRptRTADematLetterSC.CFILENAME, RRptRTADematLetterSC, _windowType.ToString());
            }
            else
            {
                IsLoading = false;
            }
        }

        /// <summary>Prints the confirmed preview run's letters.</summary>
        private void DrawingOnPrintingLetter()
        {
            printingLetter.PrintPdfDocument();
        }

        /// <summary>Sets the selection mode flags for the mode named (UDS: the user-defined list).</summary>
        private void CreateParamValue(object vNewValue, string vMode)
        {
            RRptRTADematLetterSC.RTAUDS = vMode == "UDS" && Convert.ToBoolean(vNewValue);
            RRptRTADematLetterSC.NONE = true;
            RRptRTADematLetterSC.CODE = false;
            RRptRTADematLetterSC.ALPHA = false;
        }

        /// <summary>Takes the registrars picked in the user-defined grid as the actual list.</summary>
        private void GetActualRTA()
        {
            if (_dgvRTAEntryView.UDSRTACollection != null)
                _actualRTAs = _dgvRTAEntryView.UDSRTACollection.ToList();
        }

        /// <summary>Clears the client range.</summary>
        private void Clear_RRptSCVaues()
        {
            RRptRTADematLetterSC.CFROMCLIENTID = "";
            RRptRTADematLetterSC.CTOCLIENTID = "";
            RRptRTADematLetterSC.CFROMCLIENTNAME = "";
            RRptRTADematLetterSC.CTOCLIENTNAME = "";
        }
    }

    internal static class AddressFormatExtensions
    {
        /// <summary>The enum value a combo's selected value stands for (MyMethods.ToEnum).</summary>
        public static T ToEnum<T>(this object vValue)
        {
            return MyMethods.ToEnum<T>(vValue);
        }
    }
}
