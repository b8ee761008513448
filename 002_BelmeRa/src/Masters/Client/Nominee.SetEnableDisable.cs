/*
 * Switches the Nominee control between an editable and a read-only state with one boolean.
 * SetEnableDisable writes the same flag to the IsEnabled property of a long fixed list of text
 * boxes, combo boxes, date pickers, radio lists, radio buttons, a check box and three grids, so
 * one argument decides whether the form accepts input. The ten DeleteNominee elements are handled
 * differently. Their IsEnabled is left alone. Instead, their left-click handlers are always
 * detached and are attached again only when the flag is true. The detach-then-attach order lets
 * callers invoke the method repeatedly in either direction without stacking extra subscriptions.
 */
using BelmeRa.BLL;
using BelmeRa.Model.Masters;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Interaction logic for Nominee.xaml
    /// </summary>
    public partial class Nominee : UserControl
    {
        /// <summary>
        /// A vBool of true makes the listed inputs editable and reconnects the delete handlers,
        /// while false disables the inputs and disconnects those handlers. Nothing is returned and
        /// no values are cleared, so text already entered stays in the controls while they are
        /// locked.
        /// </summary>
        public void SetEnableDisable(bool vBool)
        {
            // Each assignment stands alone and writes the same value, so their order has no
            // effect. A new input gets switched here only if it is given its own line or sits
            // inside one of the grids set below.
            txbDpAc.IsEnabled = vBool;
            txbPINCode.IsEnabled = vBool;
            txbStatus.IsEnabled = vBool;
            cbxSource.IsEnabled = vBool;
            cbxSubStatus.IsEnabled = vBool;
            chkDispatchAddressIsDifferent.IsEnabled = vBool;
            dpkDateofBirth.IsEnabled = vBool;
            // Setting a Grid's IsEnabled to false disables every element inside it through WPF's
            // inherited IsEnabled, even without their own lines. Setting it to true only lifts
            // that inherited block, and a child whose own IsEnabled is false stays disabled.
            grdCommunicationAddress.IsEnabled = vBool;
            grdHolder2andHolder3.IsEnabled = vBool;
            grdPermanentAddress.IsEnabled = vBool;
            // The rblP0 to rblP9 lists and rblP1SecondPage all follow the same flag, so none of
            // them is left selectable when vBool is false.
            rblP0.IsEnabled = vBool;
            rblP1.IsEnabled = vBool;
            rblP1SecondPage.IsEnabled = vBool;
            rblP2.IsEnabled = vBool;
            rblP3.IsEnabled = vBool;
            rblP4.IsEnabled = vBool;
            rblP5.IsEnabled = vBool;
            rblP6.IsEnabled = vBool;
            rblP7.IsEnabled = vBool;
            rblP8.IsEnabled = vBool;
            rblP9.IsEnabled = vBool;
            // Holder nominee type buttons one to three are switched here, and the fourth is
            // switched further down next to the minor-holder buttons.
            rbnHolderNomineeType.IsEnabled = vBool;
            rbnHolderNomineeType2.IsEnabled = vBool;
            rbnHolderNomineeType3.IsEnabled = vBool;
            // Nominee type buttons for slots one to ten are switched as a block.
            rbnNomineeType.IsEnabled = vBool;
            rbnNomineeType2.IsEnabled = vBool;
            rbnNomineeType3.IsEnabled = vBool;
            rbnNomineeType4.IsEnabled = vBool;
            rbnNomineeType5.IsEnabled = vBool;
            rbnNomineeType6.IsEnabled = vBool;
            rbnNomineeType7.IsEnabled = vBool;
            rbnNomineeType8.IsEnabled = vBool;
            rbnNomineeType9.IsEnabled = vBool;
            rbnNomineeType10.IsEnabled = vBool;
            rbPrefferedMode.IsEnabled = vBool;
            rbPrefferedMode2.IsEnabled = vBool;
            rbPrefferedMode3.IsEnabled = vBool;
            // rbSameAsAccountOpening2 is switched later, next to the minor-nominee buttons, with
            // the same flag.
            rbSameAsAccountOpening.IsEnabled = vBool;
            txbAadhar.IsEnabled = vBool;
            txbAadhar2.IsEnabled = vBool;
            txbAadhar3.IsEnabled = vBool;
            // CA and PA address lines alternate here, six of each. If they also sit inside
            // grdCommunicationAddress or grdPermanentAddress, the grid and the box are both
            // switched, and the result is the same.
            txbAddress1CA.IsEnabled = vBool;
            txbAddress1PA.IsEnabled = vBool;
            txbAddress2CA.IsEnabled = vBool;
            txbAddress2PA.IsEnabled = vBool;
            txbAddress3CA.IsEnabled = vBool;
            txbAddress3PA.IsEnabled = vBool;
            txbAddress4CA.IsEnabled = vBool;
            txbAddress4PA.IsEnabled = vBool;
            txbAddress5CA.IsEnabled = vBool;
            txbAddress5PA.IsEnabled = vBool;
            txbAddress6CA.IsEnabled = vBool;
            txbAddress6PA.IsEnabled = vBool;
            // The unnumbered txbAllocation and txbAllocation1 further down are separate controls,
            // and both receive the flag.
            txbAllocation.IsEnabled = vBool;
            txbAllocation2.IsEnabled = vBool;
            txbAllocation3.IsEnabled = vBool;
            txbAllocation4.IsEnabled = vBool;
            txbAllocation5.IsEnabled = vBool;
            txbAllocation6.IsEnabled = vBool;
            txbAllocation7.IsEnabled = vBool;
            txbAllocation8.IsEnabled = vBool;
            txbAllocation9.IsEnabled = vBool;
            txbAllocation10.IsEnabled = vBool;
            txbNominee.IsEnabled = vBool;
            txbNominee2.IsEnabled = vBool;
            txbNominee3.IsEnabled = vBool;
            txbNominee4.IsEnabled = vBool;
            txbNominee5.IsEnabled = vBool;
            txbNominee6.IsEnabled = vBool;
            txbNominee7.IsEnabled = vBool;
            txbNominee8.IsEnabled = vBool;
            txbNominee9.IsEnabled = vBool;
            txbNominee10.IsEnabled = vBool;
            // The Aadhar authenticated fields without a suffix are switched here, and the 2 and 3
            // variants are switched near the end of the method.
            txbAadharAuthenticated.IsEnabled = vBool;
            txbAadharAuthenticatedCode.IsEnabled = vBool;
            // Nominee address lines run CA 1 to 6 and then PA in mixed order. The mixed order is
            // harmless because every line assigns the same value.
            txbNomAddress1CA.IsEnabled = vBool;
            txbNomAddress2CA.IsEnabled = vBool;
            txbNomAddress3CA.IsEnabled = vBool;
            txbNomAddress4CA.IsEnabled = vBool;
            txbNomAddress5CA.IsEnabled = vBool;
            txbNomAddress6CA.IsEnabled = vBool;
            txbNomAddress1PA.IsEnabled = vBool;
            txbNomAddress2PA.IsEnabled = vBool;
            txbNomAddress3PA.IsEnabled = vBool;
            txbNomAddress6PA.IsEnabled = vBool;
            txbNomAddress5PA.IsEnabled = vBool;
            txbNomAddress4PA.IsEnabled = vBool;
            // Share fields start with 10 and then continue from 2 to 9 after txbAllocation1.
            txbNomineeShare10.IsEnabled = vBool;
            txbAllocation1.IsEnabled = vBool;
            txbNomineeShare2.IsEnabled = vBool;
            txbNomineeShare3.IsEnabled = vBool;
            txbNomineeShare4.IsEnabled = vBool;
            txbNomineeShare5.IsEnabled = vBool;
            txbNomineeShare6.IsEnabled = vBool;
            txbNomineeShare7.IsEnabled = vBool;
            txbNomineeShare8.IsEnabled = vBool;
            txbNomineeShare9.IsEnabled = vBool;
            // City and country fields for suffixes 5, 6, CA5 and CA6 are grouped here, and suffix
            // 4 is switched at the end of the method together with state and PIN 4.
            txbCity.IsEnabled = vBool;
            txbCity2.IsEnabled = vBool;
            txbCity3.IsEnabled = vBool;
            txbCity5.IsEnabled = vBool;
            txbCity6.IsEnabled = vBool;
            txbCityCA5.IsEnabled = vBool;
            txbCityCA6.IsEnabled = vBool;
            txbCountry.IsEnabled = vBool;
            txbCountry2.IsEnabled = vBool;
            txbCountry3.IsEnabled = vBool;
            txbCountry5.IsEnabled = vBool;
            txbCountry6.IsEnabled = vBool;
            txbCountryCA5.IsEnabled = vBool;
            txbCountryCA6.IsEnabled = vBool;
            txbEmail.IsEnabled = vBool;
            txbEmail2.IsEnabled = vBool;
            txbEmail3.IsEnabled = vBool;
            // Father, guardian and holder-status fields for the first set are switched here, and
            // the matching 2 and 3 guardian fields are switched further down.
            txbFatherName.IsEnabled = vBool;
            txbFatherName2.IsEnabled = vBool;
            txbFatherName3.IsEnabled = vBool;
            txbGrdFatherName.IsEnabled = vBool;
            txbGrdName.IsEnabled = vBool;
            txbGrdName2.IsEnabled = vBool;
            txbGrdName3.IsEnabled = vBool;
            txbGuardianApplicable.IsEnabled = vBool;
            txbGuardianPan.IsEnabled = vBool;
            txbH2Status.IsEnabled = vBool;
            txbHome.IsEnabled = vBool;
            txbHome2.IsEnabled = vBool;
            txbHome3.IsEnabled = vBool;
            txbIdentity.IsEnabled = vBool;
            txbIdentity2.IsEnabled = vBool;
            txbIdentity3.IsEnabled = vBool;
            txbMobile.IsEnabled = vBool;
            txbMobile2.IsEnabled = vBool;
            txbMobile3.IsEnabled = vBool;
            txbNationality.IsEnabled = vBool;
            txbNationality2.IsEnabled = vBool;
            txbNationality3.IsEnabled = vBool;
            // txbNomineeName10 comes first, then txbNominee1, then txbNomineeName2 to 9. Each name
            // is a separate control and each is set individually.
            txbNomineeName10.IsEnabled = vBool;
            txbNominee1.IsEnabled = vBool;
            txbNomineeName2.IsEnabled = vBool;
            txbNomineeName3.IsEnabled = vBool;
            txbNomineeName4.IsEnabled = vBool;
            txbNomineeName5.IsEnabled = vBool;
            txbNomineeName6.IsEnabled = vBool;
            txbNomineeName7.IsEnabled = vBool;
            txbNomineeName8.IsEnabled = vBool;
            txbNomineeName9.IsEnabled = vBool;
            txbOccupation.IsEnabled = vBool;
            txbOccupation2.IsEnabled = vBool;
            txbOccupation3.IsEnabled = vBool;
            txbOccupationCode.IsEnabled = vBool;
            txbOccupationDesrciption.IsEnabled = vBool;
            txbOccupationDesrciption2.IsEnabled = vBool;
            txbOccupationDesrciption3.IsEnabled = vBool;
            txbPan.IsEnabled = vBool;
            txbPan2.IsEnabled = vBool;
            txbPan3.IsEnabled = vBool;
            // PIN fields appear with mixed casing (PINCode and PinCode). These are distinct
            // control names and must match the XAML exactly.
            txbPinCodeCA5.IsEnabled = vBool;
            txbPinCodeCA6.IsEnabled = vBool;
            txbPINCode1.IsEnabled = vBool;
            txbPinCode2.IsEnabled = vBool;
            txbPINCode3.IsEnabled = vBool;
            txbPINCode5.IsEnabled = vBool;
            txbPINCode6.IsEnabled = vBool;
            // Relationship fields for slots 1 to 10 are switched, with slot 10 listed second.
            txbRelationship.IsEnabled = vBool;
            txbRelationship10.IsEnabled = vBool;
            txbRelationship2.IsEnabled = vBool;
            txbRelationship3.IsEnabled = vBool;
            txbRelationship4.IsEnabled = vBool;
            txbRelationship5.IsEnabled = vBool;
            txbRelationship6.IsEnabled = vBool;
            txbRelationship7.IsEnabled = vBool;
            txbRelationship8.IsEnabled = vBool;
            txbRelationship9.IsEnabled = vBool;
            txbStateCA5.IsEnabled = vBool;
            txbStateCA6.IsEnabled = vBool;
            txbState5.IsEnabled = vBool;
            txbState6.IsEnabled = vBool;
            // Step ID fields are switched for three sets, and Step2NomineeID is switched for ten
            // slots.
            txbStep1ID.IsEnabled = vBool;
            txbStep1ID2.IsEnabled = vBool;
            txbStep1ID3.IsEnabled = vBool;
            txbStep2ID.IsEnabled = vBool;
            txbStep2ID2.IsEnabled = vBool;
            txbStep2ID3.IsEnabled = vBool;
            txbStep2NomineeID.IsEnabled = vBool;
            txbStep2NomineeID2.IsEnabled = vBool;
            txbStep2NomineeID3.IsEnabled = vBool;
            txbStep2NomineeID4.IsEnabled = vBool;
            txbStep2NomineeID5.IsEnabled = vBool;
            txbStep2NomineeID6.IsEnabled = vBool;
            txbStep2NomineeID7.IsEnabled = vBool;
            txbStep2NomineeID8.IsEnabled = vBool;
            txbStep2NomineeID9.IsEnabled = vBool;
            txbStep2NomineeID10.IsEnabled = vBool;
            txbTelephone.IsEnabled = vBool;
            txbTelephone2.IsEnabled = vBool;
            txbTelephone3.IsEnabled = vBool;
            // Minor-holder buttons 1 to 3 are switched here, and minor-holder 4 is switched after
            // the date pickers.
            rbnHolderMinor.IsEnabled = vBool;
            rbnHolderMinor2.IsEnabled = vBool;
            rbnHolderMinor3.IsEnabled = vBool;
            rbnHolderNomineeType4.IsEnabled = vBool;
            // Minor-nominee buttons are switched for all ten nominee slots.
            rbnMinorNominee.IsEnabled = vBool;
            rbnMinorNominee2.IsEnabled = vBool;
            rbnMinorNominee3.IsEnabled = vBool;
            rbnMinorNominee4.IsEnabled = vBool;
            rbnMinorNominee5.IsEnabled = vBool;
            rbnMinorNominee6.IsEnabled = vBool;
            rbnMinorNominee7.IsEnabled = vBool;
            rbnMinorNominee8.IsEnabled = vBool;
            rbnMinorNominee9.IsEnabled = vBool;
            rbnMinorNominee10.IsEnabled = vBool;
            rbSameAsAccountOpening2.IsEnabled = vBool;
            // The state fields without a suffix and with suffixes 2 and 3 follow the CA and 5/6
            // state fields set earlier.
            txbState.IsEnabled = vBool;
            txbState2.IsEnabled = vBool;
            txbState3.IsEnabled = vBool;
            txbCity4.IsEnabled = vBool;
            txbCountry4.IsEnabled = vBool;
            txbState4.IsEnabled = vBool;
            txbPINCode4.IsEnabled = vBool;
            // The guardian father name, PAN and applicability fields for sets 2 and 3 complete
            // what the first set switched above.
            txbGrdFatherName2.IsEnabled = vBool;
            txbGrdFatherName3.IsEnabled = vBool;
            txbGuardianPan2.IsEnabled = vBool;
            txbGuardianPan3.IsEnabled = vBool;
            txbGuardianApplicable2.IsEnabled = vBool;
            txbGuardianApplicable3.IsEnabled = vBool;
            txbH3Status.IsEnabled = vBool;
            txbAadharAuthenticated2.IsEnabled = vBool;
            txbAadharAuthenticated3.IsEnabled = vBool;
            txbAadharAuthenticatedCode2.IsEnabled = vBool;
            txbAadharAuthenticatedCode3.IsEnabled = vBool;
            // Date pickers 2 and 3 join dpkDateofBirth, which was switched near the top.
            dpkDateofBirth2.IsEnabled = vBool;
            dpkDateofBirth3.IsEnabled = vBool;
            rbnHolderMinor4.IsEnabled = vBool;
            // Guardian relationship, mobile and email fields are switched for three sets.
            txbGrdRelationship.IsEnabled = vBool;
            txbGrdRelationship2.IsEnabled = vBool;
            txbGrdRelationship3.IsEnabled = vBool;
            txbGrdMobile.IsEnabled = vBool;
            txbGrdMobile2.IsEnabled = vBool;
            txbGrdMobile3.IsEnabled = vBool;
            txbGrdEmail.IsEnabled = vBool;
            txbGrdEmail2.IsEnabled = vBool;
            txbGrdEmail3.IsEnabled = vBool;

            // C# events ignore removing a handler that is not attached, so these lines work
            // whether or not each handler is currently subscribed. For example, calling the method
            // with true twice removes and re-adds on each call, which leaves one subscription.
            // Adding without removing first would leave two, and each click would run the handler
            // twice.
            DeleteNominee1.MouseLeftButtonDown -= DeleteNominee1_MouseLeftButtonDown;
            DeleteNominee2.MouseLeftButtonDown -= DeleteNominee2_MouseLeftButtonDown;
            DeleteNominee3.MouseLeftButtonDown -= DeleteNominee3_MouseLeftButtonDown;
            DeleteNominee4.MouseLeftButtonDown -= DeleteNominee4_MouseLeftButtonDown;
            DeleteNominee5.MouseLeftButtonDown -= DeleteNominee5_MouseLeftButtonDown;
            DeleteNominee6.MouseLeftButtonDown -= DeleteNominee6_MouseLeftButtonDown;
            DeleteNominee7.MouseLeftButtonDown -= DeleteNominee7_MouseLeftButtonDown;
            DeleteNominee8.MouseLeftButtonDown -= DeleteNominee8_MouseLeftButtonDown;
            DeleteNominee9.MouseLeftButtonDown -= DeleteNominee9_MouseLeftButtonDown;
            DeleteNominee10.MouseLeftButtonDown -= DeleteNominee10_MouseLeftButtonDown;
            // When vBool is false, the method ends after the removals. Clicks on the delete
            // elements then reach none of these handlers, even though the IsEnabled of those
            // elements is never changed here.
            if (vBool == true)
            {
                // Each element is rebound to its own numbered handler, so DeleteNomineeN pairs
                // with DeleteNomineeN_MouseLeftButtonDown. Swapping a pair here would send a click
                // to another slot's handler.
                DeleteNominee1.MouseLeftButtonDown += DeleteNominee1_MouseLeftButtonDown;
                DeleteNominee2.MouseLeftButtonDown += DeleteNominee2_MouseLeftButtonDown;
                DeleteNominee3.MouseLeftButtonDown += DeleteNominee3_MouseLeftButtonDown;
                DeleteNominee4.MouseLeftButtonDown += DeleteNominee4_MouseLeftButtonDown;
                DeleteNominee5.MouseLeftButtonDown += DeleteNominee5_MouseLeftButtonDown;
                DeleteNominee6.MouseLeftButtonDown += DeleteNominee6_MouseLeftButtonDown;
                DeleteNominee7.MouseLeftButtonDown += DeleteNominee7_MouseLeftButtonDown;
                DeleteNominee8.MouseLeftButtonDown += DeleteNominee8_MouseLeftButtonDown;
                DeleteNominee9.MouseLeftButtonDown += DeleteNominee9_MouseLeftButtonDown;
                DeleteNominee10.MouseLeftButtonDown += DeleteNominee10_MouseLeftButtonDown;
            }
        }
    }
}
