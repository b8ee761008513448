/*
 * Extension helpers that turn a sequence into a newline-joined string or into an
 * ObservableCollection; the collection conversions treat a null input as empty.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;




namespace AppControls
{
    public static partial class MyExtendedMethods
    {
        /// <summary>
        /// Projects each item through the selector and joins the results with Environment.NewLine,
        /// one item per line, so an empty source gives an empty string.
        /// </summary>
        public static string CSV<TSource>(this IEnumerable<TSource> source, Func<TSource, string> selector)
        {
            string[] StringArray = source.Select(selector).ToArray();

            return string.Join(Environment.NewLine, StringArray);
        }

        /// <summary>
        /// A null list yields a new empty collection rather than null; otherwise the items are
        /// copied in order.
        /// </summary>
        public static ObservableCollection<T> ToObservableCollection<T>(this List<T> vList)
        {
            if (vList != null)
                return new ObservableCollection<T>(vList);

            return new ObservableCollection<T>();
        }

        /// <summary>The same for any sequence (a cast or a query): a null sequence yields an empty collection.</summary>
        public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> vItems)
        {
            if (vItems != null)
                return new ObservableCollection<T>(vItems);

            return new ObservableCollection<T>();
        }
    }
}
