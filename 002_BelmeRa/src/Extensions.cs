using BelmeRa.Model;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.ComponentModel;
using AppControls;
using System.Windows;
using System.Reflection;
using System.Text;
using System.Windows.Controls;

namespace BelmeRa
{
    public static class Extensions
    {
        /// <summary>The [Description] of an enum value, or its name when it has none.</summary>
        public static string GetDescription(this Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            var attribute = field == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
            return attribute == null ? value.ToString() : attribute.Description;
        }

        /// <summary>True when the value is null.</summary>
        public static bool IsNull(this object vObject)
        {
            return vObject == null;
        }

        /// <summary>AppHelpers.ConvertToBOID in the form the screens call it (value.ConvertToBOID(company)).</summary>
        public static string ConvertToBOID(this object vValue, CompanySC vCompanySC = null)
        {
            return DefaultValue.ConvertToBOID(vValue, vCompanySC);
        }

        /// <summary>AppHelpers.ConvertToBOID2 in the form the screens call it.</summary>
        public static string ConvertToBOID2(this object vValue, CompanySC vCompanySC = null)
        {
            return DefaultValue.ConvertToBOID2(vValue, vCompanySC);
        }

        /// <summary>The application resource under vKey as text (a screen calls it through its own Resources).</summary>
        public static string GetApplicationResource(this ResourceDictionary vResources, string vKey)
        {
            return Convert.ToString(Application.Current.TryFindResource(vKey));
        }

        /// <summary>A flag as the model stores it: "Y" for true, "N" for false.</summary>
        public static string ToBaseType(this bool vValue)
        {
            return vValue ? MyConstants.YESFLAG : MyConstants.NOFLAG;
        }

        /// <summary>True when vValue equals one of vValues (x.In(a, b, c)).</summary>
        public static bool In<T>(this T vValue, params T[] vValues)
        {
            return vValues.Contains(vValue);
        }

        /// <summary>Runs vAction on vObject when it is there (a released client is null).</summary>
        public static void Do<T>(this T vObject, Action<T> vAction) where T : class
        {
            if (vObject != null)
                vAction(vObject);
        }
        public static bool IsInDesignTool(this DependencyObject vFrameworkElement)
        {
            return DesignerProperties.GetIsInDesignMode(vFrameworkElement);
        }
        public static void SetCurrent(this ref DateTime vDateTime)
        {
            vDateTime = DateTime.Now;
        }
        public static string GetString(this DateTime vDateTime)
        {
            return vDateTime.ToString(AppControls.MyStaticVariables.StringDateFormat);
        }
        /// <summary>The text followed by n spaces ("".Padding(5) gives five spaces).</summary>
        public static string Padding(this string vText, int n)
        {
            return vText + new string(' ', n);
        }

        // Another form of the string table's accessor (the table is not in the source; see Resources/A.cs).
        public static string GetString(int n)
        {
            return A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(n);
        }

        /// <summary>True when the text has something other than white space.</summary>
        public static bool IsNotBlank(this string vValue)
        {
            return !string.IsNullOrWhiteSpace(vValue);
        }

        /// <summary>
        /// Input mask of a 16-character BO ID: a regular expression of letters and digits, or
        /// (vRegEx false) the plain sixteen-position mask.
        /// </summary>
        public static string GetBOIDMask(bool vRegEx = true)
        {
            return vRegEx ? "[A-Za-z0-9]{0,16}" : "AAAAAAAAAAAAAAAA";
        }

        /// <summary>
        /// The idle state shows the add-new label only under OnlySave style, otherwise empty; states
        /// not listed also give an empty string.
        /// </summary>
        public static string GetCurrentFormState(this Operations vOperations)
        {
            string lsState = string.Empty;
            
            switch (vOperations.CurrFormState)
            {
                case FormStates.AddingNew:
                    lsState = MyStaticVariables.cAddNew;
                    break;

                case FormStates.UpdatingPrevious:
                    lsState = MyStaticVariables.cUpdate;
                    break;

                case FormStates.Deleting:
                    lsState = MyStaticVariables.cDelete;
                    break;

                case FormStates.IsIdeal:
                    if (vOperations.CurrCRUDStyle == CRUDStyle.OnlySave)
                        lsState = MyStaticVariables.cAddNew;
                    else
                        lsState = string.Empty;
                    break;
            }

            return lsState;
        }

        /// <summary>
        /// Each item's Clone result must be a T, or the cast throws InvalidCastException.
        /// </summary>
        public static ObservableCollection<T> Clone<T>(this ObservableCollection<T> vListToClone) where T : ModelBase<T>
        {
            return vListToClone.Select(c => (T)c.Clone()).ToList().ToObservableCollection();
        }

        public static List<T> Clone<T>(this List<T> vListToClone) where T : ModelBase<T>
        {
            return vListToClone.Select(c => (T)c.Clone()).ToList();
        }

        public static List<T> Clone2<T>(this List<T> listToClone) where T : ICloneable
        {
            return listToClone.Select(c => (T)c.Clone()).ToList();
        }

