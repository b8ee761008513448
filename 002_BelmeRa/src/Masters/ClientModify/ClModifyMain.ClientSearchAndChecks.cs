/*
 * Helpers for the client-modify screen. GetClientList builds a name or id filter and starts an
 * asynchronous client lookup. FormLoad1 and AssignOwners prepare the nominee and holder dropdowns
 * and point each sub-control back at this form. ClearAllData resets the bound ClientBaseSC and
 * every section. The remaining methods configure the search panel, unpack paired event arguments,
 * set every CheckEdit under grdDetail, and append lines to a daily text log.
 */
using AppControls;
using DevExpress.Xpf.Editors;
using BelmeRa.HelpersRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Controls;

namespace BelmeRa.Masters.ClientModify
{
    public partial class ClModifyMain : BaseControl
    {

        #region Private Methods

        /// <summary>
        /// Starts an asynchronous client lookup; the result is not read here. IsLoading is set to
        /// true before the call and is not cleared in this method.
        /// </summary>
        private void GetClientList(string StartsWith, string SearchString)
        {
            this.IsLoading = true;

            // A null prefix becomes empty, and each single quote is doubled so the text stays
            // inside the quoted literal: O'Neil becomes O''Neil.
            string safeStartsWith = (StartsWith ?? string.Empty).Replace("'", "''");

            // The firm argument is 0 when Company.IsMultiDP is true, otherwise
            // Company.CurrentFirmNumber. When c34de06fe1889f9997995847125bab603 is checked the
            // filter matches [ccid], otherwise clientname. The fragment ends right after the
            // escaped text with its quote still open, for example " clientname like 'O''Neil".
            _HService.GetClientListAsync(

            Company.IsMultiDP ? 0 : Company.CurrentFirmNumber

              , c34de06fe1889f9997995847125bab603.IsChecked.GetValueOrDefault() ? " [ccid] like '" + safeStartsWith : " clientname like '" + safeStartsWith
              , true,
               SearchString);
        }

