/*
 * Shows bill-printing progress in WPF, taking the number of bills still left as ProgressValue out
 * of ProgressMaximum. Each ProgressValue change updates a tab header and the on-control gauge and
 * texts. A change of ProgressVisibility starts the truck exit animation and raises PrintCompleted
 * when the "DriveInTruck" storyboard completes. ProgressMaximum has to be set to a non-zero value
 * before ProgressValue changes, because the percentage divides by it.
 */
using AppControls;
using BelmeRa.Model;
using DevExpress.Xpf.Printing;
using System;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Report.Controls
{
    /// <summary>
    /// Interaction logic for PrintLoader.xaml
    /// </summary>
    public partial class PrintLoader : BaseControl, IBaseControl
    {
        /// <summary>
        /// Created once in the constructor and exposed through ReportTabHeader, so the progress
        /// callback can mirror its state in the tab.
        /// </summary>
        MyReportTabHeader tabHeader;
        public MyReportTabHeader ReportTabHeader { get { return tabHeader; } }

        public PrintLoader()
        {
            InitializeComponent();

            tabHeader = new MyReportTabHeader { TabName = Constant.vi3592f081dfc43ab999f09f97ad9574e7659 };
        }

        public void Dispose()
        {
        }

        public string GetTitle()
        {
            throw new NotImplementedException();
        }

        public Operations GetCRUDControl()
        {
            return null;
        }

        public MyBackStage GetBackStageControl() { return null; }

        public void IntializeCRUD() { }

        public Control DefaultFocusableControl
        {
            get { return null; }
        }

        public object GetExcelParameters() { return null; }


        public delegate void PrintCompletedHandler(object sender, PrintCompletedArgs e);
        /// <summary>
        /// Raised from the storyboard's Completed handler, with the storyboard as sender and an
        /// empty PrintCompletedArgs.
        /// </summary>
        public event PrintCompletedHandler PrintCompleted;


        /// <summary>
        /// Default 0; the ProgressValue callback reads it, so with 0 the integer division throws
        /// DivideByZeroException.
        /// </summary>
        public static readonly DependencyProperty ProgressMaximumProperty = DependencyProperty.Register("ProgressMaximum", typeof(int),
            typeof(PrintLoader), new PropertyMetadata(0));

        public static readonly DependencyProperty ProgressValueProperty = DependencyProperty.Register("ProgressValue", typeof(int),
            typeof(PrintLoader), new PropertyMetadata(0, (s, e) =>
            {
                var progress = s as PrintLoader;
                // Integer arithmetic with the remaining count, so the percentage left truncates:
                // maximum 40 and value 10 give 100*10/40 = 25.
                int newProgress = 100 * (int)e.NewValue / progress.ProgressMaximum;
                progress.ReportTabHeader.ProgressVisibility = true;
                progress.ReportTabHeader.ProgressMaximum = progress.ProgressMaximum;
                // The header shows the bills done, so in the same example it receives 40 - 10 =
                // 30, the text reads "75% Completed" and "30 / 40 Bills".
                progress.ReportTabHeader.ProgressValue = progress.ProgressMaximum - (int)e.NewValue;
                progress.cProgressMain.ProgressPercentage = Convert.ToInt32(newProgress);
                progress.tbCompleted.Text = string.Format("{0}% Completed", 100 - newProgress);
                progress.tbTotalBills.Text = string.Format("{0} / {1} Bills", progress.ProgressMaximum - (int)e.NewValue, progress.ProgressMaximum);
            }));

        public static readonly DependencyProperty ProgressVisibilityProperty = DependencyProperty.Register("ProgressVisibility", typeof(bool),
            typeof(PrintLoader), new PropertyMetadata(true, (s, e) =>
            {
                PrintLoader printLoader = s as PrintLoader;
                // Only a change away from the current value (default true) reaches here, and each
                // one also attaches another Completed handler.
                printLoader.cProgressMain.TruckExit();
                (printLoader.cProgressMain.Resources["DriveInTruck"] as System.Windows.Media.Animation.Storyboard).Completed += (sb, ee) =>
                {
                    if (printLoader.PrintCompleted != null)
                        printLoader.PrintCompleted(sb, new PrintCompletedArgs());
                };
            }));

        public int ProgressMaximum
        {
            get { return (int)GetValue(ProgressMaximumProperty); }
            set { SetValue(ProgressMaximumProperty, value); }
        }

        public int ProgressValue
        {
            get { return (int)GetValue(ProgressValueProperty); }
            set { SetValue(ProgressValueProperty, value); }
        }

        public bool ProgressVisibility
        {
            get { return (bool)GetValue(ProgressVisibilityProperty); }
            set { SetValue(ProgressVisibilityProperty, value); }
        }
    }
}