        /// <summary>
        /// T is unconstrained, so this binds to the property-based ToCsv: no header row, rows
        /// joined with Environment.NewLine.
        /// </summary>
        public static string GenerateCSVandSave<T>(this List<T> vList)
        {
            return string.Join(Environment.NewLine, ToCsv(",", vList));
        }

        /// <summary>
        /// Columns are the public properties of the static type T, not of each item's runtime type.
        /// Convert.ToString turns a null value into an empty string.
        /// </summary>
        public static List<string> ToCsv<T>(string separator, IEnumerable<T> objectlist)
        {
            Type t = typeof(T);
            PropertyInfo[] props = t.GetProperties();

            List<string> lsRows = new List<string>();

            foreach (var o in objectlist)
            {
                lsRows.Add(String.Join(separator, props.Select(p => Convert.ToString(p.GetValue(o, null))).ToArray()));
            }  
            return lsRows;
        }

        /// <summary>
        /// Empty input yields no lines at all, not even a header. Columns are the public fields of
        /// the first item's runtime type, and the source is enumerated up to three times.
        /// </summary>
        public static IEnumerable<string> ToCsv(string separator, IEnumerable<object> objectlist)
        {
            if (!objectlist.Any())
                yield break;

            Type t = objectlist.First().GetType();
            FieldInfo[] fields = t.GetFields();

            string header = String.Join(separator, fields.Select(f => f.Name).ToArray());

            yield return header;
            foreach (var o in objectlist)
            {
                // A null field value becomes an empty column.
                yield return String.Join(separator, fields.Select(f => f.GetValue(o) ?? "").Select(f => f.ToString()).ToArray());

            }
        }

        //The ToCsv extension method takes an IEnumerable<T> and converts it into a comma separated string.
        //The method takes each item in the enumerable and casts it to the type of object you are casting the
        //IEnumerable as and then selects each property in your object and adds it in a string separated by commas by using string.Join()

        public static string ToCsv<T>(this IEnumerable<T> items) where T : class
        {
            var csvBuilder = new StringBuilder();
            try
            {
               
                var props = typeof(T).GetProperties();

                foreach (var item in items)
                {
                    string lineCommon = string.Join(",", props.Select(p => p.GetValue(item, null).ToCsvValue()).ToArray());
                    csvBuilder.AppendLine(lineCommon);
                }                                                              
            }
            catch(Exception e)
            {
                throw e;
            }
            return csvBuilder.ToString();
        }

        /// <summary>
        /// A string is quoted with inner quotes doubled, so a"b becomes "a""b". Text that parses as
        /// a double in the current culture stays bare, so 12.5 stays 12.5. Anything else is quoted
        /// as-is, and null gives "".
        /// </summary>
        private static string ToCsvValue<T>(this T item) where T:class
        {
            if (item == null) return "\"\"";

            if (item is string)
            {
                return string.Format("\"{0}\"", item.ToString().Replace("\"", "\"\""));
            }
            double dummy;
            if (double.TryParse(item.ToString(), out dummy))
            {
                return string.Format("{0}", item);
            }
            return string.Format("\"{0}\"", item);
        }

        /// <summary>
        /// Runs vMethod once on a thread-pool thread and returns without waiting. Both handlers
        /// unhook themselves, and the worker is disposed when it completes.
        /// </summary>
        public static void Task(this BackgroundWorker vBackgroundWorker, Action vMethod)
        {
            vBackgroundWorker = new BackgroundWorker();

            RunWorkerCompletedEventHandler vRunWorkerCompletedEventHandler = null;

            DoWorkEventHandler vDoWorkEventHandler = null;
            vBackgroundWorker.RunWorkerCompleted += vRunWorkerCompletedEventHandler = (sender, e) =>
            {
                vBackgroundWorker.RunWorkerCompleted -= vRunWorkerCompletedEventHandler;
                vBackgroundWorker.Dispose();
            };
            vBackgroundWorker.DoWork += vDoWorkEventHandler = (sender, e) =>
            {
                vBackgroundWorker.DoWork -= vDoWorkEventHandler;
                vMethod();
            };

            vBackgroundWorker.RunWorkerAsync();

        }

        /// <summary>
        /// Queues vAction on the UI thread and returns at once; a Task body uses it to raise its
        /// Completed event where WPF controls may be touched.
        /// </summary>
        public static void DoOnMainThread(this BackgroundWorker vBackgroundWorker, Action vAction)
        {
            Application.Current.Dispatcher.BeginInvoke(vAction);
        }

        public static void RemoveAll<T>(this IList<T> collection, Predicate<T> predicate)
        {
            // iterate over a copy of the collection and remove the matching items
            foreach (var item in collection.ToList())
            {
                if(predicate(item))
                {
                    var removed = collection.Remove(item);
                }
            }
        }

        public static string GenerateUploadFileName()
        {
            string lsFinalName = string.Empty;
            // The new GUID keeps names unique even when the timestamp repeats within a second.
            return string.Format("{0}_{1}", DateTime.Now.ToString("yyyyMMdd_HHmmss"), (Guid.NewGuid().ToString() + ".csv"));
        }
    }
}
