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
            // This replaces the form's client record with the container entry under the key
            // ClientBaseSC. All later steps work on this new record.
            this.Data = ListContainer.GetSourceOfKey<BelmeRa.Model.Masters.Client.ClientBaseSC>(@"ClientBaseSC");
            // CINSTABOID takes the client BOID only when the window is a new-client window. Every
            // other window type sets it to null, so a value loaded from the container never
            // survives this line.
            this.Data.CINSTABOID = (CurrWindowType == WINsideParameters.NEWCLIENT ? this.Data.CCLIENTBOID : null);
            // The flag records whether save and cancel were both disabled for a deleted or
            // deactivated client. When it is set, the block below leaves those buttons alone.
            bool buttonsLocked = false;
            // The status check, and with it the button lock, runs only when a client record was
            // loaded.
            if (this.Data != null)
            {
                // Both sides are upper-cased, so "Deleted", "deleted" and "DELETED" all match.
                // Other status values skip the lock.
                if (this.Data.CCLIENTSTATUS.ToUpper() == @"DELETED" || this.Data.CCLIENTSTATUS.ToUpper() == @"DEACTIVATED")
                {
                    //_Save
                    if (ButtonCollectionHelper.CurrFormState == AppControls.FormStates.AddingNew)

                    {
                        // The lock applies only when the status is deleted or deactivated and the
                        // form is also in the NEW state. In any other form state such a client
                        // still gets save enabled below.
                        ButtonCollectionHelper.SetEnable(AppControls.ButtonType.Save, false);
                        //_Close
                        ButtonCollectionHelper.SetEnable(AppControls.ButtonType.Cancel, false);
                        buttonsLocked = true;

                    }
                }
            }
            // Without the lock, cancel and save are re-enabled, so buttons disabled by an earlier
            // load come back on.
            if (!buttonsLocked)
            {
                //_Close
                if (CurrWindowType !=  WINsideParameters.RELAXDELETE)
                {
                    // In a RELAXDELETE window cancel is not touched here and keeps the enabled
                    // state it had before this load.
                    ButtonCollectionHelper.SetEnable(AppControls.ButtonType.Cancel, true);
                }

                // Save is enabled in every case except the locked one above, including RELAXDELETE
                // windows.
                ButtonCollectionHelper.SetEnable(AppControls.ButtonType.Save, true);
            }

            //SecondThirdHolder
            this.SecondThirdHolderControl.Data = ListContainer.GetSourceOfKey<BelmeRa.Model.Masters.Client.SecondThirdHolderSC>(@"SecondThirdHolderSC");
            //FourthFifthHolder
            this.FourthFifthHolderControl.Data = ListContainer.GetSourceOfKey<BelmeRa.Model.Masters.Client.FourthFifthHolderSC>(@"FourthFifthHolderSC");
            //SixthSeventhHolder
            this.SixthSeventhHolderControl.Data = ListContainer.GetSourceOfKey<BelmeRa.Model.Masters.Client.SixthSeventhHolderSC>(@"SixthSeventhHolderSC");
            //EighthNinethHolder
            this.EighthNinethHolderControl.Data = ListContainer.GetSourceOfKey<BelmeRa.Model.Masters.Client.EighthNinethHolderSC>(@"EighthNinethHolderSC");



            //TenthHolder
            this.TenthHolderControl.Data = ListContainer.GetSourceOfKey<BelmeRa.Model.Masters.Client.TenthHolderSC>(@"TenthHolderSC");
            //Nominee1
            this.NomineeControl.Data1 = ListContainer.GetSourceOfKey<BelmeRa.Model.Masters.Client.NomineeSC>(@"NomineeSC");
            //Nominee2
            this.NomineeControl.Data2 = ListContainer.GetSourceOfKey<BelmeRa.Model.Masters.Client.NomineeSC2>(@"NomineeSC2");
            //Nominee3
            this.NomineeControl.Data3 = ListContainer.GetSourceOfKey<BelmeRa.Model.Masters.Client.NomineeSC3>(@"NomineeSC3");
            //Nominee4
            this.NomineeControl.Data4 = ListContainer.GetSourceOfKey<BelmeRa.Model.Masters.Client.NomineeSC4>(@"NomineeSC4");
            //Nominee5
            this.NomineeControl.Data5 = ListContainer.GetSourceOfKey<BelmeRa.Model.Masters.Client.NomineeSC5>(@"NomineeSC5");
            //Nominee6
            this.NomineeControl.Data6 = ListContainer.GetSourceOfKey<BelmeRa.Model.Masters.Client.NomineeSC6>(@"NomineeSC6");
            //Nominee7
            this.NomineeControl.Data7 = ListContainer.GetSourceOfKey<BelmeRa.Model.Masters.Client.NomineeSC7>(@"NomineeSC7");
            //Nominee8
            this.NomineeControl.Data8 = ListContainer.GetSourceOfKey<BelmeRa.Model.Masters.Client.NomineeSC8>(@"NomineeSC8");
            //Nominee9
            this.NomineeControl.Data9 = ListContainer.GetSourceOfKey<BelmeRa.Model.Masters.Client.NomineeSC9>(@"NomineeSC9");
            //Nominee10
            this.NomineeControl.Data10 = ListContainer.GetSourceOfKey<BelmeRa.Model.Masters.Client.NomineeSC10>(@"NomineeSC10");
            
            //Minor
            this.NomineeControl.Data11 = ListContainer.GetSourceOfKey<BelmeRa.Model.Masters.Client.MinorSC>(@"MinorSC");
            //BackOfficeFirst
            this.BackOfficeFirstControl.Data = ListContainer.GetSourceOfKey<BelmeRa.Model.Masters.Client.BackOfficeFirstSC>(@"BackOfficeFirstSC");
            //BackOfficeSecond
            this.BackOfficeSecondControl.Data = ListContainer.GetSourceOfKey<BelmeRa.Model.Masters.Client.BackOfficeSecondSC>(@"BackOfficeSecondSC");
            //BackOfficeThird
            this.BackOfficeThirdControl.Data = ListContainer.GetSourceOfKey<BelmeRa.Model.Masters.Client.BackOfficeThirdSC>(@"BackOfficeThirdSC");
            //BackOfficeFourth
            this.BackOfficeFourthControl.Data = ListContainer.GetSourceOfKey<BelmeRa.Model.Masters.Client.BackOfficeFourthSC>(@"BackOfficeFourthSC");
            //Remissier
            this.BackOfficeSecondControl.Remissier = ListContainer.GetSourceOfKey<System.Collections.Generic.List<BelmeRa.Model.Masters.Client.RemissierSC>>(@"C0RemissierSCList").ToObservableCollection();
            //SMS
            this.BackOfficeSecondControl.SMSOutput = ListContainer.GetSourceOfKey<System.Collections.Generic.List<BelmeRa.Model.Masters.Client.SMSOutputSC>>(@"C0SMSOutputSCList").ToObservableCollection();
            //Select all SMS output
            if (this.BackOfficeSecondControl.SMSOutput != null)
            {
                // Any with a predicate that always returns true is true exactly when the
                // collection has at least one item. An empty SMS output list skips select-all.
                if (this.BackOfficeSecondControl.SMSOutput.Any(x => { return true; }))
                {
                    // Select-all runs after SMSOutput has been assigned, so it acts on the list
                    // just loaded.
                    this.BackOfficeSecondControl.SelectAllSMSOutput();
                }
            }
            //Remissier Individual
            this.BackOfficeSecondControl.RemissierIndividual = ListContainer.GetSourceOfKey<System.Collections.Generic.List<BelmeRa.Model.Masters.Client.RemissierIndividualSC>>(@"C0RemissierIndividualSCList").ToObservableCollection();

            //FeesMainCode
            this.FeesPOAControl.FeesMainCode = ListContainer.GetSourceOfKey<System.Collections.Generic.List<BelmeRa.Model.Masters.Client.FeesMainCodeSC>>(@"FeesMainCodeSCList").ToObservableCollection();

            //BOPOAHolder
            this.FeesPOAControl.BOPOAHolders = ListContainer.GetSourceOfKey<System.Collections.Generic.List<BelmeRa.Model.Masters.Client.BOPOAHolderSC>>(@"BOPOAHolderSCList").ToObservableCollection();

            //SendEmail
            this.FeesPOAControl.SendEmail = ListContainer.GetSourceOfKey<System.Collections.Generic.List<BelmeRa.Model.Masters.Client.SendEmailSC>>(@"SendEmailSCList").ToObservableCollection();


            //BOAutorisedSignatory
            this.BackOfficeThirdControl.BOAutorisedSignatory = ListContainer.GetSourceOfKey<System.Collections.Generic.List<BelmeRa.Model.Masters.Client.BOAutorisedSignatorySC>>(@"BOAutorisedSignatorySCList").ToObservableCollection();
            //FreezeSC 
            this.BackOfficeFourthControl.FreezeSCList = ListContainer.GetSourceOfKey<System.Collections.Generic.List<BelmeRa.Model.Masters.Client.FreezeSC>>(@"FreezeSCList").ToObservableCollection();

            //TrustSC 
            this.BackOfficeFourthControl.TrustSCList = ListContainer.GetSourceOfKey<System.Collections.Generic.List<BelmeRa.Model.Masters.Client.TrustSC>>(@"TrustSCList").ToObservableCollection();

            //UCCSC 
            this.UCCControl.UCCSCList = ListContainer.GetSourceOfKey<System.Collections.Generic.List<BelmeRa.Model.Masters.Client.UCCSC>>(@"UCCSCList").ToObservableCollection();

            #region AddressCheckBox
            //Permanent Temporary Address
            this.BackOfficeThirdControl.TempPermanentAddrsData = null;
            // A fresh object is created so the snapshot is separate from
            // BackOfficeThirdControl.Data. Later edits to Data do not change the stored permanent
            // address.
            this.BackOfficeThirdControl.TempPermanentAddrsData = new BelmeRa.Model.Masters.Client.BackOfficeThirdSC();
            // The snapshot holds address lines, country, city, state, pin and fax. Email is not
            // copied, even though the comparison below uses it.
            this.BackOfficeThirdControl.TempPermanentAddrsData.CPCLIENTADDRESS1 = this.BackOfficeThirdControl.Data.CPCLIENTADDRESS1;
            this.BackOfficeThirdControl.TempPermanentAddrsData.CPCLIENTADDRESS2 = this.BackOfficeThirdControl.Data.CPCLIENTADDRESS2;
            this.BackOfficeThirdControl.TempPermanentAddrsData.CPCLIENTADDRESS3 = this.BackOfficeThirdControl.Data.CPCLIENTADDRESS3;
            this.BackOfficeThirdControl.TempPermanentAddrsData.CPCLIENTCOUNTRY = this.BackOfficeThirdControl.Data.CPCLIENTCOUNTRY;
            this.BackOfficeThirdControl.TempPermanentAddrsData.CPCLIENTCITY = this.BackOfficeThirdControl.Data.CPCLIENTCITY;
            this.BackOfficeThirdControl.TempPermanentAddrsData.CPCLIENTSTATE = this.BackOfficeThirdControl.Data.CPCLIENTSTATE;
            this.BackOfficeThirdControl.TempPermanentAddrsData.CPCLIENTPINCODE = this.BackOfficeThirdControl.Data.CPCLIENTPINCODE;
            this.BackOfficeThirdControl.TempPermanentAddrsData.CPCLIENTFAXNO = this.BackOfficeThirdControl.Data.CPCLIENTFAXNO;

            //Same As Perament Temporary address for Client
            if (this.FirstHolderControl.Data != null)
            {
                if (this.BackOfficeThirdControl.Data != null)
                {
                    // All nine fields must be equal for the permanent-address box to be ticked.
                    // Unlike the holder checks below, this includes fax and email. For example, if
                    // every address field matches but the fax numbers differ, the box ends up
                    // unticked.
                    if (this.FirstHolderControl.Data.CCLIENTADDRESS1 == this.BackOfficeThirdControl.Data.CPCLIENTADDRESS1 &&
                    this.FirstHolderControl.Data.CCLIENTADDRESS2 == this.BackOfficeThirdControl.Data.CPCLIENTADDRESS2 &&
                    this.FirstHolderControl.Data.CCLIENTADDRESS3 == this.BackOfficeThirdControl.Data.CPCLIENTADDRESS3 &&
                    this.FirstHolderControl.Data.CCLIENTCITY == this.BackOfficeThirdControl.Data.CPCLIENTCITY &&
                    this.FirstHolderControl.Data.CCLIENTSTATE == this.BackOfficeThirdControl.Data.CPCLIENTSTATE &&
                    this.FirstHolderControl.Data.CCLIENTPINCODE == this.BackOfficeThirdControl.Data.CPCLIENTPINCODE &&
                    this.FirstHolderControl.Data.CCLIENTCOUNTRY == this.BackOfficeThirdControl.Data.CPCLIENTCOUNTRY &&
                    this.FirstHolderControl.Data.CCLIENTFAXNO == this.BackOfficeThirdControl.Data.CPCLIENTFAXNO &&
                    this.FirstHolderControl.Data.CEMAILADDRESS == this.BackOfficeThirdControl.Data.CPEMAILADDRESS)
                    {
                        // The permanent-address box is set both ways whenever the first-holder and
                        // back-office-third data are both present. If only the back-office-third
                        // data is missing, the box keeps whatever state it had before.
                        this.BackOfficeThirdControl.chkSameAsPermanentAddress.IsChecked = true;
                    }
                    else
                    {
                        this.BackOfficeThirdControl.chkSameAsPermanentAddress.IsChecked = false;
                    }
                }
            }
            else
            {
                // With no first-holder data the box is forced off, whatever the back-office-third
                // data holds.
                this.BackOfficeThirdControl.chkSameAsPermanentAddress.IsChecked = false;
            }
            
            //Second Holder
            if (this.FirstHolderControl.Data != null)
            {
                // Each holder check runs only when both the first-holder data and the
                // back-office-third data are loaded. Otherwise the holder's box is left as it was.
                if (this.BackOfficeThirdControl.Data != null)
                {
                    // Holder boxes from here to the tenth holder are only ever set to true and
                    // never reset to false. A box already ticked before this call stays ticked
                    // when the addresses differ.
                    if
                     (this.FirstHolderControl.Data.CCLIENTADDRESS1 == this.SecondThirdHolderControl.Data.CSECONDHOLDERADD1 &&
                     this.FirstHolderControl.Data.CCLIENTADDRESS2 == this.SecondThirdHolderControl.Data.CSECONDHOLDERADD2 &&
                     this.FirstHolderControl.Data.CCLIENTADDRESS3 == this.SecondThirdHolderControl.Data.CSECONDHOLDERADD3 &&
                     this.FirstHolderControl.Data.CCLIENTCITY == this.SecondThirdHolderControl.Data.CSECONDHOLDERCITY &&
                     this.FirstHolderControl.Data.CCLIENTSTATE == this.SecondThirdHolderControl.Data.CSECONDHOLDERSTATE &&
                     this.FirstHolderControl.Data.CCLIENTPINCODE == this.SecondThirdHolderControl.Data.CSECONDHOLDERPIN &&
                     this.FirstHolderControl.Data.CCLIENTCOUNTRY == this.SecondThirdHolderControl.Data.CSECONDHOLDERCOUNTRY)
                    {
                        this.SecondThirdHolderControl.chkSecondHolderSameAddress.IsChecked = true;
                    }
                }
            }

            //Third Holder
            if (this.FirstHolderControl.Data != null)
            {
                if (this.BackOfficeThirdControl.Data != null)
                {
                    if
                     (this.FirstHolderControl.Data.CCLIENTADDRESS1 == this.SecondThirdHolderControl.Data.CTHIRDHOLDERADD1 &&
                     this.FirstHolderControl.Data.CCLIENTADDRESS2 == this.SecondThirdHolderControl.Data.CTHIRDHOLDERADD2 &&
                     this.FirstHolderControl.Data.CCLIENTADDRESS3 == this.SecondThirdHolderControl.Data.CTHIRDHOLDERADD3 &&
                     this.FirstHolderControl.Data.CCLIENTCITY == this.SecondThirdHolderControl.Data.CTHIRDHOLDERCITY &&
                     this.FirstHolderControl.Data.CCLIENTSTATE == this.SecondThirdHolderControl.Data.CTHIRDHOLDERSTATE &&
                     this.FirstHolderControl.Data.CCLIENTPINCODE == this.SecondThirdHolderControl.Data.CTHIRDHOLDERPIN &&
                     this.FirstHolderControl.Data.CCLIENTCOUNTRY == this.SecondThirdHolderControl.Data.CTHIRDHOLDERCOUNTRY)
                    {
                        this.SecondThirdHolderControl.chkThirdHolderSameAddress.IsChecked = true;
                    }
                }
            }


            //Fourth Holder address
            if (this.FirstHolderControl.Data != null)
            {
                if (this.BackOfficeThirdControl.Data != null)
                {
                    if
                     (this.FirstHolderControl.Data.CCLIENTADDRESS1 == this.FourthFifthHolderControl.Data.CFOURTHHOLDERADD1 &&
                     this.FirstHolderControl.Data.CCLIENTADDRESS2 == this.FourthFifthHolderControl.Data.CFOURTHHOLDERADD2 &&
                     this.FirstHolderControl.Data.CCLIENTADDRESS3 == this.FourthFifthHolderControl.Data.CFOURTHHOLDERADD3 &&
                     this.FirstHolderControl.Data.CCLIENTCITY == this.FourthFifthHolderControl.Data.CFOURTHHOLDERCITY &&
                     this.FirstHolderControl.Data.CCLIENTSTATE == this.FourthFifthHolderControl.Data.CFOURTHHOLDERSTATE &&
                     this.FirstHolderControl.Data.CCLIENTPINCODE == this.FourthFifthHolderControl.Data.CFOURTHHOLDERPIN &&
                     this.FirstHolderControl.Data.CCLIENTCOUNTRY == this.FourthFifthHolderControl.Data.CFOURTHHOLDERCOUNTRY)
                    {
                        this.FourthFifthHolderControl.chkFourthHolderSameAddress.IsChecked = true;
                    }
                }
            }


            //Fifth Holder address
            if (this.FirstHolderControl.Data != null)
            {
                if (this.BackOfficeThirdControl.Data != null)
                {
                    if
                     (this.FirstHolderControl.Data.CCLIENTADDRESS1 == this.FourthFifthHolderControl.Data.CFIFTHHOLDERADD1 &&
                     this.FirstHolderControl.Data.CCLIENTADDRESS2 == this.FourthFifthHolderControl.Data.CFIFTHHOLDERADD2 &&
                     this.FirstHolderControl.Data.CCLIENTADDRESS3 == this.FourthFifthHolderControl.Data.CFIFTHHOLDERADD3 &&
                     this.FirstHolderControl.Data.CCLIENTCITY == this.FourthFifthHolderControl.Data.CFIFTHHOLDERCITY &&
                     this.FirstHolderControl.Data.CCLIENTSTATE == this.FourthFifthHolderControl.Data.CFIFTHHOLDERSTATE &&
                     this.FirstHolderControl.Data.CCLIENTPINCODE == this.FourthFifthHolderControl.Data.CFIFTHHOLDERPIN &&
                     this.FirstHolderControl.Data.CCLIENTCOUNTRY == this.FourthFifthHolderControl.Data.CFIFTHHOLDERCOUNTRY)
                    {
                        this.FourthFifthHolderControl.chkFifthHolderSameAddress.IsChecked = true;
                    }
                }
            }



            //Sixth Holder address
            if (this.FirstHolderControl.Data != null)
            {
                if (this.BackOfficeThirdControl.Data != null)
                {
                    if
                     (this.FirstHolderControl.Data.CCLIENTADDRESS1 == this.SixthSeventhHolderControl.Data.CSIXTHHOLDERADD1 &&
                     this.FirstHolderControl.Data.CCLIENTADDRESS2 == this.SixthSeventhHolderControl.Data.CSIXTHHOLDERADD2 &&
                     this.FirstHolderControl.Data.CCLIENTADDRESS3 == this.SixthSeventhHolderControl.Data.CSIXTHHOLDERADD3 &&
                     this.FirstHolderControl.Data.CCLIENTCITY == this.SixthSeventhHolderControl.Data.CSIXTHHOLDERCITY &&
                     this.FirstHolderControl.Data.CCLIENTSTATE == this.SixthSeventhHolderControl.Data.CSIXTHHOLDERSTATE &&
                     this.FirstHolderControl.Data.CCLIENTPINCODE == this.SixthSeventhHolderControl.Data.CSIXTHHOLDERPIN &&
                     this.FirstHolderControl.Data.CCLIENTCOUNTRY == this.SixthSeventhHolderControl.Data.CSIXTHHOLDERCOUNTRY)
                    {
                        this.SixthSeventhHolderControl.chkSixthHolderSameAddress.IsChecked = true;
                    }
                }
            }


            //Seventh Holder address
            if (this.FirstHolderControl.Data != null && this.BackOfficeThirdControl.Data != null)
            {
                if (
                 this.FirstHolderControl.Data.CCLIENTADDRESS1 == this.SixthSeventhHolderControl.Data.CSEVENTHHOLDERADD1 &&
                 this.FirstHolderControl.Data.CCLIENTADDRESS2 == this.SixthSeventhHolderControl.Data.CSEVENTHHOLDERADD2 &&
                 this.FirstHolderControl.Data.CCLIENTADDRESS3 == this.SixthSeventhHolderControl.Data.CSEVENTHHOLDERADD3 &&
                 this.FirstHolderControl.Data.CCLIENTCITY == this.SixthSeventhHolderControl.Data.CSEVENTHHOLDERCITY &&
                 this.FirstHolderControl.Data.CCLIENTSTATE == this.SixthSeventhHolderControl.Data.CSEVENTHHOLDERSTATE &&
                 this.FirstHolderControl.Data.CCLIENTPINCODE == this.SixthSeventhHolderControl.Data.CSEVENTHHOLDERPIN &&
                 this.FirstHolderControl.Data.CCLIENTCOUNTRY == this.SixthSeventhHolderControl.Data.CSEVENTHHOLDERCOUNTRY)
                {
                    this.SixthSeventhHolderControl.chkSeventhHolderSameAddress.IsChecked = true;
                }
            }

            //Eighth Holder address
            if (this.FirstHolderControl.Data != null)
            {
                if (this.BackOfficeThirdControl.Data != null)
                {
                    if
                     (this.FirstHolderControl.Data.CCLIENTADDRESS1 == this.EighthNinethHolderControl.Data.CEIGHTHHOLDERADD1 &&
                     this.FirstHolderControl.Data.CCLIENTADDRESS2 == this.EighthNinethHolderControl.Data.CEIGHTHHOLDERADD2 &&
                     this.FirstHolderControl.Data.CCLIENTADDRESS3 == this.EighthNinethHolderControl.Data.CEIGHTHHOLDERADD3 &&
                     this.FirstHolderControl.Data.CCLIENTCITY == this.EighthNinethHolderControl.Data.CEIGHTHHOLDERCITY &&
                     this.FirstHolderControl.Data.CCLIENTSTATE == this.EighthNinethHolderControl.Data.CEIGHTHHOLDERSTATE &&
                     this.FirstHolderControl.Data.CCLIENTPINCODE == this.EighthNinethHolderControl.Data.CEIGHTHHOLDERPIN &&
                     this.FirstHolderControl.Data.CCLIENTCOUNTRY == this.EighthNinethHolderControl.Data.CEIGHTHHOLDERCOUNTRY)
                    {
                        this.EighthNinethHolderControl.chkEighthHolderSameAddress.IsChecked = true;
                    }
                }
            }

            //Nineth Holder address
            if (this.FirstHolderControl.Data != null && this.BackOfficeThirdControl.Data != null)
            {
                if (
                 this.FirstHolderControl.Data.CCLIENTADDRESS1 == this.EighthNinethHolderControl.Data.CNINETHHOLDERADD1 &&
                 this.FirstHolderControl.Data.CCLIENTADDRESS2 == this.EighthNinethHolderControl.Data.CNINETHHOLDERADD2 &&
                 this.FirstHolderControl.Data.CCLIENTADDRESS3 == this.EighthNinethHolderControl.Data.CNINETHHOLDERADD3 &&
                 this.FirstHolderControl.Data.CCLIENTCITY == this.EighthNinethHolderControl.Data.CNINETHHOLDERCITY &&
                 this.FirstHolderControl.Data.CCLIENTSTATE == this.EighthNinethHolderControl.Data.CNINETHHOLDERSTATE &&
                 this.FirstHolderControl.Data.CCLIENTPINCODE == this.EighthNinethHolderControl.Data.CNINETHHOLDERPIN &&
                 this.FirstHolderControl.Data.CCLIENTCOUNTRY == this.EighthNinethHolderControl.Data.CNINETHHOLDERCOUNTRY)
                {
                    this.EighthNinethHolderControl.chkNinethHolderSameAddress.IsChecked = true;
                }
            }

            //Tenth Holder address
            if (this.FirstHolderControl.Data != null)
            {
                if (this.BackOfficeThirdControl.Data != null)
                {
                    if
                     (this.FirstHolderControl.Data.CCLIENTADDRESS1 == this.TenthHolderControl.Data.CTENTHHOLDERADD1 &&
                     this.FirstHolderControl.Data.CCLIENTADDRESS2 == this.TenthHolderControl.Data.CTENTHHOLDERADD2 &&
                     this.FirstHolderControl.Data.CCLIENTADDRESS3 == this.TenthHolderControl.Data.CTENTHHOLDERADD3 &&
                     this.FirstHolderControl.Data.CCLIENTCITY == this.TenthHolderControl.Data.CTENTHHOLDERCITY &&
                     this.FirstHolderControl.Data.CCLIENTSTATE == this.TenthHolderControl.Data.CTENTHHOLDERSTATE &&
                     this.FirstHolderControl.Data.CCLIENTPINCODE == this.TenthHolderControl.Data.CTENTHHOLDERPIN &&
                     this.FirstHolderControl.Data.CCLIENTCOUNTRY == this.TenthHolderControl.Data.CTENTHHOLDERCOUNTRY)
                    {
                        this.TenthHolderControl.chkTenthHolderSameAddress.IsChecked = true;
                    }
                }
            }
            #endregion

            // IsChecked is a nullable bool, so this test is true only for an explicit false. An
            // indeterminate (null) POA box falls to the else branch and allows adding POA holders.
            if (this.FirstHolderControl.chkPOA.IsChecked == false)
            {
                this.FeesPOAControl.BOPOAHolderGrid.AllowAddButton = false;
            }
            else
            {
                this.FeesPOAControl.BOPOAHolderGrid.AllowAddButton = true;
            }

            byte[] d = ListContainer.GetSourceOfKey<byte[]>(@"POASignature");
            // With no signature bytes the image source is set to null, so an image from an earlier
            // load is not left showing.
            if (d != null)
            {
                // The byte array is converted to an image source and shown through the POA
                // signature brush.
                this.FeesPOAControl.POASignatureControl.POASignatureBrush.ImageSource = AppControls.MyMethods.ConvertByteToImageSource(d);

            }
            else
            {
                this.FeesPOAControl.POASignatureControl.POASignatureBrush.ImageSource = null;
            }

            // The signature list is passed on as returned. A missing key results in
            // SetPOASignature being called with null rather than being skipped.
            System.Collections.Generic.List<BelmeRa.Model.POASignatureSC> e = ListContainer.GetSourceOfKey<System.Collections.Generic.List<BelmeRa.Model.POASignatureSC>>(@"C0POASignatureList");
            if (e != null)
            {
                this.FeesPOAControl.POASignatureControl.SetPOASignature(e);
            }
            else
            {
                this.FeesPOAControl.POASignatureControl.SetPOASignature(null);
            }

            //ClientAMCFees
            this.ClientAMCFeesControl.ClientAMCFees = ListContainer.GetSourceOfKey<System.Collections.Generic.List<BelmeRa.Model.Masters.Client.CLIENTAMCFEESSC>>(@"CLIENTAMCFEESSCList").ToObservableCollection();


            // Additional KYC
            this.AdditionalKYCControl.ocAdditionalKYCSC = ListContainer.GetSourceOfKey<System.Collections.Generic.List<BelmeRa.Model.Masters.Client.AdditionalKYCSC>>(@"AdditionalKYCSCList").ToObservableCollection();


            // PMS Details
            this.PMSDetailsControl.Data = ListContainer.GetSourceOfKey<BelmeRa.Model.Masters.Client.PMSDetailsSC>(@"PMSDetailsSC");
            // The incapacitation data is assigned before its combo gets its items further down.
            this.MarkForIncapacitationControl.Data = ListContainer.GetSourceOfKey<BelmeRa.Model.Masters.Client.MarkForIncapacitationSC>(@"MarkForIncapacitationSC");

            //Category Holder1

            this.FirstHolderControl.cmbFirstHolderCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"FirstCategoryHolder1");
            this.SecondThirdHolderControl.cmbSecondHolderCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"SecondCategoryHolder1");
            this.SecondThirdHolderControl.cmbThirdHolderCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"ThirdCategoryHolder1");
            this.FourthFifthHolderControl.cmbFourthHolderCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"FourthCategoryHolder1");
            this.FourthFifthHolderControl.cmbFifthHolderCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"FifthCategoryHolder1");
            this.SixthSeventhHolderControl.cmbSixthHolderCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"SixthCategoryHolder1");
            this.SixthSeventhHolderControl.cmbSeventhHolderCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"SeventhCategoryHolder1");
            // The eighth, ninth and tenth holder combos use the same keys as nominee combos 8, 9
            // and 10 further down. Both groups are filled from the same entries.
            this.EighthNinethHolderControl.cmbEighthHolderCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"EightCategoryHolder1");
            this.EighthNinethHolderControl.cmbNinethHolderCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"NineCategoryHolder1");
            this.TenthHolderControl.cmbTenthHolderCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"TenCategoryHolder1");
            this.NomineeControl.cmbNominee1Category.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"OneCategoryHolder1");                            //1
            this.NomineeControl.cmbNominee2Category.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"TwoCategoryHolder1");                            //2
            this.NomineeControl.cmbNominee3Category.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"ThreeCategoryHolder1");                          //3
            this.NomineeControl.cmbNominee4Category.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"FourCategoryHolder1");                           //4
            this.NomineeControl.cmbNominee5Category.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"FiveCategoryHolder1");                           //5
            this.NomineeControl.cmbNominee6Category.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"SixCategoryHolder1");                           //6
            this.NomineeControl.cmbNominee7Category.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"SevenCategoryHolder1");                           //7
            // Nominees 8 to 10 read from the same keys as the eighth to tenth holder combos above.
            this.NomineeControl.cmbNominee8Category.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"EightCategoryHolder1");                           //8
            this.NomineeControl.cmbNominee9Category.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"NineCategoryHolder1");                           //9
            this.NomineeControl.cmbNominee10Category.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"TenCategoryHolder1");                           //10 
            this.NomineeControl.cmbBackOffOneCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"BackOffOneCategoryHolder1");                           //11
            this.NomineeControl.cmbBackOffTwoCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"BackOffTwoCategoryHolder1");                           //12
            this.NomineeControl.cmbBackOffThreeCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"BackOffThreeCategoryHolder1");
            this.NomineeControl.cmbBackOffFourCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"BackOffFourCategoryHolder1");
            this.NomineeControl.cmbBackOffFiveCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"BackOffFiveCategoryHolder1");
            this.NomineeControl.cmbBackOffSixCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"BackOffSixCategoryHolder1");
            this.NomineeControl.cmbBackOffSevenCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"BackOffSevenCategoryHolder1");
            this.NomineeControl.cmbBackOffEightCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"BackOffEightCategoryHolder1");
            this.NomineeControl.cmbBackOffNineCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"BackOffNineCategoryHolder1");
            this.NomineeControl.cmbBackOffTenCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"BackOffTenCategoryHolder1");
            this.NomineeControl.cmbBackOffOnCheCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"BackOffOnCheCategoryHolder1");
            // From here, ten back-office combos and the incapacitation combo all take their items
            // from the single key BackOffOnCheCategoryHolder1.
            this.NomineeControl.cmbBackOffOnTTComboCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"BackOffOnCheCategoryHolder1");
            this.NomineeControl.cmbBackOffOnCTComboCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"BackOffOnCheCategoryHolder1");
            this.NomineeControl.cmbBackOffOnPTComboCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"BackOffOnCheCategoryHolder1");
            this.NomineeControl.cmbBackOffOnCBComboCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"BackOffOnCheCategoryHolder1");
            this.NomineeControl.cmbBackOffOnSMCComboCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"BackOffOnCheCategoryHolder1");
            this.NomineeControl.cmbBackOffOnOCComboCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"BackOffOnCheCategoryHolder1");
            this.NomineeControl.cmbBackOffOnTCComboCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"BackOffOnCheCategoryHolder1");
            this.NomineeControl.cmbBackOffOnGCComboCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"BackOffOnCheCategoryHolder1");
            this.NomineeControl.cmbBackOffOnOTComboCategory.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"BackOffOnCheCategoryHolder1");
            // The incapacitation combo shares the BackOffOnCheCategoryHolder1 entry with the
            // back-office combos above.
            this.MarkForIncapacitationControl.cmbMarkForIncapacitation.ItemsSource = ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"BackOffOnCheCategoryHolder1");

            //ModuleUserDefined
            if (ListContainer.GetSourceOfKey<System.Collections.IEnumerable>(@"ModuleUserDefinedSCList") != null)
            {
                // The presence test reads the key as IEnumerable, but this line reads it as a List
                // of ModUserDefined. ToList then stores a separate list object in
                // ModUserDefinedList.
                this.ModUserDefinedList = ListContainer.GetSourceOfKey<System.Collections.Generic.List<BelmeRa.Model.Masters.ModUserDefined>>(@"ModuleUserDefinedSCList").ToList<BelmeRa.Model.Masters.ModUserDefined>();
                // Only the first entry is bound. With an empty list, or a null first entry,
                // Data_ModuleUserDefined.Data keeps its previous value.
                if (this.ModUserDefinedList.Count > 0 && this.ModUserDefinedList[0] != null)
                {
                    Data_ModuleUserDefined.Data = this.ModUserDefinedList[0];
                }
            }
            else
            {
                // When the key is absent, the section gets a new, empty ModUserDefined object
                // instead of being left unchanged.
                this.Data_ModuleUserDefined.Data = new BelmeRa.Model.Masters.ModUserDefined();
            }
        }
    }
}
