using System.Reflection;
using BelmeRa.Report;
using DevExpress.XtraReports.UI;

namespace BelmeRa.DataControls
{
    /// <summary>
    /// The sample report that ReportSettings previews and saves as the company image: a report
    /// whose style sheet holds the styles of the settings being edited, gathered as
    /// MyStyleSheet.Initialize gathers them.
    /// </summary>
    public class DemoReport : XtraReport
    {
        public DemoReport(MyStyleSetting vStyleSetting)
        {
            foreach (PropertyInfo property in typeof(MyStyleSetting).GetProperties(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public))
            {
                var style = property.GetValue(vStyleSetting, null) as XRControlStyle;
                if (style != null)
                    StyleSheet.Add(style);
            }
        }
    }
}
