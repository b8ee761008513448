/*
 * Fills the client master screen from one ListContainer: LoadClientData pulls each keyed object
 * out of the container and hands it to the matching child section, from the main client record
 * through joint holders, nominees, back-office tabs, POA details, fees, KYC, PMS and user-defined
 * fields. Along the way it decides whether Save and Cancel stay enabled, based on the loaded
 * client status, the current form state and the window type. Once the holder sections have their
 * data, it compares each holder's address with the primary holder's and ticks the matching "same
 * address" box. The order matters: the address comparisons read Data that earlier lines assign,
 * and PrimaryDetail.Data is read here but never set, so it must already hold the primary record
 * before the call. It ends by binding the category combo lists, the POA signature images and the
 * user-defined record.
 */
using System.Linq;
using AppControls;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// ClientBase
    /// </summary>
    public partial class ClientBase : AppControls.BaseControl, AppControls.IBaseControl, global::System.Windows.Markup.IComponentConnector
    {

        /// <summary>
        /// Loads the client data from the container into the form sections
        /// </summary>
        private void LoadClientData(BelmeRa.Model.ListContainer ListContainer)
        {
            // Every section follows this pattern: it asks the container for an object of the
            // requested type under a string key. A key renamed where the container is filled must
            // be renamed here too, or that section receives nothing.
            this.Data = ListContainer.GetSourceOfKey<BelmeRa.Model.Masters.Client.ClientBaseSC>(@"ClientBaseSC");
            // CINSTABOID is taken from the client's own CCLIENTBOID only when the window was
            // opened as NEWCLIENT; for any other window type it is set to null, so a value carried
            // in from the container is discarded. For example, a NEWCLIENT load copies CCLIENTBOID
            // into CINSTABOID, while the same record opened in RELAXDELETE ends with CINSTABOID
            // null.
            this.Data.CINSTABOID = (CurrWindowType == Model.WindowType.NEWCLIENT ? this.Data.CCLIENTBOID : null);
            // Records whether the status check below disabled Save and Cancel. While it stays
            // false, the block after the check turns the buttons back on, so the two blocks
            // together decide the final button state.
            bool buttonsLocked = false;
            if (this.Data != null)
            {
                // The status is upper-cased before comparing, so "Deleted", "deleted" and
                // "DELETED" all match; any other status skips the lock entirely.
                if (this.Data.CCLIENTSTATUS.ToUpper() == @"DELETED" || this.Data.CCLIENTSTATUS.ToUpper() == @"DEACTIVATED")
                {
                    //_Save
                    if (itemOperations.CurrFormState == AppControls.FormStates.AddingNew)

                    {
                        // The lock applies only while the form is in the AddingNew state. A
                        // deleted or deactivated client in any other state falls through to the
                        // re-enable block below.
                        itemOperations.SetEnable(AppControls.ButtonType.Save, false);
                        //_Close
                        itemOperations.SetEnable(AppControls.ButtonType.Cancel, false);
                        // Setting the flag here is what keeps the next block from re-enabling the
                        // two buttons just disabled.
                        buttonsLocked = true;

                    }
                }
            }
            // Reached by every load that did not hit the lock above. Save is always re-enabled
            // here, while Cancel depends on the window type.
            if (!buttonsLocked)
            {
                //_Close
                if (CurrWindowType !=  Model.WindowType.RELAXDELETE)
                {
                    // In a RELAXDELETE window Cancel is not touched, so it keeps whatever enabled
                    // state it had before this load instead of being forced on.
                    itemOperations.SetEnable(AppControls.ButtonType.Cancel, true);
                }

                itemOperations.SetEnable(AppControls.ButtonType.Save, true);
            }

            //SecondThirdHolder
            this.mdlCLFGSHSJOINT.Data = ListContainer.GetSourceOfKey<BelmeRa.Model.Masters.Client.SecondThirdHolderSC>(@"SecondThirdHolderSC");
            //FourthFifthHolder
            this.mdlCLFGLHLJHOINT.Data = ListContainer.GetSourceOfKey<BelmeRa.Model.Masters.Client.FourthFifthHolderSC>(@"FourthFifthHolderSC");
            //SixthSeventhHolder
            this.mdlCLFGLHLJHOINT2.Data = ListContainer.GetSourceOfKey<BelmeRa.Model.Masters.Client.SixthSeventhHolderSC>(@"SixthSeventhHolderSC");
            //EighthNinethHolder
            this.mdlCLFGLHLJHOINT3.Data = ListContainer.GetSourceOfKey<BelmeRa.Model.Masters.Client.EighthNinethHolderSC>(@"EighthNinethHolderSC");



            //TenthHolder
            this.mdlCLFGLHLJHOINT4.Data = ListContainer.GetSourceOfKey<BelmeRa.Model.Masters.Client.TenthHolderSC>(@"TenthHolderSC");
            //Nominee1
            this.mdlCLFGNOMINATION.Data1 = ListContainer.GetSourceOfKey<BelmeRa.Model.Masters.Client.NomineeSC>(@"NomineeSC");
            //Nominee2
            this.mdlCLFGNOMINATION.Data2 = ListContainer.GetSourceOfKey<BelmeRa.Model.Masters.Client.NomineeSC2>(@"NomineeSC2");
            //Nominee3
            this.mdlCLFGNOMINATION.Data3 = ListContainer.GetSourceOfKey<BelmeRa.Model.Masters.Client.NomineeSC3>(@"NomineeSC3");
            //Nominee4
            this.mdlCLFGNOMINATION.Data4 = ListContainer.GetSourceOfKey<BelmeRa.Model.Masters.Client.NomineeSC4>(@"NomineeSC4");
            //Nominee5
            this.mdlCLFGNOMINATION.Data5 = ListContainer.GetSourceOfKey<BelmeRa.Model.Masters.Client.NomineeSC5>(@"NomineeSC5");
            //Nominee6
            this.mdlCLFGNOMINATION.Data6 = ListContainer.GetSourceOfKey<BelmeRa.Model.Masters.Client.NomineeSC6>(@"NomineeSC6");
            //Nominee7
            this.mdlCLFGNOMINATION.Data7 = ListContainer.GetSourceOfKey<BelmeRa.Model.Masters.Client.NomineeSC7>(@"NomineeSC7");
            //Nominee8
            this.mdlCLFGNOMINATION.Data8 = ListContainer.GetSourceOfKey<BelmeRa.Model.Masters.Client.NomineeSC8>(@"NomineeSC8");
            //Nominee9
            this.mdlCLFGNOMINATION.Data9 = ListContainer.GetSourceOfKey<BelmeRa.Model.Masters.Client.NomineeSC9>(@"NomineeSC9");
            //Nominee10
            this.mdlCLFGNOMINATION.Data10 = ListContainer.GetSourceOfKey<BelmeRa.Model.Masters.Client.NomineeSC10>(@"NomineeSC10");
            
            //Minor
            this.mdlCLFGNOMINATION.Data11 = ListContainer.GetSourceOfKey<BelmeRa.Model.Masters.Client.MinorSC>(@"MinorSC");
            //BackOfficeFirst
            this.oclientbaseBackofficeFirst.Data = ListContainer.GetSourceOfKey<BelmeRa.Model.Masters.Client.BackOfficeFirstSC>(@"BackOfficeFirstSC");
            //BackOfficeSecond
            this.ucBackOfficeII.Data = ListContainer.GetSourceOfKey<BelmeRa.Model.Masters.Client.BackOfficeSecondSC>(@"BackOfficeSecondSC");
            //BackOfficeThird
            this.oclientbaseBackofficeThird.Data = ListContainer.GetSourceOfKey<BelmeRa.Model.Masters.Client.BackOfficeThirdSC>(@"BackOfficeThirdSC");
            //BackOfficeFourth
            this.oclientbaseBackofficeFourth.Data = ListContainer.GetSourceOfKey<BelmeRa.Model.Masters.Client.BackOfficeFourthSC>(@"BackOfficeFourthSC");
            //Remissier
            this.ucBackOfficeII.Remissier = ListContainer.GetSourceOfKey<System.Collections.Generic.List<BelmeRa.Model.Masters.Client.RemissierSC>>(@"C0RemissierSCList").ToObservableCollection();
            //SMS
            this.ucBackOfficeII.SMSOutput = ListContainer.GetSourceOfKey<System.Collections.Generic.List<BelmeRa.Model.Masters.Client.SMSOutputSC>>(@"C0SMSOutputSCList").ToObservableCollection();
            //Select all SMS output
            if (this.ucBackOfficeII.SMSOutput != null)
            {
                // The predicate returns true for every element, so this only tests that the
                // collection holds at least one SMS output entry; an empty collection leaves the
                // selection alone.
                if (this.ucBackOfficeII.SMSOutput.Any(x => { return true; }))
                {
                    // Selecting all entries comes after SMSOutput has been replaced above, so it
                    // acts on the freshly loaded list.
                    this.ucBackOfficeII.SelectAllSMSOutput();
                }
            }
            //Remissier Individual
            this.ucBackOfficeII.RemissierIndividual = ListContainer.GetSourceOfKey<System.Collections.Generic.List<BelmeRa.Model.Masters.Client.RemissierIndividualSC>>(@"C0RemissierIndividualSCList").ToObservableCollection();

            //FeesMainCode
            this.ucPOADetails.FeesMainCode = ListContainer.GetSourceOfKey<System.Collections.Generic.List<BelmeRa.Model.Masters.Client.FeesMainCodeSC>>(@"FeesMainCodeSCList").ToObservableCollection();

            //BOPOAHolder
            this.ucPOADetails.BOPOAHolders = ListContainer.GetSourceOfKey<System.Collections.Generic.List<BelmeRa.Model.Masters.Client.BOPOAHolderSC>>(@"BOPOAHolderSCList").ToObservableCollection();

            //SendEmail
            this.ucPOADetails.SendEmail = ListContainer.GetSourceOfKey<System.Collections.Generic.List<BelmeRa.Model.Masters.Client.SendEmailSC>>(@"SendEmailSCList").ToObservableCollection();


            //BOAutorisedSignatory
            this.oclientbaseBackofficeThird.BOAutorisedSignatory = ListContainer.GetSourceOfKey<System.Collections.Generic.List<BelmeRa.Model.Masters.Client.BOAutorisedSignatorySC>>(@"BOAutorisedSignatorySCList").ToObservableCollection();
            //FreezeSC 
            this.oclientbaseBackofficeFourth.FreezeSCList = ListContainer.GetSourceOfKey<System.Collections.Generic.List<BelmeRa.Model.Masters.Client.FreezeSC>>(@"FreezeSCList").ToObservableCollection();

            //TrustSC 
            this.oclientbaseBackofficeFourth.TrustSCList = ListContainer.GetSourceOfKey<System.Collections.Generic.List<BelmeRa.Model.Masters.Client.TrustSC>>(@"TrustSCList").ToObservableCollection();

            //UCCSC 
            this.ucUCCDetails.UCCSCList = ListContainer.GetSourceOfKey<System.Collections.Generic.List<BelmeRa.Model.Masters.Client.UCCSC>>(@"UCCSCList").ToObservableCollection();

            #region AddressCheckBox
            //Permanent Temporary Address
            this.oclientbaseBackofficeThird.TempPermanentAddrsData = null;
            // A new BackOfficeThirdSC is built to hold the permanent address fields copied from
            // the loaded back-office data. Because it is a separate object, reassigning a field on
            // Data later does not alter this copy.
            this.oclientbaseBackofficeThird.TempPermanentAddrsData = new BelmeRa.Model.Masters.Client.BackOfficeThirdSC();
            // Eight fields are copied one by one: the three address lines, country, city, state,
            // pincode and fax. A new permanent-address field has to be added here explicitly to be
            // carried over.
            this.oclientbaseBackofficeThird.TempPermanentAddrsData.CPCLIENTADDRESS1 = this.oclientbaseBackofficeThird.Data.CPCLIENTADDRESS1;
            this.oclientbaseBackofficeThird.TempPermanentAddrsData.CPCLIENTADDRESS2 = this.oclientbaseBackofficeThird.Data.CPCLIENTADDRESS2;
            this.oclientbaseBackofficeThird.TempPermanentAddrsData.CPCLIENTADDRESS3 = this.oclientbaseBackofficeThird.Data.CPCLIENTADDRESS3;
            this.oclientbaseBackofficeThird.TempPermanentAddrsData.CPCLIENTCOUNTRY = this.oclientbaseBackofficeThird.Data.CPCLIENTCOUNTRY;
            this.oclientbaseBackofficeThird.TempPermanentAddrsData.CPCLIENTCITY = this.oclientbaseBackofficeThird.Data.CPCLIENTCITY;
            this.oclientbaseBackofficeThird.TempPermanentAddrsData.CPCLIENTSTATE = this.oclientbaseBackofficeThird.Data.CPCLIENTSTATE;
            this.oclientbaseBackofficeThird.TempPermanentAddrsData.CPCLIENTPINCODE = this.oclientbaseBackofficeThird.Data.CPCLIENTPINCODE;
            this.oclientbaseBackofficeThird.TempPermanentAddrsData.CPCLIENTFAXNO = this.oclientbaseBackofficeThird.Data.CPCLIENTFAXNO;

            //Same As Perament Temporary address for Client
            if (this.PrimaryDetail.Data != null)
            {
                // The comparison needs both records. If the back-office data is null while the
                // primary record exists, the checkbox is left in its current state rather than
                // cleared.
                if (this.oclientbaseBackofficeThird.Data != null)
                {
                    // All nine pairs must be equal for the box to be ticked: the primary record's
                    // three address lines, city, state, pincode, country, fax and email, each
                    // against its CP-prefixed permanent field. A single difference, such as a
                    // different pincode, unticks it.
                    if (this.PrimaryDetail.Data.CCLIENTADDRESS1 == this.oclientbaseBackofficeThird.Data.CPCLIENTADDRESS1 &&
                    this.PrimaryDetail.Data.CCLIENTADDRESS2 == this.oclientbaseBackofficeThird.Data.CPCLIENTADDRESS2 &&
                    this.PrimaryDetail.Data.CCLIENTADDRESS3 == this.oclientbaseBackofficeThird.Data.CPCLIENTADDRESS3 &&
                    this.PrimaryDetail.Data.CCLIENTCITY == this.oclientbaseBackofficeThird.Data.CPCLIENTCITY &&
                    this.PrimaryDetail.Data.CCLIENTSTATE == this.oclientbaseBackofficeThird.Data.CPCLIENTSTATE &&
                    this.PrimaryDetail.Data.CCLIENTPINCODE == this.oclientbaseBackofficeThird.Data.CPCLIENTPINCODE &&
                    this.PrimaryDetail.Data.CCLIENTCOUNTRY == this.oclientbaseBackofficeThird.Data.CPCLIENTCOUNTRY &&
                    this.PrimaryDetail.Data.CCLIENTFAXNO == this.oclientbaseBackofficeThird.Data.CPCLIENTFAXNO &&
                    this.PrimaryDetail.Data.CEMAILADDRESS == this.oclientbaseBackofficeThird.Data.CPEMAILADDRESS)
                    {
                        this.oclientbaseBackofficeThird.chkSameAsPermanentAddress.IsChecked = true;
                    }
                    else
                    {
                        this.oclientbaseBackofficeThird.chkSameAsPermanentAddress.IsChecked = false;
                    }
                }
            }
            else
            {
                // When there is no primary record the box is always cleared. The holder checks
                // below differ here: none of them ever clears its box.
                this.oclientbaseBackofficeThird.chkSameAsPermanentAddress.IsChecked = false;
            }
            
            //Second Holder
            if (this.PrimaryDetail.Data != null)
            {
                if (this.oclientbaseBackofficeThird.Data != null)
                {
                    // The holder checks compare seven fields: the three address lines, city,
                    // state, pincode and country, without fax or email. The guard is the same
                    // back-office null test as above, while the compared fields come from
                    // mdlCLFGSHSJOINT.Data, assigned from SecondThirdHolderSC earlier in this
                    // method.
                    if
                     (this.PrimaryDetail.Data.CCLIENTADDRESS1 == this.mdlCLFGSHSJOINT.Data.CSECONDHOLDERADD1 &&
                     this.PrimaryDetail.Data.CCLIENTADDRESS2 == this.mdlCLFGSHSJOINT.Data.CSECONDHOLDERADD2 &&
                     this.PrimaryDetail.Data.CCLIENTADDRESS3 == this.mdlCLFGSHSJOINT.Data.CSECONDHOLDERADD3 &&
                     this.PrimaryDetail.Data.CCLIENTCITY == this.mdlCLFGSHSJOINT.Data.CSECONDHOLDERCITY &&
                     this.PrimaryDetail.Data.CCLIENTSTATE == this.mdlCLFGSHSJOINT.Data.CSECONDHOLDERSTATE &&
                     this.PrimaryDetail.Data.CCLIENTPINCODE == this.mdlCLFGSHSJOINT.Data.CSECONDHOLDERPIN &&
                     this.PrimaryDetail.Data.CCLIENTCOUNTRY == this.mdlCLFGSHSJOINT.Data.CSECONDHOLDERCOUNTRY)
                    {
                        // Only a full match writes to the box. On any mismatch nothing is written,
                        // so the box keeps whatever value it had before this load.
                        this.mdlCLFGSHSJOINT.chkSecondHolderSameAddress.IsChecked = true;
                    }
                }
            }

            //Third Holder
            if (this.PrimaryDetail.Data != null)
            {
                if (this.oclientbaseBackofficeThird.Data != null)
                {
                    // The third holder's fields sit on the same SecondThirdHolderSC object as the
                    // second holder's, told apart by the CTHIRDHOLDER prefix, and the result goes
                    // to a separate checkbox.
                    if
                     (this.PrimaryDetail.Data.CCLIENTADDRESS1 == this.mdlCLFGSHSJOINT.Data.CTHIRDHOLDERADD1 &&
                     this.PrimaryDetail.Data.CCLIENTADDRESS2 == this.mdlCLFGSHSJOINT.Data.CTHIRDHOLDERADD2 &&
                     this.PrimaryDetail.Data.CCLIENTADDRESS3 == this.mdlCLFGSHSJOINT.Data.CTHIRDHOLDERADD3 &&
                     this.PrimaryDetail.Data.CCLIENTCITY == this.mdlCLFGSHSJOINT.Data.CTHIRDHOLDERCITY &&
                     this.PrimaryDetail.Data.CCLIENTSTATE == this.mdlCLFGSHSJOINT.Data.CTHIRDHOLDERSTATE &&
                     this.PrimaryDetail.Data.CCLIENTPINCODE == this.mdlCLFGSHSJOINT.Data.CTHIRDHOLDERPIN &&
                     this.PrimaryDetail.Data.CCLIENTCOUNTRY == this.mdlCLFGSHSJOINT.Data.CTHIRDHOLDERCOUNTRY)
                    {
                        this.mdlCLFGSHSJOINT.chkThirdHolderSameAddress.IsChecked = true;
                    }
                }
            }


            //Fourth Holder address
            if (this.PrimaryDetail.Data != null)
            {
                if (this.oclientbaseBackofficeThird.Data != null)
                {
                    // The fourth and fifth holders both read from mdlCLFGLHLJHOINT.Data, the
                    // FourthFifthHolderSC loaded earlier. Each has its own field prefix and
                    // checkbox.
                    if
                     (this.PrimaryDetail.Data.CCLIENTADDRESS1 == this.mdlCLFGLHLJHOINT.Data.CFOURTHHOLDERADD1 &&
                     this.PrimaryDetail.Data.CCLIENTADDRESS2 == this.mdlCLFGLHLJHOINT.Data.CFOURTHHOLDERADD2 &&
                     this.PrimaryDetail.Data.CCLIENTADDRESS3 == this.mdlCLFGLHLJHOINT.Data.CFOURTHHOLDERADD3 &&
                     this.PrimaryDetail.Data.CCLIENTCITY == this.mdlCLFGLHLJHOINT.Data.CFOURTHHOLDERCITY &&
                     this.PrimaryDetail.Data.CCLIENTSTATE == this.mdlCLFGLHLJHOINT.Data.CFOURTHHOLDERSTATE &&
                     this.PrimaryDetail.Data.CCLIENTPINCODE == this.mdlCLFGLHLJHOINT.Data.CFOURTHHOLDERPIN &&
                     this.PrimaryDetail.Data.CCLIENTCOUNTRY == this.mdlCLFGLHLJHOINT.Data.CFOURTHHOLDERCOUNTRY)
                    {
                        this.mdlCLFGLHLJHOINT.chkFourthHolderSameAddress.IsChecked = true;
                    }
                }
            }


            //Fifth Holder address
            if (this.PrimaryDetail.Data != null)
            {
                if (this.oclientbaseBackofficeThird.Data != null)
                {
                    // The seven-field rule from the fourth holder applies here to the CFIFTHHOLDER
                    // fields of the same object.
                    if
                     (this.PrimaryDetail.Data.CCLIENTADDRESS1 == this.mdlCLFGLHLJHOINT.Data.CFIFTHHOLDERADD1 &&
                     this.PrimaryDetail.Data.CCLIENTADDRESS2 == this.mdlCLFGLHLJHOINT.Data.CFIFTHHOLDERADD2 &&
                     this.PrimaryDetail.Data.CCLIENTADDRESS3 == this.mdlCLFGLHLJHOINT.Data.CFIFTHHOLDERADD3 &&
                     this.PrimaryDetail.Data.CCLIENTCITY == this.mdlCLFGLHLJHOINT.Data.CFIFTHHOLDERCITY &&
                     this.PrimaryDetail.Data.CCLIENTSTATE == this.mdlCLFGLHLJHOINT.Data.CFIFTHHOLDERSTATE &&
                     this.PrimaryDetail.Data.CCLIENTPINCODE == this.mdlCLFGLHLJHOINT.Data.CFIFTHHOLDERPIN &&
                     this.PrimaryDetail.Data.CCLIENTCOUNTRY == this.mdlCLFGLHLJHOINT.Data.CFIFTHHOLDERCOUNTRY)
                    {
                        this.mdlCLFGLHLJHOINT.chkFifthHolderSameAddress.IsChecked = true;
                    }
                }
            }



            //Sixth Holder address
            if (this.PrimaryDetail.Data != null)
            {
                if (this.oclientbaseBackofficeThird.Data != null)
                {
                    // The sixth and seventh holders share mdlCLFGLHLJHOINT2.Data, loaded from
                    // SixthSeventhHolderSC.
                    if
                     (this.PrimaryDetail.Data.CCLIENTADDRESS1 == this.mdlCLFGLHLJHOINT2.Data.CSIXTHHOLDERADD1 &&
                     this.PrimaryDetail.Data.CCLIENTADDRESS2 == this.mdlCLFGLHLJHOINT2.Data.CSIXTHHOLDERADD2 &&
                     this.PrimaryDetail.Data.CCLIENTADDRESS3 == this.mdlCLFGLHLJHOINT2.Data.CSIXTHHOLDERADD3 &&
                     this.PrimaryDetail.Data.CCLIENTCITY == this.mdlCLFGLHLJHOINT2.Data.CSIXTHHOLDERCITY &&
                     this.PrimaryDetail.Data.CCLIENTSTATE == this.mdlCLFGLHLJHOINT2.Data.CSIXTHHOLDERSTATE &&
                     this.PrimaryDetail.Data.CCLIENTPINCODE == this.mdlCLFGLHLJHOINT2.Data.CSIXTHHOLDERPIN &&
                     this.PrimaryDetail.Data.CCLIENTCOUNTRY == this.mdlCLFGLHLJHOINT2.Data.CSIXTHHOLDERCOUNTRY)
                    {
                        this.mdlCLFGLHLJHOINT2.chkSixthHolderSameAddress.IsChecked = true;
                    }
                }
            }


            //Seventh Holder address
            if (this.PrimaryDetail.Data != null && this.oclientbaseBackofficeThird.Data != null)
            {
                // The two null tests are folded into one condition here. With && short-circuiting,
                // the field comparison runs only when both records exist, which gives the same
                // result as the nested form used for the other holders.
                if (
                 this.PrimaryDetail.Data.CCLIENTADDRESS1 == this.mdlCLFGLHLJHOINT2.Data.CSEVENTHHOLDERADD1 &&
                 this.PrimaryDetail.Data.CCLIENTADDRESS2 == this.mdlCLFGLHLJHOINT2.Data.CSEVENTHHOLDERADD2 &&
                 this.PrimaryDetail.Data.CCLIENTADDRESS3 == this.mdlCLFGLHLJHOINT2.Data.CSEVENTHHOLDERADD3 &&
                 this.PrimaryDetail.Data.CCLIENTCITY == this.mdlCLFGLHLJHOINT2.Data.CSEVENTHHOLDERCITY &&
                 this.PrimaryDetail.Data.CCLIENTSTATE == this.mdlCLFGLHLJHOINT2.Data.CSEVENTHHOLDERSTATE &&
                 this.PrimaryDetail.Data.CCLIENTPINCODE == this.mdlCLFGLHLJHOINT2.Data.CSEVENTHHOLDERPIN &&
                 this.PrimaryDetail.Data.CCLIENTCOUNTRY == this.mdlCLFGLHLJHOINT2.Data.CSEVENTHHOLDERCOUNTRY)
                {
                    this.mdlCLFGLHLJHOINT2.chkSeventhHolderSameAddress.IsChecked = true;
                }
            }

            //Eighth Holder address
            if (this.PrimaryDetail.Data != null)
            {
                if (this.oclientbaseBackofficeThird.Data != null)
                {
                    // The eighth and ninth holders share mdlCLFGLHLJHOINT3.Data, loaded from
                    // EighthNinethHolderSC.
                    if
                     (this.PrimaryDetail.Data.CCLIENTADDRESS1 == this.mdlCLFGLHLJHOINT3.Data.CEIGHTHHOLDERADD1 &&
                     this.PrimaryDetail.Data.CCLIENTADDRESS2 == this.mdlCLFGLHLJHOINT3.Data.CEIGHTHHOLDERADD2 &&
                     this.PrimaryDetail.Data.CCLIENTADDRESS3 == this.mdlCLFGLHLJHOINT3.Data.CEIGHTHHOLDERADD3 &&
                     this.PrimaryDetail.Data.CCLIENTCITY == this.mdlCLFGLHLJHOINT3.Data.CEIGHTHHOLDERCITY &&
                     this.PrimaryDetail.Data.CCLIENTSTATE == this.mdlCLFGLHLJHOINT3.Data.CEIGHTHHOLDERSTATE &&
                     this.PrimaryDetail.Data.CCLIENTPINCODE == this.mdlCLFGLHLJHOINT3.Data.CEIGHTHHOLDERPIN &&
                     this.PrimaryDetail.Data.CCLIENTCOUNTRY == this.mdlCLFGLHLJHOINT3.Data.CEIGHTHHOLDERCOUNTRY)
                    {
                        this.mdlCLFGLHLJHOINT3.chkEighthHolderSameAddress.IsChecked = true;
                    }
                }
            }

            //Nineth Holder address
            if (this.PrimaryDetail.Data != null && this.oclientbaseBackofficeThird.Data != null)
            {
                // A combined guard as for the seventh holder, comparing the CNINETHHOLDER fields
                // against the primary record.
                if (
                 this.PrimaryDetail.Data.CCLIENTADDRESS1 == this.mdlCLFGLHLJHOINT3.Data.CNINETHHOLDERADD1 &&
                 this.PrimaryDetail.Data.CCLIENTADDRESS2 == this.mdlCLFGLHLJHOINT3.Data.CNINETHHOLDERADD2 &&
                 this.PrimaryDetail.Data.CCLIENTADDRESS3 == this.mdlCLFGLHLJHOINT3.Data.CNINETHHOLDERADD3 &&
                 this.PrimaryDetail.Data.CCLIENTCITY == this.mdlCLFGLHLJHOINT3.Data.CNINETHHOLDERCITY &&
                 this.PrimaryDetail.Data.CCLIENTSTATE == this.mdlCLFGLHLJHOINT3.Data.CNINETHHOLDERSTATE &&
                 this.PrimaryDetail.Data.CCLIENTPINCODE == this.mdlCLFGLHLJHOINT3.Data.CNINETHHOLDERPIN &&
                 this.PrimaryDetail.Data.CCLIENTCOUNTRY == this.mdlCLFGLHLJHOINT3.Data.CNINETHHOLDERCOUNTRY)
                {
                    this.mdlCLFGLHLJHOINT3.chkNinethHolderSameAddress.IsChecked = true;
                }
            }

            //Tenth Holder address
            if (this.PrimaryDetail.Data != null)
            {
                if (this.oclientbaseBackofficeThird.Data != null)
                {
                    // The tenth holder is the only one in mdlCLFGLHLJHOINT4, loaded from
                    // TenthHolderSC. It is the last of the address checks.
                    if
                     (this.PrimaryDetail.Data.CCLIENTADDRESS1 == this.mdlCLFGLHLJHOINT4.Data.CTENTHHOLDERADD1 &&
                     this.PrimaryDetail.Data.CCLIENTADDRESS2 == this.mdlCLFGLHLJHOINT4.Data.CTENTHHOLDERADD2 &&
                     this.PrimaryDetail.Data.CCLIENTADDRESS3 == this.mdlCLFGLHLJHOINT4.Data.CTENTHHOLDERADD3 &&
                     this.PrimaryDetail.Data.CCLIENTCITY == this.mdlCLFGLHLJHOINT4.Data.CTENTHHOLDERCITY &&
                     this.PrimaryDetail.Data.CCLIENTSTATE == this.mdlCLFGLHLJHOINT4.Data.CTENTHHOLDERSTATE &&
                     this.PrimaryDetail.Data.CCLIENTPINCODE == this.mdlCLFGLHLJHOINT4.Data.CTENTHHOLDERPIN &&
                     this.PrimaryDetail.Data.CCLIENTCOUNTRY == this.mdlCLFGLHLJHOINT4.Data.CTENTHHOLDERCOUNTRY)
                    {
                        this.mdlCLFGLHLJHOINT4.chkTenthHolderSameAddress.IsChecked = true;
                    }
                }
            }
            #endregion

            // IsChecked on a WPF checkbox is a nullable bool, so only an explicit false disables
            // the add button. An unchecked POA box blocks adding POA holders, while a checked or
            // indeterminate (null) box goes to the else branch and allows it.
            if (this.PrimaryDetail.chkPoa.IsChecked == false)
            {
                this.ucPOADetails.BOPOAHolderGrid.AllowAddButton = false;
            }
            else
            {
                this.ucPOADetails.BOPOAHolderGrid.AllowAddButton = true;
            }

            // The signature arrives as raw bytes under its own key. A missing entry gives null,
            // and the else branch then clears any image previously set on the brush.
            byte[] d = ListContainer.GetSourceOfKey<byte[]>(@"POASignature");
            if (d != null)
            {
                this.ucPOADetails.POASignatureControl.POASignatureBrush.ImageSource = AppControls.MyMethods.ConvertByteToImageSource(d);

            }
            else
            {
                this.ucPOADetails.POASignatureControl.POASignatureBrush.ImageSource = null;
            }

            // The list of POA signature records is passed through as it came. When the key is
            // missing, SetPOASignature is still called, with null, so the control is updated on
            // every load.
            System.Collections.Generic.List<BelmeRa.Model.POASignatureSC> e = ListContainer.GetSourceOfKey<System.Collections.Generic.List<BelmeRa.Model.POASignatureSC>>(@"C0POASignatureList");
            if (e != null)
            {
                this.ucPOADetails.POASignatureControl.SetPOASignature(e);
            }
            else
            {
                this.ucPOADetails.POASignatureControl.SetPOASignature(null);
            }

            //ClientAMCFees
            this.ucAMCFeesDetails.ClientAMCFees = ListContainer.GetSourceOfKey<System.Collections.Generic.List<BelmeRa.Model.Masters.Client.CLIENTAMCFEESSC>>(@"CLIENTAMCFEESSCList").ToObservableCollection();


            // Additional KYC
            this.ucAdditionalKYC.ocAdditionalKYCSC = ListContainer.GetSourceOfKey<System.Collections.Generic.List<BelmeRa.Model.Masters.Client.AdditionalKYCSC>>(@"AdditionalKYCSCList").ToObservableCollection();


            // PMS Details
            this.oclientBasePMSDetails.Data = ListContainer.GetSourceOfKey<BelmeRa.Model.Masters.Client.PMSDetailsSC>(@"PMSDetailsSC");
            // The incapacitation section gets its record here; its combo's items source is bound
            // further down with the other category lists.
            this.oclientbaseMarkForIncapaciication.Data = ListContainer.GetSourceOfKey<BelmeRa.Model.Masters.Client.MarkForIncapacitationSC>(@"MarkForIncapacitationSC");

            //Category Holder1

            this.PrimaryDetail.cmbFirstHolderCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"FirstCategoryHolder1");
            // Each joint-holder combo is bound from its own keyed list, in the same order as the
            // holder sections above.
            this.mdlCLFGSHSJOINT.cmbSecondHolderCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"SecondCategoryHolder1");
            this.mdlCLFGSHSJOINT.cmbThirdHolderCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"ThirdCategoryHolder1");
            this.mdlCLFGLHLJHOINT.cmbFourthHolderCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"FourthCategoryHolder1");
            this.mdlCLFGLHLJHOINT.cmbFifthHolderCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"FifthCategoryHolder1");
            this.mdlCLFGLHLJHOINT2.cmbSixthHolderCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"SixthCategoryHolder1");
            this.mdlCLFGLHLJHOINT2.cmbSeventhHolderCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"SeventhCategoryHolder1");
            // The eighth, ninth and tenth holder combos read the keys "EightCategoryHolder1",
            // "NineCategoryHolder1" and "TenCategoryHolder1". Nominees 8, 9 and 10 below read
            // these same keys, so each of those pairs is bound from one container entry.
            this.mdlCLFGLHLJHOINT3.cmbEighthHolderCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"EightCategoryHolder1");
            this.mdlCLFGLHLJHOINT3.cmbNinethHolderCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"NineCategoryHolder1");
            this.mdlCLFGLHLJHOINT4.cmbTenthHolderCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"TenCategoryHolder1");
            // Nominee combos one to seven use the keys "OneCategoryHolder1" to
            // "SevenCategoryHolder1", which no holder combo uses.
            this.mdlCLFGNOMINATION.cmbNominee1Category.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"OneCategoryHolder1");                            //1
            this.mdlCLFGNOMINATION.cmbNominee2Category.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"TwoCategoryHolder1");                            //2
            this.mdlCLFGNOMINATION.cmbNominee3Category.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"ThreeCategoryHolder1");                          //3
            this.mdlCLFGNOMINATION.cmbNominee4Category.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"FourCategoryHolder1");                           //4
            this.mdlCLFGNOMINATION.cmbNominee5Category.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"FiveCategoryHolder1");                           //5
            this.mdlCLFGNOMINATION.cmbNominee6Category.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"SixCategoryHolder1");                           //6
            this.mdlCLFGNOMINATION.cmbNominee7Category.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"SevenCategoryHolder1");                           //7
            this.mdlCLFGNOMINATION.cmbNominee8Category.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"EightCategoryHolder1");                           //8
            this.mdlCLFGNOMINATION.cmbNominee9Category.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"NineCategoryHolder1");                           //9
            this.mdlCLFGNOMINATION.cmbNominee10Category.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"TenCategoryHolder1");                           //10 
            // The back-office combos from One to Ten each read their own BackOff-prefixed key.
            this.mdlCLFGNOMINATION.cmbBackOffOneCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"BackOffOneCategoryHolder1");                           //11
            this.mdlCLFGNOMINATION.cmbBackOffTwoCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"BackOffTwoCategoryHolder1");                           //12
            this.mdlCLFGNOMINATION.cmbBackOffThreeCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"BackOffThreeCategoryHolder1");
            this.mdlCLFGNOMINATION.cmbBackOffFourCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"BackOffFourCategoryHolder1");
            this.mdlCLFGNOMINATION.cmbBackOffFiveCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"BackOffFiveCategoryHolder1");
            this.mdlCLFGNOMINATION.cmbBackOffSixCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"BackOffSixCategoryHolder1");
            this.mdlCLFGNOMINATION.cmbBackOffSevenCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"BackOffSevenCategoryHolder1");
            this.mdlCLFGNOMINATION.cmbBackOffEightCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"BackOffEightCategoryHolder1");
            this.mdlCLFGNOMINATION.cmbBackOffNineCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"BackOffNineCategoryHolder1");
            this.mdlCLFGNOMINATION.cmbBackOffTenCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"BackOffTenCategoryHolder1");
            this.mdlCLFGNOMINATION.cmbBackOffOnCheCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"BackOffOnCheCategoryHolder1");
            // From here on, every combo, including the incapacitation combo at the end, is bound
            // from the single key "BackOffOnCheCategoryHolder1", the same key
            // cmbBackOffOnCheCategory reads just above. Changing what that key holds changes all
            // of them.
            this.mdlCLFGNOMINATION.cmbBackOffOnTTComboCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"BackOffOnCheCategoryHolder1");
            this.mdlCLFGNOMINATION.cmbBackOffOnCTComboCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"BackOffOnCheCategoryHolder1");
            this.mdlCLFGNOMINATION.cmbBackOffOnPTComboCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"BackOffOnCheCategoryHolder1");
            this.mdlCLFGNOMINATION.cmbBackOffOnCBComboCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"BackOffOnCheCategoryHolder1");
            this.mdlCLFGNOMINATION.cmbBackOffOnSMCComboCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"BackOffOnCheCategoryHolder1");
            this.mdlCLFGNOMINATION.cmbBackOffOnOCComboCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"BackOffOnCheCategoryHolder1");
            this.mdlCLFGNOMINATION.cmbBackOffOnTCComboCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"BackOffOnCheCategoryHolder1");
            this.mdlCLFGNOMINATION.cmbBackOffOnGCComboCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"BackOffOnCheCategoryHolder1");
            this.mdlCLFGNOMINATION.cmbBackOffOnOTComboCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"BackOffOnCheCategoryHolder1");
            this.oclientbaseMarkForIncapaciication.cmbMarkForIncapacitation.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"BackOffOnCheCategoryHolder1");

            //ModuleUserDefined
            if (ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"ModuleUserDefinedSCList") != null)
            {
                // The key is read again, this time as a typed list. ToList builds a new list from
                // it, so ModUserDefinedList does not share its list instance with the container.
                this.ModUserDefinedList = ListContainer.GetSourceOfKey<System.Collections.Generic.List<BelmeRa.Model.Masters.ModUserDefined>>(@"ModuleUserDefinedSCList").ToList<BelmeRa.Model.Masters.ModUserDefined>();
                // Only the first entry is used, and only when the list is non-empty and that entry
                // is not null. An empty list leaves oclientbaseUserDefined.Data unchanged rather
                // than resetting it.
                if (this.ModUserDefinedList.Count > 0 && this.ModUserDefinedList[0] != null)
                {
                    oclientbaseUserDefined.Data = this.ModUserDefinedList[0];
                }
            }
            else
            {
                // When the key is absent, the section gets a new, empty ModUserDefined.
                // ModUserDefinedList is not reassigned on this path, so it keeps its previous
                // value.
                this.oclientbaseUserDefined.Data = new BelmeRa.Model.Masters.ModUserDefined();
            }
        }
    }
}
