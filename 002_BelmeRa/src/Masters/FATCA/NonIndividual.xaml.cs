#nullable disable
using System.Windows;
using System.Windows.Controls;
using AppControls;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using BelmeRa.BLL;

namespace BelmeRa.Masters.FATCA
{
    /// <summary>
    /// FATCA non-individual details
    /// </summary>
    public partial class NonIndividual : BaseControl, IBaseControl
    {
        /// <summary>
        /// FATCA non-individual details constructor
        /// </summary>
        public NonIndividual()
        {
            InitializeComponent();
            
        }

        public BelmeRa.Model.Masters.FATCA.FatcaNonIndSC FatcaNonIndSCData
        {
            get
            {
                // Yields null when nothing is bound or the context holds another type.
                return this.layoutControl1.DataContext as BelmeRa.Model.Masters.FATCA.FatcaNonIndSC;
            }
            set
            {
                // Clearing first makes WPF raise a DataContext change even when the same record is
                // assigned again, so every bound field re-reads its values.
                this.layoutControl1.DataContext = null;
                this.layoutControl1.DataContext = value;
            }
        }

        /// <summary>
        /// Called when [dispose].
        /// </summary>
        public void Dispose()
        {

        }

        /// <summary>
        /// Gets the title.
        /// </summary>
        public string GetTitle()
        {
            // Fixed title, independent of the bound record.
            return "Non-Individual";
        }

        /// <summary>
        /// Gets the CRUD control.
        /// </summary>
        public AppControls.Operations GetCRUDControl()
        {
            // This form offers no edit operations.
            return null;
        }

        /// <summary>
        /// Gets the back stage control.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Intializes the CRUD.
        /// </summary>
        public void IntializeCRUD()
        {

        }

        /// <summary>
        /// Gets the Default Focusable Control.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get { return null; }
        }

        /// <summary>
        /// No export parameters, since the form has no Excel export.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }
    }
}
