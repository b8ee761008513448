/*
 * Turns a toggled section check box into text entries in changedFields, each joining a name, a
 * separator value and a checked or unchecked value. HandleLayerCheckChanged reads the section name
 * from the check box's parent layout group and then refines it. For the address section it
 * compares four current text boxes with their saved copies. For the options section it runs the
 * local RecordOption over twenty option boxes, which can add entries and call RefreshOptions with
 * optionState. One more entry is appended at the end in every case, and nothing here clears the
 * list.
 */
using AppControls;
using DevExpress.XtraPrinting;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.LayoutControl;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Data;
using System.Net.NetworkInformation;
using System.ServiceModel.Configuration;
using static System.Net.WebRequestMethods;
using System.Windows.Threading;
using BelmeRa.BLL;
using Image = System.Drawing.Image;
using DevExpress.Xpf.Spreadsheet;
using System.IO.Packaging;

namespace BelmeRa.Masters.ClientModify
{
    /// <summary>
    /// ClModifyMain.xaml 的交互逻辑
    /// </summary>
    public partial class ClModifyMain : BaseControl, IBaseControl
    {
        // The change list that HandleLayerCheckChanged writes one entry to per section or option.
        private List<string> changedFields = new List<string>();

        private void HandleLayerCheckChanged(CheckEdit checkEdit)
        {
            string layerName;
            string state;

            // Takes the first child that IsLayerCaption accepts; if none does, layerName is null
            // and the last entry starts with the separator alone, because string concatenation
            // treats null as empty.
            layerName = ((LayoutGroup)checkEdit.Parent).GetChildren(true)
                .Where(IsLayerCaption)
                .Select(GetLayerName)
                .FirstOrDefault();

            // A null IsChecked, the indeterminate state, counts as unchecked through
            // GetValueOrDefault.
            state = checkEdit.IsChecked.GetValueOrDefault()
                ? A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(4407)
                : A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(10297);

            // Assigns the enclosing method's layerName and state rather than locals of its own, so
            // each call replaces the values the outer method holds.
            void RecordOption(bool isChecked, int nameKey, bool refreshWhenChecked, bool logWhenUnchecked)
            {
                layerName = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(nameKey);
                state = isChecked ? A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(4407) : A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(10297);
                // With logWhenUnchecked true the option is recorded in either state; with false it
                // is recorded only when checked.
                if (isChecked || logWhenUnchecked)
                {
                    changedFields.Add(layerName + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(9902) + state);
                }
                // RefreshOptions can run several times in one call, once for each checked option
                // flagged for refresh, always with the same optionState.
                if (isChecked && refreshWhenChecked)
                {
                    RefreshOptions(optionState);
                }
            }

            if (layerName == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(604115))
            {
                bool firstGroupChanged = addressPanel.txtLine1.Text != addressPanel.txtLine1Saved.Text
                    || addressPanel.txtLine2.Text != addressPanel.txtLine2Saved.Text;
                bool secondGroupChanged = addressPanel.txtLine3.Text != addressPanel.txtLine3Saved.Text
                    || addressPanel.txtLine4.Text != addressPanel.txtLine4Saved.Text;

                if (firstGroupChanged)
                {
                    layerName = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(32122);
                }
                if (secondGroupChanged)
                {
                    layerName = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(604142);
                }
                if (firstGroupChanged && secondGroupChanged)
                {
                    layerName = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(604169);
                }
            }
            else if (layerName == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(111677))
            {
                // Options 01 to 12 are recorded whether checked or not, and 02 and 04 never
                // trigger a refresh. Options 13 to 20 are recorded only when checked and never
                // refresh.
                RecordOption(optionsPanel.chkOption01.IsChecked, 604208, true, true);
                RecordOption(optionsPanel.chkOption02.IsChecked, 604243, false, true);
                RecordOption(optionsPanel.chkOption03.IsChecked, 604296, true, true);
                RecordOption(optionsPanel.chkOption04.IsChecked, 604333, false, true);
                RecordOption(optionsPanel.chkOption05.IsChecked, 604388, true, true);
                RecordOption(optionsPanel.chkOption06.IsChecked, 604427, true, true);
                RecordOption(optionsPanel.chkOption07.IsChecked, 604464, true, true);
                RecordOption(optionsPanel.chkOption08.IsChecked, 604499, true, true);
                RecordOption(optionsPanel.chkOption09.IsChecked, 604536, true, true);
                RecordOption(optionsPanel.chkOption10.IsChecked, 604575, true, true);
                RecordOption(optionsPanel.chkOption11.IsChecked, 604616, true, true);
                RecordOption(optionsPanel.chkOption12.IsChecked, 604653, true, true);
                RecordOption(optionsPanel.chkOption13.IsChecked, 604688, false, false);
                RecordOption(optionsPanel.chkOption14.IsChecked, 604745, false, false);
                RecordOption(optionsPanel.chkOption15.IsChecked, 604800, false, false);
                RecordOption(optionsPanel.chkOption16.IsChecked, 604853, false, false);
                RecordOption(optionsPanel.chkOption17.IsChecked, 604908, false, false);
                RecordOption(optionsPanel.chkOption18.IsChecked, 604965, false, false);
                RecordOption(optionsPanel.chkOption19.IsChecked, 605024, false, false);
                RecordOption(optionsPanel.chkOption20.IsChecked, 605079, false, false);
            }

            // Runs for every section after any branch work, using whatever layerName and state
            // hold at this point.
            changedFields.Add(layerName + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(9902) + state);
        }
    }
}
