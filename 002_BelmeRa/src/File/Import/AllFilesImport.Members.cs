using System.ComponentModel;

namespace BelmeRa.File.Import
{
    // Members of AllFilesImport's rows that the pieces use and no piece declares.
    public partial class AllFilesImport
    {
        public partial class AllFilesImportSC2 : INotifyPropertyChanged
        {
            /// <summary>The import id that the service's stats rows (fileId) carry.</summary>
            public int ID { get; set; }

            /// <summary>The file number that the service's stats rows (fileNo) carry.</summary>
            public string FileNo { get; set; }

            /// <summary>Identifies a row of a multi-DP grid, so a row taken from the view can be found again in its collection.</summary>
            public int CurvesListID { get; set; }

            /// <summary>The company (DP) a multi-DP row imports for.</summary>
            public string ImportName { get; set; }

            /// <summary>The names of the multi-DP files picked for a bulk row, as "a.csv, b.csv".</summary>
            public string MultiDPFileName { get; set; }

            /// <summary>Whether the row is imported through the multi-DP service.</summary>
            public bool IsMultiMicroservice { get; set; }

            /// <summary>The tag that identifies the row's import in the service's stats, read by the error buttons.</summary>
            public string ErrorTag { get; set; }
        }
    }
}
