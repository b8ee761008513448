/*
 * Holds the state of one bulk-import file for display: the chosen FileInfo, its code, description
 * and date, row counts and a processing status. FileName, FullFileName, Failed and the Show
 * percentages are computed on each read from the file and the counts. GetPropertyError turns the
 * status and any failed rows into text shown as property error info. Setters that go through
 * SetValue raise change notifications. DPID, FileCode, FileDesc and HasValue use plain setters
 * that raise none.
 */
using System;
using System.Windows;
using System.IO;
using AppControls;

namespace BelmeRa.Model.Import
{
    public class BulkImportSC : ModelBase<BulkImportSC>
    {
        public BulkImportSC()
        {

        }

        /// <summary>
        /// A plain setter with no notification, so a bound view does not see changes made in code
        /// after binding.
        /// </summary>
        private Int64 _DPID;
        public Int64 DPID
        {
            get { return _DPID; }
            set { _DPID = value; }
        }

        private String _FileCode;
        public String FileCode
        {
            get { return _FileCode; }
            set { _FileCode = value; }
        }


        /// <summary>
        /// Returns an empty string when no file is chosen, so a bound view shows a blank instead of
        /// hitting a null reference.
        /// </summary>
        public String FileName
        {
            get
            {
                if (FileStreamInfo == null)
                    return string.Empty;

                return FileStreamInfo.Name;
            }
        }

        public String FullFileName
        {
            get
            {
                if (FileStreamInfo == null)
                    return string.Empty;

                return FileStreamInfo.FullName;

            }
        }

        private String _FileDesc;
        public String FileDesc
        {
            get { return _FileDesc; }
            set { _FileDesc = value; }
        }

        /// <summary>
        /// FileName is derived from this value, so its change is raised here as well.
        /// </summary>
        private FileInfo _FileStreamInfo;
        public FileInfo FileStreamInfo
        {
            get { return _FileStreamInfo; }
            set
            {
                SetValue(ref _FileStreamInfo, value, "FileStreamInfo");
                OnPropertyChanged("FileName");
            }
        }

        private DateTime? _FileDate;
        public DateTime? FileDate
        {
            get { return _FileDate; }
            set
            {
                SetValue(ref _FileDate, value, "FileDate");
                OnPropertyChanged("FileDate");
            }
        }

        public Int32 _Succeeded;
        public Int32 Succeeded
        {
            get { return _Succeeded; }
            set { SetValue(ref _Succeeded, value, "Succeeded"); }
        }


        public Int32 _Total;
        public Int32 Total
        {
            get { return _Total; }
            set { SetValue(ref _Total, value, "Total"); }
        }


        /// <summary>
        /// When Total and Succeeded are both nonzero, Failed is derived: Total 10 and Succeeded 7
        /// give 3. If either is zero, the stored _Failed is returned instead, so Total 10 and
        /// Succeeded 0 give whatever was last set, not 10.
        /// </summary>
        public Int32 _Failed;
        public Int32 Failed
        {
            get
            {
                if (Total != 0 && Succeeded != 0)
                    return Convert.ToInt32(Total - Succeeded);

                return _Failed;
            }
            set { SetValue(ref _Failed, value, "Failed"); }
        }


        public Double _CalcPercent;
        /// <summary>
        /// The getter always recomputes from Succeeded and Total through MyMethods.GetPercent. A
        /// value passed to the setter is never read back by this getter.
        /// </summary>
        public Double CalcPercent
        {
            get { return MyMethods.GetPercent(Succeeded, Total); }
            set { SetValue(ref _CalcPercent, value, "CalcPercent"); }
        }


        public Double ShowPercentage
        {
            get { return CalcPercent; }
        }

        /// <summary>
        /// Uses Failed, so it follows Failed's rule of falling back to the stored count.
        /// </summary>
        public Double ShowFailedPercentage
        {
            get { return MyMethods.GetPercent(Failed, Total); }
        }

        public MessageStatus _Message = MessageStatus.None;
        /// <summary>
        /// Reports None whenever no file is chosen, whatever status was stored.
        /// </summary>
        public MessageStatus Message
        {
            get
            {
                if (FileStreamInfo == null)
                    return MessageStatus.None;

                return _Message;
            }
            set { SetValue(ref _Message, value, "Message"); }
        }

        /// <summary>
        /// After the base checks, the Message status is mapped to display text, and None clears the
        /// text. For Failed, text is set only when the count is above zero, otherwise whatever the
        /// base call set is left in place.
        /// </summary>
        public override void GetPropertyError(string vPropertyName, ErrorInfo vErrorInfo)
        {
            base.GetPropertyError(vPropertyName, vErrorInfo);

            if (vPropertyName == "Message")
            {
                switch (Message)
                {
                    case MessageStatus.Copied:
                        vErrorInfo.ErrorText = "Succeeded";
                        break;
                    case MessageStatus.Copying:
                        vErrorInfo.ErrorText = "Lodding up at server.";
                        break;
                    case MessageStatus.Failed:
                        vErrorInfo.ErrorText = "Failed. Please see error details.";
                        break;
                    case MessageStatus.InProcess:
                        vErrorInfo.ErrorText = "In process.. Please wait.";
                        break;
                    case MessageStatus.None:
                        vErrorInfo.ErrorText = string.Empty;
                        break;
                }
            }
            else if (vPropertyName == "Failed")
            {
                if (Failed > 0)
                    vErrorInfo.ErrorText = "Some row(s) was not succeeded!";
            }
        }

        private bool _HasValue;
        public bool HasValue
        {
            get { return _HasValue; }
            set { _HasValue = value; }
        }

        /// <summary>
        /// Unlike ShowPercentage and ShowFailedPercentage, this and FailedPercentage are stored
        /// values and are not recomputed from the counts.
        /// </summary>
        private Double _SucceededPercentage;
        public Double SucceededPercentage
        {
            get { return _SucceededPercentage; }
            set { SetValue(ref _SucceededPercentage, value, "SucceededPercentage"); }
        }

        private Double _FailedPercentage;
        public Double FailedPercentage
        {
            get { return _FailedPercentage; }
            set { SetValue(ref _FailedPercentage, value, "FailedPercentage"); }
        }

    }
}
