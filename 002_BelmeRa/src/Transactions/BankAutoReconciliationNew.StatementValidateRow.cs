/*
 * Gives the partial window class a handler shaped for a DevExpress grid row-validation event,
 * declared here with an empty body.
 */
using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using Newtonsoft.Json;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using CheckBox = System.Windows.Controls.CheckBox;
using ComboBox = System.Windows.Controls.ComboBox;
using FontFamily = System.Windows.Media.FontFamily;
using GridControl = DevExpress.Xpf.Grid.GridControl;
using KeyEventArgs = System.Windows.Input.KeyEventArgs;
using Window = System.Windows.Window;

namespace BelmeRa.Transactions
{
    public partial class BankAutoReconciliationNew
    {
        /// <summary>
        /// The body reads and sets nothing on the event arguments, so this handler marks no row as
        /// invalid and supplies no error text.
        /// </summary>
        private void DgViewBankStatementReco_ValidateRow(object sender, DevExpress.Xpf.Grid.GridRowValidationEventArgs e)
        {

        }
    }
}
