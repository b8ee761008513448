/*
 * Copies a client's saved records from a lookup container into the sub-controls of the client
 * modify screen, and sets a status flag for each joint holder. setDataToUBO reads each record by a
 * string key from the ListContainer and assigns it to the matching control: holders, nominees,
 * bank, other, minor, address, POA, e-mail/phone, signatory, signature and UCC details. Several
 * lists are loaded twice from the same key, one as an "old" and one as a "new" collection, and
 * only the new one has its rows adjusted. setHolderStatus then reads the Holder controls' data and
 * marks each holder "H" or "N" from the matching name in mMainNomineeDetails.
 */
using System.Linq;
using AppControls;

namespace BelmeRa.Masters.ClientModify
{
    /// <summary>
    /// Interaction logic for ClModifyMain.xaml
    /// </summary>
    public partial class ClModifyMain : AppControls.BaseControl, AppControls.IBaseControl
    {
        /// <summary>
        /// Loads every sub-control of the modify screen from searchData, and also rebinds the AI
        /// code dropdown from _mAICODEDetails; the main record must be placed before the
        /// OtherDetails block, which copies fields from it.
        /// </summary>
        private void setDataToUBO(BelmeRa.Model.ListContainer searchData)
        {
            // When the container has no "Comp-Cl-SC" record, the current this.Data is kept rather
            // than replaced with null.
            if (searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.ClientBaseSC>("Comp-Cl-SC") != null)
            {
                this.Data = searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.ClientBaseSC>("Comp-Cl-SC");
            }
            // The receipt date is reset to the default value on every load, whether or not a new
            // main record was just read.
            this.Data.DRECEIPTDATE = BelmeRa.Model.DefaultValue.Date;
            Holder2.Data = searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.SecondThirdHolderSC>("Cl-Second-Holder-SC");
            // Holder3 reads the same "Cl-Second-Holder-SC" key as Holder2. In the same way,
            // holders 4 and 5, 6 and 7, and 8 and 9 each read one shared key per pair.
            Holder3.Data = searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.SecondThirdHolderSC>("Cl-Second-Holder-SC");
            Holder4.Data = searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.FourthFifthHolderSC>("Cl-Fourth-Holder-SC");
            Holder5.Data = searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.FourthFifthHolderSC>("Cl-Fourth-Holder-SC");
            Holder6.Data = searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.SixthSeventhHolderSC>("Cl-Sixth-Holder-SC");
            Holder7.Data = searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.SixthSeventhHolderSC>("Cl-Sixth-Holder-SC");
            Holder8.Data = searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.EighthNinethHolderSC>("Cl-Eighth-Holder-SC");
            Holder9.Data = searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.EighthNinethHolderSC>("Cl-Eighth-Holder-SC");
            Holder10.Data = searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.TenthHolderSC>("Cl-Tenth-Holder-SC");
            NomineeDetails.Data = searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.NomineeSC>("Comp-Cl-Nominee-SC");
            NomineeDetails.Data2 = searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.NomineeSC2>("Comp-Cl-Nominee2-SC");
            NomineeDetails.Data3 = searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.NomineeSC3>("Comp-Cl-Nominee3-SC");
            NomineeDetails.Data4 = searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.NomineeSC4>("Comp-Cl-Nominee4-SC");
            NomineeDetails.Data5 = searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.NomineeSC5>("Comp-Cl-Nominee5-SC");
            NomineeDetails.Data6 = searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.NomineeSC6>("Comp-Cl-Nominee6-SC");
            NomineeDetails.Data7 = searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.NomineeSC7>("Comp-Cl-Nominee7-SC");
            NomineeDetails.Data8 = searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.NomineeSC8>("Comp-Cl-Nominee8-SC");
            NomineeDetails.Data9 = searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.NomineeSC9>("Comp-Cl-Nominee9-SC");
            NomineeDetails.Data10 = searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.NomineeSC10>("Comp-Cl-Nominee10-SC");
            // Keeps what was just loaded into NomineeDetails.Data under the before-clear field.
            NomineeDetails.mNomineeDetailsBeforeClear = NomineeDetails.Data;
            // BankDetails and OtherDetails read the same "Comp-Cl-SC" key as the main record at
            // the top of the method.
            BankDetails.Data = searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.ClientBaseSC>("Comp-Cl-SC");
            OtherDetails.Data = searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.ClientBaseSC>("Comp-Cl-SC");
            if ((OtherDetails.Data != null))
            {
                // When CSUBSTATUS is empty, mSubStatusSC keeps its previous value. When CSUBSTATUS
                // has a value that no entry in SubStatusList matches, FirstOrDefault sets it to
                // null.
                if (!string.IsNullOrEmpty(OtherDetails.Data.CSUBSTATUS))
                {
                    OtherDetails.mSubStatusSC = OtherDetails.SubStatusList.Where(a => a.CSUBSTATUS == OtherDetails.Data.CSUBSTATUS).FirstOrDefault();
                }
                // These three fields are copied from this.Data, so OtherDetails shows the main
                // record's status code, product number and sex even when its own record held other
                // values.
                OtherDetails.Data.CCUSTOMERSTATUSCODE = this.Data.CCUSTOMERSTATUSCODE;
                OtherDetails.Data.CCUSTOMERPRODUCTNO = this.Data.CCUSTOMERPRODUCTNO;
                OtherDetails.Data.CSEX = this.Data.CSEX;
            }
            OtherDetails2.Data = searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.BackOfficeSecondSC>("Comp-Cl-BO2nd-SC");
            MinorDetails.Data = searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.MinorSC>("Comp-Cl-Minor-SC");
            PermanentAddress.Data = searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.BackOfficeThirdSC>("Comp-Cl-BO3rd-SC");
            POAHolderDetails.CdslPoaFlagMaster = searchData.GetSourceOfKey<System.Collections.Generic.List<BelmeRa.Model.Masters.Client.CDSLPOAFLAGSC>>("CdslPoaFlagMasterList");
            // The POA holder list is read twice from one key, once as the new collection and once
            // as the old one. Only the new collection is edited below.
            POAHolderDetails.BOPOAHoldersNew = searchData.GetSourceOfKey<System.Collections.Generic.List<BelmeRa.Model.Masters.Client.BOPOAHolderSC>>("CDSLBOPOAClientDetails").ToObservableCollection();
            POAHolderDetails.BOPOAHoldersOld = searchData.GetSourceOfKey<System.Collections.Generic.List<BelmeRa.Model.Masters.Client.BOPOAHolderSC>>("CDSLBOPOAClientDetails").ToObservableCollection();
            // Each POA row in the new list gets grid state "1", and a blank or whitespace CDSL
            // status becomes "N". A row with status "A" keeps "A".
            if (POAHolderDetails.BOPOAHoldersNew.Count > 0)
            {
                foreach (var item in POAHolderDetails.BOPOAHoldersNew)
                {
                    item.CGridStateStatus = "1";
                    if (string.IsNullOrWhiteSpace(item.CCDSLStatus))
                    {
                        item.CCDSLStatus = "N";
                    }
                }
            }
            EmailPhoneDetails.Data = searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.BackOfficeFirstSC>("Comp-Cl-BO1st-SC");
            // Signatory rows whose CMODIFYFLAG is "N" are removed from the new list only; the old
            // list keeps every row. The total comes from the new list after that removal, so 3
            // rows with one flagged "N" give TotalASRecord = 2.
            AuthorisedSignatory.AuthSignatureNewList = searchData.GetSourceOfKey<System.Collections.Generic.List<BelmeRa.Model.Masters.Client.BOAutorisedSignatorySC>>("CDSLBOAutorisedSignatory").ToObservableCollection();
            AuthorisedSignatory.AuthSignatureNewList.RemoveAll(a => a.CMODIFYFLAG == "N");
            AuthorisedSignatory.AuthSignatureOldList = searchData.GetSourceOfKey<System.Collections.Generic.List<BelmeRa.Model.Masters.Client.BOAutorisedSignatorySC>>("CDSLBOAutorisedSignatory").ToObservableCollection();
            AuthorisedSignatory.TotalASRecord = AuthorisedSignatory.AuthSignatureNewList.Count;
            BOSignatureDetails.BOSignatureOld = searchData.GetSourceOfKey<System.Collections.Generic.List<BelmeRa.Model.Masters.ClientModify.BOSignatureSC>>("BOSignatureList").ToObservableCollection();
            BOSignatureDetails.BOSignatureNew = searchData.GetSourceOfKey<System.Collections.Generic.List<BelmeRa.Model.Masters.ClientModify.BOSignatureSC>>("BOSignatureList").ToObservableCollection();
            // In the new signature list, a row whose current and old status flags are both "N"
            // gets a fixed text as its file name. Rows where either flag differs, and all rows in
            // the old list, keep their file names.
            foreach (var item in BOSignatureDetails.BOSignatureNew)
            {
                if (item.CSTATUSFLAG == "N")
                {
                    if (item.COLDSTATUSFLAG == "N")
                    {
                        item.CFILENAME = "(100001) 	 SIGNATURE UPLOADED - PEN DRIVE UPLOAD";
                    }
                }
            }
            // Only entries with status flag "C" or "N" are offered. When none of them match, the
            // full list is shown so that the dropdown is never empty just because of the filter.
            // LoadLookUpSources fills this list and nothing in the source says which reply carries its lists;
            // until it runs the list is empty, so the dropdown gets no entries.
            _mAICODEDetails ??= new System.Collections.Generic.List<BelmeRa.Model.Masters.Client.AICODESC>();
            System.Collections.Generic.List<BelmeRa.Model.Masters.Client.AICODESC> list = _mAICODEDetails.Where(a => a.CSTATUSFLAG == "C" || a.CSTATUSFLAG == "N").ToList();
            OtherDetails.cboAICode.ItemsSource = _mAICODEDetails.Where(a => a.CSTATUSFLAG == "C" || a.CSTATUSFLAG == "N").ToList();
            if (list.Count == 0)
            {
                OtherDetails.cboAICode.ItemsSource = _mAICODEDetails.ToList();
            }
            // UCC details follow the same old/new pattern as the POA list. The new rows are
            // adjusted further down, after the PMS and incapacitation data are set.
            MUCCDetails.UCCSCNew = searchData.GetSourceOfKey<System.Collections.Generic.List<BelmeRa.Model.Masters.Client.UCCSC>>("WESTB_UCCSCDetails").ToObservableCollection();
            MUCCDetails.UCCSCOld = searchData.GetSourceOfKey<System.Collections.Generic.List<BelmeRa.Model.Masters.Client.UCCSC>>("WESTB_UCCSCDetails").ToObservableCollection();
            ucPMSDetails.Data = searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.PMSDetailsSC>("Comp-Cl-PMSDetailSC");
            ucMarkForIncapModify.Data = searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.MarkForIncapacitationSC>("Comp-Cl-MarkForIncapacitateSC");
            // Each UCC row in the new list gets grid state "1", and a blank CDSL status defaults
            // to "A" here, not to the "N" used for POA rows.
            if (MUCCDetails.UCCSCNew.Count > 0)
            {
                foreach (var item in MUCCDetails.UCCSCNew)
                {
                    item.CGridStateStatus = "1";
                    if (string.IsNullOrWhiteSpace(item.CCDSLStatus))
                    {
                        item.CCDSLStatus = "A";
                    }
                }
            }
        }

