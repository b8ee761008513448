#pragma warning disable 1591

namespace BelmeRa.Report.Type.Cheque_Book
{
	using AppControls;
	using DevExpress.Xpf.Editors;
	using DevExpress.Xpf.Grid;
	using DevExpress.Xpf.LayoutControl;
	using BelmeRa.DataControls;
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Windows;
	using System.Windows.Markup;

	// The generated part of ScreenChqbookIssueInfo, moved here from ScreenChqbookIssueInfo.cs (the element fields,
	// InitializeComponent, _CreateDelegate and Connect): the build now generates them from ScreenChqbookIssueInfo.xaml,
	// so this file is left out of the build as their repeat. The first commit's InitializeComponent loaded
	// /BelmeRa;component/report/type/chequebooks/chequebookissueinfo.xaml, a view that nothing holds.
	public partial class ScreenChqbookIssueInfo : BaseControl, IBaseControl, IComponentConnector
	{
		internal ScreenChqbookIssueInfo screenChequebookIssueInfo;
		internal LayoutControl lcCheqbookIssueInfo;
		internal LayoutGroup lgpCheqbookIssueInfo;
		internal Operations operations;
		internal DpComboEdit cboDP;
		internal DateEdit txtFromDate;
		internal DateEdit txtToDate;
		internal GridControl grdChequebookInfo;
		internal GridColumn grdCDPID;
		internal GridColumn grdCTMBOID;
		internal GridColumn gctHOLDERNAME;
		internal GridColumn grdCCHEQBOOKSTARTNO;
		internal GridColumn gctCCHEQBOOKENDNO;
		internal GridColumn grdCCHEQBOOKACTUALNOOFLEAVES;
		internal GridColumn grdCCHQBOOKUSEDLEAVES;
		internal GridColumn grdCCHEQBOOKBALANCELEAVES;
		internal GridColumn grdNPAGENUMBERREQUIRED;
		internal GridColumn grdCCUROWNERREQUIRE;
		internal GridColumn grdRMKS;
		internal GridColumn grdCUSERNAME;
		internal GridColumn grdISSUE_DT;
		internal GridColumn grdDEL_REMARKS;
		internal GridColumn grdCadd1;
		internal GridColumn grdCadd2;
		internal GridColumn grdCadd3;
		internal GridColumn grdBRANCH;
		internal GridColumn grdPIN;
		internal GridColumn grdDELITYP;
		internal GridColumn grdCITY;
		internal MyTableView tblvwCheqbookInfo;
		private bool _contentLoaded;

		[GeneratedCode("PresentationBuildTasks", "4.0.0.0"), DebuggerNonUserCode]
		public void InitializeComponent()
		{
			if (this._contentLoaded)
			{
				return;
			}
			this._contentLoaded = true;
			Application.LoadComponent(this, new Uri("/BelmeRa;component/report/type/chequebooks/chequebookissueinfo.xaml", UriKind.Relative));
		}

		[GeneratedCode("PresentationBuildTasks", "4.0.0.0"), DebuggerNonUserCode]
		internal Delegate _CreateDelegate(Type delegateType, string handler)
		{
			return Delegate.CreateDelegate(delegateType, this, handler);
		}

		[GeneratedCode("PresentationBuildTasks", "4.0.0.0"), DebuggerNonUserCode, EditorBrowsable(EditorBrowsableState.Never)]
		void IComponentConnector.Connect(int connectionId, object target)
		{
			switch (connectionId)
			{
			case 1:
				this.screenChequebookIssueInfo = (ScreenChqbookIssueInfo)target;
				return;
			case 2:
				this.lcCheqbookIssueInfo = (LayoutControl)target;
				return;
			case 3:
				this.lgpCheqbookIssueInfo = (LayoutGroup)target;
				return;
			case 4:
				this.operations = (Operations)target;
				return;
			case 5:
				this.cboDP = (DpComboEdit)target;
				return;
			case 6:
				this.txtFromDate = (DateEdit)target;
				return;
			case 7:
				this.txtToDate = (DateEdit)target;
				return;
			case 8:
				this.grdChequebookInfo = (GridControl)target;
				return;
			case 9:
				this.grdCDPID = (GridColumn)target;
				return;
			case 10:
				this.grdCTMBOID = (GridColumn)target;
				return;
			case 11:
				this.gctHOLDERNAME = (GridColumn)target;
				return;
			case 12:
				this.grdCCHEQBOOKSTARTNO = (GridColumn)target;
				return;
			case 13:
				this.gctCCHEQBOOKENDNO = (GridColumn)target;
				return;
			case 14:
				this.grdCCHEQBOOKACTUALNOOFLEAVES = (GridColumn)target;
				return;
			case 15:
				this.grdCCHQBOOKUSEDLEAVES = (GridColumn)target;
				return;
			case 16:
				this.grdCCHEQBOOKBALANCELEAVES = (GridColumn)target;
				return;
			case 17:
				this.grdNPAGENUMBERREQUIRED = (GridColumn)target;
				return;
			case 18:
				this.grdCCUROWNERREQUIRE = (GridColumn)target;
				return;
			case 19:
				this.grdRMKS = (GridColumn)target;
				return;
			case 20:
				this.grdCUSERNAME = (GridColumn)target;
				return;
			case 21:
				this.grdISSUE_DT = (GridColumn)target;
				return;
			case 22:
				this.grdDEL_REMARKS = (GridColumn)target;
				return;
			case 23:
				this.grdCadd1 = (GridColumn)target;
				return;
			case 24:
				this.grdCadd2 = (GridColumn)target;
				return;
			case 25:
				this.grdBRANCH = (GridColumn)target;
				return;
			case 26:
				this.grdPIN = (GridColumn)target;
				return;
			case 27:
				this.grdDELITYP = (GridColumn)target;
				return;
			case 28:
				this.grdCadd3 = (GridColumn)target;
				return;
			case 29:
				this.grdCITY = (GridColumn)target;
				return;
			case 30:
				this.tblvwCheqbookInfo = (MyTableView)target;
				return;
			default:
				this._contentLoaded = true;
				return;
			}
		}
	}
}
