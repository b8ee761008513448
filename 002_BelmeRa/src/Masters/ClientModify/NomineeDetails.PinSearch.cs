/*
 * Handles the search click from any of twenty pin-code search boxes, ten for nominees and ten for
 * guardians, each tied to one of the records Data through Data10. The handler reads the country
 * stored for the matching nominee or guardian and normalises it. It calls ShowPincodeData only
 * when that country equals one fixed code, and otherwise does nothing more.
 */
using AppControls;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.Grid;
using BelmeRa.Model.Masters.Client;
using BelmeRa;
using DevExpress.XtraReports.UI;
using BelmeRa.Model;
using BelmeRa.Resources;
namespace BelmeRa.Masters.ClientModify
{
    public partial class NomineeDetails : AppControls.BaseControl
    {
        /// <summary>
        /// One handler serves all twenty boxes, and the sender's control name tells which slot was
        /// clicked.
        /// </summary>
        private void cTxtNomineePinNew_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            // The clicked control is stored in the shared field mReasonCodeOption on every click,
            // whatever the country, before ShowPincodeData can run.
            mReasonCodeOption = sender as Control;
            // This stays empty when the sender's name matches no case, so the check below fails
            // and nothing more happens.
            String NomCountryForPinValidation = String.Empty;
            switch (mReasonCodeOption.Name)
            {
                // Nominee boxes read CNOMINEECOUNTRY from the record with the same suffix. A null
                // country becomes empty, and trimming turns " 00002059 " into "00002059" so it
                // still matches.
                case nameof(cTxtNomineePinNew): NomCountryForPinValidation = (Data.CNOMINEECOUNTRY ?? string.Empty).Trim().ToUpper(); break;
                case nameof(cTxtNomineePinNew2): NomCountryForPinValidation = (Data2.CNOMINEECOUNTRY ?? string.Empty).Trim().ToUpper(); break;
                case nameof(cTxtNomineePinNew3): NomCountryForPinValidation = (Data3.CNOMINEECOUNTRY ?? string.Empty).Trim().ToUpper(); break;
                case nameof(cTxtNomineePinNew4): NomCountryForPinValidation = (Data4.CNOMINEECOUNTRY ?? string.Empty).Trim().ToUpper(); break;
                case nameof(cTxtNomineePinNew5): NomCountryForPinValidation = (Data5.CNOMINEECOUNTRY ?? string.Empty).Trim().ToUpper(); break;
                case nameof(cTxtNomineePinNew6): NomCountryForPinValidation = (Data6.CNOMINEECOUNTRY ?? string.Empty).Trim().ToUpper(); break;
                case nameof(cTxtNomineePinNew7): NomCountryForPinValidation = (Data7.CNOMINEECOUNTRY ?? string.Empty).Trim().ToUpper(); break;
                case nameof(cTxtNomineePinNew8): NomCountryForPinValidation = (Data8.CNOMINEECOUNTRY ?? string.Empty).Trim().ToUpper(); break;
                case nameof(cTxtNomineePinNew9): NomCountryForPinValidation = (Data9.CNOMINEECOUNTRY ?? string.Empty).Trim().ToUpper(); break;
                case nameof(cTxtNomineePinNew10): NomCountryForPinValidation = (Data10.CNOMINEECOUNTRY ?? string.Empty).Trim().ToUpper(); break;

                // Guardian boxes read CNMGUARDIANCOUNTRY from the same numbered record, so a
                // nominee and its guardian in one slot can have different countries.
                case nameof(cTxtGuardianPinNew): NomCountryForPinValidation = (Data.CNMGUARDIANCOUNTRY ?? string.Empty).Trim().ToUpper(); break;
                case nameof(cTxtGuardianPinNew2): NomCountryForPinValidation = (Data2.CNMGUARDIANCOUNTRY ?? string.Empty).Trim().ToUpper(); break;
                case nameof(cTxtGuardianPinNew3): NomCountryForPinValidation = (Data3.CNMGUARDIANCOUNTRY ?? string.Empty).Trim().ToUpper(); break;
                case nameof(cTxtGuardianPinNew4): NomCountryForPinValidation = (Data4.CNMGUARDIANCOUNTRY ?? string.Empty).Trim().ToUpper(); break;
                case nameof(cTxtGuardianPinNew5): NomCountryForPinValidation = (Data5.CNMGUARDIANCOUNTRY ?? string.Empty).Trim().ToUpper(); break;
                case nameof(cTxtGuardianPinNew6): NomCountryForPinValidation = (Data6.CNMGUARDIANCOUNTRY ?? string.Empty).Trim().ToUpper(); break;
                case nameof(cTxtGuardianPinNew7): NomCountryForPinValidation = (Data7.CNMGUARDIANCOUNTRY ?? string.Empty).Trim().ToUpper(); break;
                case nameof(cTxtGuardianPinNew8): NomCountryForPinValidation = (Data8.CNMGUARDIANCOUNTRY ?? string.Empty).Trim().ToUpper(); break;
                case nameof(cTxtGuardianPinNew9): NomCountryForPinValidation = (Data9.CNMGUARDIANCOUNTRY ?? string.Empty).Trim().ToUpper(); break;
                case nameof(cTxtGuardianPinNew10): NomCountryForPinValidation = (Data10.CNMGUARDIANCOUNTRY ?? string.Empty).Trim().ToUpper(); break;
            }
            // This is an exact ordinal string comparison, so only the normalisation above lets
            // padded values pass.
            if (NomCountryForPinValidation == "00002059")
            {
                // ShowPincodeData takes no arguments, and it is the only further work this handler
                // does.
                ShowPincodeData();
            }
        }
    }
}
