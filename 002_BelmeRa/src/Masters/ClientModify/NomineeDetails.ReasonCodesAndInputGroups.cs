/*
 * Lets the user pick reason codes for ten records (Data and Data2 to Data10) of the
 * nominee-details screen, unlocks the inputs that depend on each pick, and opens search lists for
 * reason codes, countries and pin codes. The field mReasonCodeOption is the shared state. Its Name
 * decides which record ChooseReasonCodefun writes a picked code into, which stored code
 * CheckReasonCode sends to the service, and which group of three inputs gets enabled. Each list is
 * fetched from a service only while its cached collection is null. Once it is loaded, the cached
 * list goes straight to the parent's search panel. Plain reason and GR reason picks follow the
 * same path but are kept in separate fields.
 */
using AppControls;
using BelmeRa.HelpersRef;
using BelmeRa.Model.Masters;
using System;

namespace BelmeRa.Masters.ClientModify
{
    /// <summary>
    /// Interaction logic for NomineeDetails.xaml
    /// </summary>
    public partial class NomineeDetails : BaseControl, IBaseControl
    {
        /// <summary>
        /// Set to true when a country request (isLoadDataBank) or a pin-code request
        /// (isLoadDataPincode) is started below; nothing in this file sets them back to false.
        /// </summary>
        private bool isLoadDataBank, isLoadDataPincode;

