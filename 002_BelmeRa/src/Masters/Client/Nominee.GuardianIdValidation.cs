/*
 * Handles search-button clicks and input checks for a client form's nominee and guardian editors,
 * which are grouped into numbered slots that each read their own DataN object. Both search
 * handlers store the clicked editor in the shared mCountryPinOption field. One then always calls
 * btnCountry_Click, and the other calls btnGuadianPin_Click only when that slot's country equals a
 * fixed table value. Ten guardian ID validators apply one length rule to slots 1 to 10 and differ
 * only in the Data object they test and the message they report. Ten PAN validators pass the entry
 * to CurrParent.PrimaryDetail.CheckPanType unless it was typed during an add or edit. Every
 * compared string and message is fetched from StringTable by number.
 */
using BelmeRa.Model.Masters.Client;
using System;
using System.Windows.Controls;

using AppControls;
using DevExpress.Xpf.Editors.Validation.Native;
using DevExpress.Xpf.Editors;

namespace BelmeRa.Masters.Client {
    public partial class Nominee : UserControl {

        // Functions

        private void txtDPincode_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            // The sender is stored before any test, so the field is overwritten on every click,
            // even when no pin search follows.
            mCountryPinOption = sender as Control;
            // Each row pairs one editor name with the country of its own slot. The first ten rows
            // test CNOMINEECOUNTRY of Data1 to Data10, the next ten test CNMGUARDIANCOUNTRY of the
            // same objects, and the last tests CGUARDIANCOUNTRY of Data11. Because && binds
            // tighter than ||, each row is a self-contained test, and its null check runs before
            // Trim. The stored country is trimmed and upper-cased but the table value is not, so "
            // abc " matches only a table entry of exactly "ABC". The extra parentheses in the
            // Data8 rows change nothing.
            if (mCountryPinOption.Name == StringTable.Get(501199) && Data1.CNOMINEECOUNTRY != null && Data1.CNOMINEECOUNTRY.Trim().ToUpper() == StringTable.Get(467132) ||
                mCountryPinOption.Name == StringTable.Get(501222) && Data2.CNOMINEECOUNTRY != null && Data2.CNOMINEECOUNTRY.Trim().ToUpper() == StringTable.Get(467132) ||
                mCountryPinOption.Name == StringTable.Get(501253) && Data3.CNOMINEECOUNTRY != null && Data3.CNOMINEECOUNTRY.Trim().ToUpper() == StringTable.Get(467132) ||
                mCountryPinOption.Name == StringTable.Get(501284) && Data4.CNOMINEECOUNTRY != null && Data4.CNOMINEECOUNTRY.Trim().ToUpper() == StringTable.Get(467132) ||
                mCountryPinOption.Name == StringTable.Get(501315) && Data5.CNOMINEECOUNTRY != null && Data5.CNOMINEECOUNTRY.Trim().ToUpper() == StringTable.Get(467132) ||
                mCountryPinOption.Name == StringTable.Get(501346) && Data6.CNOMINEECOUNTRY != null && Data6.CNOMINEECOUNTRY.Trim().ToUpper() == StringTable.Get(467132) ||
                mCountryPinOption.Name == StringTable.Get(501377) && Data7.CNOMINEECOUNTRY != null && Data7.CNOMINEECOUNTRY.Trim().ToUpper() == StringTable.Get(467132) ||
                mCountryPinOption.Name == StringTable.Get(501408) && (Data8.CNOMINEECOUNTRY != null && Data8.CNOMINEECOUNTRY.Trim().ToUpper() == StringTable.Get(467132)) ||
                mCountryPinOption.Name == StringTable.Get(501439) && Data9.CNOMINEECOUNTRY != null && Data9.CNOMINEECOUNTRY.Trim().ToUpper() == StringTable.Get(467132) ||
                mCountryPinOption.Name == StringTable.Get(501470) && Data10.CNOMINEECOUNTRY != null && Data10.CNOMINEECOUNTRY.Trim().ToUpper() == StringTable.Get(467132) ||
                mCountryPinOption.Name == StringTable.Get(501503) && Data1.CNMGUARDIANCOUNTRY != null && Data1.CNMGUARDIANCOUNTRY.Trim().ToUpper() == StringTable.Get(467132) ||
                mCountryPinOption.Name == StringTable.Get(501526) && Data2.CNMGUARDIANCOUNTRY != null && Data2.CNMGUARDIANCOUNTRY.Trim().ToUpper() == StringTable.Get(467132) ||
                mCountryPinOption.Name == StringTable.Get(501557) && Data3.CNMGUARDIANCOUNTRY != null && Data3.CNMGUARDIANCOUNTRY.Trim().ToUpper() == StringTable.Get(467132) ||
                mCountryPinOption.Name == StringTable.Get(501588) && Data4.CNMGUARDIANCOUNTRY != null && Data4.CNMGUARDIANCOUNTRY.Trim().ToUpper() == StringTable.Get(467132) ||
                mCountryPinOption.Name == StringTable.Get(501619) && Data5.CNMGUARDIANCOUNTRY != null && Data5.CNMGUARDIANCOUNTRY.Trim().ToUpper() == StringTable.Get(467132) ||
                mCountryPinOption.Name == StringTable.Get(501650) && Data6.CNMGUARDIANCOUNTRY != null && Data6.CNMGUARDIANCOUNTRY.Trim().ToUpper() == StringTable.Get(467132) ||
                mCountryPinOption.Name == StringTable.Get(501681) && Data7.CNMGUARDIANCOUNTRY != null && Data7.CNMGUARDIANCOUNTRY.Trim().ToUpper() == StringTable.Get(467132) ||
                mCountryPinOption.Name == StringTable.Get(501712) && (Data8.CNMGUARDIANCOUNTRY != null && Data8.CNMGUARDIANCOUNTRY.Trim().ToUpper() == StringTable.Get(467132)) ||
                mCountryPinOption.Name == StringTable.Get(501743) && Data9.CNMGUARDIANCOUNTRY != null && Data9.CNMGUARDIANCOUNTRY.Trim().ToUpper() == StringTable.Get(467132) ||
                mCountryPinOption.Name == StringTable.Get(501774) && Data10.CNMGUARDIANCOUNTRY != null && Data10.CNMGUARDIANCOUNTRY.Trim().ToUpper() == StringTable.Get(467132) ||
                mCountryPinOption.Name == StringTable.Get(501807) && Data11.CGUARDIANCOUNTRY != null && Data11.CGUARDIANCOUNTRY.Trim().ToUpper() == StringTable.Get(467132))
            {
                // Reached only when some row matched. A click on an unlisted editor, or on one
                // whose slot country is null or different, ends here with no lookup.
                btnGuadianPin_Click();
            }
        }

