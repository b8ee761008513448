using System;
using System.Collections;
using System.Collections.Generic;

namespace AppControls
{
    /// <summary>
    /// The program's helpers over a MyTableView: edit tracking (MyTableView's BeginEditExtended /
    /// CancelEditExtended) and the rows ticked in its selection column (MyTableView.SelectFieldName),
    /// read row by row as SelectAllRows writes them.
    /// </summary>
    public static class MyTableViewEx
    {
        public static void BeginEdit(MyTableView vView)
        {
            vView.BeginEditExtended();
        }

        public static void CancelEdit(MyTableView vView)
        {
            vView.CancelEditExtended();
        }

        public static IList<T> GetSelectedRows<T>(MyTableView vView)
        {
            var rows = new List<T>();
            for (int i = 0; i < vView.Grid.VisibleRowCount; i++)
            {
                if (Convert.ToBoolean(vView.Grid.GetCellValue(i, MyTableView.SelectFieldName)) && vView.Grid.GetRow(i) is T)
                    rows.Add((T)vView.Grid.GetRow(i));
            }
            return rows;
        }

        /// <summary>
        /// Takes the ticked rows out of the grid's item list.
        /// </summary>
        public static void RemoveSelectedRows<T>(MyTableView vView)
        {
            var items = vView.Grid.ItemsSource as IList;
            foreach (T row in GetSelectedRows<T>(vView))
                items.Remove(row);
        }
    }
}
