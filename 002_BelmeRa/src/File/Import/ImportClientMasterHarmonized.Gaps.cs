using AppControls;
using BelmeRa.Model;
using System;

namespace BelmeRa.File.Import
{
    // Member that ImportClientMasterHarmonized calls and no first-commit file declares.
    public partial class ImportClientMasterHarmonized
    {
        /// <summary>
        /// The default file name the open dialog shows for an import type: the type's first enum
        /// description, as the dialog's filter is its second.
        /// </summary>
        private string GetDefaultFileType(string vImportType)
        {
            return MyMethods.GetFirstEnumDescription((WindowType)Enum.Parse(typeof(WindowType), vImportType));
        }
    }
}
