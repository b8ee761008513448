using System;

namespace AppControls
{
    /// <summary>
    /// The plain helper of AppControls.MyMethods that model files call (Import/BulkImportSC.cs,
    /// through its `using AppControls;`). The model cannot reference the WPF library AppControls,
    /// so the one pure method it uses lives here too, internal to this assembly.
    /// </summary>
    internal static class MyMethods
    {
        /// <summary>
        /// A vSum of zero or less gives 0. For 1 of 3 the result is 33.33 (rounded to two places).
        /// </summary>
        public static double GetPercent(int vValue, int vSum)
        {
            if (vSum <= 0)
            {
                return 0;
            }
            else
            {
                return Math.Round((vValue * 100.0) / vSum, 2);
            }
        }
    }
}
