using System;
using System.Windows;
using System.Windows.Controls;
using BelmeRa.Utilities;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using AppControls;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Docking;
using BelmeRa.DataControls;
using DevExpress.Xpf.Editors;
using PagedCollectionView = AppControls.PagedCollectionView;
using Microsoft.Win32;
using DevExpress.Xpf.Charts;
using DevExpress.Xpf.Spreadsheet.Mapping.Native;
using DevExpress.Xpf.Printing;
using Ionic.Zip;
using DevExpress.Xpf.Core.ServerMode;
using DevExpress.Data;
using DevExpress.Export;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrintingLinks;

namespace BelmeRa.Transactions
{
	/// <summary>
	/// Interaction logic for BankAutoReconciliationNew.xaml
	/// </summary>
	public partial class BankAutoReconciliationNew : BaseControl
	{
		#region Events

		#region Page Events
		/// <summary>
		/// Keeps statement lines whose Metadata converts to true, leaving out the entry equal to
		/// mEntryNo. A null Metadata converts to false.
		/// </summary>
		private bool ValidateRecoTranInWrite(BelmeRa.Model.Transactions.BankStatementDetailsParamSC x)
		{
			return Convert.ToBoolean(x.Metadata) && (x.NBANKENTRYNO != mEntryNo);
		}

		private bool ValidateBankTrans(BelmeRa.Model.Transactions.BankStatementDetailsParamSC x)
		{
			return Convert.ToBoolean(x.Metadata) && (x.NBANKENTRYNO != mEntryNo);
		}


		/// <summary>
		/// Book-side test: Metadata must be true and the entry number must differ from mEntryNo.
		/// </summary>
		private bool ValidateCashTranInWrite(CashBankDetailsParamSC x)
		{
			return Convert.ToBoolean(x.Metadata) && (x.NENTRYNUMBER != mEntryNo);
		}
		private bool ValidateCashTran(CashBankDetailsParamSC x)
		{
			return Convert.ToBoolean(x.Metadata) && (x.NENTRYNUMBER != mEntryNo);
		}
		private bool ValidateEntryNum(CashBankDetailsParamSC x)
		{
			// Pairs a book entry with the statement line mBankStatementSC by entry number.
			return (x.NENTRYNUMBER == mBankStatementSC.NBANKENTRYNO);
		}
		private bool CheckBalance(CashBankDetailsParamSC x)
		{
			return x.NENTRYNUMBER == dynSelectedTrans.NENTRYNUMBER;
		}
		private bool ValidateBankBooktrans(CashBankDetailsParamSC x)
		{
			// Only book lines with NCASHBANKRECO of zero qualify, and the debit must equal
			// dynSelectedTrans.RECONCILED exactly, so a total off by even 0.01 finds no match.
			return x.NDEBITAMOUNT == dynSelectedTrans.RECONCILED
				   && x.NCASHBANKRECO == 0;
		}
		#endregion


		#endregion
	}
}