        /// <summary>
        /// Unlike the pin handler, this one applies no country condition and always goes on to
        /// btnCountry_Click.
        /// </summary>
        private void txtDCountry_SearchClicked(object sender, SimpleSearchEditArgs e) {
            // This shares the field with the pin handler, so it holds whichever search editor was
            // clicked last in either handler.
            mCountryPinOption = sender as Control;
            var Name = mCountryPinOption.Name;
            btnCountry_Click();
        }
        /// <summary>
        /// Runs only for individual clients while the form is in New or Edit state. The check is
        /// skipped whenever Data1 or the client BOID is null, whatever the user has typed.
        /// </summary>
        private void TxtNomineeGUID1_Validate(object sender, ValidationEventArgs e) {
            // Checking the Data Not Equal to Null
            if (Data1 == null || CurrParent.Data.CCLIENTBOID == null)
                return;

            // Checking if not Individual
            if (CurrParent.Data.CCLIENTBOID.Length == 16) // 16 denotes Non-Individual
                return;

                // A null value skips every remaining test, which leaves e as the editor supplied
                // it.
                if (e.Value != null)
            {
                // Outside the AddingNew and UpdatingPrevious states the length is never checked,
                // so a value shown in any other state cannot be flagged.
                if (CurrParent.itemOperations.CurrFormState == FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                {
                    // Blank or whitespace-only input is accepted, which keeps the field optional;
                    // only non-blank input must meet the length.
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                    {
                        // Length is counted on the untrimmed text. "123456789012" passes, "1234
                        // 5678 9012" (14 characters) fails, and "123456789012 " with a trailing
                        // space (13) also fails.
                        if (Convert.ToString(e.Value).Length != 12)
                        {
                            // Clearing IsValid together with setting ErrorContent is how the
                            // DevExpress editor is put into its error state with a message.
                            e.IsValid = false;
                            // Message 499576 belongs to slot 1; each other slot reports its own
                            // message number.
                            e.ErrorContent = StringTable.Get(499576);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same rule as slot 1, but the early return is driven by Data2 and a failure reports
        /// message 499675.
        /// </summary>
        private void TxtNomineeG2UID_Validate(object sender, ValidationEventArgs e) {
            // Checking the Data Not Equal to Null
            if (Data2 == null || CurrParent.Data.CCLIENTBOID == null)
                return;

            // Checking if not Individual
            if (CurrParent.Data.CCLIENTBOID.Length == 16) // 16 denotes Non-Individual
                return;

                // As in slot 1, a null value ends the check without touching e.
                if (e.Value != null)
            {
                if (CurrParent.itemOperations.CurrFormState == FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                {
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                    {
                        // Any non-blank entry whose length is not exactly 12, such as an
                        // 11-character one, is rejected.
                        if (Convert.ToString(e.Value).Length != 12)
                        {
                            e.IsValid = false;
                            e.ErrorContent = StringTable.Get(499675);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same rule, but gated on Data3 and reporting message 499774 on failure.
        /// </summary>
        private void TxtNomineeG3UID_Validate(object sender, ValidationEventArgs e) {
            // Checking the Data Not Equal to Null
            if (Data3 == null || CurrParent.Data.CCLIENTBOID == null)
                return;

            // Checking if not Individual
            if (CurrParent.Data.CCLIENTBOID.Length == 16) // 16 denotes Non-Individual
                return;

                if (e.Value != null)
            {
                if (CurrParent.itemOperations.CurrFormState == FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                {
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                    {
                        // Twelve characters pass and every other non-blank length fails; no check
                        // on which characters are used is made here.
                        if (Convert.ToString(e.Value).Length != 12)
                        {
                            e.IsValid = false;
                            e.ErrorContent = StringTable.Get(499774);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same rule, but gated on Data4 and reporting message 499873 on failure.
        /// </summary>
        private void TxtNomineeG4UID_Validate(object sender, ValidationEventArgs e) {
            // Checking the Data Not Equal to Null
            if (Data4 == null || CurrParent.Data.CCLIENTBOID == null)
                return;

            // Checking if not Individual
            if (CurrParent.Data.CCLIENTBOID.Length == 16) // 16 denotes Non-Individual
                return;

                if (e.Value != null)
            {
                // Only the add and edit states reach the length test.
                if (CurrParent.itemOperations.CurrFormState == FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                {
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                    {
                        if (Convert.ToString(e.Value).Length != 12)
                        {
                            e.IsValid = false;
                            e.ErrorContent = StringTable.Get(499873);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same rule, but gated on Data5 and reporting message 499972 on failure.
        /// </summary>
        private void TxtNomineeG5UID_Validate(object sender, ValidationEventArgs e) {
            // Checking the Data Not Equal to Null
            if (Data5 == null || CurrParent.Data.CCLIENTBOID == null)
                return;

            // Checking if not Individual
            if (CurrParent.Data.CCLIENTBOID.Length == 16) // 16 denotes Non-Individual
                return;

                if (e.Value != null)
            {
                if (CurrParent.itemOperations.CurrFormState == FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                {
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                    {
                        if (Convert.ToString(e.Value).Length != 12)
                        {
                            // Failure marks only this editor; other slots are unaffected.
                            e.IsValid = false;
                            e.ErrorContent = StringTable.Get(499972);
                        }
                    }
                }
            }

        }
        /// <summary>
        /// Same rule, but gated on Data6 and reporting message 500071 on failure.
        /// </summary>
        private void TxtNomineeG6UID_Validate(object sender, ValidationEventArgs e) {
            // Checking the Data Not Equal to Null
            if (Data6 == null || CurrParent.Data.CCLIENTBOID == null)
                return;

            // Checking if not Individual
            if (CurrParent.Data.CCLIENTBOID.Length == 16) // 16 denotes Non-Individual
                return;

                if (e.Value != null)
            {
                if (CurrParent.itemOperations.CurrFormState == FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                {
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                    {
                        // The text is not trimmed first, so leading or trailing spaces count
                        // toward the 12.
                        if (Convert.ToString(e.Value).Length != 12)
                        {
                            e.IsValid = false;
                            e.ErrorContent = StringTable.Get(500071);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same rule, but gated on Data7 and reporting message 500170 on failure.
        /// </summary>
        private void TxtNomineeG7UID_Validate(object sender, ValidationEventArgs e) {
            // Checking the Data Not Equal to Null
            if (Data7 == null || CurrParent.Data.CCLIENTBOID == null)
                return;

            // Checking if not Individual
            if (CurrParent.Data.CCLIENTBOID.Length == 16) // 16 denotes Non-Individual
                return;

                if (e.Value != null)
            {
                if (CurrParent.itemOperations.CurrFormState == FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                {
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                    {
                        // A 12-character entry leaves e unchanged, so the editor keeps whatever
                        // validity it came in with.
                        if (Convert.ToString(e.Value).Length != 12)
                        {
                            e.IsValid = false;
                            e.ErrorContent = StringTable.Get(500170);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same rule, but gated on Data8 and reporting message 500269 on failure.
        /// </summary>
        private void TxtNomineeG8UID_Validate(object sender, ValidationEventArgs e) {
            // Checking the Data Not Equal to Null
            if (Data8 == null || CurrParent.Data.CCLIENTBOID == null)
                return;

            // Checking if not Individual
            if (CurrParent.Data.CCLIENTBOID.Length == 16) // 16 denotes Non-Individual
                return;

                if (e.Value != null)
            {
                if (CurrParent.itemOperations.CurrFormState == FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                {
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                    {
                        // Any entry other than 12 characters is flagged, whatever its content.
                        if (Convert.ToString(e.Value).Length != 12)
                        {
                            e.IsValid = false;
                            e.ErrorContent = StringTable.Get(500269);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same rule, but gated on Data9 and reporting message 500368 on failure.
        /// </summary>
        private void TxtNomineeG9UID_Validate(object sender, ValidationEventArgs e) {
            // Checking the Data Not Equal to Null
            if (Data9 == null || CurrParent.Data.CCLIENTBOID == null)
                return;

            // Checking if not Individual
            if (CurrParent.Data.CCLIENTBOID.Length == 16) // 16 denotes Non-Individual
                return;

                if (e.Value != null)
            {
                if (CurrParent.itemOperations.CurrFormState == FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                {
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                    {
                        // The same 12-character length applies in every slot.
                        if (Convert.ToString(e.Value).Length != 12)
                        {
                            e.IsValid = false;
                            e.ErrorContent = StringTable.Get(500368);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same rule, but gated on Data10 and reporting message 500467 on failure.
        /// </summary>
        private void TxtNomineeG10UID_Validate(object sender, ValidationEventArgs e) {
            // Checking the Data Not Equal to Null
            if (Data10 == null || CurrParent.Data.CCLIENTBOID == null)
                return;

            // Checking if not Individual
            if (CurrParent.Data.CCLIENTBOID.Length == 16) // 16 denotes Non-Individual
                return;

                if (e.Value != null)
            {
                if (CurrParent.itemOperations.CurrFormState == FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                {
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                    {
                        // A non-individual BOID of length 16 never reaches this test because of
                        // the early return above.
                        if (Convert.ToString(e.Value).Length != 12)
                        {
                            e.IsValid = false;
                            e.ErrorContent = StringTable.Get(500467);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Decides whether the slot 1 guardian PAN goes to CheckPanType; this handler sets nothing
        /// on e itself, so any result comes from that call.
        /// </summary>
        private void TxtNomineeGPAN1_Validate(object sender, ValidationEventArgs e) {

            // Convert.ToString turns a null value into an empty string, so a null value and an
            // empty value both take the early return below.
            string PanDetails = Convert.ToString(e.Value);

            // If the Pan is not Added it will not Validate the Pan
            if (string.IsNullOrEmpty(PanDetails))
                return;

            // When itemOperations is null the skip test is bypassed and CheckPanType runs
            // directly.
            if (CurrParent.itemOperations != null)
            {
                // Only text typed by the user can be skipped; a value that arrives from any other
                // update source always goes on to CheckPanType.
                if (e.UpdateSource == UpdateEditorSource.TextInput)
                {
                    if (CurrParent.itemOperations.CurrFormState == FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                    {
                        // Typed, non-blank text during an add or edit with parent Data present
                        // returns here without CheckPanType. A whitespace-only entry such as "   "
                        // passes the empty test above but fails this one, so it still reaches
                        // CheckPanType.
                        if (CurrParent.Data != null && !string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                            return;
                    }
                }
            }

            // Every slot passes the same second argument, 0, and nothing else that identifies the
            // slot.
            CurrParent.PrimaryDetail.CheckPanType(PanDetails, 0);
        }
        /// <summary>
        /// Slot 2 joins the itemOperations and update-source tests with &amp;&amp; in one
        /// condition. Short-circuiting gives the same results as the nested form in slot 1,
        /// including no access to CurrFormState when itemOperations is null.
        /// </summary>
        private void TxtNomineeG2PAN_Validate(object sender, ValidationEventArgs e) {

            string PanDetails = Convert.ToString(e.Value);

            // If the Pan is not Added it will not Validate the Pan
            if (string.IsNullOrEmpty(PanDetails))
                return;

            if (CurrParent.itemOperations != null && e.UpdateSource == UpdateEditorSource.TextInput)
            {
                if (CurrParent.itemOperations.CurrFormState == FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                {
                    if (CurrParent.Data != null && !string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                        return;
                }
            }

            // Reached for a non-typed value, a state other than add or edit, null parent Data, or
            // whitespace-only text.
            CurrParent.PrimaryDetail.CheckPanType(PanDetails, 0);
        }
        /// <summary>
        /// Slot 3 uses the nested form of the same skip test.
        /// </summary>
        private void TxtNomineeG3PAN_Validate(object sender, ValidationEventArgs e) {

            string PanDetails = Convert.ToString(e.Value);

            // If the Pan is not Added it will not Validate the Pan
            if (string.IsNullOrEmpty(PanDetails))
                return;

            if (CurrParent.itemOperations != null)
            {
                if (e.UpdateSource == UpdateEditorSource.TextInput)
                {
                    if (CurrParent.itemOperations.CurrFormState == FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                    {
                        if (CurrParent.Data != null && !string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                            return;
                    }
                }
            }

            // Called with the untrimmed entry exactly as Convert.ToString returned it.
            CurrParent.PrimaryDetail.CheckPanType(PanDetails, 0);
        }
        /// <summary>
        /// Slot 4 uses the same nested skip test as slot 1.
        /// </summary>
        private void TxtNomineeG4PAN_Validate(object sender, ValidationEventArgs e) {

            string PanDetails = Convert.ToString(e.Value);

            // If the Pan is not Added it will not Validate the Pan
            if (string.IsNullOrEmpty(PanDetails))
                return;

            if (CurrParent.itemOperations != null)
            {
                if (e.UpdateSource == UpdateEditorSource.TextInput)
                {
                    if (CurrParent.itemOperations.CurrFormState == FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                    {
                        if (CurrParent.Data != null && !string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                            return;
                    }
                }
            }

            // Any outcome of the PAN check comes from CheckPanType, since nothing here inspects a
            // result.
            CurrParent.PrimaryDetail.CheckPanType(PanDetails, 0);
        }
        /// <summary>
        /// Slot 5 repeats the nested skip test.
        /// </summary>
        private void TxtNomineeG5PAN_Validate(object sender, ValidationEventArgs e) {

            string PanDetails = Convert.ToString(e.Value);

            // If the Pan is not Added it will not Validate the Pan
            if (string.IsNullOrEmpty(PanDetails))
                return;

            if (CurrParent.itemOperations != null)
            {
                if (e.UpdateSource == UpdateEditorSource.TextInput)
                {
                    if (CurrParent.itemOperations.CurrFormState == FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                    {
                        if (CurrParent.Data != null && !string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                            return;
                    }
                }
            }

            // Reached whenever one of the skip conditions above does not hold.
            CurrParent.PrimaryDetail.CheckPanType(PanDetails, 0);
        }
        /// <summary>
        /// Slot 6 repeats the nested skip test.
        /// </summary>
        private void TxtNomineeG6PAN_Validate(object sender, ValidationEventArgs e) {

            string PanDetails = Convert.ToString(e.Value);

            // If the Pan is not Added it will not Validate the Pan
            if (string.IsNullOrEmpty(PanDetails))
                return;

            if (CurrParent.itemOperations != null)
            {
                if (e.UpdateSource == UpdateEditorSource.TextInput)
                {
                    if (CurrParent.itemOperations.CurrFormState == FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                    {
                        if (CurrParent.Data != null && !string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                            return;
                    }
                }
            }

            // Uses the same 0 argument as every other slot.
            CurrParent.PrimaryDetail.CheckPanType(PanDetails, 0);
        }
        /// <summary>
        /// Slot 7, like slot 2, joins the first two tests with &amp;&amp;, with the same results as
        /// the nested form.
        /// </summary>
        private void TxtNomineeG7PAN_Validate(object sender, ValidationEventArgs e) {

            string PanDetails = Convert.ToString(e.Value);

            // If the Pan is not Added it will not Validate the Pan
            if (string.IsNullOrEmpty(PanDetails))
                return;

            if (CurrParent.itemOperations != null && e.UpdateSource == UpdateEditorSource.TextInput)
            {
                if (CurrParent.itemOperations.CurrFormState == FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                {
                    if (CurrParent.Data != null && !string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                        return;
                }
            }

            // Reached for any value the combined skip test did not catch.
            CurrParent.PrimaryDetail.CheckPanType(PanDetails, 0);
        }
        /// <summary>
        /// Slot 8 repeats the nested skip test.
        /// </summary>
        private void TxtNomineeG8PAN_Validate(object sender, ValidationEventArgs e) {

            string PanDetails = Convert.ToString(e.Value);

            // If the Pan is not Added it will not Validate the Pan
            if (string.IsNullOrEmpty(PanDetails))
                return;

            if (CurrParent.itemOperations != null)
            {
                if (e.UpdateSource == UpdateEditorSource.TextInput)
                {
                    if (CurrParent.itemOperations.CurrFormState == FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                    {
                        if (CurrParent.Data != null && !string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                            return;
                    }
                }
            }

            // Called with the same untrimmed text that passed the empty test.
            CurrParent.PrimaryDetail.CheckPanType(PanDetails, 0);
        }
        /// <summary>
        /// Slot 9 repeats the nested skip test.
        /// </summary>
        private void TxtNomineeG9PAN_Validate(object sender, ValidationEventArgs e) {

            string PanDetails = Convert.ToString(e.Value);

            // If the Pan is not Added it will not Validate the Pan
            if (string.IsNullOrEmpty(PanDetails))
                return;

            if (CurrParent.itemOperations != null)
            {
                if (e.UpdateSource == UpdateEditorSource.TextInput)
                {
                    if (CurrParent.itemOperations.CurrFormState == FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                    {
                        if (CurrParent.Data != null && !string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                            return;
                    }
                }
            }

            // Called whenever the skip conditions are not all met.
            CurrParent.PrimaryDetail.CheckPanType(PanDetails, 0);
        }
        /// <summary>
        /// Slot 10 repeats the nested skip test; it is the last of the ten PAN handlers.
        /// </summary>
        private void TxtNomineeG10PAN_Validate(object sender, ValidationEventArgs e) {

            string PanDetails = Convert.ToString(e.Value);

            // If the Pan is not Added it will not Validate the Pan
            if (string.IsNullOrEmpty(PanDetails))
                return;

            if (CurrParent.itemOperations != null)
            {
                if (e.UpdateSource == UpdateEditorSource.TextInput)
                {
                    if (CurrParent.itemOperations.CurrFormState == FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                    {
                        if (CurrParent.Data != null && !string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                            return;
                    }
                }
            }

            // As in the other slots, the result rests entirely on CheckPanType, because this
            // handler never sets IsValid or ErrorContent.
            CurrParent.PrimaryDetail.CheckPanType(PanDetails, 0);
        }
    }
}