        private void FormLoad1()
        {
            // The same ComboBoxSource instance is given to all forty nominee option combos, so any
            // change to this list shows in every one of them.
            ComboBoxSource comSource = new ComboBoxSource();
            comSource.Add(new ComboBoxData { DisplayMember = "Yes", CValueMember = "Y" });
            comSource.Add(new ComboBoxData { DisplayMember = "No", CValueMember = "N" });
            comSource.Add(new ComboBoxData { DisplayMember = "Hexa Network Limited (CM)", CValueMember = "HNLCM" });

            NomineeDetails.cmbNomineeOption1.ItemsSource = comSource;
            NomineeDetails.cmbNomineeOption2.ItemsSource = comSource;
            NomineeDetails.cmbNomineeOption3.ItemsSource = comSource;
            NomineeDetails.cmbNomineeOption4.ItemsSource = comSource;
            NomineeDetails.cmbNomineeOption5.ItemsSource = comSource;
            NomineeDetails.cmbNomineeOption6.ItemsSource = comSource;
            NomineeDetails.cmbNomineeOption7.ItemsSource = comSource;
            NomineeDetails.cmbNomineeOption8.ItemsSource = comSource;
            NomineeDetails.cmbNomineeOption9.ItemsSource = comSource;
            NomineeDetails.cmbNomineeOption10.ItemsSource = comSource;
            NomineeDetails.cmbNomineeOption11.ItemsSource = comSource;
            NomineeDetails.cmbNomineeOption12.ItemsSource = comSource;
            NomineeDetails.cmbNomineeOption13.ItemsSource = comSource;
            NomineeDetails.cmbNomineeOption14.ItemsSource = comSource;
            NomineeDetails.cmbNomineeOption15.ItemsSource = comSource;
            NomineeDetails.cmbNomineeOption16.ItemsSource = comSource;
            NomineeDetails.cmbNomineeOption17.ItemsSource = comSource;
            NomineeDetails.cmbNomineeOption18.ItemsSource = comSource;
            NomineeDetails.cmbNomineeOption19.ItemsSource = comSource;
            NomineeDetails.cmbNomineeOption20.ItemsSource = comSource;
            NomineeDetails.cmbNomineeOption21.ItemsSource = comSource;
            NomineeDetails.cmbNomineeOption22.ItemsSource = comSource;
            NomineeDetails.cmbNomineeOption23.ItemsSource = comSource;
            NomineeDetails.cmbNomineeOption24.ItemsSource = comSource;
            NomineeDetails.cmbNomineeOption25.ItemsSource = comSource;
            NomineeDetails.cmbNomineeOption26.ItemsSource = comSource;
            NomineeDetails.cmbNomineeOption27.ItemsSource = comSource;
            NomineeDetails.cmbNomineeOption28.ItemsSource = comSource;
            NomineeDetails.cmbNomineeOption29.ItemsSource = comSource;
            NomineeDetails.cmbNomineeOption30.ItemsSource = comSource;
            NomineeDetails.cmbNomineeOption31.ItemsSource = comSource;
            NomineeDetails.cmbNomineeOption32.ItemsSource = comSource;
            NomineeDetails.cmbNomineeOption33.ItemsSource = comSource;
            NomineeDetails.cmbNomineeOption34.ItemsSource = comSource;
            NomineeDetails.cmbNomineeOption35.ItemsSource = comSource;
            NomineeDetails.cmbNomineeOption36.ItemsSource = comSource;
            NomineeDetails.cmbNomineeOption37.ItemsSource = comSource;
            NomineeDetails.cmbNomineeOption38.ItemsSource = comSource;
            NomineeDetails.cmbNomineeOption39.ItemsSource = comSource;
            NomineeDetails.cmbNomineeOption40.ItemsSource = comSource;


            // A second list holding only Y and N is shared by the tax-details and joint-holder
            // combos of Holder2 to Holder10; ucHolderOne gets neither list here.
            ComboBoxSource comSource1 = new ComboBoxSource();

            comSource1.Add(new ComboBoxData { DisplayMember = "Yes", CValueMember = "Y" });
            comSource1.Add(new ComboBoxData { DisplayMember = "No", CValueMember = "N" });

            Holder2.cmbTaxDetails.ItemsSource = comSource1;
            Holder2.cmbJoinHldSing.ItemsSource = comSource1;

            Holder3.cmbTaxDetails.ItemsSource = comSource1;
            Holder3.cmbJoinHldSing.ItemsSource = comSource1;

            Holder4.cmbTaxDetails.ItemsSource = comSource1;
            Holder4.cmbJoinHldSing.ItemsSource = comSource1;

            Holder5.cmbTaxDetails.ItemsSource = comSource1;
            Holder5.cmbJoinHldSing.ItemsSource = comSource1;

            Holder6.cmbTaxDetails.ItemsSource = comSource1;
            Holder6.cmbJoinHldSing.ItemsSource = comSource1;

            Holder7.cmbTaxDetails.ItemsSource = comSource1;
            Holder7.cmbJoinHldSing.ItemsSource = comSource1;

            Holder8.cmbTaxDetails.ItemsSource = comSource1;
            Holder8.cmbJoinHldSing.ItemsSource = comSource1;

            Holder9.cmbTaxDetails.ItemsSource = comSource1;
            Holder9.cmbJoinHldSing.ItemsSource = comSource1;

            Holder10.cmbTaxDetails.ItemsSource = comSource1;
            Holder10.cmbJoinHldSing.ItemsSource = comSource1;
        }

