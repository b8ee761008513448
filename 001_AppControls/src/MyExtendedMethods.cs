/*
 * Small extension wrappers: string and byte-array conversions that forward to MyMethods, a test
 * for whether a sequence has any items, and AttachBinding overloads that bind a dependency
 * property of an element to a path on a source object.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace AppControls
{
    public static partial class MyExtendedMethods
    {
        // Keys that the UCC section of the client modification names here; their values are not in
        // the source, so each stands under its own name.
        public const string NOEXCHANGE = nameof(NOEXCHANGE);
        public const string UCCDataview = nameof(UCCDataview);
        public const string UCCRevertDataview = nameof(UCCRevertDataview);
        public const string CCDSLSTATUS = nameof(CCDSLSTATUS);

        /// <summary>MyMethods.ConvertToStream in the form that callers write it (text.ConvertToStream()).</summary>
        public static System.IO.Stream ConvertToStream(this string vText)
        {
            return MyMethods.ConvertToStream(vText);
        }

        /// <summary>MyMethods.ConvertByteToImageSource in the form that callers write it (bytes.ConvertByteToImageSource()).</summary>
        public static System.Windows.Media.ImageSource ConvertByteToImageSource(this byte[] vImageBytes)
        {
            return MyMethods.ConvertByteToImageSource(vImageBytes);
        }

        /// <summary>
        /// Two-way binding: edits in the element flow back to vSource, so the path should name a
        /// writable property.
        /// </summary>
        public static void AttachBinding(this System.Windows.FrameworkElement vFrameworkElement, System.Windows.DependencyProperty vDependencyProperty, object vSource, string vProperty)
        {
            System.Windows.Data.Binding binding = new System.Windows.Data.Binding()
            {
                Source = vSource,
                Path = new System.Windows.PropertyPath(vProperty),
                Mode = System.Windows.Data.BindingMode.TwoWay
            };

            vFrameworkElement.SetBinding(vDependencyProperty, binding);
        }

        /// <summary>
        /// Count() walks the whole sequence unless it is a collection with a known count, so a lazy
        /// query runs in full; a null source throws ArgumentNullException.
        /// </summary>
        public static bool HasRows<TSource>(this IEnumerable<TSource> source)
        {
            return source.Count() > 0;
        }

        /// <summary>
        /// Same two-way binding, with values passed through the converter in both directions.
        /// </summary>
        public static void AttachBinding(this System.Windows.FrameworkElement vFrameworkElement, System.Windows.DependencyProperty vDependencyProperty, object vSource, string vProperty, System.Windows.Data.IValueConverter vValue)
        {
            System.Windows.Data.Binding binding = new System.Windows.Data.Binding()
            {
                Source = vSource,
                Path = new System.Windows.PropertyPath(vProperty),
                Mode = System.Windows.Data.BindingMode.TwoWay,
                Converter = vValue
            };

            vFrameworkElement.SetBinding(vDependencyProperty, binding);

        }


        /// <summary>
        /// The caller chooses the mode; with a one-way mode, values are not sent back to the
        /// source.
        /// </summary>
        public static void AttachBinding(this System.Windows.FrameworkElement vFrameworkElement, System.Windows.DependencyProperty vDependencyProperty, object vSource, string vProperty, System.Windows.Data.IValueConverter vValue, System.Windows.Data.BindingMode vMode)
        {
            System.Windows.Data.Binding binding = new System.Windows.Data.Binding()
            {
                Source = vSource,
                Path = new System.Windows.PropertyPath(vProperty),
                Mode = vMode,
                Converter = vValue
            };

            vFrameworkElement.SetBinding(vDependencyProperty, binding);

        }


    }
}
