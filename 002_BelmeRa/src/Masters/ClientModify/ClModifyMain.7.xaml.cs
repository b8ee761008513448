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
        /// Fills every section from one search result, looked up by string key. Each section's Data
        /// is replaced on every load, even when its key brings nothing back.
        /// </summary>
        private void setDataToUBO(BelmeRa.Model.ListContainer searchData)
        {
            // If the result has no "Comp-Cl-SC" entry, the Data already on this screen stays in
            // place, and the lines below read it.
            if (searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.ClientBaseSC>("Comp-Cl-SC") != null)
            {
                this.Data = searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.ClientBaseSC>("Comp-Cl-SC");
            }
            // The receipt date is reset to the default date on every load rather than taken from
            // the saved record.
            this.Data.DRECEIPTDATE = BelmeRa.Model.DefaultValue.Date;
            // The two sections on this line and the next both read the "Cl-Second-Holder-SC" key.
            // The same pairing is used for the fourth, sixth and eighth holder keys. The tenth
            // holder key feeds only one section.
            c6728ca86461108772932d6f5db236d63.Data = searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.SecondThirdHolderSC>("Cl-Second-Holder-SC");
            cf502d142faea26ecefc45ded310636da.Data = searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.SecondThirdHolderSC>("Cl-Second-Holder-SC");
            c2238014266ed6fc06c735be321bcc8a5.Data = searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.FourthFifthHolderSC>("Cl-Fourth-Holder-SC");
            ca339f4f4eba855187f0ee5f72b0c4a66.Data = searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.FourthFifthHolderSC>("Cl-Fourth-Holder-SC");
            ce5e3cb562b30f1be6ae60f9dab763c8e.Data = searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.SixthSeventhHolderSC>("Cl-Sixth-Holder-SC");
            c8e255bf5f86cb267b696bd3450a6afaa.Data = searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.SixthSeventhHolderSC>("Cl-Sixth-Holder-SC");
            c2c150c838d7c0d23b2db0102fdba2dcd.Data = searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.EighthNinethHolderSC>("Cl-Eighth-Holder-SC");
            c73e2fdda5c84db0d151dd4487929e3bb.Data = searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.EighthNinethHolderSC>("Cl-Eighth-Holder-SC");
            c23f60765fe7657a7a931a6c22b16d09d.Data = searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.TenthHolderSC>("Cl-Tenth-Holder-SC");
            c215281f9019dd4dcf83034f2d6ef18d2.Data = searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.NomineeSC>("Comp-Cl-Nominee-SC");
            c215281f9019dd4dcf83034f2d6ef18d2.Data2 = searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.NomineeSC2>("Comp-Cl-Nominee2-SC");
            c215281f9019dd4dcf83034f2d6ef18d2.Data3 = searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.NomineeSC3>("Comp-Cl-Nominee3-SC");
            c215281f9019dd4dcf83034f2d6ef18d2.Data4 = searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.NomineeSC4>("Comp-Cl-Nominee4-SC");
            c215281f9019dd4dcf83034f2d6ef18d2.Data5 = searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.NomineeSC5>("Comp-Cl-Nominee5-SC");
            c215281f9019dd4dcf83034f2d6ef18d2.Data6 = searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.NomineeSC6>("Comp-Cl-Nominee6-SC");
            c215281f9019dd4dcf83034f2d6ef18d2.Data7 = searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.NomineeSC7>("Comp-Cl-Nominee7-SC");
            c215281f9019dd4dcf83034f2d6ef18d2.Data8 = searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.NomineeSC8>("Comp-Cl-Nominee8-SC");
            c215281f9019dd4dcf83034f2d6ef18d2.Data9 = searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.NomineeSC9>("Comp-Cl-Nominee9-SC");
            c215281f9019dd4dcf83034f2d6ef18d2.Data10 = searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.NomineeSC10>("Comp-Cl-Nominee10-SC");
            // This must come after Data is assigned above. It records the nominee details as they
            // were loaded.
            c215281f9019dd4dcf83034f2d6ef18d2.mNomineeDetailsBeforeClear = c215281f9019dd4dcf83034f2d6ef18d2.Data;
            c7bc65a59607f0ea6839cdca7efa7ecc6.Data = searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.ClientBaseSC>("Comp-Cl-SC");
            c172d127e74ddbc1cf078fa6b1aea3b10.Data = searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.ClientBaseSC>("Comp-Cl-SC");
            if ((c172d127e74ddbc1cf078fa6b1aea3b10.Data != null))
            {
                if (!string.IsNullOrEmpty(c172d127e74ddbc1cf078fa6b1aea3b10.Data.CSUBSTATUS))
                {
                    // This picks the first sub-status entry whose code matches the saved one. If
                    // no entry matches, mSubStatusSC becomes null.
                    c172d127e74ddbc1cf078fa6b1aea3b10.mSubStatusSC = c172d127e74ddbc1cf078fa6b1aea3b10.SubStatusList.Where(a => a.CSUBSTATUS == c172d127e74ddbc1cf078fa6b1aea3b10.Data.CSUBSTATUS).FirstOrDefault();
                }
            }
            // Status code, product number and sex are copied from this.Data, so this section shows
            // the values from the main record.
            c172d127e74ddbc1cf078fa6b1aea3b10.Data.CCUSTOMERSTATUSCODE = this.Data.CCUSTOMERSTATUSCODE;
            c172d127e74ddbc1cf078fa6b1aea3b10.Data.CCUSTOMERPRODUCTNO = this.Data.CCUSTOMERPRODUCTNO;
            c172d127e74ddbc1cf078fa6b1aea3b10.Data.CSEX = this.Data.CSEX;
            c2962763d5617c478bcbf958aaf644e7d.Data = searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.BackOfficeSecondSC>("Comp-Cl-BO2nd-SC");
            ca1620106cc422525c83fe0c3fa25555d.Data = searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.MinorSC>("Comp-Cl-Minor-SC");
            cf9fcbda61a9f84a4080ac4ee46cd5ee8.Data = searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.BackOfficeThirdSC>("Comp-Cl-BO3rd-SC");
            c6ba1d5c664e00a093e5d2186b2dea3b1.CdslPoaFlagMaster = searchData.GetSourceOfKey<System.Collections.Generic.List<BelmeRa.Model.Masters.Client.CDSLPOAFLAGSC>>("CdslPoaFlagMasterList");
            // New and Old are each built from their own call on the same key. Only New gets the
            // grid state and default status below, and Old is left as loaded.
            c6ba1d5c664e00a093e5d2186b2dea3b1.BOPOAHoldersNew = searchData.GetSourceOfKey<System.Collections.Generic.List<BelmeRa.Model.Masters.Client.BOPOAHolderSC>>("CDSLBOPOAClientDetails").ToObservableCollection();
            c6ba1d5c664e00a093e5d2186b2dea3b1.BOPOAHoldersOld = searchData.GetSourceOfKey<System.Collections.Generic.List<BelmeRa.Model.Masters.Client.BOPOAHolderSC>>("CDSLBOPOAClientDetails").ToObservableCollection();
            if (c6ba1d5c664e00a093e5d2186b2dea3b1.BOPOAHoldersNew.Count > 0)
            {
                foreach (var item in c6ba1d5c664e00a093e5d2186b2dea3b1.BOPOAHoldersNew)
                {
                    // Every loaded row is marked with grid state "1". A row with a blank or
                    // whitespace CDSL status is given "N".
                    item.CGridStateStatus = "1";
                    if (string.IsNullOrWhiteSpace(item.CCDSLStatus))
                    {
                        item.CCDSLStatus = "N";
                    }
                }
            }
            c8e8fb05d64cbf971074068546ed5dcda.Data = searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.BackOfficeFirstSC>("Comp-Cl-BO1st-SC");
            c9e0055f4e2e249913f6a6354c07e5075.AuthSignatureNewList = searchData.GetSourceOfKey<System.Collections.Generic.List<BelmeRa.Model.Masters.Client.BOAutorisedSignatorySC>>("CDSLBOAutorisedSignatory").ToObservableCollection();
            // Rows with modify flag "N" are dropped from the New list only, and Old keeps them.
            // Because the count is taken after this removal, TotalASRecord counts only the
            // remaining rows.
            c9e0055f4e2e249913f6a6354c07e5075.AuthSignatureNewList.RemoveAll(a => a.CMODIFYFLAG == "N");
            c9e0055f4e2e249913f6a6354c07e5075.AuthSignatureOldList = searchData.GetSourceOfKey<System.Collections.Generic.List<BelmeRa.Model.Masters.Client.BOAutorisedSignatorySC>>("CDSLBOAutorisedSignatory").ToObservableCollection();
            c9e0055f4e2e249913f6a6354c07e5075.TotalASRecord = c9e0055f4e2e249913f6a6354c07e5075.AuthSignatureNewList.Count;
            c37c9773b09fae1052cc7666fe89e858e.BOSignatureOld = searchData.GetSourceOfKey<System.Collections.Generic.List<BelmeRa.Model.Masters.ClientModify.BOSignatureSC>>("BOSignatureList").ToObservableCollection();
            c37c9773b09fae1052cc7666fe89e858e.BOSignatureNew = searchData.GetSourceOfKey<System.Collections.Generic.List<BelmeRa.Model.Masters.ClientModify.BOSignatureSC>>("BOSignatureList").ToObservableCollection();
            foreach (var item in c37c9773b09fae1052cc7666fe89e858e.BOSignatureNew)
            {
                // A row gets the fixed file name text only when both its current and its old
                // status flag are "N". Every other row keeps its file name.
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
            System.Collections.Generic.List<BelmeRa.Model.Masters.Client.AICODESC> list = ca632a8ef50cce1816dacf84db9a7be64.Where(a => a.CSTATUSFLAG == "C" || a.CSTATUSFLAG == "N").ToList();
            c172d127e74ddbc1cf078fa6b1aea3b10.c1a95075979de6ac967ee66c3df0af220.ItemsSource = ca632a8ef50cce1816dacf84db9a7be64.Where(a => a.CSTATUSFLAG == "C" || a.CSTATUSFLAG == "N").ToList();
            if (list.Count == 0)
            {
                c172d127e74ddbc1cf078fa6b1aea3b10.c1a95075979de6ac967ee66c3df0af220.ItemsSource = ca632a8ef50cce1816dacf84db9a7be64.ToList();
            }
            c6bf040c3fdef88373d91a164c14fcb9d.UCCSCNew = searchData.GetSourceOfKey<System.Collections.Generic.List<BelmeRa.Model.Masters.Client.UCCSC>>("WESTB_UCCSCDetails").ToObservableCollection();
            c6bf040c3fdef88373d91a164c14fcb9d.UCCSCOld = searchData.GetSourceOfKey<System.Collections.Generic.List<BelmeRa.Model.Masters.Client.UCCSC>>("WESTB_UCCSCDetails").ToObservableCollection();
            cc40660506507b3f136a6172f3014fd65.Data = searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.PMSDetailsSC>("Comp-Cl-PMSDetailSC");
            ca9d4bb7800ed702356b178921b8128bf.Data = searchData.GetSourceOfKey<BelmeRa.Model.Masters.Client.MarkForIncapacitationSC>("Comp-Cl-MarkForIncapacitateSC");
            // Each loaded row gets grid state "1". Unlike the power-of-attorney rows, a blank CDSL
            // status here defaults to "A".
            if (c6bf040c3fdef88373d91a164c14fcb9d.UCCSCNew.Count > 0)
            {
                foreach (var item in c6bf040c3fdef88373d91a164c14fcb9d.UCCSCNew)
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
        /// This sets each holder section's own status flag from the matching name on
        /// mMainNomineeDetails. For example, CHD2NAME sets the second holder flag and CHD10NAME
        /// sets the tenth. A section whose Data is null is skipped. When any section has Data,
        /// mMainNomineeDetails must already be set, because it is read without a null check.
        /// </summary>
        private void setHolderStatus()
        {
            if (c6728ca86461108772932d6f5db236d63.Data != null)
            {
                // The flag starts at "N" and becomes "H" only when a name is present. A name that
                // is empty or only whitespace counts as absent, so its flag stays "N".
                c6728ca86461108772932d6f5db236d63.Data.CSHSTATUSFLAG = "N";
                if (!string.IsNullOrWhiteSpace(mMainNomineeDetails.CHD2NAME))
                {
                    c6728ca86461108772932d6f5db236d63.Data.CSHSTATUSFLAG = "H"; //Data - Second Holder Details
                }
            }
            if (cf502d142faea26ecefc45ded310636da.Data != null)
            {
                cf502d142faea26ecefc45ded310636da.Data.CTHSTATUSFLAG = "N";
                if (!string.IsNullOrWhiteSpace(mMainNomineeDetails.CHD3NAME))
                {
                    cf502d142faea26ecefc45ded310636da.Data.CTHSTATUSFLAG = "H"; //Data - Third Holder Details
                }
            }
            if (c2238014266ed6fc06c735be321bcc8a5.Data != null)
            {
                c2238014266ed6fc06c735be321bcc8a5.Data.CFOURTHHOLDERSTATUSFLAG = "N";
                if (!string.IsNullOrWhiteSpace(mMainNomineeDetails.CHD4NAME))
                {
                    c2238014266ed6fc06c735be321bcc8a5.Data.CFOURTHHOLDERSTATUSFLAG = "H"; //Data - Fourth Holder Details
                }
            }
            if (ca339f4f4eba855187f0ee5f72b0c4a66.Data != null)
            {
                ca339f4f4eba855187f0ee5f72b0c4a66.Data.CFIFTHHOLDERSTATUSFLAG = "N";
                if (!string.IsNullOrWhiteSpace(mMainNomineeDetails.CHD5NAME))
                {
                    ca339f4f4eba855187f0ee5f72b0c4a66.Data.CFIFTHHOLDERSTATUSFLAG = "H"; //Data - Fifth Holder Details
                }
            }
            if (ce5e3cb562b30f1be6ae60f9dab763c8e.Data != null)
            {
                ce5e3cb562b30f1be6ae60f9dab763c8e.Data.CSIXTHHOLDERSTATUSFLAG = "N";
                if (!string.IsNullOrWhiteSpace(mMainNomineeDetails.CHD6NAME))
                {
                    ce5e3cb562b30f1be6ae60f9dab763c8e.Data.CSIXTHHOLDERSTATUSFLAG = "H"; //Data - Sixth Holder Details
                }
            }
            if (c8e255bf5f86cb267b696bd3450a6afaa.Data != null)
            {
                c8e255bf5f86cb267b696bd3450a6afaa.Data.CSEVENTHHOLDERSTATUSFLAG = "N";
                if (!string.IsNullOrWhiteSpace(mMainNomineeDetails.CHD7NAME))
                {
                    c8e255bf5f86cb267b696bd3450a6afaa.Data.CSEVENTHHOLDERSTATUSFLAG = "H"; //Data - Seventh Holder Details
                }
            }
            if (c2c150c838d7c0d23b2db0102fdba2dcd.Data != null)
            {
                c2c150c838d7c0d23b2db0102fdba2dcd.Data.CEIGHTHHOLDERSTATUSFLAG = "N";
                if (!string.IsNullOrWhiteSpace(mMainNomineeDetails.CHD8NAME))
                {
                    c2c150c838d7c0d23b2db0102fdba2dcd.Data.CEIGHTHHOLDERSTATUSFLAG = "H"; //Data - Eighth Holder Details
                }
            }
            if (c73e2fdda5c84db0d151dd4487929e3bb.Data != null)
            {
                c73e2fdda5c84db0d151dd4487929e3bb.Data.CNINETHHOLDERSTATUSFLAG = "N";
                if (!string.IsNullOrWhiteSpace(mMainNomineeDetails.CHD9NAME))
                {
                    c73e2fdda5c84db0d151dd4487929e3bb.Data.CNINETHHOLDERSTATUSFLAG = "H"; //Data - Nineth Holder Details
                }
            }
            if (c23f60765fe7657a7a931a6c22b16d09d.Data != null)
            {
                c23f60765fe7657a7a931a6c22b16d09d.Data.CTENTHHOLDERSTATUSFLAG = "N";
                if (!string.IsNullOrWhiteSpace(mMainNomineeDetails.CHD10NAME))
                {
                    c23f60765fe7657a7a931a6c22b16d09d.Data.CTENTHHOLDERSTATUSFLAG = "H"; //Data - Tenth Holder Details
                }
            }
        }
    }
}