        private void AddSearchPanel1(IList DetailGRid)
        {
            // Rows are keyed on "ClientId". Names and widths below are matched by position: a
            // blank 10-wide first column, then Client Name at 130 and Client System Id at 300.
            SearchPanel.Initialize(DetailGRid, "ClientId");
            SearchPanel.SetColumnNames(new string[] {
                "",
                "Client Name",
                "Client System Id"
            });
            SearchPanel.SetColumnWidth(new int[] {
                10,
                130,
                300});

            SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// Returns the value half of a paired argument. For an object[] it converts element [1] (so
        /// the array needs at least two items); any other value, including null, is converted
        /// directly, and null gives an empty string.
        /// </summary>
        private string CData(object temp)
        {
            if (temp is object[])
                return Convert.ToString((temp as object[])[1]);
            return Convert.ToString(temp);
        }

        /// <summary>
        /// Companion to CData: returns element [0] of an object[] as a Control, or null if it is
        /// not a Control or the argument is not an array.
        /// </summary>
        private System.Windows.Controls.Control CurrentArguments(object temp)
        {
            if (temp is object[])
                return ((object[])temp)[0] as System.Windows.Controls.Control;
            return null;
        }

        /// <summary>
        /// Points each section control's CurrParent at this form so the sections can reach it.
        /// </summary>
        private void AssignOwners()
        {
            ucHolderOne.CurrParent = this;
            Holder2.CurrParent = this;
            Holder3.CurrParent = this;
            Holder4.CurrParent = this;
            Holder5.CurrParent = this;
            Holder6.CurrParent = this;
            Holder7.CurrParent = this;
            Holder8.CurrParent = this;
            Holder9.CurrParent = this;
            Holder10.CurrParent = this;

            NomineeDetails.CurrParent = this;
            POAHolderDetails.CurrParent = this;

            OtherDetails.CurrParent = this;
            OtherDetails2.CurrParent = this;

            MinorDetails.CurrParent = this;
            EmailPhoneDetails.CurrParent = this;
            BankDetails.CurrParent = this;
            AuthorisedSignatory.CurrParent = this;
            PermanentAddress.CurrParent = this;
            BOSignatureDetails.CurrParent = this;
            MUCCDetails.CurrParent = this;
            ucMarkForIncapModify.CurrParent = this;
            ucPMSDetails.CurrParent = this;
        }

        /// <summary>
        /// Gets the search box ready for a new entry: the box is enabled,
        /// cba922e2099bda90da68f9457bc9d21b8 is disabled, and any non-blank text is cleared.
        /// </summary>
        private void CheckClientReg(string CReg)
        {
            this.txtSearchValue.IsEnabled = true;

            this.cba922e2099bda90da68f9457bc9d21b8.IsEnabled = false;
            if (this.txtSearchValue != null)
            {
                if (this.txtSearchValue.Text.Trim() != "")
                    this.txtSearchValue.Text = "";

                // Limits the search box length according to CReg, then moves focus to it so the
                // user can type at once.
                MyControlManager.SetStringLength(this.txtSearchValue, CReg);
                this.txtSearchValue.Focus();
            }
        }

        /// <summary>
        /// A new ClientBaseSC replaces Data before each section control clears its own fields.
        /// </summary>
        private void ClearAllData()
        {
            this.Data = new ClientBaseSC();
            ucHolderOne.ClearData();
            Holder2.ClearData();
            Holder3.ClearData();
            Holder4.ClearData();
            Holder5.ClearData();
            Holder6.ClearData();
            Holder7.ClearData();
            Holder8.ClearData();
            Holder9.ClearData();
            Holder10.ClearData();
            Holder4.ClearData();
            BankDetails.ClearData();
            NomineeDetails.ClearData();
            PermanentAddress.ClearData();
            OtherDetails.ClearData();
            OtherDetails2.ClearData();
            MinorDetails.ClearData();
            POAHolderDetails.ClearData();
            BOSignatureDetails.ClearData();
            MUCCDetails.ClearData();
            ucPMSDetails.ClearData();
            ucMarkForIncapModify.ClearData();
        }

        /// <summary>
        /// Sets every CheckEdit found under grdDetail to val. SetUnCheckEdit and SetAllCheckEdit do
        /// the same, and the result depends only on the val passed in.
        /// </summary>
        private void SetCheckEdit(bool val)
        {
            MyExtendedMethods.FindAllChildren<CheckEdit>(grdDetail, null).ForEach((c) =>
            {
                c.IsChecked = val;
            }
            );
        }

        private void SetUnCheckEdit(bool val)
        {
            MyExtendedMethods.FindAllChildren<CheckEdit>(grdDetail, null).ForEach((c) =>
            {
                c.IsChecked = val;
            }
           );
        }

        private void SetAllCheckEdit(bool val)
        {
            MyExtendedMethods.FindAllChildren<CheckEdit>(grdDetail, null).ForEach((c) =>

            {
                c.IsChecked = val;
            }
            );
        }

        /// <summary>
        /// Appends one line to a per-day file in the application base folder. The name is
        /// C_CheckResult, then the date as day, month and year digits ("ddMMyyy" gives at least
        /// three year digits), then "_Error.txt".
        /// </summary>
        private void WriteLog(string C_Data, string C_CheckResult, string C_SurrogateSlno)
        {
            // FileMode.Append creates the file if it is missing and writes at its end.
            // FileShare.ReadWrite lets other handles read and write the file while it is open.
            using (StreamWriter logWriter = new StreamWriter(System.IO.File.Open(AppDomain.CurrentDomain.BaseDirectory + @"\" + C_CheckResult + DateTime.Today.ToString("ddMMyyy") + @"_Error.txt", FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                // Line layout is "data : dd-MM-yyyy : hh:mm:ss : Upload : serial"; hh is the
                // 12-hour clock with no AM/PM marker.
                string logText = C_Data + " : " + "" + DateTime.Today.ToString("dd-MM-yyyy") + " : " + "" + DateTime.Now.ToString("hh:mm:ss") + " : " + "Upload : " + C_SurrogateSlno;
                logWriter.WriteLine(logText);
                logWriter.Close();
            }
        }

        #endregion

    }
}
