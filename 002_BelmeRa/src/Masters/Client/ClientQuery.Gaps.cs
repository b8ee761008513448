using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using BelmeRa.Model.Masters.Client;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// The export choice of ClientQuery: lists the sections that can go to Excel, each with a
    /// tick box, and returns the list with the user's ticks once the dialog closes.
    /// </summary>
    public class ClientQueryExcelSelection : Window
    {
        private readonly List<ClientQueryDataSC> _Items;

        public ClientQueryExcelSelection(List<ClientQueryDataSC> vItems)
        {
            _Items = vItems;
            SizeToContent = SizeToContent.WidthAndHeight;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            StackPanel panel = new StackPanel { Margin = new Thickness(10) };
            foreach (ClientQueryDataSC item in _Items)
            {
                CheckBox box = new CheckBox { Content = item.cCheckValue, DataContext = item, Margin = new Thickness(2) };
                box.SetBinding(CheckBox.IsCheckedProperty, new Binding(nameof(ClientQueryDataSC.cExcelSelValue)) { Mode = BindingMode.TwoWay });
                panel.Children.Add(box);
            }
            Button ok = new Button { Content = "OK", IsDefault = true, Margin = new Thickness(2) };
            ok.Click += (sender, e) => DialogResult = true;
            panel.Children.Add(ok);
            Content = panel;
        }

        /// <summary>Shows the choice and returns the sections with their ticks.</summary>
        public List<ClientQueryDataSC> GetSelectedValues()
        {
            ShowDialog();
            return _Items;
        }
    }

    internal static class ClientQueryDataExtensions
    {
        /// <summary>Turns each row (column name to value) into an object a grid can bind its columns to.</summary>
        internal static List<ExpandoObject> Expando(this List<Dictionary<string, object>> vRows)
        {
            return vRows.Select(row =>
            {
                ExpandoObject expando = new ExpandoObject();
                IDictionary<string, object> fields = expando;
                foreach (KeyValuePair<string, object> field in row)
                {
                    fields[field.Key] = field.Value;
                }
                return expando;
            }).ToList();
        }
    }
}
