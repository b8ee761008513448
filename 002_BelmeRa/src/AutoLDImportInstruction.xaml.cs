/*
 * Shows a non-modal owned window that lists scanned instructions, turning each input record into
 * one grid row per slip number. The window closes on Escape, and the current row's instruction
 * count is shown as a message in dlg.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using BelmeRa.Model.HelpList;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;

namespace BelmeRa
{
    public partial class AutoLDImportInstruction : DXWindow
    {
        public AutoLDImportInstruction(List<AutoLDImportInstructionsSC> vList)
        {
            InitializeComponent();

            Owner = Application.Current.MainWindow;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            ShowInTaskbar = false;

            PreviewKeyDown += new KeyEventHandler(AutoLDImportInstruction_PreviewKeyDown);
            this.Closed += AutoLDImportInstruction_Closed;

            List<AutoLDImportInstructionsSC> vTmpList = new List<AutoLDImportInstructionsSC>();
            foreach (AutoLDImportInstructionsSC vItem in vList)
            {
                // Each CSLIPNO must have a second colon-separated segment, or GetValue(1) throws;
                // for example, "Slips: A1, A2" gives " A1" and " A2", which become trimmed rows
                // "A1" and "A2", each with the source record's type and count.
                string[] vSlipNoList = vItem.CSLIPNO.Split(new string[] { ":" }, StringSplitOptions.RemoveEmptyEntries).GetValue(1).ToString().Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string vSlipNo in vSlipNoList)
                {
                    vTmpList.Add(new AutoLDImportInstructionsSC
                    {
                        CINSTRUCTIONTYPE = vItem.CINSTRUCTIONTYPE,
                        CSLIPNO = vSlipNo.Trim(),
                        NNOOFINSTRUCTIONS = vItem.NNOOFINSTRUCTIONS
                    });
                }
            }
            dgvInstructions.ItemsSource = vTmpList;

            // The constructor shows the window itself, so callers only construct it and do not
            // call Show.
            this.Show();
        }

        private void AutoLDImportInstruction_Closed(object sender, EventArgs e)
        {
            // Unhooks the key and grid handlers when the window closes.
            PreviewKeyDown -= new KeyEventHandler(AutoLDImportInstruction_PreviewKeyDown);
            dgvInstructions.CurrentItemChanged -= DgvInstructions_CurrentItemChanged;
        }

        private void AutoLDImportInstruction_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                this.Close();
            }
        }

        private void DgvInstructions_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            if (e.NewItem != null)
            {
                dlg.Content = string.Format("{0} Instruction(s) Successfully Scanned into System", ((AutoLDImportInstructionsSC)e.NewItem).NNOOFINSTRUCTIONS);
            }
        }
    }
}
