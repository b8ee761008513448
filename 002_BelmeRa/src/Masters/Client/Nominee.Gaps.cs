using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpf.Editors;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Members of Nominee that its pieces and ClientBase use and that no piece declares: the
    /// category combos ClientBase fills, the rows the nominee grid works on, and the names the
    /// release code clears.
    /// </summary>
    public partial class Nominee
    {
        internal ComboBoxEdit cmbNominee1Category = new ComboBoxEdit();
        internal ComboBoxEdit cmbNominee2Category = new ComboBoxEdit();
        internal ComboBoxEdit cmbNominee3Category = new ComboBoxEdit();
        internal ComboBoxEdit cmbNominee4Category = new ComboBoxEdit();
        internal ComboBoxEdit cmbNominee5Category = new ComboBoxEdit();
        internal ComboBoxEdit cmbNominee6Category = new ComboBoxEdit();
        internal ComboBoxEdit cmbNominee7Category = new ComboBoxEdit();
        internal ComboBoxEdit cmbNominee8Category = new ComboBoxEdit();
        internal ComboBoxEdit cmbNominee9Category = new ComboBoxEdit();
        internal ComboBoxEdit cmbNominee10Category = new ComboBoxEdit();
        internal ComboBoxEdit cmbBackOffOneCategory = new ComboBoxEdit();
        internal ComboBoxEdit cmbBackOffTwoCategory = new ComboBoxEdit();
        internal ComboBoxEdit cmbBackOffThreeCategory = new ComboBoxEdit();
        internal ComboBoxEdit cmbBackOffFourCategory = new ComboBoxEdit();
        internal ComboBoxEdit cmbBackOffFiveCategory = new ComboBoxEdit();
        internal ComboBoxEdit cmbBackOffSixCategory = new ComboBoxEdit();
        internal ComboBoxEdit cmbBackOffSevenCategory = new ComboBoxEdit();
        internal ComboBoxEdit cmbBackOffEightCategory = new ComboBoxEdit();
        internal ComboBoxEdit cmbBackOffNineCategory = new ComboBoxEdit();
        internal ComboBoxEdit cmbBackOffTenCategory = new ComboBoxEdit();
        internal ComboBoxEdit cmbBackOffOnCheCategory = new ComboBoxEdit();
        internal ComboBoxEdit cmbBackOffOnTTComboCategory = new ComboBoxEdit();
        internal ComboBoxEdit cmbBackOffOnCTComboCategory = new ComboBoxEdit();
        internal ComboBoxEdit cmbBackOffOnPTComboCategory = new ComboBoxEdit();
        internal ComboBoxEdit cmbBackOffOnCBComboCategory = new ComboBoxEdit();
        internal ComboBoxEdit cmbBackOffOnSMCComboCategory = new ComboBoxEdit();
        internal ComboBoxEdit cmbBackOffOnOCComboCategory = new ComboBoxEdit();
        internal ComboBoxEdit cmbBackOffOnTCComboCategory = new ComboBoxEdit();
        internal ComboBoxEdit cmbBackOffOnGCComboCategory = new ComboBoxEdit();
        internal ComboBoxEdit cmbBackOffOnOTComboCategory = new ComboBoxEdit();

        internal object AddvaluetoDCNominee;
        internal object CU_TAX_STATUS;
        internal object searchControl;
        internal object String1;
        internal object String2;
        internal object String3;
        internal object String4;
        internal object String5;
        internal object String6;
        internal object String7;
        internal object String8;
        internal object String9;
        internal object String10;

        /// <summary>The ten nominee rows (Data1..Data10) that are filled in, read afresh each time.</summary>
        private List<dynamic> DataSource
        {
            get
            {
                return new List<object> { Data1, Data2, Data3, Data4, Data5, Data6, Data7, Data8, Data9, Data10 }
                    .Where(d => d != null).Cast<dynamic>().ToList();
            }
        }

        /// <summary>Messages of the nominee tab; their values are not in the source (each is its own name).</summary>
        private static class AppConstants
        {
            internal const string EMp_MINFOMATION_NOTRECORDS = nameof(EMp_MINFOMATION_NOTRECORDS);
        }

        /// <summary>Captions of the pick lists; their values are not in the source (each is its key).</summary>
        private static class MyDescResources
        {
            internal static class DescResources
            {
                internal static class ResourceManager
                {
                    internal static string GetString(string vKey) { return vKey; }
                }
            }
        }

        public void Dispose() { DataContext = null; }
    }
}
