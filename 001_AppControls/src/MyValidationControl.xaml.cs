/*
 * Grid that shows a validation message. SetError writes the text into TxtErrorMessage and opens
 * the grid, while a blank message or ClearError empties the text and closes it. IsOpen keeps its
 * backing field and the grid's Visibility in step.
 */
using System.Windows.Controls;
using System.Windows;
using DevExpress.Xpf.Editors;

namespace AppControls
{
    /// <summary>
    /// Interaction logic for MyValidationControl.xaml
    /// </summary>
    public partial class MyValidationControl : Grid
    {
        #region Local Variables
        private bool _IsOpen;
        #endregion

        #region Constructor
        public MyValidationControl()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods Public
        /// <summary>
        /// Displays error message below this control.
        /// </summary>
        internal void SetError(string vErrorMessage)
        {
            // Null, empty or whitespace-only text counts as clearing, so SetError("  ") hides the
            // grid instead of showing an empty message.
            if (string.IsNullOrWhiteSpace(vErrorMessage))
            {
                this.ClearError();
                return;
            }

            this.TxtErrorMessage.Text = vErrorMessage;

            this.IsOpen = true;
        }

        internal void ClearError()
        {
            this.TxtErrorMessage.Text = string.Empty;
            this.IsOpen = false;
        }

        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets whether the error message is visible.
        /// </summary>
        public bool IsOpen
        {
            // Reads only the field, so a Visibility set directly elsewhere is not reflected here.
            get { return this._IsOpen; }
            set
            {
                this._IsOpen = value;
                // Collapsed rather than Hidden, so a closed control takes up no layout space.
                if (this._IsOpen)
                    this.Visibility = Visibility.Visible;
                else
                    this.Visibility = Visibility.Collapsed;
            }
        }
        #endregion
    }
}
