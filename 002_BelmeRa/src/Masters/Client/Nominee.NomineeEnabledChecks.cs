/*
 * Turns the input controls of each of nine nominee sections of the Nominee form on or off as a
 * group, with one public method per section that takes a single bool. Each method sets IsEnabled
 * on that section's name, relation, birth date, share, PAN, address, pincode, checkbox and
 * guardian controls to the given value. It then passes the same bool to
 * MyControlManager.SetIsRequired for a few key controls, so the required setting always matches
 * the enabled setting. No state is kept between calls, and each method touches only its own
 * section's controls, so callers can switch nominees in any order and repeat a call without side
 * effects beyond re-assigning the same values.
 */
using AppControls;
using System.Windows;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Interaction logic for Nominee.xaml
    /// </summary>
    public partial class Nominee
    {



        #region Nominee1 Enable/Disable fields

        /// <summary>
        /// Applies vValue to the first nominee section, whose controls use unprefixed names such as
        /// NomineeNameTextBox rather than the N1 prefix. Calling it with true enables every listed
        /// control and sends true to SetIsRequired for four of them; calling it with false does the
        /// reverse, so both directions go through this one method.
        /// </summary>
        public void IsNominee1Enabled(bool vValue)
        {
            NomineeNameTextBox.IsEnabled = vValue;
            RelationNameTextBox.IsEnabled = vValue;
            DOBTxtBox.IsEnabled = vValue;
            Nominee1ShareTxtBox.IsEnabled = vValue;
            PANNameTxtBox.IsEnabled = vValue;
            // The district, state, country and third address controls here carry CoApp names but
            // are switched with the nominee's own fields and take the same value.
            DistrictName.IsEnabled = vValue;
            CoAppDistrict.IsEnabled = vValue;
            CoAppState.IsEnabled = vValue;
            CoAppCountry.IsEnabled = vValue;
            CoAppAddress3.IsEnabled = vValue;


            // Only relation, birth date and share get the required call among the nominee's own
            // fields; NomineeNameTextBox and PANNameTxtBox are enabled but never passed to
            // SetIsRequired here, so any required state they have comes from elsewhere.
            MyControlManager.SetIsRequired(RelationNameTextBox, vValue);
            MyControlManager.SetIsRequired(DOBTxtBox, vValue);
            MyControlManager.SetIsRequired(Nominee1ShareTxtBox, vValue);

            // The guardian controls follow vValue directly; nothing here checks the birth date or
            // any minor status, so they are enabled whenever the nominee is.
            GuardianNameTxtbx.IsEnabled = vValue;
            GuardianAddress1TxtBx.IsEnabled = vValue;
            GuardianAddress2Txtbx.IsEnabled = vValue;
            GuardianArddress3TxtBx.IsEnabled = vValue;
            GuardianDistrictName.IsEnabled = vValue;
            GuardianCoAppState.IsEnabled = vValue;
            GuardianCountyName.IsEnabled = vValue;
            GuardianPanTxtBx.IsEnabled = vValue;
            GuardianpincodeTxtBx.IsEnabled = vValue;
            GuardianMobileTextBox.IsEnabled = vValue;
            GuardianRelationNameTxtbx.IsEnabled = vValue;
            // The guardian relation is the one guardian control passed to SetIsRequired, with the
            // same vValue as the nominee's fields.
            MyControlManager.SetIsRequired(GuardianRelationNameTxtbx, vValue);
        }

        #endregion
        #region Nominee2 Enable/Disable fields

        /// <summary>
        /// Applies vValue to the second nominee section, whose controls use the N2 prefix; sections
        /// 3 to 9 repeat this shape with their own prefix, and the guardian fields sit in the same
        /// list as the nominee's fields.
        /// </summary>
        public void IsNominee2Enabled(bool vValue)
        {
            N2AddressTxtBx.IsEnabled = vValue;
            // The section's checkbox is switched along with the text boxes, so its value cannot be
            // changed by the user while the section is off.
            N2ChkBx1.IsEnabled = vValue;
            N2culomn1.IsEnabled = vValue;
            N2CoappAdd3.IsEnabled = vValue;
            N2CoappCountry.IsEnabled = vValue;
            N2CoappState.IsEnabled = vValue;
            N2DistrictName.IsEnabled = vValue;
            N2DOBTxtBox.IsEnabled = vValue;
            N2GuardianAdd1.IsEnabled = vValue;
            N2GuardianAdd2.IsEnabled = vValue;
            N2GuardianAdd3.IsEnabled = vValue;
            N2GuardianMob.IsEnabled = vValue;
            N2GuardianName.IsEnabled = vValue;
            N2GuardianPan.IsEnabled = vValue;
            N2GuardianPincode.IsEnabled = vValue;
            N2GuardianRelation.IsEnabled = vValue;
            N2NameTxtbx.IsEnabled = vValue;
            N2PanTxtBx.IsEnabled = vValue;
            N2RelationName.IsEnabled = vValue;
            N2ShareTxtBx.IsEnabled = vValue;
            N2PincodeTxtBx.IsEnabled = vValue;
            N2GuardianAdd3.IsEnabled = vValue;
            // Four controls get the required call in this section and in sections 3 to 9: birth
            // date, share, relation and address. For example IsNominee2Enabled(false) disables the
            // whole list and makes these four calls with false.
            MyControlManager.SetIsRequired(N2DOBTxtBox, vValue);
            MyControlManager.SetIsRequired(N2ShareTxtBx, vValue);
            MyControlManager.SetIsRequired(N2RelationName, vValue);
            MyControlManager.SetIsRequired(N2AddressTxtBx, vValue);
        }

        #endregion
        #region Nominee3 Enable/Disable fields

        /// <summary>
        /// Applies vValue to the third nominee section. Unlike the second section, this list also
        /// includes a mobile box, N3MobileTxtBx, as do sections 4 to 9.
        /// </summary>
        public void IsNominee3Enabled(bool vValue)
        {
            // Twenty-two distinct N3 controls are switched: this address box plus the twenty-one
            // assignments that follow, then four required calls.
            N3AddressTxtBx.IsEnabled = vValue;

            N3culomn1.IsEnabled = vValue;
            N3CoappAdd3.IsEnabled = vValue;
            N3CoappCountry.IsEnabled = vValue;
            N3CoappState.IsEnabled = vValue;
            N3DistrictName.IsEnabled = vValue;
            N3DOBTxtBox.IsEnabled = vValue;
            N3GuardianAdd1.IsEnabled = vValue;
            N3GuardianAdd2.IsEnabled = vValue;
            N3GuardianAdd3.IsEnabled = vValue;
            N3GuardianMob.IsEnabled = vValue;
            N3GuardianName.IsEnabled = vValue;
            N3GuardianPan.IsEnabled = vValue;
            N3GuardianPincode.IsEnabled = vValue;
            N3GuardianRelation.IsEnabled = vValue;
            N3NameTxtbx.IsEnabled = vValue;
            N3PanTxtBx.IsEnabled = vValue;
            N3RelationName.IsEnabled = vValue;
            N3ShareTxtBx.IsEnabled = vValue;
            N3ChkBx1.IsEnabled = vValue;
            N3PincodeTxtBx.IsEnabled = vValue;
            N3MobileTxtBx.IsEnabled = vValue;
            // The required controls mirror the second section's set, so a disabled third nominee
            // always receives false for birth date, share, relation and address.
            MyControlManager.SetIsRequired(N3DOBTxtBox, vValue);
            MyControlManager.SetIsRequired(N3ShareTxtBx, vValue);
            MyControlManager.SetIsRequired(N3RelationName, vValue);
            MyControlManager.SetIsRequired(N3AddressTxtBx, vValue);
        }

        #endregion
        #region Nominee4 Enable/Disable fields

        /// <summary>
        /// Applies vValue to the fourth nominee section's N4 controls, with the same list shape and
        /// the same four required controls as the third section.
        /// </summary>
        public void IsNominee4Enabled(bool vValue)
        {
            N4AddressTxtBx.IsEnabled = vValue;

            N4culomn1.IsEnabled = vValue;
            N4CoappAdd3.IsEnabled = vValue;
            N4CoappCountry.IsEnabled = vValue;
            N4CoappState.IsEnabled = vValue;
            N4DistrictName.IsEnabled = vValue;
            N4DOBTxtBox.IsEnabled = vValue;
            N4GuardianAdd1.IsEnabled = vValue;
            N4GuardianAdd2.IsEnabled = vValue;
            N4GuardianAdd3.IsEnabled = vValue;
            N4GuardianMob.IsEnabled = vValue;
            N4GuardianName.IsEnabled = vValue;
            N4GuardianPan.IsEnabled = vValue;
            N4GuardianPincode.IsEnabled = vValue;
            N4GuardianRelation.IsEnabled = vValue;
            N4NameTxtbx.IsEnabled = vValue;
            N4PanTxtBx.IsEnabled = vValue;
            N4RelationName.IsEnabled = vValue;
            N4ShareTxtBx.IsEnabled = vValue;
            N4ChkBx1.IsEnabled = vValue;
            N4PincodeTxtBx.IsEnabled = vValue;
            N4MobileTxtBx.IsEnabled = vValue;
            // With true, birth date, share, relation and address of the fourth nominee receive the
            // required flag alongside being enabled.
            MyControlManager.SetIsRequired(N4DOBTxtBox, vValue);
            MyControlManager.SetIsRequired(N4ShareTxtBx, vValue);
            MyControlManager.SetIsRequired(N4RelationName, vValue);
            MyControlManager.SetIsRequired(N4AddressTxtBx, vValue);
        }

        #endregion
        #region Nominee5 Enable/Disable fields

        /// <summary>
        /// Applies vValue to the fifth nominee section; its share box is named N5ShareTxtbx, with a
        /// lower-case b, and that exact name is used both for enabling and for the required call.
        /// </summary>
        public void IsNominee5Enabled(bool vValue)
        {
            N5AddressTxtBx.IsEnabled = vValue;

            N5culomn1.IsEnabled = vValue;
            N5CoappAdd3.IsEnabled = vValue;
            N5CoappCountry.IsEnabled = vValue;
            N5CoappState.IsEnabled = vValue;
            N5DistrictName.IsEnabled = vValue;
            N5DOBTxtBox.IsEnabled = vValue;
            N5GuardianAdd1.IsEnabled = vValue;
            N5GuardianAdd2.IsEnabled = vValue;
            N5GuardianAdd3.IsEnabled = vValue;
            N5GuardianMob.IsEnabled = vValue;
            N5GuardianName.IsEnabled = vValue;
            N5GuardianPan.IsEnabled = vValue;
            N5GuardianPincode.IsEnabled = vValue;
            N5GuardianRelation.IsEnabled = vValue;
            N5NameTxtbx.IsEnabled = vValue;
            N5PanTxtBx.IsEnabled = vValue;
            N5RelationName.IsEnabled = vValue;
            N5ShareTxtbx.IsEnabled = vValue;
            N5ChkBx1.IsEnabled = vValue;
            N5PincodeTxtBx.IsEnabled = vValue;
            N5MobileTxtBx.IsEnabled = vValue;
            // The required calls use the same N5 controls that were just enabled, so both settings
            // for this section stay in step.
            MyControlManager.SetIsRequired(N5DOBTxtBox, vValue);
            MyControlManager.SetIsRequired(N5ShareTxtbx, vValue);
            MyControlManager.SetIsRequired(N5RelationName, vValue);
            MyControlManager.SetIsRequired(N5AddressTxtBx, vValue);
        }

        #endregion
        #region Nominee6 Enable/Disable fields

        /// <summary>
        /// Applies vValue to the sixth nominee section's N6 controls in the same order and shape as
        /// sections 3 to 5.
        /// </summary>
        public void IsNominee6Enabled(bool vValue)
        {
            N6AddressTxtBx.IsEnabled = vValue;

            N6culomn1.IsEnabled = vValue;
            N6CoappAdd3.IsEnabled = vValue;
            N6CoappCountry.IsEnabled = vValue;
            N6CoappState.IsEnabled = vValue;
            N6DistrictName.IsEnabled = vValue;
            N6DOBTxtBox.IsEnabled = vValue;
            N6GuardianAdd1.IsEnabled = vValue;
            N6GuardianAdd2.IsEnabled = vValue;
            N6GuardianAdd3.IsEnabled = vValue;
            N6GuardianMob.IsEnabled = vValue;
            N6GuardianName.IsEnabled = vValue;
            N6GuardianPan.IsEnabled = vValue;
            N6GuardianPincode.IsEnabled = vValue;
            N6GuardianRelation.IsEnabled = vValue;
            N6NameTxtbx.IsEnabled = vValue;
            N6PanTxtBx.IsEnabled = vValue;
            N6RelationName.IsEnabled = vValue;
            N6ShareTxtBx.IsEnabled = vValue;
            N6ChkBx1.IsEnabled = vValue;
            N6PincodeTxtBx.IsEnabled = vValue;
            N6MobileTxtBx.IsEnabled = vValue;
            // Birth date, share, relation and address of the sixth nominee receive vValue through
            // SetIsRequired after all enables are assigned.
            MyControlManager.SetIsRequired(N6DOBTxtBox, vValue);
            MyControlManager.SetIsRequired(N6ShareTxtBx, vValue);
            MyControlManager.SetIsRequired(N6RelationName, vValue);
            MyControlManager.SetIsRequired(N6AddressTxtBx, vValue);
        }

        #endregion
        #region Nominee7 Enable/Disable fields

        /// <summary>
        /// Applies vValue to the seventh nominee section's N7 controls, again twenty-two enables
        /// followed by four required calls.
        /// </summary>
        public void IsNominee7Enabled(bool vValue)
        {
            N7AddressTxtBx.IsEnabled = vValue;

            N7culomn1.IsEnabled = vValue;
            N7CoappAdd3.IsEnabled = vValue;
            N7CoappCountry.IsEnabled = vValue;
            N7CoappState.IsEnabled = vValue;
            N7DistrictName.IsEnabled = vValue;
            N7DOBTxtBox.IsEnabled = vValue;
            N7GuardianAdd1.IsEnabled = vValue;
            N7GuardianAdd2.IsEnabled = vValue;
            N7GuardianAdd3.IsEnabled = vValue;
            N7GuardianMob.IsEnabled = vValue;
            N7GuardianName.IsEnabled = vValue;
            N7GuardianPan.IsEnabled = vValue;
            N7GuardianPincode.IsEnabled = vValue;
            N7GuardianRelation.IsEnabled = vValue;
            N7NameTxtbx.IsEnabled = vValue;
            N7PanTxtBx.IsEnabled = vValue;
            N7RelationName.IsEnabled = vValue;
            N7ShareTxtBx.IsEnabled = vValue;
            N7ChkBx1.IsEnabled = vValue;
            N7PincodeTxtBx.IsEnabled = vValue;
            N7MobileTxtBx.IsEnabled = vValue;
            // The seventh section's required set is birth date, share, relation and address, each
            // given the same vValue.
            MyControlManager.SetIsRequired(N7DOBTxtBox, vValue);
            MyControlManager.SetIsRequired(N7ShareTxtBx, vValue);
            MyControlManager.SetIsRequired(N7RelationName, vValue);
            MyControlManager.SetIsRequired(N7AddressTxtBx, vValue);
        }

        #endregion
        #region Nominee8 Enable/Disable fields

        /// <summary>
        /// Applies vValue to the eighth nominee section's N8 controls; adding a field to the
        /// section means adding its line here so it switches with the rest.
        /// </summary>
        public void IsNominee8Enabled(bool vValue)
        {
            N8AddressTxtBx.IsEnabled = vValue;

            N8culomn1.IsEnabled = vValue;
            N8CoappAdd3.IsEnabled = vValue;
            N8CoappCountry.IsEnabled = vValue;
            N8CoappState.IsEnabled = vValue;
            N8DistrictName.IsEnabled = vValue;
            N8DOBTxtBox.IsEnabled = vValue;
            N8GuardianAdd1.IsEnabled = vValue;
            N8GuardianAdd2.IsEnabled = vValue;
            N8GuardianAdd3.IsEnabled = vValue;
            N8GuardianMob.IsEnabled = vValue;
            N8GuardianName.IsEnabled = vValue;
            N8GuardianPan.IsEnabled = vValue;
            N8GuardianPincode.IsEnabled = vValue;
            N8GuardianRelation.IsEnabled = vValue;
            N8NameTxtbx.IsEnabled = vValue;
            N8PanTxtBx.IsEnabled = vValue;
            N8RelationName.IsEnabled = vValue;
            N8ShareTxtBx.IsEnabled = vValue;
            N8ChkBx1.IsEnabled = vValue;
            N8PincodeTxtBx.IsEnabled = vValue;
            N8MobileTxtBx.IsEnabled = vValue;
            // The eighth section passes birth date, share, relation and address to SetIsRequired
            // with vValue.
            MyControlManager.SetIsRequired(N8DOBTxtBox, vValue);
            MyControlManager.SetIsRequired(N8ShareTxtBx, vValue);
            MyControlManager.SetIsRequired(N8RelationName, vValue);
            MyControlManager.SetIsRequired(N8AddressTxtBx, vValue);
        }

        #endregion
        #region Nominee9 Enable/Disable fields

        /// <summary>
        /// Applies vValue to the ninth and last nominee section's N9 controls, following the same
        /// pattern as sections 3 to 8.
        /// </summary>
        public void IsNominee9Enabled(bool vValue)
        {
            N9AddressTxtBx.IsEnabled = vValue;

            N9culomn1.IsEnabled = vValue;
            N9CoappAdd3.IsEnabled = vValue;
            N9CoappCountry.IsEnabled = vValue;
            N9CoappState.IsEnabled = vValue;
            N9DistrictName.IsEnabled = vValue;
            N9DOBTxtBox.IsEnabled = vValue;
            N9GuardianAdd1.IsEnabled = vValue;
            N9GuardianAdd2.IsEnabled = vValue;
            N9GuardianAdd3.IsEnabled = vValue;
            N9GuardianMob.IsEnabled = vValue;
            N9GuardianName.IsEnabled = vValue;
            N9GuardianPan.IsEnabled = vValue;
            N9GuardianPincode.IsEnabled = vValue;
            N9GuardianRelation.IsEnabled = vValue;
            N9NameTxtbx.IsEnabled = vValue;
            N9PanTxtBx.IsEnabled = vValue;
            N9RelationName.IsEnabled = vValue;
            N9ShareTxtBx.IsEnabled = vValue;
            N9ChkBx1.IsEnabled = vValue;
            N9PincodeTxtBx.IsEnabled = vValue;
            N9MobileTxtBx.IsEnabled = vValue;
            // The ninth section's required calls match the others, so turning it off with false
            // also sends false for birth date, share, relation and address.
            MyControlManager.SetIsRequired(N9DOBTxtBox, vValue);
            MyControlManager.SetIsRequired(N9ShareTxtBx, vValue);
            MyControlManager.SetIsRequired(N9RelationName, vValue);
            MyControlManager.SetIsRequired(N9AddressTxtBx, vValue);
        }

        #endregion
    }
}
