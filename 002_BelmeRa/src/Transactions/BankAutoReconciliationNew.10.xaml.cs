using System.Windows;
using DevExpress.Xpf.Grid;
using System.Windows.Controls;
using System.Windows.Forms;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Transactions;
using BelmeRa.Model.TransactionParam;
using BelmeRa.Model.MasterParam;
using AppControls;
using BelmeRa.Model;
using DevExpress.Spreadsheet;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.RichEdit;
using DevExpress.Xpf.Printing;
using Newtonsoft.Json;
using DevExpress.Xpf.Bars;
using BelmeRa.Model.Warehouse;
using BelmeRa.Model.Accounts;
using DevExpress.Data.Filtering;
using DevExpress.Xpf.Ribbon;
using BelmeRa.Model.User;
using DevExpress.Xpf.Docking;
using BelmeRa.Model.Global;
using DevExpress.XtraRichEdit.Layout;
using DevExpress.XtraPrinting;
using DevExpress.Data.Linq;

using System.ServiceModel;
using BelmeRa.Model.Production;

namespace BelmeRa.Transactions
{
    public partial class BankAutoReconciliationNew : BaseControl, IBaseControl
    {
        /// <summary>
        /// Holds the statement line being matched and must be set before either test runs. Being
        /// dynamic, a null value or a missing member fails only at run time.
        /// </summary>
        dynamic tempData;

        /// <summary>
        /// Matches on equal credit amount, and only while NCASHBANKRECO is zero.
        /// </summary>
        private bool fn_dynCreditAmountCondition(CashBankDetailsParamSC t)
        {
            return (t.NCREDITAMOUNT == tempData.NCREDITAMOUNT && t.NCASHBANKRECO == 0);
        }
        /// <summary>
        /// Equal debit amounts with different entry numbers do not match.
        /// </summary>
        private bool fn_dynDebitAmountCondition(CashBankDetailsParamSC t)
        {
            return (t.NDEBITAMOUNT == tempData.NDEBITAMOUNT && t.NENTRYNUMBER == tempData.NENTRYNUMBER);
        }

    }
}
