// The report constants' values are not in the source. This class only stands for the ones that the
// screens name: each member returns its own name as its key.
namespace BelmeRa.Report
{
    public static class ReportConstants
    {
        /// <summary>Separator between the client ids of a UDS client filter.</summary>
        public const string UDSSEPERATOR = nameof(UDSSEPERATOR);
    }
}
