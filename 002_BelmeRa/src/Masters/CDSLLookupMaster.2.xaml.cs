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
			return c40867c398d8a487b862d431a9a757a14.CRUDObj_Party;
		}

		/// <summary>
		/// No backstage is returned; InitializeComponent builds its own MyBackStage and sets it as
		/// this control's content.
		/// </summary>
		public MyBackStage GetBackStageControl()
		{
			return null;
		}

		public void IntializeCRUD()
		{
			c40867c398d8a487b862d431a9a757a14.CRUDObj_Party.AddFunc = c40867c398d8a487b862d431a9a757a14.Add;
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
			// Detaching removes the client's reference to this control; an equal new delegate
			// matches the one attached, since delegate equality compares target and method.
			c4abec00ec2984c07652dfd6f695c3c96.GetCDSLMastersCompleted -= new EventHandler<GetCDSLMastersCompletedEventArgs>(_MastersSrvClient_GetCDSLMastersCompleted);
		}

		/// <summary>
		/// Builds the layout of this control
		/// </summary>
		public void InitializeComponent()
		{
			c153e33127d73d3f5bbc1b9436dda2ae1 = new MyBackStage();
			c153e33127d73d3f5bbc1b9436dda2ae1.SelectedTabChanged += CdslTabitemMenu_SelectedTabChanged;
			Content = c153e33127d73d3f5bbc1b9436dda2ae1;
		}
	}
}
