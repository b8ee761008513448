using System;

namespace BelmeRa.Model
{
    /// <summary>
    /// An error raised on the client that carries a FaultDetail, so it is shown like a service fault.
    /// </summary>
    public class CustomException : Exception
    {
        public CustomException(FaultDetail vFaultDetail)
            : base(vFaultDetail == null ? null : vFaultDetail.ExceptionMessage)
        {
            FaultDetail = vFaultDetail;
        }

        /// <summary>Passes another error on: a CustomException keeps its FaultDetail, any other error gives its message and stack trace.</summary>
        public CustomException(Exception vException)
            : this(vException is CustomException ? ((CustomException)vException).FaultDetail : new FaultDetail { ExceptionMessage = vException.Message, ExceptionStackTrace = vException.StackTrace })
        {
        }

        /// <summary>An error raised on the client with its message as the header, its details and its kind.</summary>
        public CustomException(string vMessage, string vDetails, ExceptionType vExceptionType)
            : this(new FaultDetail { Header = vMessage, ExceptionMessage = vMessage, Details = vDetails, ExceptionType = vExceptionType })
        {
        }

        public FaultDetail FaultDetail { get; set; }
    }
}
