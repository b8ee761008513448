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

        public FaultDetail FaultDetail { get; set; }
    }
}
