/*
 * Chooses how the import grid draws its error and warning cells: the selector splits each cell's
 * text into a line number and a second number and maps the pair to one of three templates. It uses
 * the string helpers below to cut that text at marker characters. The nested enum lists the states
 * the grid can be in, each with an explicit numeric value.
 */
using BelmeRa.Model.Import;
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows;
using BelmeRa.BLL;
using DevExpress.Spreadsheet;
using DevExpress.Charts.Native;
using Newtonsoft.Json;
using AppControls;
using System.Windows.Automation;

namespace BelmeRa.File.Import
{
    /// <summary>
    /// Interaction logic for AllFilesImport.xaml
    /// </summary>
    public partial class AllFilesImport : BaseControl
    {
        public enum GridStates
        {
            Ideal = 0,
            Copying = 1,
            FillResult = 2,
            Importing = 3,
        }
    }

    public class RowCellTemplateSelector : System.Windows.Controls.DataTemplateSelector
    {
        public System.Windows.DataTemplate RowCellTemplate1 { get; set; }
        public System.Windows.DataTemplate RowCellTemplate2 { get; set; }
        public System.Windows.DataTemplate RowCellTemplate3 { get; set; }

        /// <summary>
        /// Only cells in the error or warning caption columns are handled here; any other column,
        /// or an item that is not a grid cell, goes to the base selector.
        /// </summary>
        public override System.Windows.DataTemplate SelectTemplate(object item, System.Windows.DependencyObject container)
        {
            var gridCell = item as DevExpress.Xpf.Grid.GridCellData;
            var element = container as System.Windows.FrameworkElement;

            if (gridCell != null && element != null)
            {
                if (gridCell.Column.FieldName == AppValue.All.CaptionDataError)
                {
                    if (string.IsNullOrWhiteSpace(Convert.ToString(gridCell.Value)))
                        return RowCellTemplate3;

                    // The line number is the text before the first '|', so a non-blank value must
                    // start with a number and contain '|'. The second number is everything after
                    // the first '*'; if there is no '*', the helper returns null, which
                    // Convert.ToInt32 turns into 0.
                    short LineErrorNo = Convert.ToInt16(gridCell.Value.ToString().Substring(0, gridCell.Value.ToString().IndexOf('|')));
                    int  LmNumber = Convert.ToInt32(StringEditClass.TextAfterChar(gridCell.Value.ToString(), '*'));

                    // Example: "3|x*5" gives template 1, "0|x*5" gives template 2, and "0|x*0" or
                    // a negative line number gives template 3.
                    if (LineErrorNo > 0) return RowCellTemplate1;
                    if(LmNumber > 0 && LineErrorNo == 0) return RowCellTemplate2;
                    return RowCellTemplate3;

                }
                else if (gridCell.Column.FieldName == AppValue.All.CaptionDataWarning)
                {
                    if (string.IsNullOrWhiteSpace(Convert.ToString(gridCell.Value)))
                        return RowCellTemplate3;

                    short LineErrorNo = Convert.ToInt16(gridCell.Value.ToString().Substring(0, gridCell.Value.ToString().IndexOf('|')));

                    // Warning values also need a '#' after the '*', because the second number is
                    // read between them; "0|x*4#y" reads 4 and selects template 2.
                    int LmNumber = Convert.ToInt32(StringEditClass.TextBetweenChar(gridCell.Value.ToString(), '*', '#'));

                    if (LineErrorNo > 0) return RowCellTemplate1;
                    if(LmNumber > 0 && LineErrorNo == 0) return RowCellTemplate2;
                    return RowCellTemplate3;
                }
            }
            return base.SelectTemplate(item, container);
        }
    }
    public class StringEditClass
    {
        /// <summary>
        /// Returns everything after the first occurrence of the character, or an empty string when
        /// it is the last character; null or empty input, or an absent character, gives null.
        /// </summary>
        public  static string TextAfterChar(string vSearchTxt, char vCharacter)
        {
            if (string.IsNullOrEmpty(vSearchTxt))
                return null;

            var index = vSearchTxt.IndexOf(vCharacter);
            if (-1 < index)
            {
                var result = index + 1;
                if (result <= vSearchTxt.Length)
                    return vSearchTxt.Substring(result);
            }
            return null;
        }
        
        /// <summary>
        /// Returns the text between the first start character and the first end character after it,
        /// so "a*12#b" with '*' and '#' gives "12". Null or empty input, or a missing start
        /// character, gives null.
        /// </summary>
        public static string TextBetweenChar(string vSearchTxt, char vStartCharacter, char vEndCharacter)
        {
            if (string.IsNullOrEmpty(vSearchTxt))
                return null;

            var index = vSearchTxt.IndexOf(vStartCharacter);
            if (-1 < index)
            {
                var result = index + 1;
                if (result <= vSearchTxt.Length)
                {
                    var newText = vSearchTxt.Substring(result);
                    return newText.Substring(0, newText.IndexOf(vEndCharacter));
                }
            }
            return null;
        }
        
    }
}
