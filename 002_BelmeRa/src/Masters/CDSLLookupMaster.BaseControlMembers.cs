/*
 * Supplies the IBaseControl members for the CDSL lookup master. It returns a fixed title and the
 * package category's operations object, and wires only the Add action. The layout is a backstage
 * whose tab changes go to CdslTabitemMenu_SelectedTabChanged.
 */
using System;
using System.Windows.Controls;
using System.Windows.Markup;
using AppControls;
using BelmeRa.DataControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.MastersRef;

namespace BelmeRa.Masters
{
	/// <summary>
	/// Interaction logic for CDSLLookupMaster.xaml
	/// </summary>
	/// 
	public partial class CDSLLookupMaster : BaseControl, IBaseControl
	{
		public string GetTitle()
		{
			return "Master";
		}

		public Operations GetCRUDControl()
		{
			return _PackageCategory.operations;
		}

		public MyBackStage GetBackStageControl()
		{
			return null;
		}

		public void IntializeCRUD()
		{
			// Add runs the package category's own Add method.
			_PackageCategory.operations.AddFunc = _PackageCategory.Add;
		}

		public Control DefaultFocusableControl
		{
			get { return null; }
		}

		public object GetExcelParameters()
		{
			return null;
		}

		public void Dispose()
		{
			// A fresh delegate still unsubscribes, since delegates compare by target and method.
			_MastersSrvClient.GetCDSLMastersCompleted -= new EventHandler<GetCDSLMastersCompletedEventArgs>(_MastersSrvClient_GetCDSLMastersCompleted);
		}

		/// <summary>
		/// Builds the layout of this control
		/// </summary>
		public void InitializeComponent()
		{
			Resources.Add("MasterCDSL", new ControlSettings());
			_BackStageHeader = new MyBackStage();
			_BackStageHeader.SelectedTabChanged += CdslTabitemMenu_SelectedTabChanged;
			UserContent = _BackStageHeader;
		}
	}
}
