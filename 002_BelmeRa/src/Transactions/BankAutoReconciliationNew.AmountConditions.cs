/*
 * Supplies two predicates that test a CashBankDetailsParamSC row against the record held in
 * tempData.
 */
using System.Windows;
using DevExpress.Xpf.Grid;
using System.Windows.Controls;
using System.Windows.Forms;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Transactions;
using AppControls;
using BelmeRa.Model;
using DevExpress.Spreadsheet;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.RichEdit;
using DevExpress.Xpf.Printing;
using Newtonsoft.Json;
using DevExpress.Xpf.Bars;
using DevExpress.Data.Filtering;
using DevExpress.Xpf.Ribbon;
using DevExpress.Xpf.Docking;
using DevExpress.XtraRichEdit.Layout;
using DevExpress.XtraPrinting;
using DevExpress.Data.Linq;

using System.ServiceModel;

namespace BelmeRa.Transactions
{
    public partial class BankAutoReconciliationNew : BaseControl, IBaseControl
    {
        /// <summary>
        /// Must be set before either predicate runs; as a dynamic, its members resolve at run time,
        /// so a value lacking the compared properties throws there.
        /// </summary>
        dynamic tempData;

        private bool fn_dynCreditAmountCondition(CashBankDetailsParamSC t)
        {
            // Matches equal credit only on rows whose NCASHBANKRECO is still 0.
            return (t.NCREDITAMOUNT == tempData.NCREDITAMOUNT && t.NCASHBANKRECO == 0);
        }
        private bool fn_dynDebitAmountCondition(CashBankDetailsParamSC t)
        {
            // Unlike the credit test, this ignores NCASHBANKRECO and also requires the same
            // NENTRYNUMBER.
            return (t.NDEBITAMOUNT == tempData.NDEBITAMOUNT && t.NENTRYNUMBER == tempData.NENTRYNUMBER);
        }

    }
}
