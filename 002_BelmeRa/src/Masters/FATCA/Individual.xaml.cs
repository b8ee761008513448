/*
 * A WPF control for one FATCA individual record, held as the DataContext of IndividualGroup and
 * read or replaced through FatcaIndividualData; its IBaseControl members give the host the title
 * "Individual" and null for the CRUD, backstage, focus and Excel members.
 */
using AppControls;
using System.Windows.Controls;
using BelmeRa.Model.Masters.FATCA;
namespace BelmeRa.Masters.FATCA
{
    public partial class Individual : BaseControl, IBaseControl
    {
        public Individual()
        {
            InitializeComponent();
        }

        public Individual(FatcaBaseSC objFatcaBaseSC)
        {
            InitializeComponent();
        }

        public FatcaIndividualSC FatcaIndividualData
        {
            get
            {
                // The as cast returns null when no context is set or when it holds another type.
                return IndividualGroup.DataContext as FatcaIndividualSC;
            }
            set
            {
                // Clearing first makes WPF raise a DataContext change even when the same instance
                // is assigned again, so bindings re-read its values.
                IndividualGroup.DataContext = null;
                IndividualGroup.DataContext = value;
            }
        }

        #region IBaseControl's Memebers

        public void Dispose()
        {
            //Nothing to DIspose
        }

        public string GetTitle()
        {
            return "Individual";
        }

        public Operations GetCRUDControl()
        {
            return null;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
        }

        public Control DefaultFocusableControl
        {
            get { return null; }
        }
        public object GetExcelParameters()
        {
            return null;
        }
        #endregion

        private void TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            
        }
    }
}
