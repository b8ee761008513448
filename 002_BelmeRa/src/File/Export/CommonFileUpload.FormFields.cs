/*
 * Turns one checkbox state into a text fragment and appends it to a list the caller owns.
 * SetFormField looks in the checkbox's parent LayoutGroup for the one child whose name contains
 * "FormField" and uses that name as the left side of an assignment. A checked box yields "name =
 * 1" followed by one or two to_date expressions, with dates read from the shared
 * _CommonFileUploadSC object. An unchecked box yields "name = 0". Entries accumulate in the list,
 * and nothing here clears it or drops earlier entries for the same name.
 */
namespace BelmeRa.File.Export
{
    using AppControls;
    using DevExpress.Xpf.Core;
    using DevExpress.Xpf.Editors;
    using DevExpress.Xpf.LayoutControl;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;

    /// <summary>
    /// CommonFileUpload.xaml 的交互逻辑
    /// </summary>
    public partial class CommonFileUpload : BaseControl
    {
        /// <summary>
        /// Appends exactly one string to AdditionalBook per call. The sender's Parent must be a
        /// LayoutGroup, because any other parent type makes the cast throw InvalidCastException.
        /// </summary>
        private void SetFormField(CheckEdit sender, List<string> AdditionalBook)
        {
            // SingleOrDefault gives null when no child name contains "FormField" and throws
            // InvalidOperationException when two or more do, so each group may hold at most one
            // such field. The match is a substring test, so names such as "DATASTARTFormField" and
            // "PRINTFromFormField" both qualify.
            string FormField = ((LayoutGroup)sender.Parent).GetChildren(true).Where(p => p.Name.Contains("FormField")).Select(p => p.Name).SingleOrDefault();

            string value;
            // IsChecked is a nullable bool and only true maps to "1", so both false and the
            // indeterminate null state produce "0".
            if (sender.IsChecked == true)
            {
                value = "1";
            }
            else
            {
                value = "0";
            }

            if (value == "1")
            {
                // {2} receives the date text. A null date from the ?. calls below becomes null,
                // which string.Format writes as nothing, so the result is to_date('','YYYY-MM-DD')
                // rather than an exception.
                const string format = "{0} = {1}, to_date('{2}','YYYY-MM-DD')";
                // Used for fields backed by a from/to pair: {2} is the start and {3} is the end,
                // and each gets its own to_date call.
                const string rangeFormat = "{0} = {1}, to_date('{2}','YYYY-MM-DD'), to_date('{3}','YYYY-MM-DD')";
                // This .NET pattern gives a four-digit year, a two-digit month and a two-digit day
                // joined by hyphens, which is the layout the 'YYYY-MM-DD' mask in the templates
                // expects.
                const string dateFormat = "yyyy-MM-dd";

                // Each case maps one field name to the property of _CommonFileUploadSC that
                // supplies its date. Some properties serve two field names: MRICTRANDATE,
                // MUNICTRANDATE, MPICTRANDATE and MCFICTRANDATE.
                switch (FormField)
                {
                    case "EXTCSARICTRANDATEFromFromFormField":
                        // As a trace, this name adds "EXTCSARICTRANDATEFromFromFormField = 1,
                        // to_date('…','YYYY-MM-DD')" to the list, with the EXTCSARICTRANDATE value
                        // written in yyyy-MM-dd form inside the quotes.
                        AdditionalBook.Add(string.Format(format, FormField, value, this._CommonFileUploadSC.EXTCSARICTRANDATE?.ToString(dateFormat)));
                        break;

                    case "INERDPCLOSUREDATEFromFromFormField":
                        AdditionalBook.Add(string.Format(format, FormField, value, this._CommonFileUploadSC.OFFMCLOSRDCLOSERDATE?.ToString(dateFormat)));
                        break;

                    case "DATAENDFromFormField":
                        AdditionalBook.Add(string.Format(format, FormField, value, this._CommonFileUploadSC.DSICTRANDATE?.ToString(dateFormat)));
                        break;

                    case "PRINTFromFormField":
                        AdditionalBook.Add(string.Format(format, FormField, value, this._CommonFileUploadSC.PLICTRANDATE?.ToString(dateFormat)));
                        break;

                    case "REMARKFromFormField":
                        AdditionalBook.Add(string.Format(format, FormField, value, this._CommonFileUploadSC.RSICTRANDATE?.ToString(dateFormat)));
                        break;

                    case "CSFromFormField":
                        AdditionalBook.Add(string.Format(format, FormField, value, this._CommonFileUploadSC.UFICTRANDATE?.ToString(dateFormat)));
                        break;

                    case "GPFromFormField":
                        AdditionalBook.Add(string.Format(format, FormField, value, this._CommonFileUploadSC.UPLICTRANDATE?.ToString(dateFormat)));
                        break;

                    case "DWBLFromFormField":
                        AdditionalBook.Add(string.Format(format, FormField, value, this._CommonFileUploadSC.DMICTRANDATE?.ToString(dateFormat)));
                        break;

                    case "RGFromFormField":
                        AdditionalBook.Add(string.Format(format, FormField, value, this._CommonFileUploadSC.RMICTRANDATE?.ToString(dateFormat)));
                        break;

                    case "CSFROMISSUDATEFromFormField":
                        AdditionalBook.Add(string.Format(format, FormField, value, this._CommonFileUploadSC.DISSUEDISPOA?.ToString(dateFormat)));
                        break;

                    case "CSFROMINLFFormField":
                        AdditionalBook.Add(string.Format(format, FormField, value, this._CommonFileUploadSC.MRICTRANDATE?.ToString(dateFormat)));
                        break;

                    case "CSFROMMINUSDAYFormField":
                        AdditionalBook.Add(string.Format(format, FormField, value, this._CommonFileUploadSC.MUNICTRANDATE?.ToString(dateFormat)));
                        break;

                    case "BLAFromFormField":
                        AdditionalBook.Add(string.Format(format, FormField, value, this._CommonFileUploadSC.BLFICTRANDATE?.ToString(dateFormat)));
                        break;

                    case "BMEMOFromFormField":
                        AdditionalBook.Add(string.Format(format, FormField, value, this._CommonFileUploadSC.BILFICTRANDATE?.ToString(dateFormat)));
                        break;

                    case "PERPFromFormField":
                        AdditionalBook.Add(string.Format(format, FormField, value, this._CommonFileUploadSC.PLARICTRANDATE?.ToString(dateFormat)));
                        break;

                    case "SSIFromFormField":
                        AdditionalBook.Add(string.Format(format, FormField, value, this._CommonFileUploadSC.DSWITCHISSUEDATE?.ToString(dateFormat)));
                        break;

                    case "ECurrSECfmMemoFromFormField":
                        AdditionalBook.Add(string.Format(format, FormField, value, this._CommonFileUploadSC.MPICTRANDATE?.ToString(dateFormat)));
                        break;

                    case "UPLPERPFromFormField":
                        AdditionalBook.Add(string.Format(format, FormField, value, this._CommonFileUploadSC.UPLARICTRANDATE?.ToString(dateFormat)));
                        break;

                    case "ECurrEXPBLInspmtMemoFromFormField":
                        AdditionalBook.Add(string.Format(format, FormField, value, this._CommonFileUploadSC.EXTPLARICTRANDATE?.ToString(dateFormat)));
                        break;

                    case "INVCMEMOFromFormField":
                        // These two properties are formatted without ?., so they always produce
                        // date text and never fall back to the empty string used by the other
                        // cases.
                        AdditionalBook.Add(string.Format(rangeFormat, FormField, value,
                            this._CommonFileUploadSC.DINCLEXCLFROMDATE.ToString(dateFormat),
                            this._CommonFileUploadSC.DINCLEXCLTODATE.ToString(dateFormat)));
                        break;

                    case "CSFROMDOARFROMDATEFormField":
                        AdditionalBook.Add(string.Format(format, FormField, value, this._CommonFileUploadSC.MRICTRANDATE?.ToString(dateFormat)));
                        break;

                    case "EXTPLARCNSTRTRANDATEFormField":
                        AdditionalBook.Add(string.Format(format, FormField, value, this._CommonFileUploadSC.MUNICTRANDATE?.ToString(dateFormat)));
                        break;

                    case "DISSUEDISPOAFROMDATEDTMCLOSEDATEFormField":
                        AdditionalBook.Add(string.Format(format, FormField, value, this._CommonFileUploadSC.INERDPCLOSUREDATE?.ToString(dateFormat)));
                        break;

                    case "APMSUBMITFormField":
                        AdditionalBook.Add(string.Format(format, FormField, value, this._CommonFileUploadSC.AUPLICTRANDATE?.ToString(dateFormat)));
                        break;

                    case "DATASTARTFormField":
                        AdditionalBook.Add(string.Format(format, FormField, value, this._CommonFileUploadSC.CSICTRANDATE?.ToString(dateFormat)));
                        break;

                    case "BABOOKINGCLOSEDATEFormField":
                        AdditionalBook.Add(string.Format(format, FormField, value, this._CommonFileUploadSC.EXTUPLARICTRANDATE?.ToString(dateFormat)));
                        break;

                    case "SISSUEDTMCLOSEDATEFormField":
                        // Each end of the range is null-checked on its own, so a missing start or
                        // end empties only that one to_date call.
                        AdditionalBook.Add(string.Format(rangeFormat, FormField, value,
                            this._CommonFileUploadSC.DISISSUEDCLIENTFROM?.ToString(dateFormat),
                            this._CommonFileUploadSC.DISISSUEDCLIENTTO?.ToString(dateFormat)));
                        break;

                    case "SISSUEDISPOAFROMDATEFormField":
                        AdditionalBook.Add(string.Format(rangeFormat, FormField, value,
                            this._CommonFileUploadSC.DISCANCELCLIENTFROM?.ToString(dateFormat),
                            this._CommonFileUploadSC.DISCANCELCLIENTTO?.ToString(dateFormat)));
                        break;

                    case "BLFIPRINTFormField":
                        AdditionalBook.Add(string.Format(format, FormField, value, this._CommonFileUploadSC.DCANCELDISPOA?.ToString(dateFormat)));
                        break;

                    case "BILEFIXBFormField":
                        AdditionalBook.Add(string.Format(format, FormField, value, this._CommonFileUploadSC.MPICTRANDATE?.ToString(dateFormat)));
                        break;

                    case "BBKREJECTSTATUSFormField":
                        AdditionalBook.Add(string.Format(format, FormField, value, this._CommonFileUploadSC.MCFICTRANDATE?.ToString(dateFormat)));
                        break;

                    case "DISSUEDDOCDRAFTFromFormField":
                        AdditionalBook.Add(string.Format(format, FormField, value, this._CommonFileUploadSC.MCFICTRANDATE?.ToString(dateFormat)));
                        break;

                    default:
                        // Reached for any name not listed above, including null when no sibling
                        // matched. The date slot gets an empty string, and a null name is written
                        // as nothing, so that case produces " = 1, to_date('','YYYY-MM-DD')".
                        AdditionalBook.Add(string.Format(format, FormField, value, ""));
                        break;
                }
            }
            else
            {
                // Unchecked boxes get no date part. For example, PRINTFromFormField produces
                // "PRINTFromFormField = 0", and a null name gives just " = 0".
                AdditionalBook.Add(FormField + " = " + value);
            }
        }
    }
}
