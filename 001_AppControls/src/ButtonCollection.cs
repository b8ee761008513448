/*
 * Keeps an observable list of ButtonSettings and fills in each item's index, name, glyph, tooltip,
 * shortcut tooltip and styled content image as it is added or inserted. Items are removed by their
 * button type.
 */
namespace AppControls
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using DevExpress.Xpf.Bars;
    using System.ComponentModel.DataAnnotations;
    using System.Windows.Controls;

    public class ButtonCollection : System.Collections.ObjectModel.ObservableCollection<ButtonSettings>
    {
        #region Method

        /// <summary>
        /// Because `new` hides the base Add, this setup runs only when the call goes through a
        /// ButtonCollection-typed reference. Index is the count before adding, so the first item
        /// gets 0.
        /// </summary>
        internal new void Add(ButtonSettings vButtonSettings)
        {
            vButtonSettings.Index = this.Count;
            vButtonSettings.Name = vButtonSettings.ButtonType.ToString();
            vButtonSettings.SetGylph();
            vButtonSettings.ToolTip = this.GetToolTip(vButtonSettings.ButtonType);
            vButtonSettings.ButtonShortCut = new ToolTip();
            // Each button gets its own Image. If the IconStyle resource is not a Style, the
            // as-cast leaves the Style null.
            vButtonSettings.ButtonContent = new System.Windows.Controls.Image { Style = System.Windows.Application.Current.Resources["IconStyle"] as System.Windows.Style };

            base.Add(vButtonSettings);
        }
        internal new void Insert(int vIndex, ButtonSettings vButtonSettings)
        {

            // Only the inserted item's Index is set to the insert position; the stored Index of
            // items after it is left as it was.
            vButtonSettings.Index = vIndex;
            vButtonSettings.Name = vButtonSettings.ButtonType.ToString();
            vButtonSettings.SetGylph();
            vButtonSettings.ToolTip = this.GetToolTip(vButtonSettings.ButtonType);
            vButtonSettings.ButtonShortCut = new ToolTip();
            vButtonSettings.ButtonContent = new System.Windows.Controls.Image { Style = System.Windows.Application.Current.Resources["IconStyle"] as System.Windows.Style };
            base.Insert(vIndex, vButtonSettings);
        }
        internal new void Remove(ButtonType vButtonType)
        {
            // SingleOrDefault throws if two items share the type. When no item matches, the
            // collection is left unchanged.
            ButtonSettings vButtonSetting = this.SingleOrDefault(x => x.ButtonType == vButtonType);
            if (vButtonSetting != null)
                base.Remove(vButtonSetting);
        }
        private string GetToolTip(ButtonType vButtonType)
        {
            // The tooltip text is the entry stored for this button type in
            // MySettings.ButtonShortCuts.
            return MySettings.ButtonShortCuts[vButtonType];
        }
        #endregion
    }
}
