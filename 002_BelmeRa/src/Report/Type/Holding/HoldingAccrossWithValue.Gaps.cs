/*
 * Wraps MyMessageHelper.Confirm so that a caller supplies only the question and the action to run
 * on Yes.
 */
using System;
using AppControls;

namespace BelmeRa.Report.Type.Holding
{
    public partial class HoldingAccrossWithValue
    {
        /// <summary>Asks vQuestion; on Yes runs vOnYes.</summary>
        private void Prompt(string vQuestion, Action vOnYes)
        {
            // A DialogResult of false or null skips vOnYes.
            MyMessageHelper.Confirm(vQuestion, null, (s, e) => { if (MyMessageHelper.DialogResult == true) vOnYes(); });
        }
    }
}
