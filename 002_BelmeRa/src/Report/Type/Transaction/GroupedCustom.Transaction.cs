/*
 * Holds the header values of a transaction report and picks the template for DevExpress grid group
 * summaries. TransactionHeader stores client, branch, family and ledger values, and every setter
 * goes through the base class's SetValue. TorbeZaTemplateSeletor looks at each summary item's
 * column field name and returns the Credit template, the Debit template or the default template.
 */
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Printing;
using BelmeRa.Model;
using System;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Report.Type.Transaction
{
    /// <summary>
    /// Each setter passes its backing field by ref to the base SetValue, so new properties should
    /// follow the same pattern rather than assigning the field directly.
    /// </summary>
    public class TransactionHeader : ModelBase<TransactionHeader>
    {
        private string _Family;
        private string _Branch;
        private string _ClientName;
        private string _ClientBOID;
        private double _LedgerBalance;
        private string _LedgerString;
        public TransactionHeader()
        {

        }

        public string ClientBOID
        {
            get => _ClientBOID; set => SetValue(ref _ClientBOID, value);
        }


        public string ClientName { get => _ClientName; set => SetValue(ref _ClientName, value); }

        public string Branch { get => _Branch; set => SetValue(ref _Branch, value); }
        public string Family { get => _Family; set => SetValue(ref _Family, value); }
        public double LedgerBalance { get => _LedgerBalance; set => SetValue(ref _LedgerBalance, value); }
        public string LedgerString { get => _LedgerString; set => SetValue(ref _LedgerString, value); }
    }

    /// <summary>
    /// The three template properties are plain get/set slots set from outside, and any template
    /// left unset comes back from SelectTemplate as null.
    /// </summary>
    public class TorbeZaTemplateSeletor : DataTemplateSelector
    {
        private DataTemplate _CreditColumnSummaryTemplate;
        private DataTemplate _DebitColumnSummaryTemplate;
        private DataTemplate _DefaultTemplate;

        public TorbeZaTemplateSeletor()
        {
        }

        public DataTemplate CreditColumnSummaryTemplate
        {
            get { return _CreditColumnSummaryTemplate; }
            set { _CreditColumnSummaryTemplate = value; }
        }

        public DataTemplate DebitColumnSummaryTemplate
        {
            get { return _DebitColumnSummaryTemplate; }
            set { _DebitColumnSummaryTemplate = value; }

        }

        public DataTemplate DefaultTemplate
        {
            get { return _DefaultTemplate; }
            set { _DefaultTemplate = value; }
        }


        /// <summary>
        /// For example, a Credit column summary gets CreditColumnSummaryTemplate, while a summary
        /// for any other column, or an item that is not GridGroupSummaryData, gets DefaultTemplate.
        /// </summary>
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            GridGroupSummaryData gridGroupSummaryData;
            gridGroupSummaryData = item as GridGroupSummaryData;
            // The field name is matched exactly and with case against nameof on
            // TransactionReportModel, so renaming Credit or Debit there keeps these checks in step
            // at compile time.
            if (gridGroupSummaryData != null && gridGroupSummaryData.Column.FieldName == nameof(TransactionReportModel.Credit))
            {
                return CreditColumnSummaryTemplate;
            }

            if (gridGroupSummaryData != null && gridGroupSummaryData.Column.FieldName == nameof(TransactionReportModel.Debit))
            {
                return DebitColumnSummaryTemplate;
            }

            return DefaultTemplate;
        }
    }
}
