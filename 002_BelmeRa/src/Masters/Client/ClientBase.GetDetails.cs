/*
 * Checks the text typed into the BO search box and resolves it to a client. Over-long client IDs
 * are rejected first. The cached ClientDetails list is then filtered by account number or by
 * converted BO IDs: one match loads that client, and several matches open the search panel. With
 * no cached entries, a multi-DP company queries the helper service asynchronously; otherwise
 * details are loaded directly.
 */
using DevExpress.Xpf.Grid;
using BelmeRa.HelpersRef;
using BelmeRa.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// This class contains methods and properties related to 'ClientBase'.
    /// </summary>
    public partial class ClientBase
    {
        // GetDetails' name of the BO search box.
        private DevExpress.Xpf.Editors.TextEdit AccText => cTxtBoSearch;
        /// <summary>
        /// This method returns client details after validation.
        /// </summary>
        /// <returns></returns>
        private bool GetDetails()
        {
            string sEntered = AccText.Text;

            // In client-ID mode, entries of 9 to 14 characters are rejected. For example, length
            // 10 fails, while 8 or 15 passes.
            if (rdClientID.IsChecked == true && sEntered.Length < 15)
            {
                if (sEntered.Length > 8)
                {
                    ShowInformation("Invalid Client ID");
                    return false;
                }
            }

            if (ClientDetails != null)
            {
                // An empty cached list is handled like a null one and falls through to the service
                // or direct lookup below.
                if (ClientDetails.Count > 0)
                {
                    // sBOID stays null in account-number mode, but the filter below reads it only
                    // when that mode is off.
                    var sBOID = rdAccountNo.IsChecked == true ? null : AppHelpers.ConvertToALLBOID(sEntered);
                    var oClientDetails = ClientDetails.Where(b => rdAccountNo.IsChecked == true ? b.CBOID == sEntered : (sBOID.Contains(b.CBOID))).ToList();
                    if (oClientDetails == null || oClientDetails.Count == 0)
                    {
                        ShowInformation(String.Format("'{0}' not found in Client List!", sEntered));
                        return false;
                    }

                    if (oClientDetails.Count() == 1)
                    {
                        ClientDetailsSC objClient = oClientDetails.FirstOrDefault();
                        GetClientDetails(objClient.CCLIENTBOID, objClient.NFIRMNUMBER, string.Empty, string.Empty, string.Empty, string.Empty);
                        return true;
                    }
                    else if (oClientDetails.Count() > 0)
                    {
                        SearchPanel.Initialize(oClientDetails, "Client Search");
                        ((TableView)SearchPanel.View).DataRowTemplate = this.Resources["rowTemplate"] as System.Windows.DataTemplate;
                        SearchPanel.ShowSearchPanel();

                        // Returns false because the user finishes the choice in the search panel.
                        return false;
                    }
                    else
                    {
                        return false;
                    }
                }
            }

            if (Company.IsMultiDP)
            {
                SetLoading(true);
                _HelpersSrvClient.GetClientListCompleted += new EventHandler<GetClientListCompletedEventArgs>(Helpers_GetClientListCompleted);
                // In account-number mode the text is sent with a "BOID," prefix.
                _HelpersSrvClient.GetClientListAsync(0, rdAccountNo.IsChecked == true ? "BOID," + AccText.Text : AccText.Text, true, null);
            }
            else GetClientDetails(rdAccountNo.IsChecked == true ? AccText.Text : (Company.IsMultiDP ? AccText.Text : AppHelpers.ConvertToBOID(AccText.Text)),
                Company.IsMultiDP ? 0 : cmbFirm.SelectedFirmNumber, string.Empty, string.Empty, string.Empty, rdAccountNo.IsChecked == true ? "BOID" : string.Empty);

            // True means a lookup was started, not that a client was found; the multi-DP result
            // arrives later in Helpers_GetClientListCompleted.
            return true;
        }
    }
}
