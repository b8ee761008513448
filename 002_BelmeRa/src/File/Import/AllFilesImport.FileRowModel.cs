/*
 * Holds one row of per-file import counters, file references and upload settings for the import
 * view, raising PropertyChanged when values are set so bound views refresh. The failure count and
 * both percentages are derived on each read from Succeeded and Total through the shared GetPercent
 * helper. Error and DPError join the current counters with FileCode into slash-separated text. The
 * DP-prefixed members describe a second file and expose its name and full path from a FileInfo.
 */
using System;
using System.ComponentModel;
using System.IO;
using AppControls;

namespace BelmeRa.File.Import
{
    /// <summary>
    /// 所有文件导入.xaml 的交互逻辑
    /// </summary>
    public partial class AllFilesImport : BaseControl
    {
        #region 自定义对象及枚举

        public partial class AllFilesImportSC2 : INotifyPropertyChanged
        {
            /// <summary>
            /// Most settable properties below follow one pattern: store the backing field, then
            /// raise PropertyChanged with the property's own name.
            /// </summary>
            public DateTime? FileDate
            {
                get { return _closingDate; }
                set
                {
                    _closingDate = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(FileDate)));
                }
            }
            public int Succeeded
            {
                get { return _Succeeded; }
                set
                {
                    _Succeeded = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Succeeded)));
                }
            }
            public int Total
            {
                get { return _Total; }
                set
                {
                    _Total = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Total)));
                }
            }
            /// <summary>
            /// Once Total is nonzero the stored value is ignored and Failed is computed as Total
            /// minus Succeeded, so Total 10 with Succeeded 7 gives 3. The stored _Failed is
            /// returned only while Total is 0. Convert.ToInt16 throws OverflowException if the
            /// difference falls outside the short range.
            /// </summary>
            public short Failed
            {
                get
                {
                    if (Total == 0)
                    {
                        return _Failed;
                    }
                    else
                    {
                        if (Succeeded == 0 || Succeeded != 0)
                        {
                            return Convert.ToInt16(Total - Succeeded);
                        }
                        return _Failed;
                    }
                }
                set
                {
                    _Failed = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Failed)));
                }
            }
            /// <summary>
            /// Joins the failed count, FileCode and the success count with slashes, giving 3/…/7
            /// for the example above; it raises no change event of its own.
            /// </summary>
            public string Error { get { return Failed.ToString() + "/" + FileCode + "/" + Succeeded.ToString(); } }

            /// <summary>
            /// Reads are always recomputed from Succeeded and Total, so a value passed to the
            /// setter is stored in _CalcPercent and announced but is not what this getter returns.
            /// </summary>
            public double CalcPercent
            {
                get { return GetPercent(Succeeded, Total); }
                set
                {
                    _CalcPercent = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CalcPercent)));
                }
            }

            public double ShowPercentage { get { return CalcPercent; } }

            /// <summary>
            /// Uses the derived Failed, so Total 10 with Succeeded 7 returns 30.
            /// </summary>
            public double ShowFailedPercentage { get { return GetPercent(Failed, Total); } }

            /// <summary>
            /// Returns 0 whenever either argument is 0, which keeps a zero sum out of the division;
            /// otherwise the ratio is scaled to a percentage and rounded to two decimals, so 1 of 3
            /// gives 33.33.
            /// </summary>
            public static double GetPercent(int vValue, int vSum)
            {
                if (vValue == 0 & vSum != 0)
                {
                    return 0.00;
                }
                else if (vValue == 0 & vSum == 0)
                {
                    return 0.00;
                }
                else if (vValue != 0 & vSum == 0)
                {
                    return 0.00;
                }
                else
                {
                    return Math.Round(vValue * 100.00 / vSum, 2);
                }
            }


            public ItemInfo MyUploadItem
            {
                get { return _thisSetting; }
                set
                {
                    _thisSetting = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(MyUploadItem)));
                }
            }
            public string MyFileName
            {
                get { return _fileLoc; }
                set
                {
                    _fileLoc = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(MyFileName)));
                }
            }

            /// <summary>
            /// Unlike the other setters, this one raises no PropertyChanged event.
            /// </summary>
            public long DPID
            {
                get { return _Index; }
                set { _Index = value; }
            }
            /// <summary>
            /// Empty string when no file is set, otherwise the file name without its directory;
            /// DPFullFileName below returns the full path in the same way.
            /// </summary>
            public string DPFileName { get { if (DPFileStreamInfo == null) { return string.Empty; } else { return DPFileStreamInfo.Name; } } }
            public string DPFullFileName { get { if (DPFileStreamInfo == null) { return string.Empty; } else { return DPFileStreamInfo.FullName; } } }
            /// <summary>
            /// 文件
            /// </summary>
            public FileInfo DPFileStreamInfo
            {
                get { return _fileStreamErr; }
                // Raises events for DPFileName and DPFullFileName so views bound to those derived
                // strings refresh when the file is replaced; no event names DPFileStreamInfo
                // itself.
                set
                {
                    _fileStreamErr = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(DPFileName)));
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(DPFullFileName)));
                }
            }
            /// <summary>
            /// Same pattern as Error, but with DPID second and FileCode last, as in 3/42/7/….
            /// </summary>
            public string DPError { get { return Failed.ToString() + "/" + DPID.ToString() + "/" + Succeeded.ToString() + "/" + FileCode; } }

            public ItemInfo MyDPUploadItem
            {
                get { return _dPSetting; }
                set
                {
                    _dPSetting = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(MyDPUploadItem)));
                }
            }
            public string MyDPFileName
            {
                get { return _processingFile; }
                set
                {
                    _processingFile = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(MyDPFileName)));
                }
            }
        }
        #endregion
    }
}
