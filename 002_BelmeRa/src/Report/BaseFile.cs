/*
 * Builds a fixed-width text printout of report pages in a shared StringBuilder and defines colour
 * styles for DevExpress reports. BaseDOSFile appends header, page-break and footer lines to sbl
 * and counts lines on the current page in intPageo so that PrintPageEndPara can pad each page to
 * 68 lines. A BackgroundWorker passes its progress through the WritingProgress event to a
 * PrintLoader, and reports cancellation or errors when it completes. MyStyleSetting turns colour
 * strings from a ReportSettingSC into XRControlStyle objects, and MyStyleSheet collects them by
 * reflection and saves them as a style-sheet file.
 */
using DevExpress.Xpf.Printing;
using DevExpress.XtraReports.UI;
using System;
using System.ComponentModel;
using System.Text;
using System.Windows;
using System.Drawing;
using BelmeRa.Model;
using BelmeRa.Report.Controls;
using BelmeRa.Model.Helpers;
using BelmeRa.Model.Reports;
using System.Globalization;

namespace BelmeRa.Report
{
    public partial class BaseDOSFile
    {
        public delegate void OpenPrintFileHandler(object sender, StatusArgs e);
        public delegate void WritingProgressHandler(object sender, StatusArgs e);
        public event WritingProgressHandler WritingProgress;
        /// <summary>
        /// Receives every line the Print methods write, in output order.
        /// </summary>
        internal StringBuilder sbl = new StringBuilder();
        internal BackgroundWorker bw;
        internal PrintLoader vLoader;
        /// <summary>
        /// Lines written on the current page; PrintPageEndPara pads from this count up to 68 and
        /// then resets it.
        /// </summary>
        internal int intPageo;
        /// <summary>
        /// Printed as the PAGE number in the page footer; PrintReportHeader writes the vc13/vc14
        /// banner only while it is -1.
        /// </summary>
        internal int intLineno;
        /// <summary>
        /// Makes PrintPageHeader1 write the vc12 rule line instead of InitSmallPageHeader.
        /// </summary>
        internal bool bHasHeaderLine = false;
        internal string strToSaveFile = string.Empty;
        internal byte[] vBytes;
        internal String vCaddress1 = string.Empty;
        internal String vCaddress2 = string.Empty;
        internal String vCaddress3 = string.Empty;
        internal String vCaddress4 = string.Empty;
        internal String vCaddress5 = string.Empty;
        internal String vC4 = string.Empty;
        internal String vC5 = string.Empty;
        internal String vC6 = string.Empty;
        internal String vC7 = string.Empty;
        internal String vC8 = string.Empty;

        internal String vc00 = (" " + 181).Trim();
        internal String vc01 = ($" FORMNO. ST/SAL/34 {" P `i     P o x i h r   "}".Trim() + " ");
        internal String vc02 = "M/S ";
        internal String vc03 = ($" FORMNO. ST/SAL/34 {" P ` i     P o x i h r   "}".Trim() + " ");
        internal String vc04 = "M/S ";

