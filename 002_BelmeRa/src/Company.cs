using System;
using BelmeRa.Model;
using BelmeRa.Model.Admin;

namespace BelmeRa
{
    /// <summary>
    /// The company (firm) chosen after login, with its parameters.
    /// </summary>
    public static class Company
    {
        public static CompanySC Current { get; set; }

        /// <summary>The module of the program the company works in (its ID names the module's audit log files).</summary>
        public static CompanyModule CurrentModule { get; set; } = new CompanyModule();

        public class CompanyModule
        {
            public int ModuleID { get; set; }
        }

        public static CompanyParametersSC Parameters { get; set; }

        public static int CurrentFirmNumber
        {
            get { return Convert.ToInt32(Current.NFIRMNUMBER); }
        }

        /// <summary>
        /// A multi-DP company ("Y" in CMULTIPLEDP) works across all its firms, so callers send firm number 0.
        /// </summary>
        public static bool IsMultiDP
        {
            get { return Current != null && Current.CMULTIPLEDP == "Y"; }
        }
    }
}