        /// <summary>
        /// Copies the code and description of the picked entry into the record selected by
        /// mReasonCodeOption.Name, then enables that record's dependent inputs. A null pick changes
        /// nothing, and so does a name that matches no branch. For example, with Name "mN2Reason"
        /// the code goes to Data6.CREASONCODE, and N2DETAIL(true) enables the N2 reason, mobile and
        /// email boxes. The stored description is taken from the entry's CDESCRIPTION field.
        /// </summary>
        private void ChooseReasonCodefun(HolderDetailSC newHolder)
        {
            if (newHolder != null)
            {
                // Plain reason picks: the option names ending in Reason map, in order, to Data,
                // Data2 and so on up to Data10, and fill CREASONCODE and CREASONDESCRIPTION.
                if (mReasonCodeOption.Name == "mHOFReason")
                {
                    this.Data.CREASONCODE = newHolder.CREASONCODE;
                    this.Data.CREASONDESCRIPTION = newHolder.CDESCRIPTION;
                    HOFDETAIL(true);
                }
                else if (mReasonCodeOption.Name == "mH1Reason")
                {
                    Data2.CREASONCODE = newHolder.CREASONCODE;
                    Data2.CREASONDESCRIPTION = newHolder.CDESCRIPTION;
                    H1DETAIL(true);
                }
                else if (mReasonCodeOption.Name == "mH2Reason")
                {
                    Data3.CREASONCODE = newHolder.CREASONCODE;
                    Data3.CREASONDESCRIPTION = newHolder.CDESCRIPTION;
                    H2DETAIL(true);
                }
                else if (mReasonCodeOption.Name == "mH3Reason")
                {
                    Data4.CREASONCODE = newHolder.CREASONCODE;
                    Data4.CREASONDESCRIPTION = newHolder.CDESCRIPTION;
                    H3DETAIL(true);
                }
                else if (mReasonCodeOption.Name == "mN1Reason")
                {
                    Data5.CREASONCODE = newHolder.CREASONCODE;
                    Data5.CREASONDESCRIPTION = newHolder.CDESCRIPTION;
                    N1DETAIL(true);
                }
                else if (mReasonCodeOption.Name == "mN2Reason")
                {
                    Data6.CREASONCODE = newHolder.CREASONCODE;
                    Data6.CREASONDESCRIPTION = newHolder.CDESCRIPTION;
                    N2DETAIL(true);
                }
                else if (mReasonCodeOption.Name == "mN3Reason")
                {
                    Data7.CREASONCODE = newHolder.CREASONCODE;
                    Data7.CREASONDESCRIPTION = newHolder.CDESCRIPTION;
                    N3DETAIL(true);
                }
                else if (mReasonCodeOption.Name == "mLN1Reason")
                {
                    Data8.CREASONCODE = newHolder.CREASONCODE;
                    Data8.CREASONDESCRIPTION = newHolder.CDESCRIPTION;
                    LN1DETAIL(true);
                }
                else if (mReasonCodeOption.Name == "mLN2Reason")
                {
                    Data9.CREASONCODE = newHolder.CREASONCODE;
                    Data9.CREASONDESCRIPTION = newHolder.CDESCRIPTION;
                    LN2DETAIL(true);
                }
                else if (mReasonCodeOption.Name == "mLN3Reason")
                {
                    Data10.CREASONCODE = newHolder.CREASONCODE;
                    Data10.CREASONDESCRIPTION = newHolder.CDESCRIPTION;
                    LN3DETAIL(true);
                }

                // GR picks are written to the separate CGRREASONCODE and CGRREASONDESCRIPTION
                // fields. None of the names tested here equals a name in the chain above, so at
                // most one branch across both chains runs on any call.
                if (mReasonCodeOption.Name == "mHOFGR")
                {
                    this.Data.CGRREASONCODE = newHolder.CREASONCODE;
                    this.Data.CGRREASONDESCRIPTION = newHolder.CDESCRIPTION;
                    HOFGR(true);
                }
                else if (mReasonCodeOption.Name == "mH1GR")
                {
                    Data2.CGRREASONCODE = newHolder.CREASONCODE;
                    Data2.CGRREASONDESCRIPTION = newHolder.CDESCRIPTION;
                    H1GR(true);
                }
                else if (mReasonCodeOption.Name == "mH2GR")
                {
                    Data3.CGRREASONCODE = newHolder.CREASONCODE;
                    Data3.CGRREASONDESCRIPTION = newHolder.CDESCRIPTION;
                    H2GR(true);
                }
                else if (mReasonCodeOption.Name == "mH3GR")
                {
                    Data4.CGRREASONCODE = newHolder.CREASONCODE;
                    Data4.CGRREASONDESCRIPTION = newHolder.CDESCRIPTION;
                    H3GR(true);
                }
                else if (mReasonCodeOption.Name == "mN1GR")
                {
                    Data5.CGRREASONCODE = newHolder.CREASONCODE;
                    Data5.CGRREASONDESCRIPTION = newHolder.CDESCRIPTION;
                    N1GR(true);
                }
                else if (mReasonCodeOption.Name == "mN2GR")
                {
                    Data6.CGRREASONCODE = newHolder.CREASONCODE;
                    Data6.CGRREASONDESCRIPTION = newHolder.CDESCRIPTION;
                    N2GR(true);
                }
                else if (mReasonCodeOption.Name == "mN3GR")
                {
                    Data7.CGRREASONCODE = newHolder.CREASONCODE;
                    Data7.CGRREASONDESCRIPTION = newHolder.CDESCRIPTION;
                    N3GR(true);
                }
                else if (mReasonCodeOption.Name == "mLN1GR")
                {
                    Data8.CGRREASONCODE = newHolder.CREASONCODE;
                    Data8.CGRREASONDESCRIPTION = newHolder.CDESCRIPTION;
                    LN1GR(true);
                }
                else if (mReasonCodeOption.Name == "mLN2GR")
                {
                    Data9.CGRREASONCODE = newHolder.CREASONCODE;
                    Data9.CGRREASONDESCRIPTION = newHolder.CDESCRIPTION;
                    LN2GR(true);
                }
                else if (mReasonCodeOption.Name == "mLN3GR")
                {
                    Data10.CGRREASONCODE = newHolder.CREASONCODE;
                    Data10.CGRREASONDESCRIPTION = newHolder.CDESCRIPTION;
                    LN3GR(true);
                }
            }
        }
        /// <summary>
        /// Shows the reason-code search list under the given type label. While ReasonCodeData is
        /// null, this only starts a fetch through GetReasonCode with ReasonCodeLoaded as the
        /// callback, and the panel is not opened during this call.
        /// </summary>
        private void ShowReasonCodeData(string type)
        {
            if (ReasonCodeData == null)
            {
                GetReasonCode(ReasonCodeLoaded);
            }
            else
            {
                // Only the reason-code path sets FocussedFieldName before initializing the panel;
                // the country and pin-code lists below open without setting it.
                CurrParent.SearchPanel.FocussedFieldName = "ReasonCode";
                CurrParent.SearchPanel.Initialize(ReasonCodeData, type);
                CurrParent.SearchPanel.ShowSearchPanel();
            }
        }
        /// <summary>
        /// Raises the parent's loading flag and starts the asynchronous reason-code request,
        /// passing vCallBack along with it. This method does not clear the flag itself.
        /// </summary>
        public void GetReasonCode(Action vCallBack)
        {
            CurrParent.IsLoading = true;
            svcMasters.GetReasonCodeAsync(vCallBack);
        }
        /// <summary>
        /// Sends the code currently held for the option named by mReasonCodeOption to
        /// CheckReasonCodeAsync, with null as the second argument, after raising the parent's
        /// loading flag. Plain and GR codes both travel in the request's single CREASONCODE field,
        /// so the request itself carries no marker of which kind was sent. If the name matches no
        /// branch, the request goes out with CREASONCODE left at the new object's default.
        /// </summary>
        public void CheckReasonCode()
        {
            CurrParent.IsLoading = true;
            HolderDetailSC _client = new HolderDetailSC();
            // The plain reason chain reads CREASONCODE from the same record that
            // ChooseReasonCodefun fills for each name, so a pick and its check stay on one record.
            if (mReasonCodeOption.Name == "mHOFReason")
            {
                _client.CREASONCODE = this.Data.CREASONCODE;
            }
            else if (mReasonCodeOption.Name == "mH1Reason")
            {
                _client.CREASONCODE = Data2.CREASONCODE;
            }
            else if (mReasonCodeOption.Name == "mH2Reason")
            {
                _client.CREASONCODE = Data3.CREASONCODE;
            }
            else if (mReasonCodeOption.Name == "mH3Reason")
            {
                _client.CREASONCODE = Data4.CREASONCODE;
            }
            else if (mReasonCodeOption.Name == "mN1Reason")
            {
                _client.CREASONCODE = Data5.CREASONCODE;
            }
            else if (mReasonCodeOption.Name == "mN2Reason")
            {
                _client.CREASONCODE = Data6.CREASONCODE;
            }
            else if (mReasonCodeOption.Name == "mN3Reason")
            {
                _client.CREASONCODE = Data7.CREASONCODE;
            }
            else if (mReasonCodeOption.Name == "mLN1Reason")
            {
                _client.CREASONCODE = Data8.CREASONCODE;
            }
            else if (mReasonCodeOption.Name == "mLN2Reason")
            {
                _client.CREASONCODE = Data9.CREASONCODE;
            }
            else if (mReasonCodeOption.Name == "mLN3Reason")
            {
                _client.CREASONCODE = Data10.CREASONCODE;
            }

            // GR names read CGRREASONCODE into the same request field. Because the two chains
            // never both match one name, this chain cannot overwrite a value set by the chain
            // above.
            if (mReasonCodeOption.Name == "mHOFGR")
            {
                _client.CREASONCODE = this.Data.CGRREASONCODE;
            }
            else if (mReasonCodeOption.Name == "mH1GR")
            {
                _client.CREASONCODE = Data2.CGRREASONCODE;
            }
            else if (mReasonCodeOption.Name == "mH2GR")
            {
                _client.CREASONCODE = Data3.CGRREASONCODE;
            }
            else if (mReasonCodeOption.Name == "mH3GR")
            {
                _client.CREASONCODE = Data4.CGRREASONCODE;
            }
            else if (mReasonCodeOption.Name == "mN1GR")
            {
                _client.CREASONCODE = Data5.CGRREASONCODE;
            }
            else if (mReasonCodeOption.Name == "mN2GR")
            {
                _client.CREASONCODE = Data6.CGRREASONCODE;
            }
            else if (mReasonCodeOption.Name == "mN3GR")
            {
                _client.CREASONCODE = Data7.CGRREASONCODE;
            }
            else if (mReasonCodeOption.Name == "mLN1GR")
            {
                _client.CREASONCODE = Data8.CGRREASONCODE;
            }
            else if (mReasonCodeOption.Name == "mLN2GR")
            {
                _client.CREASONCODE = Data9.CGRREASONCODE;
            }
            else if (mReasonCodeOption.Name == "mLN3GR")
            {
                _client.CREASONCODE = Data10.CGRREASONCODE;
            }

            svcMasters.CheckReasonCodeAsync(_client, null);
        }
        /// <summary>
        /// Enables or disables the HOF reason, mobile and email boxes together. The nine methods
        /// that follow do the same for the other records, and each is called with true once a plain
        /// reason code is picked for its record.
        /// </summary>
        private void HOFDETAIL(bool val)
        {
            txtHOFReason.IsEnabled = val;
            txtHOFMobile.IsEnabled = val;
            txtHOFEmail.IsEnabled = val;
        }
        private void H1DETAIL(bool val)
        {
            TXTH1REASON.IsEnabled = val;
            TXTH1MOBILE.IsEnabled = val;
            TXTH1EMAIL.IsEnabled = val;
        }
        private void H2DETAIL(bool val)
        {
            TXTH2REASON.IsEnabled = val;
            TXTH2MOBILENO.IsEnabled = val;
            TXTH2EMAIL.IsEnabled = val;
        }
        private void H3DETAIL(bool val)
        {
            txtH3REASON.IsEnabled = val;
            TXTH3MOBILENO.IsEnabled = val;
            TXTH3EMAIL.IsEnabled = val;
        }
        private void N1DETAIL(bool val)
        {
            TXTN1REASON.IsEnabled = val;
            TXTN1MOBILE.IsEnabled = val;
            TXTN1EMAIL.IsEnabled = val;
        }
        private void N2DETAIL(bool val)
        {
            TXTN2REASON.IsEnabled = val;
            TXTN2MOBILE.IsEnabled = val;
            TXTN2EMAIL.IsEnabled = val;
        }
        private void N3DETAIL(bool val)
        {
            TXTN3REASON.IsEnabled = val;
            TXTN3MOBILE.IsEnabled = val;
            TXTN3EMAIL.IsEnabled = val;
        }
        private void LN1DETAIL(bool val)
        {
            TXTLN1REASON.IsEnabled = val;
            TXTLN1MOBILE.IsEnabled = val;
            TXTLN1EMAIL.IsEnabled = val;
        }
        private void LN2DETAIL(bool val)
        {
            TXTLN2REASON.IsEnabled = val;
            TXTLN2MOBILE.IsEnabled = val;
            TXTLN2EMAIL.IsEnabled = val;
        }
        private void LN3DETAIL(bool val)
        {
            TXTLN3REASON.IsEnabled = val;
            TXTLN3MOBILE.IsEnabled = val;
            TXTLN3EMAIL.IsEnabled = val;
        }
        /// <summary>
        /// Enables or disables the three GR inputs of the HOF record. Each of the GR methods below
        /// toggles three controls for its own record and is called with true once a GR code is
        /// picked.
        /// </summary>
        private void HOFGR(bool val)
        {
            txtHOFGRExpiry.IsEnabled = val;
            txtHOFGRInactive.IsEnabled = val;
            txtHOFGRWitnw.IsEnabled = val;
        }
        /// <summary>
        /// TXTH1GREXPIRY and txtH1GREXPIRY differ only in letter case, so in C# they are two
        /// distinct controls and both are toggled.
        /// </summary>
        private void H1GR(bool val)
        {
            TXTH1GREXPIRY.IsEnabled = val;
            txtH1GREXPIRY.IsEnabled = val;
            TXTH1GRInactive.IsEnabled = val;
        }
        /// <summary>
        /// As with H1, TXTH2GREXPIRY and txtH2GREXPIRY are two separate controls because C# names
        /// are case-sensitive.
        /// </summary>
        private void H2GR(bool val)
        {
            TXTH2GREXPIRY.IsEnabled = val;
            txtH2GREXPIRY.IsEnabled = val;
            txtH2GRInactive.IsEnabled = val;
        }
        private void H3GR(bool val)
        {
            txtH3GREXPIRE.IsEnabled = val;
            TXTH3GREXPIRY.IsEnabled = val;
            txtH3GRWITHDR.IsEnabled = val;
        }
        private void N1GR(bool val)
        {
            TXTN1GREXPIRY.IsEnabled = val;
            TXTN1GREXPRYR.IsEnabled = val;
            TXTN1GRWITHDR.IsEnabled = val;
        }
        private void N2GR(bool val)
        {
            TXTN2GREXPIRY.IsEnabled = val;
            TXTN2GREXPIREYR.IsEnabled = val;
            TXTN2GRWITHDR.IsEnabled = val;
        }
        private void N3GR(bool val)
        {
            TXTN3GREXPIRY.IsEnabled = val;
            TXTN3GREXPRYR.IsEnabled = val;
            TXTN3GRWITHDRW.IsEnabled = val;
        }
        private void LN1GR(bool val)
        {
            TXTLN1GREXPIRY.IsEnabled = val;
            TXTLN1GREXPRYR.IsEnabled = val;
            TXTLN1GRWITHDRW.IsEnabled = val;
        }
        private void LN2GR(bool val)
        {
            TXTLN2GREXPIRY.IsEnabled = val;
            TXTLN2GREXPRYR.IsEnabled = val;
            TXTLN2GRWITHDRW.IsEnabled = val;
        }
        /// <summary>
        /// Toggles the three LN3 GR controls in a different order from the other methods; since
        /// each assignment is independent, the order has no effect.
        /// </summary>
        private void LN3GR(bool val)
        {
            txtLN3GRWITHDRW.IsEnabled = val;
            txtLN3GREXPRYR.IsEnabled = val;
            txtLN3GREXPIRY.IsEnabled = val;
        }

