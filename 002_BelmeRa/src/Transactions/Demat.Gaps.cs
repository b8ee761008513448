using AppControls;
using BelmeRa.Model.Transactions;
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Transactions
{
    /// <summary>
    /// Members that the other pieces of Demat use and that none of them declares.
    /// </summary>
    public partial class Demat
    {
        private string importFileName;
        private int _nRemainingCertNoninDGV;
        private int iAutoCertificate;
        private ObservableCollection<CertificateSC> _CertificateData = new ObservableCollection<CertificateSC>();
        private string _StrDate;
        private bool _DateValidationFlag;
        private CommonResultWindow win;
        private readonly PanScannerPanel _contPan = new PanScannerPanel();
        // a pending validation failure and its message (IsValidData reports them)
        private bool hasDateRangeError;
        private string dateRangeErrorMessage;
        // elements of another version of this view that Dispose releases; this view does not lay them out
        private object cdca29265ef6bbbbfca69ccd1a627a5b0, cd6bbfff25715990bc025cc5d08faabda, c032d5106e5623f5972bea76da3697af9,
            ccf62890aadb585dc2fbd986fa9c00f0b, ce17962de2b0028dd26f9b72b6331769b, cfd76d41d371ef9c6550f83c7fbd0558a,
            ca14dde1717b45d14f403f3efd71a0039, c49e9f5f39bcf95fe2a6582bbf2348811, ce481499f3c394c0bf305e88a4c8539db,
            ca0f439fd541e99f580b8ff22ef852069, ccf3e13a909ab88dbf341a8cb5ccdeae7, c5729268ca3b260e660234ee45121420f,
            c52b3ad797df3fd6b9d3b541954223bea, ca02adc3bbf2e00b4888c0961ce5bcfca, c1423eb46524d5aa21fa715295721dbec,
            c66b2e794fe6e2d358910ac54d2d245cb, c3b71d74c500aa9a66815bcf49a9b26d4, c83d2a50d018ab149c41ff45b2d7a464d,
            c3c4f866a583af17a4e40ebb133aff091, c669caa2ebe342eb6298f092bc777e34b, c8b1884de97e5521a6ad0b3fc96183d4a,
            cded7885fc58466735c779bbd809f5a99, c53886f829468127ed9d99b12462a15a3, c64ad59a994b2cf8d76c5feca620edc80,
            c0e645106dc482605e5157bbdf3ede361, c9f531c8cd8e5203c044758d5dcb5297f, cde30a8aa85779cbdc282ff789b4efce8,
            c5f56d62c8eac6f1c5ac2f78d360b1040, c6c2ccc6b47a0a28c021c9fefac49373f, c2f613149401b2c20e6fad649597caa13,
            cc8ac145f16b83a451b26256f4b33c15a, cde8948a00427064d2deaf70ca329b77a, c2cf6b7e246c2ffd99bdb1782ba43821b,
            c33960a182c021657af7fb0ca338bfd1d, c886f8ca5411790bfb2043fe18ff16b34;

        /// <summary>The save parameters: the name of the imported file.</summary>
        private DematParamSC DematParams()
        {
            return new DematParamSC { ImportFileName = importFileName };
        }

        /// <summary>The uploaded file is kept under the given folder with a unique name, which the save sends on.</summary>
        private void CopyUploadedFiles(string vModule, string vIdKey, string vFolder)
        {
            importFileName = System.IO.Path.Combine(vFolder, CreateUniqueName());
        }

        /// <summary>Checks that the DRF number is not on file yet (reply in Transaction_CheckDRFNoCompleted).</summary>
        private void ValidateDRFNoPopup()
        {
            SetIsLoading(true);
            client.CheckDRFNoAsync(txtDRFNo.Text.Trim(), DematType.SelectedFirmNumber);
        }

        /// <summary>Checks the PAN of the primary (P), second (S) or third (T) holder.</summary>
        private void CheckHolderStatus(string vHolder)
        {
            string pan = vHolder == "S" ? txtSecondHolderPAN.Text : vHolder == "T" ? txtThirdHolderPAN.Text : PanTextBox.Text;
            if (!string.IsNullOrWhiteSpace(pan))
                CheckPanFromBillingSystem(pan.Trim());
        }

        /// <summary>Shows the loaded record's certificates in the grid.</summary>
        private void SetData()
        {
            DgvCertDetailsData = new ObservableCollection<CertificateSC>(_CertificateData);
        }

        /// <summary>Shows or hides the entry-time text.</summary>
        private void SetTextVisibility(bool vVisible)
        {
            txtEntryTime.Visibility = vVisible ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>Allows or stops editing and deleting of the loaded record.</summary>
        private void SetButtonStates(bool vAllow)
        {
            operations.AllowEditing = vAllow;
            operations.AllowDeleting = vAllow;
        }

        /// <summary>The next sub-transaction number above both the highest in the set and the last one given out.</summary>
        private int GetNextSubTransaction(int vMax, ref int vSeed)
        {
            vSeed = Math.Max(vSeed, vMax) + 1;
            return vSeed;
        }

        private bool Search()
        {
            LoadDemat();
            return true;
        }

        private void PopulateCertificates()
        {
            DgvCertDetailsData = new ObservableCollection<CertificateSC>();
        }

        private string[] _CsvMappings;

        /// <summary>Keeps the three mapping names of the upload's CSV file.</summary>
        private void SetCsvMappings(string vMapping1, string vMapping2, string vMapping3)
        {
            _CsvMappings = new[] { vMapping1, vMapping2, vMapping3 };
        }

        /// <summary>The operation sent with the upload: the form's current state.</summary>
        private string GetDBOperation()
        {
            return operations.GetCurrentFormState();
        }

        /// <summary>The PAN scanner panel of the entry: it belongs to the screen and holds the scanner element.</summary>
        private class PanScannerPanel
        {
            public BaseControl BaseParent { get; set; }
            public FrameworkElement Scanner { get; } = new ContentControl();
        }
    }

    /// <summary>
    /// A modal window in which the user types the remarks of a transaction; Remarks holds the text
    /// when it closes (empty when cancelled).
    /// </summary>
    public class CDSLTransactionRemark : Window
    {
        private readonly TextBox _Text = new TextBox { AcceptsReturn = true, MinHeight = 80 };

        public string Remarks { get; private set; } = string.Empty;

        public void ShowRemark(string vRemarks, bool vMandatory)
        {
            _Text.Text = vRemarks;
            var ok = new Button { Content = "OK", IsDefault = true };
            ok.Click += (s, e) => { DialogResult = !vMandatory || !string.IsNullOrWhiteSpace(_Text.Text); };
            var panel = new StackPanel();
            panel.Children.Add(_Text);
            panel.Children.Add(ok);
            Content = panel;
            Width = 400;
            SizeToContent = SizeToContent.Height;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            Owner = Application.Current?.MainWindow;
            Remarks = ShowDialog() == true ? _Text.Text.Trim() : string.Empty;
        }
    }
}
