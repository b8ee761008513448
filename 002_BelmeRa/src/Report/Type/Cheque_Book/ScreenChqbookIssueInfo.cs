namespace BelmeRa.Report.Type.Cheque_Book
{
	using AppControls;
	using DevExpress.Xpf.Editors;
	using DevExpress.Xpf.Grid;
	using DevExpress.Xpf.LayoutControl;
	using BelmeRa;
	using BelmeRa.DataControls;
	using BelmeRa.MainReportRef;
	using BelmeRa.Model;
	using BelmeRa.Model.Reports;
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Linq;
	using System.Runtime.CompilerServices;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Markup;

	public partial class ScreenChqbookIssueInfo : BaseControl, IBaseControl, IComponentConnector
	{
		private List<CompanySC> listCompSC;
		private MainReportSrvClient MainReportProxy;

		public ScreenChqbookIssueInfo(RCheqbookIssueInfoSC vCheqbookInfoSC, List<BelmeRa.Model.Reports.ReportDateSC> vreportDates, List<GeneralCategorySC> vSortCategories, ref string vFilename)
		{
			this.InitializeComponent();
			this.MainReportProxy = ServiceFactory.GetMainReportSrvClient();
			this.MainReportProxy.GetRptCheqBookIssueInfoCompleted += new EventHandler<GetRptCheqBookIssueInfoCompletedEventArgs>(this.MainReport_GetRptCheqBookIssueInfoCompleted);
			this.CheqbookInfoSC = vCheqbookInfoSC;
			this.listCompSC = BelmeRa.Data.Companies;
			this.operations.SetEnable(ButtonType.Excel, false);
			this.operations.SetEnable(ButtonType.Save, false);
			this.cboDP.EditValueChanged += new EditValueChangedEventHandler(this.DpDetails_Changed);
			if (Company.IsMultiDP)
			{
				this.cboDP.IsEnabled = true;
			}
			else
			{
				this.cboDP.IsEnabled = false;
			}
		}

		private void ClientsMethod()
		{
			base.IsLoading = true;
			this.MainReportProxy.GetRptCheqBookIssueInfoAsync(this.CheqbookInfoSC, null);
		}

		private bool DdpaysoutDetailsRefreshButton_Click()
		{
			bool isValid = MyValidationHelper.IsValid(this.lcCheqbookIssueInfo, new FrameworkElement[0]);
			if (isValid)
			{
				this.ClientsMethod();
			}
			return isValid;
		}

		private bool ExcelFunction()
		{
			this.tblvwCheqbookInfo.CustomReportHeader = string.Concat(new string[]
			{
				string.Format("Cheque Book Issue Information for     From Date :{0} To Date :{1}", this.CheqbookInfoSC.DFROMDATE.ToString("dd-MMM-yyyy"), this.CheqbookInfoSC.DTODATE.ToString("dd-MMM-yyyy"), Environment.NewLine),
				string.Format("Depository: {0}", (from s in BelmeRa.Data.Companies
				where s.NFIRMNUMBER == this.CheqbookInfoSC.NFIRMNUMBER
				select s).FirstOrDefault<CompanySC>().NDPID)
			});
			this.tblvwCheqbookInfo.ExportToExcel(true);
			return true;
		}

		private bool DefaultFunction()
		{
			this.clientsCheqbookDetails = null;
			this.operations.SetEnable(ButtonType.Excel, false);
			this.operations.SetEnable(ButtonType.Save, false);
			this.operations.SetEnable(ButtonType.Clear, true);
			return true;
		}

		private void DpDetails_Changed(object sender, EditValueChangedEventArgs e)
		{
			this.grdChequebookInfo.ItemsSource = null;
			if (e.NewValue != null)
			{
				CompanySC companySC = (from s in this.listCompSC
				where s.NFIRMNUMBER == this.CheqbookInfoSC.NFIRMNUMBER
				select s).SingleOrDefault<CompanySC>();
				this.CheqbookInfoSC.CADDRESS1 = companySC.CADDRESS1;
				this.CheqbookInfoSC.CADDRESS2 = companySC.CADDRESS2;
				this.CheqbookInfoSC.CADDRESS3 = companySC.CADDRESS3;
				this.CheqbookInfoSC.CCITY = companySC.CCITY;
				this.CheqbookInfoSC.CSTATE = companySC.CSTATE;
				this.CheqbookInfoSC.CPIN = companySC.CPIN;
			}
		}

		private void MainReport_GetRptCheqBookIssueInfoCompleted(object sender, GetRptCheqBookIssueInfoCompletedEventArgs e)
		{
			base.IsLoading = false;
			if (e.Error != null)
			{
				MyMessageHelperEx.ShowServiceError(this, e.Error, null);
				this.clientsCheqbookDetails = null;
				this.operations.SetEnable(ButtonType.Excel, false);
				this.operations.SetEnable(ButtonType.Save, false);
				this.operations.SetEnable(ButtonType.Clear, true);
			}
			else
			{
				this.clientsCheqbookDetails = Decompressor.DeSerialize<List<ReportCheqbookIssueInfoSC>>(e.Result);
				base.IsLoading = false;
			}
		}

		public void Dispose()
		{
			if (this.MainReportProxy != null)
			{
				this.MainReportProxy.Abort();
				this.MainReportProxy.GetRptCheqBookIssueInfoCompleted -= new EventHandler<GetRptCheqBookIssueInfoCompletedEventArgs>(this.MainReport_GetRptCheqBookIssueInfoCompleted);
				this.MainReportProxy = null;
			}
			this.cboDP.EditValueChanged -= new EditValueChangedEventHandler(this.DpDetails_Changed);
			this.listCompSC = null;
			this.CheqbookInfoSC = null;
			this.ReportCheqbookIssueInfoSC = null;
			this.clientsCheqbookDetails = null;
			this.cboDP = null;
			this.txtFromDate = null;
			this.txtToDate = null;
			this.grdChequebookInfo = null;
			this.operations = null;
			this.tblvwCheqbookInfo = null;
			this.grdCUSERNAME = null;
			this.grdDEL_REMARKS = null;
			this.grdISSUE_DT = null;
			this.grdRMKS = null;
			this.gctHOLDERNAME = null;
			this.grdNPAGENUMBERREQUIRED = null;
			this.grdCTMBOID = null;
			this.grdCDPID = null;
			this.grdCCUROWNERREQUIRE = null;
			this.gctCCHEQBOOKENDNO = null;
			this.grdCCHEQBOOKSTARTNO = null;
			this.grdCCHEQBOOKBALANCELEAVES = null;
			this.grdBRANCH = null;
			this.grdCCHQBOOKUSEDLEAVES = null;
			this.grdCadd3 = null;
			this.grdCadd2 = null;
			this.grdCadd1 = null;
			this.grdPIN = null;
			this.grdDELITYP = null;
			this.grdCITY = null;
			this.grdCCHEQBOOKACTUALNOOFLEAVES = null;
			this.lcCheqbookIssueInfo = null;
			this.lgpCheqbookIssueInfo = null;
			this.screenChequebookIssueInfo = null;
		}

		public string GetTitle()
		{
			return "Cheque Book Issue Info";
		}

		public Operations GetCRUDControl()
		{
			return this.operations;
		}

		public MyBackStage GetBackStageControl()
		{
			return null;
		}

		public void IntializeCRUD()
		{
			this.operations.RefreshFunc = new Func<bool>(this.DdpaysoutDetailsRefreshButton_Click);
			this.operations.ExcelFunc = new Func<bool>(this.ExcelFunction);
			this.operations.ClearFunc = new Func<bool>(this.DefaultFunction);
		}

		public Control DefaultFocusableControl
		{
			get
			{
				if (Company.IsMultiDP)
				{
					return this.cboDP;
				}
				return this.txtFromDate;
			}
		}

		public object GetExcelParameters()
		{
			return null;
		}

		public RCheqbookIssueInfoSC CheqbookInfoSC
		{
			get
			{
				if (base.DataContext != null)
				{
					return base.DataContext as RCheqbookIssueInfoSC;
				}
				return null;
			}
			set
			{
				base.DataContext = value;
			}
		}

		public ReportCheqbookIssueInfoSC ReportCheqbookIssueInfoSC
		{
			get
			{
				if (base.DataContext != null)
				{
					return base.DataContext as ReportCheqbookIssueInfoSC;
				}
				return null;
			}
			set
			{
				base.DataContext = value;
			}
		}

		private List<ReportCheqbookIssueInfoSC> clientsCheqbookDetails
		{
			get
			{
				return this.grdChequebookInfo.ItemsSource as List<ReportCheqbookIssueInfoSC>;
			}
			set
			{
				this.grdChequebookInfo.ItemsSource = value;
				if (value != null && value.Count > 0)
				{
					this.operations.SetEnable(ButtonType.Excel, true);
					this.operations.SetEnable(ButtonType.Save, true);
					this.operations.SetEnable(ButtonType.Clear, false);
				}
				else
				{
					this.operations.SetEnable(ButtonType.Excel, false);
					this.operations.SetEnable(ButtonType.Save, false);
					this.operations.SetEnable(ButtonType.Clear, true);
				}
			}
		}
	}
}