        /// <summary>
        /// Sets the status flag for each holder from 2 to 10 whose Data is not null. The flag is
        /// "N" by default and "H" when mMainNomineeDetails has a non-blank name for that holder
        /// number, for example CHD2NAME "  " leaves Holder2 at "N". Holders with null Data are
        /// skipped. mMainNomineeDetails is read without a null check, so it must be set before any
        /// holder has data.
        /// </summary>
        private void setHolderStatus()
        {
            if (Holder2.Data != null)
            {
                Holder2.Data.CSHSTATUSFLAG = "N";
                // A name made only of whitespace counts as empty, so the holder stays "N".
                if (!string.IsNullOrWhiteSpace(mMainNomineeDetails.CHD2NAME))
                {
                    Holder2.Data.CSHSTATUSFLAG = "H"; //Data - Second Holder Details
                }
            }
            // Each holder writes its own flag field: CTHSTATUSFLAG here, and a field named after
            // the holder's position for holders 4 to 10.
            if (Holder3.Data != null)
            {
                Holder3.Data.CTHSTATUSFLAG = "N";
                if (!string.IsNullOrWhiteSpace(mMainNomineeDetails.CHD3NAME))
                {
                    Holder3.Data.CTHSTATUSFLAG = "H"; //Data - Third Holder Details
                }
            }
            if (Holder4.Data != null)
            {
                Holder4.Data.CFOURTHHOLDERSTATUSFLAG = "N";
                if (!string.IsNullOrWhiteSpace(mMainNomineeDetails.CHD4NAME))
                {
                    Holder4.Data.CFOURTHHOLDERSTATUSFLAG = "H"; //Data - Fourth Holder Details
                }
            }
            if (Holder5.Data != null)
            {
                Holder5.Data.CFIFTHHOLDERSTATUSFLAG = "N";
                if (!string.IsNullOrWhiteSpace(mMainNomineeDetails.CHD5NAME))
                {
                    Holder5.Data.CFIFTHHOLDERSTATUSFLAG = "H"; //Data - Fifth Holder Details
                }
            }
            if (Holder6.Data != null)
            {
                Holder6.Data.CSIXTHHOLDERSTATUSFLAG = "N";
                if (!string.IsNullOrWhiteSpace(mMainNomineeDetails.CHD6NAME))
                {
                    Holder6.Data.CSIXTHHOLDERSTATUSFLAG = "H"; //Data - Sixth Holder Details
                }
            }
            if (Holder7.Data != null)
            {
                Holder7.Data.CSEVENTHHOLDERSTATUSFLAG = "N";
                if (!string.IsNullOrWhiteSpace(mMainNomineeDetails.CHD7NAME))
                {
                    Holder7.Data.CSEVENTHHOLDERSTATUSFLAG = "H"; //Data - Seventh Holder Details
                }
            }
            if (Holder8.Data != null)
            {
                Holder8.Data.CEIGHTHHOLDERSTATUSFLAG = "N";
                if (!string.IsNullOrWhiteSpace(mMainNomineeDetails.CHD8NAME))
                {
                    Holder8.Data.CEIGHTHHOLDERSTATUSFLAG = "H"; //Data - Eighth Holder Details
                }
            }
            if (Holder9.Data != null)
            {
                Holder9.Data.CNINETHHOLDERSTATUSFLAG = "N";
                if (!string.IsNullOrWhiteSpace(mMainNomineeDetails.CHD9NAME))
                {
                    Holder9.Data.CNINETHHOLDERSTATUSFLAG = "H"; //Data - Nineth Holder Details
                }
            }
            // Holder10 is the last holder covered; its flag comes from CHD10NAME, and no holder
            // past ten is checked.
            if (Holder10.Data != null)
            {
                Holder10.Data.CTENTHHOLDERSTATUSFLAG = "N";
                if (!string.IsNullOrWhiteSpace(mMainNomineeDetails.CHD10NAME))
                {
                    Holder10.Data.CTENTHHOLDERSTATUSFLAG = "H"; //Data - Tenth Holder Details
                }
            }
        }
    }
}
