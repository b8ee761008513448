/*
 * Turns exceptions from service calls into user-facing messages and log entries, then resets the
 * calling control's state. ShowServiceError converts a CustomException into a
 * FaultException<FaultDetail>, picks a dialog by the fault's ExceptionType, and returns that type
 * so callers can react further. Other exceptions get a generic error and a log entry, except
 * aborted communication objects, which are dropped silently. GenerateServiceErrorFormat only
 * builds a short text for an exception and shows nothing.
 */
using AppControls;
using BelmeRa.Model;
using System;
using System.ServiceModel;
using System.Windows.Controls;

namespace BelmeRa
{
    public static class MyMessageHelperEx
    {
        public static void ShowServiceError(Exception vException)
        {
            // With a null control, messages are still shown and logged, but focus, transaction
            // cancel and the loading reset are skipped, and the result is discarded.
            ShowServiceError(null, vException);
        }

        public static ExceptionType? ShowServiceError(this BaseControl vBaseControl, Exception vException, Control vFocusedElement = null)
        {
            //Cần focus vào trường nào thì làm => Để rỗng nếu không có nhu cầu focus
            ExceptionType? vExceptionType = null;
            if (vBaseControl != null)
            {
                // Assigned before any dialog and even when vFocusedElement is null, so a focus
                // target left from an earlier call is replaced.
                vBaseControl.FocusedElement = vFocusedElement;
            }

            FaultException<FaultDetail> vServiceFault = vException as FaultException<FaultDetail>;
            // Exact type comparison, so a subclass of CustomException is not converted and falls
            // into the generic branch.
            if (vServiceFault == null && vException.GetType() == typeof(CustomException))
            {
                CustomException vCustomException = vException as CustomException;
                // Copies the six detail fields into a new fault so both exception kinds go through
                // the same switch below.
                vServiceFault = new FaultException<FaultDetail>(new FaultDetail
                {
                    ExceptionType = vCustomException.FaultDetail.ExceptionType,
                    Header = vCustomException.FaultDetail.Header,
                    Details = vCustomException.FaultDetail.Details,
                    ExceptionDetails = vCustomException.FaultDetail.ExceptionDetails,
                    ExceptionMessage = vCustomException.FaultDetail.ExceptionMessage,
                    ExceptionStackTrace = vCustomException.FaultDetail.ExceptionStackTrace
                });
            }

            if (vServiceFault == null)
            {
                //Main exception
                if (vException is CommunicationObjectAbortedException)
                {
                    // Returns before the common cleanup, so the control's transaction and loading
                    // flag are left as they are.
                    return null;
                }
                MyMessageHelper.ShowError("Đã xảy ra lỗi trong quá trình thực hiện yêu cầu. Vui lòng liên hệ nhà cung cấp phần mềm để hỗ trợ về vấn đề này.", vException);
                App.WriteLog(vException);
            }
            else
            {
                /* Xử lý exception của WCF service ở đây */

                //Đặt ExceptionType để trả giá trị nhằm thực hiện thêm một số công việc
                //khác cho từng loại Exceptione cụ thể
                vExceptionType = vServiceFault.Detail.ExceptionType;

                // Database shows the server's exception message and Network shows Details, each
                // logging the same text it displays. Unlisted types still set the return value but
                // show nothing.
                switch (vServiceFault.Detail.ExceptionType)
                {
                    case ExceptionType.Database:
                        MyMessageHelper.ShowError(vServiceFault.Detail.Header, new Exception(vServiceFault.Detail.ExceptionMessage));
                        App.WriteLog(new Exception(vServiceFault.Detail.ExceptionMessage));
                        break;
                    case ExceptionType.Network:
                        MyMessageHelper.ShowError(vServiceFault.Detail.Header, new Exception(vServiceFault.Detail.Details));
                        App.WriteLog(new Exception(vServiceFault.Detail.Details));
                        break;
                    case ExceptionType.Main:
                        // Example: empty or blank Details gives the Header as the body; Details
                        // "X" gives a newline followed by "X".
                        var content = string.IsNullOrWhiteSpace(vServiceFault.Detail.Details) ? vServiceFault.Detail.Header : (Environment.NewLine + vServiceFault.Detail.Details);
                        MyMessageHelper.ShowError(vServiceFault.Detail.Header, new Exception(content));
                        App.WriteLog(new Exception(content));
                        break;
                    case ExceptionType.Information:
                        // Information is never logged; when a control is given, the message goes
                        // through that control instead of the global helper.
                        if (vBaseControl == null)
                        {
                            MyMessageHelper.ShowMessage(vServiceFault.Detail.Header + (String.IsNullOrWhiteSpace(vServiceFault.Detail.Details) ? String.Empty : Environment.NewLine + vServiceFault.Detail.Details));
                        }
                        else
                        {
                            vBaseControl.ShowInformation(vServiceFault.Detail.Header + (String.IsNullOrWhiteSpace(vServiceFault.Detail.Details) ? String.Empty : Environment.NewLine + vServiceFault.Detail.Details));
                        }
                        break;
                    case ExceptionType.Custom:
                        MyMessageHelper.ShowAlertMessage(vServiceFault.Detail.Header + (String.IsNullOrWhiteSpace(vServiceFault.Detail.Details) ? String.Empty : Environment.NewLine + vServiceFault.Detail.Details));
                        break;
                    default:
                        break;
                }
            }

            /* Xử lý chung */
            if (vBaseControl == null)
            {
                // Without a control, nothing is cleaned up and null is returned even when a fault
                // type was found.
                return null;
            }

            //current transaction cleaning for all type of instance 
            if (vBaseControl.CurrCRUDControl != null)
            {
                // The open transaction is cancelled for every exception kind, including
                // Information and Custom.
                vBaseControl.CurrCRUDControl.CancelTransaction();
            }

            if (vBaseControl.IsLoading)
            {
                vBaseControl.IsLoading = false;
            }

            // Null for non-fault exceptions that reach here, otherwise the fault's type.
            return vExceptionType;
        }

        public static string GenerateServiceErrorFormat(Exception vException)
        {
            FaultException vFaultException = vException as FaultException;
            if (vFaultException != null)
            {
                // Fault messages are returned unchanged; any other exception gets
                // MySettings.ErrorSeperator prefixed, e.g. separator, " - ", then its message.
                return vFaultException.Message;
            }
            else
            {
                return string.Format("{0} - {1}", MySettings.ErrorSeperator, vException.Message);
            }
        }
    }
}
