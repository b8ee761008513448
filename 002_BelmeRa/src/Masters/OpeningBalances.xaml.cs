/*
 * A WPF control on BaseControl that meets the IBaseControl contract; the constructor loads the
 * XAML layout, and the contract members return no backstage control and no Excel parameters.
 */
using AppControls;
using DevExpress.Utils.Filtering;
using DevExpress.Xpf.Grid;
using BelmeRa.DataControls;
using BelmeRa.Model;
using Newtonsoft.Json;
using System;
using System.Windows;

namespace BelmeRa.Masters
{
    /// <summary>
    /// Interaction logic for OpeningBalances.xaml
    /// </summary>
    public partial class OpeningBalances : BaseControl, IBaseControl
    {
       
        public OpeningBalances()
        {
            // Builds the visual tree declared in the matching XAML, so elements named there can
            // only be used after this call.
            InitializeComponent();
        }

        #region------IBaseControl----

        public MyBackStage GetBackStageControl()
        {
            // Returns null, so callers receive no backstage control for this screen.
            return null;
        }
        public object GetExcelParameters()
        {
            // Returns null, so no Excel parameters are supplied.
            return null;
        }


        public void Dispose()
        {
        }

        public string GetTitle()
        {
            throw new NotImplementedException();
        }

        public Operations GetCRUDControl()
        {
            throw new NotImplementedException();
        }

        public void IntializeCRUD()
        {
            throw new NotImplementedException();
        }
        public System.Windows.Controls.Control DefaultFocusableControl => throw new NotImplementedException();

        #endregion
    }
}
