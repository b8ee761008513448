namespace BelmeRa.AddOnUtility
{
    using AppControls;
    using DevExpress.Xpf.Grid;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using System.Windows.Controls;
    using BelmeRa.DataControls;

    /// <summary>
    /// Interaction logic for SetExtraGroupMaster.xaml
    /// </summary>
    public partial class SetExtraGroupMaster : BaseControl, IBaseControl
    {
        public SetExtraGroupMaster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns Backstage control
        /// </summary>
        /// <returns></returns>

        #region Public Methods and Operators

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary> 
        /// This method has to return a value other than null if you have an excel 
        /// button (that should be implemeted along with the IReportExtract interface) 
        /// for your control. 
        ///  
        /// This should be used to export data to excel 
        /// </summary> 
        /// <returns></returns> 
        public object GetExcelParameters()
        {
            // Null because this screen has no Excel button, so it offers nothing to export.
            return null;
        }

        /// <summary> 
        /// Use this for cleanup code if you are opening / closing objects 
        /// </summary> 
        public void Dispose()
        {
        }

        /// <summary>
        /// Returns title for the HostControl
        /// </summary>
        /// <returns></returns>
        public string GetTitle()
        {
            return "Add Extra Group For Master";
        }

   
        /// <summary>
        /// Exposes the same CRUDBar whose refresh and save actions IntializeCRUD binds.
        /// </summary>
        public Operations GetCRUDControl()
        {
            return CRUDBar;
        }

        /// <summary>
        /// Initialize function that's called on form load
        /// </summary>
        public void IntializeCRUD()
        {
            // Both actions are bound here on form load, so the bar reaches this screen's handlers
            // only after IntializeCRUD has run.
            CRUDBar.RefreshFunc = RefreshFunc;
            CRUDBar.SaveFunc = SaveFunc;          
        }

        #endregion

        #region override

        public Control DefaultFocusableControl
        {
            get
            {
                // Focus always starts on the depository selector, whether or not the company is
                // multi-DP.
                if (Company.IsMultiDP)
                    return cmbDP;
                else
                    return cmbDP;
            }
        }

        #endregion
    }
}