        /// <summary>
        /// Opens the country search list, or starts loading it when CountryData is null. As with
        /// reason codes, the fetch branch does not show the panel during this call.
        /// </summary>
        private void ShowCountryData()
        {
            if (CountryData == null)
            {
                isLoadDataBank = true;
                // The completion handler is attached before the request starts, so a handler is
                // already listening when the result arrives.
                svcHelpers.GetCountryListCompleted += HelpersSrvClient_GetCountryListCompleted;
                // Requests countries for the parent's firm number, passing an empty string and
                // true as the remaining arguments.
                svcHelpers.GetCountryListAsync(CurrParent.Data.NFIRMNUMBER, string.Empty, true);
            }
            else
            {
                // With the list already cached, no service call is made; the panel is initialized
                // under the label Country and shown at once.
                CurrParent.SearchPanel.Initialize(CountryData, "Country");
                CurrParent.SearchPanel.ShowSearchPanel();
            }
        }

        /// <summary>
        /// Opens the pin-code list in the same way: it fetches when PinCodeData is null, and
        /// otherwise hands the cached list to the search panel under the label Pin Code.
        /// </summary>
        private void ShowPincodeData()
        {
            if (PinCodeData == null)
            {
                isLoadDataPincode = true;
                svcHelpers.GetPinCodelistCompleted += HelpersSrvClient_GetPinCodelistCompleted;
                // Unlike the country request, this one passes no firm number, only an empty string
                // and true.
                svcHelpers.GetPinCodelistAsync(string.Empty, true);
            }
            else
            {
                CurrParent.SearchPanel.Initialize(PinCodeData, "Pin Code");
                CurrParent.SearchPanel.ShowSearchPanel();
            }
        }
    }
}