        internal string vc07 = ($" FORMNO. ST/SAL/34 {" P ` i      P o x i h r   "}").Trim() + " ";
        internal string vc08 = "M/S ";
        internal string vc09 = "[" + "n g i n i n g s s c a n " + "]";
        /// <summary>
        /// Ends with a line break, so inserting it into an appended string splits that entry into
        /// two output lines.
        /// </summary>
        internal string vc10 = " _                                                                                                          " + Environment.NewLine;
        internal string vc12 = " L.____________________________________________________________________________________________________L";
        internal string vc13 = "[" + "r i n g i n s p e c t    s b c h" + "]";
        internal string vc14 = " L____________________________________________________________________________________________________L";
        /// <summary>
        /// Keeps the month abbreviation in the "Prepared On" date independent of the machine's
        /// culture.
        /// </summary>
        internal CultureInfo vc15 = CultureInfo.InvariantCulture;
        internal string vc16 = (" " + 138).Trim();

        /// <summary>
        /// Sets the PrintLoader maximum and wires the worker's completion and progress events. The
        /// progress path runs ReportProgress, then bw_ProgressChanged, then WritingProgress, then
        /// this_WritingProgress, which updates vLoader.ProgressValue.
        /// </summary>
        public BaseDOSFile(int MaximumProgress)
        {
            bw = new BackgroundWorker();
            vLoader = new PrintLoader();
            vLoader.ProgressMaximum = MaximumProgress;
            bw.WorkerReportsProgress = true;
            bw.WorkerSupportsCancellation = true;
            bw.ProgressChanged += new ProgressChangedEventHandler(bw_ProgressChanged);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
            this.WritingProgress += new WritingProgressHandler(this_WritingProgress);

        }


        /// <summary>
        /// Shows a message if the work was cancelled or failed, and hides the progress display in
        /// every case.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled == true)
            {
                MessageBoxResult result = MessageBox.Show(" Print data writing is canceled.");
            }
            else if (e.Error != null)
            {
                MessageBoxResult result = MessageBox.Show("Not available" + e.Error.Message);
            }
            // Result is read only on success, because RunWorkerCompletedEventArgs.Result throws
            // when the work was cancelled or raised an error. A Result that is a Stream is
            // disposed here; any other result is ignored.
            if (!e.Cancelled && e.Error == null)
            {
                (e.Result as System.IO.Stream)?.Dispose();
            }
            vLoader.ProgressVisibility = false;
        }


        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Raised only when a handler is attached; the constructor always attaches
            // this_WritingProgress.
            if (WritingProgress != null)
            {
                // Only the percentage is passed on; Result is fixed at 0.
                WritingProgress(sender, new StatusArgs(0, e.ProgressPercentage));
            }
        }

        private void this_WritingProgress(object sender, StatusArgs e)
        {
            vLoader.ProgressValue = e.ProgressPercentage;
        }

       

        public virtual void PrintPageEndPara(int mStartInt = 0, int mlngLineno = 0)
        {
            string sbt = String.Empty;
            // Increments first, so the footer shows the number of the page being closed.
            intLineno++;
            int tsi = mlngLineno > 0 ? mlngLineno : intPageo;
            if (tsi < 68)
            {
                int x1 = tsi;
                while (x1 < 68)
                {
                    sbt = " ";
                    sbl.AppendLine(sbt);
                    x1++;
                    intPageo++;
                }
            }

            // vc10 at the front adds a line break before the footer text. The padding keeps
            // "Prepared On" and "PAGE:" in fixed columns.
            sbt = vc10 + "Date:" + DateTime.Now.GetString().PadRight(41) + "Prepared On:"
                + DateTime.Now.ToString("dd-MMM-yyyy", vc15).PadLeft(41) + "PAGE:" + Convert.ToString(intLineno);

            sbl.AppendLine(sbt);
            intPageo++;
            // The new page's count starts here, so the line written next counts as its first line.
            intPageo = 0;
            sbt = vc07 + vc16;
            sbl.AppendLine(sbt);
            intPageo++;
        }
        /// <summary>
        /// Writes the company heading. With IsDetails it includes the address, phone and
        /// registration lines, which PrintHeader must have filled in first. Without IsDetails it
        /// writes the name and one blank line. Non-blank ctax and cltax are appended in both cases,
        /// and each line written adds to intPageo.
        /// </summary>
        internal void PrintReportHeader(bool IsDetails, string ctax = null, string cltax = null)
        {
            string sbt = string.Empty;
            // Only in the -1 state is the banner written and the page count reset before the
            // heading.
            if (intLineno == -1)
            {
                intPageo = 0;
                sbt = vc13 + vc14;

                sbl.AppendLine(sbt);
                intPageo++;
            }

            if (IsDetails)
            {
                sbt = vc07 + vc08 + Company.Current.CCOMPANYNAME + vc09;

                sbl.AppendLine(sbt);
                // A non-blank first address line is followed by vc10's line break, so vCaddress2
                // goes on its own line.
                sbt = vCaddress1 + (vCaddress1.Trim().Length > 0 ? vc10 : string.Empty) + vCaddress2;
                sbl.AppendLine(sbt);
                sbt = vCaddress3 + (vCaddress3.Trim().Length > 0 ? vc10 : string.Empty) + vCaddress4;
                sbl.AppendLine(sbt);

                sbt = vCaddress5;
                sbl.AppendLine(sbt);

                // The name, the two address lines and the phone line count as four lines, plus one
                // for each address line that holds a vc10 line break.
                intPageo += 4 + (vCaddress1.Trim().Length > 0 ? 1 : 0) + (vCaddress3.Trim().Length > 0 ? 1 : 0);

                // vC4 trims to empty, so this line appears only when vC5 holds a registration
                // date.
                if (vC4.Trim() + vC5.Trim() != string.Empty)
                {
                    sbt = vC4.Trim() + vC5.Trim();
                    sbl.AppendLine(sbt);
                    intPageo++;
                }
                if (!string.IsNullOrWhiteSpace(ctax))
                {
                    sbl.AppendLine(ctax);
                    intPageo++;
                }
                if (!string.IsNullOrWhiteSpace(cltax))
                {
                    sbl.AppendLine(cltax);
                    intPageo++;
                }
            }
            else
            {
                sbt = string.Empty;
                sbt = vc07 + vc08 + Company.Current.CCOMPANYNAME + vc09;

                sbl.AppendLine(sbt);
                intPageo++;

                sbt = " ";
                sbl.AppendLine(sbt);
                intPageo++;

                if (!string.IsNullOrWhiteSpace(ctax))
                {
                    sbl.AppendLine(ctax);
                    intPageo++;
                }
                if (!string.IsNullOrWhiteSpace(cltax))
                {
                    sbl.AppendLine(cltax);
                    intPageo++;
                }
            }
        }
        private ReportBaseSC _ReportBaseSC { get; set; }
        /// <summary>
        /// Copies address, city/PIN/state, phone/fax and the registration date from the argument
        /// into the fields that PrintReportHeader prints. Any argument that is not a CompanySC
        /// throws InvalidCastException on the first cast.
        /// </summary>
        internal void PrintHeader(ReportBaseSC mReportBaseSC)
        {
            vCaddress1 = ((CompanySC)mReportBaseSC).CADDRESS1;
            vCaddress2 = ((CompanySC)mReportBaseSC).CADDRESS2;
            vCaddress3 = ((CompanySC)mReportBaseSC).CADDRESS3;
            vCaddress4 = $"{((CompanySC)mReportBaseSC).CCITY.Trim()} - {((CompanySC)mReportBaseSC).CPIN.Trim()},{((CompanySC)mReportBaseSC).CSTATE.Trim()}";
            vCaddress5 = $"PHONE NO. - {((CompanySC)mReportBaseSC).CTELEPHONE}  FAX NO. - {((CompanySC)mReportBaseSC).CFAX}  ";
            vC4 = $"{" "}";
            // Empty when both the registration number and the date string are empty, or when the
            // date string is "01/01/1900". Otherwise it becomes "Date :-  " followed by the date.
            vC5 = (((CompanySC)mReportBaseSC).CSTREGNUMBER.Trim() + ((CompanySC)mReportBaseSC).DSTREGDDATE.Date.GetString().Trim()) == string.Empty ? string.Empty : ((CompanySC)mReportBaseSC).DSTREGDDATE.Date.GetString().Trim() == "01/01/1900" ? string.Empty : $"Date :-  {((CompanySC)mReportBaseSC).DSTREGDDATE.Date.GetString().Trim()}";
        }
        /// <summary>
        /// Writes the company heading line followed by one more line, either the vc12 rule or
        /// InitSmallPageHeader. Each call always adds 2 to intPageo.
        /// </summary>
        internal void PrintPageHeader1(string mCompanyName1)
        {
            string sbt = vc07 + vc08 + mCompanyName1 + vc09;
            sbl.AppendLine(sbt);


            intPageo++;
            if (bHasHeaderLine)
            {
                sbt = vc12;
                sbl.AppendLine(sbt);
                intPageo++;
            }
            else
            {
                sbt = InitSmallPageHeader;
                sbl.AppendLine(sbt);
                intPageo++;
            }
        }
        /// <summary>
        /// The default is a single space, which gives a blank second header line.
        /// </summary>
        public string InitSmallPageHeader = $"{" "}";
    }

    /// <summary>
    /// Each style property builds a new XRControlStyle on every read, taking its colours from
    /// mReportSetting. mReportSetting must be set before any style is read, or the colour lookup
    /// throws NullReferenceException.
    /// </summary>
    public class MyStyleSetting
    {
        public XRControlStyle ReportHeaderStyle
        {
            get
            {
                XRControlStyle style = new XRControlStyle
                {
                    Name = $"{"Calibri"}",
                    ForeColor = this.toColor(mReportSetting.PageTitleFC),
                };
                return style;
            }
        }
        public XRControlStyle PageHeaderLable
        {
            get
            {
                XRControlStyle style = new XRControlStyle
                {
                    Name = $"{"PageHeaderLable"}",
                    ForeColor = this.toColor(mReportSetting.PageHeaderLableFC),
                    BackColor = this.toColor(mReportSetting.PageHeaderLableBC),
                };
                return style;
            }
        }
        public XRControlStyle PageHeaderData
        {
            get
            {
                XRControlStyle style = new XRControlStyle
                {
                    Name = $"{"PageHeaderData"}",
                    ForeColor = this.toColor(mReportSetting.PageHeaderDataFC),
                    BackColor = this.toColor(mReportSetting.PageHeaderDataBC),
                };
                return style;
            }
        }
        public XRControlStyle GroupHeaderLableStyle
        {
            get
            {
                XRControlStyle style = new XRControlStyle
                {
                    Name = $"{"GroupHeaderLable"}",
                    ForeColor = this.toColor(mReportSetting.GroupHeaderLableFC),
                    BackColor = this.toColor(mReportSetting.GroupHeaderLableBC),
                };
                return style;
            }
        }
        public XRControlStyle GroupHeaderDataStyle
        {
            get
            {
                XRControlStyle style = new XRControlStyle
                {
                    Name = $"{"GroupHeaderData"}",
                    ForeColor = this.toColor(mReportSetting.GroupHeaderDataFC),
                    BackColor = this.toColor(mReportSetting.GroupHeaderDataBC),
                };
                return style;
            }
        }

        public XRControlStyle DetailHeaderFooterStyle
        {
            get
            {
                XRControlStyle style = new XRControlStyle
                {
                    Name = $"{"DetailHeaderFooter"}",
                    ForeColor = this.toColor(mReportSetting.TableHeaderFooterFC),
                    BackColor = this.toColor(mReportSetting.TableHeaderFooterBC),
                };
                return style;
            }
        }

        public XRControlStyle DetailHeader2
        {
            get
            {
                XRControlStyle style = new XRControlStyle
                {
                    Name = $"{"DetailHeader2"}",
                    ForeColor = this.toColor(mReportSetting.TableHeader2FC),
                    BackColor = this.toColor(mReportSetting.TableHeader2BC),
                };
                return style;
            }
        }
        public XRControlStyle ReportFooterStyle
        {
            get
            {
                XRControlStyle style = new XRControlStyle
                {
                    Name = $"{"ReportFooter"}",
                    ForeColor = this.toColor(mReportSetting.ReportFooterFC),
                    BackColor = this.toColor(mReportSetting.ReportFooterBC),
                };
                return style;
            }
        }
        public XRControlStyle evenStyle
        {
            get
            {
                XRControlStyle style = new XRControlStyle
                {
                    Name = $"{"evenStyle"}",
                    ForeColor = this.toColor(mReportSetting.TableRowEvenFC),
                    BackColor = this.toColor(mReportSetting.TableRowEvenBC),
                };
                return style;
            }
        }
        public XRControlStyle oddStyle
        {
            get
            {
                XRControlStyle style = new XRControlStyle
                {
                    Name = $"{"oddStyle"}",
                    ForeColor = this.toColor(mReportSetting.TableRowOddFC),
                    BackColor = this.toColor(mReportSetting.TableRowOddBC),
                };
                return style;
            }
        }
        private ReportSettingSC _mReportSetting;
        public ReportSettingSC mReportSetting
        {
            get { return _mReportSetting; }
            set { _mReportSetting = value; }
        }
        /// <summary>
        /// Parses HTML colour notation such as "#FF0000" or a colour name; a malformed string makes
        /// ColorTranslator throw.
        /// </summary>
        public Color toColor(string hashCode)
        {
            return System.Drawing.ColorTranslator.FromHtml(hashCode);
        }
        
    }

    /// <summary>
    /// Stores the styles only in a file; the sheet built in Initialize is not returned.
    /// </summary>
    public class MyStyleSheet : XRControlStyleSheet
    {
        public static string StyleSheetPath = $"{System.AppDomain.CurrentDomain.BaseDirectory}";
        public static void Initialize(MyStyleSetting vReportSetting)
        {
            // Reads every public instance property declared on MyStyleSetting, including
            // mReportSetting, not just the styles.
            var allProps = typeof(MyStyleSetting).GetProperties(System.Reflection.BindingFlags.DeclaredOnly
                | System.Reflection.BindingFlags.Instance
                | System.Reflection.BindingFlags.Public);

            XRControlStyleSheet sheet = new XRControlStyleSheet();

            foreach (var propertyInfo in allProps)
            {
                try
                {
                    // For mReportSetting the as cast gives null. Any exception from reading or
                    // adding a style is swallowed, so the remaining styles are still added.
                    sheet.Add(propertyInfo.GetValue(vReportSetting, null) as XRControlStyle);
                }
                catch
                {

                }
            }

            try
            {
                // BaseDirectory normally ends with a path separator, so the file lands in the
                // application folder. Save failures are ignored silently.
                sheet.SaveToFile($"{System.AppDomain.CurrentDomain.BaseDirectory}MyStyleSheet.repss");
            }
            catch (Exception)
            {

            }
        }
    }
}
