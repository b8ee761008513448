/*
 * Builds a short message from the bank-name combo box selection and the current instruction. The
 * selected item's display text must match one of four validation property names of
 * CurrInstructions, and its value member is read as an integer code. The message joins the code, a
 * space, that property name, then the market code, settlement year and settlement number, with no
 * separators between the last four parts.
 */
using AppControls;
using BelmeRa.BLL;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using System;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Spreadsheet;
using DevExpress.Xpf.Printing;
using Newtonsoft.Json;
using System.Windows.Threading;
using Ionic.Zlib;
using Newtonsoft.Json.Linq;
using System.Windows.Markup;

namespace BelmeRa.Transactions.Instructions
{
    /// <summary>
    /// Interaction logic for Instructions.xaml
    /// </summary>

    public partial class Instructions : BaseControl, IBaseControl
    {
        private string GetBankDetailsValidationMessages()
        {
            // Stays empty when nothing is selected, when the item is not ComboBoxData, or when the
            // display text matches no case.
            string strRetMsg = String.Empty;

            var cmbItem = this.cCOMBOBOXBANKNAME.SelectedItem as ComboBoxData;
            if (cmbItem != null)
            {
                // The conversion runs before the switch, so a value member that Convert.ToInt32
                // cannot turn into an integer throws even when no case would match.
                var validationOptionCode = Convert.ToInt32(cmbItem.CValueMember);
                var validationPropName = cmbItem.DisplayMember;
                // Each case compares against nameof text, so the display member must equal the
                // property name exactly. For example, code 3 with PHYSICALVALIDATION, market M,
                // year Y and number 7 gives "3 PHYSICALVALIDATIONMY7".
                switch (validationPropName)
                {
                    case nameof(CurrInstructions.PHYSICALVALIDATIONACCEPTED):
                        strRetMsg = validationOptionCode + " " + nameof(CurrInstructions.PHYSICALVALIDATIONACCEPTED) + CurrInstructions.CMARKETCODE + CurrInstructions.CSETTLEMENTYEAR +
                                    CurrInstructions.NSETTLEMENTNUMBER;
                        break;
                    case nameof(CurrInstructions.PHYSICALVALIDATION):
                        strRetMsg = validationOptionCode + " " + nameof(CurrInstructions.PHYSICALVALIDATION) + CurrInstructions.CMARKETCODE + CurrInstructions.CSETTLEMENTYEAR +
                                    CurrInstructions.NSETTLEMENTNUMBER;
                        break;
                    case nameof(CurrInstructions.ELECTRONICCONFIRMATIONACCEPTED):
                        strRetMsg = validationOptionCode + " " + nameof(CurrInstructions.ELECTRONICCONFIRMATIONACCEPTED) + CurrInstructions.CMARKETCODE + CurrInstructions.CSETTLEMENTYEAR +
                                    CurrInstructions.NSETTLEMENTNUMBER;
                        break;
                    case nameof(CurrInstructions.ELECTRONICCONFIRMATION):
                        strRetMsg = validationOptionCode + " " + nameof(CurrInstructions.ELECTRONICCONFIRMATION) + CurrInstructions.CMARKETCODE + CurrInstructions.CSETTLEMENTYEAR +
                                    CurrInstructions.NSETTLEMENTNUMBER;
                        break;
                    // Any other display text leaves the message empty.
                    default:
                        break;
                }
            }
            return strRetMsg;
        }
    }
}
