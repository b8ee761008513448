/*
 * Offers a non-editable picker over Data.Instructions that shows Name and is keyed by Code. Its
 * enabled state follows whether Company.Parameters.CManagedIsinStWise contains "PM": the
 * constructor sets the initial state from that check, and the IsEnabledChanged handler applies it
 * again to any later enable.
 */
using DevExpress.Xpf.Editors;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using System.Windows;
using System.Windows.Input;

namespace BelmeRa.DataControls
{
    public class InstructionsTypeEdit : ComboBoxEdit
    {
        public BelmeRa.Model.InstructionTypeSC SelectedInstruction
        {
            get => SelectedItem as BelmeRa.Model.InstructionTypeSC;
            set => this.SelectedItem = value;
        }
        /// <summary>
        /// This property and SelectedInstructionType both read SelectedInstruction.Code, so they
        /// need an item to be selected.
        /// </summary>
        public string SelectedDisplayString
        {
            get => InstructionTypeSC.GetInstructionDiplayString(SelectedInstruction.Code);
        }
        public Instructions SelectedInstructionType
        {
            get => InstructionTypeSC.GetInstructionType(SelectedInstruction.Code);
        }

        public InstructionsTypeEdit()
        {
            this.IsTextEditable = false;

            // In a design tool, or before Company.Parameters is set, the editor is left without
            // items, handlers or template and keeps its default enabled state.
            if (this.IsInDesignTool() || Company.Parameters == null)
                return;

            this.ItemsSource = Data.Instructions;
            this.DisplayMember = "Name";
            this.ValueMember = "Code";
            this.KeyDown += InstructionsTypeEdit_KeyDown;

            this.Template = Application.Current.Resources["RennoRioComboBoxEdit"] as System.Windows.Controls.ControlTemplate;
            IsEnabled = Company.Parameters.CManagedIsinStWise.Contains("PM") ? true : false;
            IsEnabledChanged += InstructionsTypeEdit_IsEnabledChanged;
        }

        private void InstructionsTypeEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Space) IsPopupOpen = true;
        }

        private void InstructionsTypeEdit_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Detaches itself during its own IsEnabled writes to avoid re-entry. An enable holds
            // only when the "PM" check passes, and a disable always stands.
            IsEnabledChanged -= InstructionsTypeEdit_IsEnabledChanged;
            if ((bool)e.NewValue)
            {
                if (!Company.Parameters.CManagedIsinStWise.Contains("PM") || string.IsNullOrWhiteSpace(Company.Parameters.CManagedIsinStWise))
                {
                    this.IsEnabled = false;
                }
                else this.IsEnabled = true;
            }
            else this.IsEnabled = false;

            IsEnabledChanged += InstructionsTypeEdit_IsEnabledChanged;
        }
    }
}
