/*
 * Declares the state of the Nominee user control: a service client, a set of boolean flags,
 * country and pin-code lists, and references to the editors on each tab. The editor references
 * repeat one layout across ten numbered nominee tabs. Each nominee tab has its own guardian
 * section, and a single "other" tab follows the ten. No methods are declared here. Every field
 * starts at its language default, false for the bools and null for the references, and only
 * hasUnsavedChanges spells out its initial value.
 */
using AppControls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.LayoutControl;
using BelmeRa.DataControls;
using BelmeRa.HelpersRef;
using BelmeRa.Model.HelpList;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Shapes;

namespace BelmeRa.Masters.Client
{
    public partial class Nominee : UserControl
    {
        /// <summary>
        /// Holds a HelpersSrvClient from BelmeRa.HelpersRef. It is null until assigned, so any
        /// member access on it before then throws a NullReferenceException.
        /// </summary>
        private HelpersSrvClient serviceClient;
        private bool isLoading;
        /// <summary>
        /// The explicit false matches the value every other bool field here gets by default, so a
        /// newly constructed control starts with this flag cleared.
        /// </summary>
        private bool hasUnsavedChanges = false;
        /// <summary>
        /// The only public field in the list. It is typed as the base Control, so code outside the
        /// class can store any control in it and must cast to reach members of a more specific
        /// type.
        /// </summary>
        public Control mCountryPinOption;
        private bool disableAutoPinWhileLoading;
        private bool isGridFilterPopupOpen;
        /// <summary>
        /// These flags are separate bools rather than one enum, so nothing in the declarations
        /// stops two of them being true at once. Code that treats them as mutually exclusive must
        /// clear the others itself.
        /// </summary>
        private bool isImportantWarningBoxAvailable;
        private bool isWarningActive;
        private bool isValidationErrorActive;
        private bool emailErrorPopupActive;
        private bool licenseErrorPopupActive;
        private bool isSearchable;
        private bool isInitialized;
        private ClientBase clientBase;
        /// <summary>
        /// Both lists are null, not empty, until assigned. A foreach, Count or Find on them before
        /// that throws, so guard with a null check or assign an empty list first.
        /// </summary>
        private List<CountrySC> countryList;
        private List<PinCodeSC> pinList;

        /// <summary>
        /// Internal access, shared by every editor field below, lets any code in the same assembly
        /// read or replace the reference, not just this class.
        /// </summary>
        internal LayoutControl layoutControl;

        /// <summary>
        /// Tab 1 block of 55 fields: a TabItem and its Path icon, then the nominee editors, then a
        /// guardian section opened by nominee1GuardianFrame. Unlike tabs 2 to 10, it declares no
        /// EnabledCheck field, so code that handles all ten tabs alike has no enabled check to read
        /// for tab 1.
        /// </summary>
        internal TabItem nominee1Tab;
        /// <summary>
        /// Path here is System.Windows.Shapes.Path, a WPF shape, resolved through the
        /// System.Windows.Shapes using. Adding a using for System.IO to this file would make the
        /// name ambiguous and stop it compiling.
        /// </summary>
        internal Path nominee1TabIcon;
        /// <summary>
        /// TextEdit, DateEdit, CheckEdit and ComboBoxEdit come from DevExpress.Xpf.Editors. These
        /// editors carry their content in EditValue, typed object, so reading one needs a cast or
        /// conversion and a null check.
        /// </summary>
        internal TextEdit nominee1Text1;
        /// <summary>
        /// Date1 is one of two DateEdit fields per nominee block, the other being Date2 after the
        /// PAN edit. The guardian sections and the other tab declare no DateEdit.
        /// </summary>
        internal DateEdit nominee1Date1;
        /// <summary>
        /// Check1 and Check2 are the nominee's own CheckEdit fields. Together with GuardianCheck,
        /// tab 1 holds three CheckEdit references, and tabs 2 to 10 hold four because each adds its
        /// EnabledCheck.
        /// </summary>
        internal CheckEdit nominee1Check1;
        internal TextEdit nominee1Text2;
        internal TextEdit nominee1Text3;
        internal TextEdit nominee1Text4;
        internal CheckEdit nominee1Check2;
        internal TextEdit nominee1Text5;
        internal TextEdit nominee1Text6;
        internal TextEdit nominee1Text7;
        /// <summary>
        /// The run Text5 to Text7, two MySimpleSearchEdit fields, then Text8 to Text13 recurs in
        /// the guardian section as GuardianText4 to 6, two searches, GuardianText7 to 12, and in
        /// the other tab as otherText2 to 4, two searches, otherText5 to 10. A field added to one
        /// run is not present in the others unless declared there as well.
        /// </summary>
        internal MySimpleSearchEdit nominee1Search1;
        internal MySimpleSearchEdit nominee1Search2;
        internal TextEdit nominee1Text8;
        internal TextEdit nominee1Text9;
        internal TextEdit nominee1Text10;
        internal TextEdit nominee1Text11;
        internal TextEdit nominee1Text12;
        internal TextEdit nominee1Text13;
        /// <summary>
        /// Each nominee block has one PanCardEdit and one UIDControl for the nominee, and another
        /// pair in its guardian ID section.
        /// </summary>
        internal PanCardEdit nominee1Pan;
        internal DateEdit nominee1Date2;
        internal UIDControl nominee1Uid;
        /// <summary>
        /// The nominee part numbers its ComboBoxEdit fields Combo1 to Combo4, and the guardian part
        /// numbers its three separately. So nominee1Combo3 and nominee1GuardianCombo3 are different
        /// fields.
        /// </summary>
        internal ComboBoxEdit nominee1Combo1;
        internal TextEdit nominee1Text14;
        internal TextEdit nominee1Text15;
        internal ComboBoxEdit nominee1Combo2;
        internal ComboBoxEdit nominee1Combo3;
        internal TextEdit nominee1Text16;
        internal TextEdit nominee1Text17;
        internal ComboBoxEdit nominee1Combo4;
        /// <summary>
        /// Guardian section of 24 fields, from this frame to nominee1GuardianText14. Its text
        /// fields are numbered 1 to 14 independently of the nominee's Text1 to Text17, so equal
        /// numbers do not imply matching editors.
        /// </summary>
        internal GroupFrame nominee1GuardianFrame;
        internal TextEdit nominee1GuardianText1;
        internal TextEdit nominee1GuardianText2;
        internal TextEdit nominee1GuardianText3;
        /// <summary>
        /// GuardianCheck is the guardian section's only CheckEdit. Like Check2 in the nominee part,
        /// it sits just before a run of three texts, two searches and six texts.
        /// </summary>
        internal CheckEdit nominee1GuardianCheck;
        internal TextEdit nominee1GuardianText4;
        internal TextEdit nominee1GuardianText5;
        internal TextEdit nominee1GuardianText6;
        internal MySimpleSearchEdit nominee1GuardianSearch1;
        internal MySimpleSearchEdit nominee1GuardianSearch2;
        internal TextEdit nominee1GuardianText7;
        internal TextEdit nominee1GuardianText8;
        internal TextEdit nominee1GuardianText9;
        internal TextEdit nominee1GuardianText10;
        internal TextEdit nominee1GuardianText11;
        internal TextEdit nominee1GuardianText12;
        /// <summary>
        /// The ID frame is followed by seven guardian fields: two combos, GuardianText13, the
        /// guardian PAN edit and UID control, a third combo and GuardianText14.
        /// </summary>
        internal GroupFrame nominee1GuardianIdFrame;
        internal ComboBoxEdit nominee1GuardianCombo1;
        internal ComboBoxEdit nominee1GuardianCombo2;
        internal TextEdit nominee1GuardianText13;
        internal PanCardEdit nominee1GuardianPan;
        internal UIDControl nominee1GuardianUid;
        internal ComboBoxEdit nominee1GuardianCombo3;
        internal TextEdit nominee1GuardianText14;

        /// <summary>
        /// Tab 2 block of 56 fields. It keeps tab 1's order name for name, with
        /// nominee2EnabledCheck inserted after the tab icon, and that insertion is the only
        /// structural difference.
        /// </summary>
        internal TabItem nominee2Tab;
        internal Path nominee2TabIcon;
        /// <summary>
        /// EnabledCheck is declared once for each of tabs 2 to 10. As a plain CheckEdit reference,
        /// it has no declared link here to the other editors of its tab.
        /// </summary>
        internal CheckEdit nominee2EnabledCheck;
        internal TextEdit nominee2Text1;
        internal DateEdit nominee2Date1;
        internal CheckEdit nominee2Check1;
        internal TextEdit nominee2Text2;
        internal TextEdit nominee2Text3;
        internal TextEdit nominee2Text4;
        internal CheckEdit nominee2Check2;
        internal TextEdit nominee2Text5;
        internal TextEdit nominee2Text6;
        internal TextEdit nominee2Text7;
        internal MySimpleSearchEdit nominee2Search1;
        internal MySimpleSearchEdit nominee2Search2;
        internal TextEdit nominee2Text8;
        internal TextEdit nominee2Text9;
        internal TextEdit nominee2Text10;
        internal TextEdit nominee2Text11;
        internal TextEdit nominee2Text12;
        internal TextEdit nominee2Text13;
        internal PanCardEdit nominee2Pan;
        internal DateEdit nominee2Date2;
        internal UIDControl nominee2Uid;
        internal ComboBoxEdit nominee2Combo1;
        internal TextEdit nominee2Text14;
        internal TextEdit nominee2Text15;
        internal ComboBoxEdit nominee2Combo2;
        internal ComboBoxEdit nominee2Combo3;
        internal TextEdit nominee2Text16;
        internal TextEdit nominee2Text17;
        internal ComboBoxEdit nominee2Combo4;
        internal GroupFrame nominee2GuardianFrame;
        internal TextEdit nominee2GuardianText1;
        internal TextEdit nominee2GuardianText2;
        internal TextEdit nominee2GuardianText3;
        internal CheckEdit nominee2GuardianCheck;
        internal TextEdit nominee2GuardianText4;
        internal TextEdit nominee2GuardianText5;
        internal TextEdit nominee2GuardianText6;
        internal MySimpleSearchEdit nominee2GuardianSearch1;
        internal MySimpleSearchEdit nominee2GuardianSearch2;
        internal TextEdit nominee2GuardianText7;
        internal TextEdit nominee2GuardianText8;
        internal TextEdit nominee2GuardianText9;
        internal TextEdit nominee2GuardianText10;
        internal TextEdit nominee2GuardianText11;
        internal TextEdit nominee2GuardianText12;
        internal GroupFrame nominee2GuardianIdFrame;
        internal ComboBoxEdit nominee2GuardianCombo1;
        internal ComboBoxEdit nominee2GuardianCombo2;
        internal TextEdit nominee2GuardianText13;
        internal PanCardEdit nominee2GuardianPan;
        internal UIDControl nominee2GuardianUid;
        internal ComboBoxEdit nominee2GuardianCombo3;
        internal TextEdit nominee2GuardianText14;

        /// <summary>
        /// Tab 3 repeats tab 2's 56 fields with 3 in place of 2. Renaming or retyping a field in
        /// one block has no effect on the matching field in any other block.
        /// </summary>
        internal TabItem nominee3Tab;
        internal Path nominee3TabIcon;
        internal CheckEdit nominee3EnabledCheck;
        internal TextEdit nominee3Text1;
        internal DateEdit nominee3Date1;
        internal CheckEdit nominee3Check1;
        internal TextEdit nominee3Text2;
        internal TextEdit nominee3Text3;
        internal TextEdit nominee3Text4;
        internal CheckEdit nominee3Check2;
        internal TextEdit nominee3Text5;
        internal TextEdit nominee3Text6;
        internal TextEdit nominee3Text7;
        internal MySimpleSearchEdit nominee3Search1;
        internal MySimpleSearchEdit nominee3Search2;
        internal TextEdit nominee3Text8;
        internal TextEdit nominee3Text9;
        internal TextEdit nominee3Text10;
        internal TextEdit nominee3Text11;
        internal TextEdit nominee3Text12;
        internal TextEdit nominee3Text13;
        internal PanCardEdit nominee3Pan;
        internal DateEdit nominee3Date2;
        internal UIDControl nominee3Uid;
        internal ComboBoxEdit nominee3Combo1;
        internal TextEdit nominee3Text14;
        internal TextEdit nominee3Text15;
        internal ComboBoxEdit nominee3Combo2;
        internal ComboBoxEdit nominee3Combo3;
        internal TextEdit nominee3Text16;
        internal TextEdit nominee3Text17;
        internal ComboBoxEdit nominee3Combo4;
        internal GroupFrame nominee3GuardianFrame;
        internal TextEdit nominee3GuardianText1;
        internal TextEdit nominee3GuardianText2;
        internal TextEdit nominee3GuardianText3;
        internal CheckEdit nominee3GuardianCheck;
        internal TextEdit nominee3GuardianText4;
        internal TextEdit nominee3GuardianText5;
        internal TextEdit nominee3GuardianText6;
        internal MySimpleSearchEdit nominee3GuardianSearch1;
        internal MySimpleSearchEdit nominee3GuardianSearch2;
        internal TextEdit nominee3GuardianText7;
        internal TextEdit nominee3GuardianText8;
        internal TextEdit nominee3GuardianText9;
        internal TextEdit nominee3GuardianText10;
        internal TextEdit nominee3GuardianText11;
        internal TextEdit nominee3GuardianText12;
        internal GroupFrame nominee3GuardianIdFrame;
        internal ComboBoxEdit nominee3GuardianCombo1;
        internal ComboBoxEdit nominee3GuardianCombo2;
        internal TextEdit nominee3GuardianText13;
        internal PanCardEdit nominee3GuardianPan;
        internal UIDControl nominee3GuardianUid;
        internal ComboBoxEdit nominee3GuardianCombo3;
        internal TextEdit nominee3GuardianText14;

        /// <summary>
        /// Tab 4 uses the same layout again. C# gives no array view over separately declared
        /// fields, so code that picks a field by tab number has to branch or index explicitly.
        /// </summary>
        internal TabItem nominee4Tab;
        internal Path nominee4TabIcon;
        internal CheckEdit nominee4EnabledCheck;
        internal TextEdit nominee4Text1;
        internal DateEdit nominee4Date1;
        internal CheckEdit nominee4Check1;
        internal TextEdit nominee4Text2;
        internal TextEdit nominee4Text3;
        internal TextEdit nominee4Text4;
        internal CheckEdit nominee4Check2;
        internal TextEdit nominee4Text5;
        internal TextEdit nominee4Text6;
        internal TextEdit nominee4Text7;
        internal MySimpleSearchEdit nominee4Search1;
        internal MySimpleSearchEdit nominee4Search2;
        internal TextEdit nominee4Text8;
        internal TextEdit nominee4Text9;
        internal TextEdit nominee4Text10;
        internal TextEdit nominee4Text11;
        internal TextEdit nominee4Text12;
        internal TextEdit nominee4Text13;
        internal PanCardEdit nominee4Pan;
        internal DateEdit nominee4Date2;
        internal UIDControl nominee4Uid;
        internal ComboBoxEdit nominee4Combo1;
        internal TextEdit nominee4Text14;
        internal TextEdit nominee4Text15;
        internal ComboBoxEdit nominee4Combo2;
        internal ComboBoxEdit nominee4Combo3;
        internal TextEdit nominee4Text16;
        internal TextEdit nominee4Text17;
        internal ComboBoxEdit nominee4Combo4;
        internal GroupFrame nominee4GuardianFrame;
        internal TextEdit nominee4GuardianText1;
        internal TextEdit nominee4GuardianText2;
        internal TextEdit nominee4GuardianText3;
        internal CheckEdit nominee4GuardianCheck;
        internal TextEdit nominee4GuardianText4;
        internal TextEdit nominee4GuardianText5;
        internal TextEdit nominee4GuardianText6;
        internal MySimpleSearchEdit nominee4GuardianSearch1;
        internal MySimpleSearchEdit nominee4GuardianSearch2;
        internal TextEdit nominee4GuardianText7;
        internal TextEdit nominee4GuardianText8;
        internal TextEdit nominee4GuardianText9;
        internal TextEdit nominee4GuardianText10;
        internal TextEdit nominee4GuardianText11;
        internal TextEdit nominee4GuardianText12;
        internal GroupFrame nominee4GuardianIdFrame;
        internal ComboBoxEdit nominee4GuardianCombo1;
        internal ComboBoxEdit nominee4GuardianCombo2;
        internal TextEdit nominee4GuardianText13;
        internal PanCardEdit nominee4GuardianPan;
        internal UIDControl nominee4GuardianUid;
        internal ComboBoxEdit nominee4GuardianCombo3;
        internal TextEdit nominee4GuardianText14;

        /// <summary>
        /// Tab 5 uses the same 56 fields. Across the ten nominee blocks there are 10 TabItem and 10
        /// Path fields, 9 EnabledCheck fields, and 20 PanCardEdit and 20 UIDControl fields.
        /// </summary>
        internal TabItem nominee5Tab;
        internal Path nominee5TabIcon;
        internal CheckEdit nominee5EnabledCheck;
        internal TextEdit nominee5Text1;
        internal DateEdit nominee5Date1;
        internal CheckEdit nominee5Check1;
        internal TextEdit nominee5Text2;
        internal TextEdit nominee5Text3;
        internal TextEdit nominee5Text4;
        internal CheckEdit nominee5Check2;
        internal TextEdit nominee5Text5;
        internal TextEdit nominee5Text6;
        internal TextEdit nominee5Text7;
        internal MySimpleSearchEdit nominee5Search1;
        internal MySimpleSearchEdit nominee5Search2;
        internal TextEdit nominee5Text8;
        internal TextEdit nominee5Text9;
        internal TextEdit nominee5Text10;
        internal TextEdit nominee5Text11;
        internal TextEdit nominee5Text12;
        internal TextEdit nominee5Text13;
        internal PanCardEdit nominee5Pan;
        internal DateEdit nominee5Date2;
        internal UIDControl nominee5Uid;
        internal ComboBoxEdit nominee5Combo1;
        internal TextEdit nominee5Text14;
        internal TextEdit nominee5Text15;
        internal ComboBoxEdit nominee5Combo2;
        internal ComboBoxEdit nominee5Combo3;
        internal TextEdit nominee5Text16;
        internal TextEdit nominee5Text17;
        internal ComboBoxEdit nominee5Combo4;
        internal GroupFrame nominee5GuardianFrame;
        internal TextEdit nominee5GuardianText1;
        internal TextEdit nominee5GuardianText2;
        internal TextEdit nominee5GuardianText3;
        internal CheckEdit nominee5GuardianCheck;
        internal TextEdit nominee5GuardianText4;
        internal TextEdit nominee5GuardianText5;
        internal TextEdit nominee5GuardianText6;
        internal MySimpleSearchEdit nominee5GuardianSearch1;
        internal MySimpleSearchEdit nominee5GuardianSearch2;
        internal TextEdit nominee5GuardianText7;
        internal TextEdit nominee5GuardianText8;
        internal TextEdit nominee5GuardianText9;
        internal TextEdit nominee5GuardianText10;
        internal TextEdit nominee5GuardianText11;
        internal TextEdit nominee5GuardianText12;
        internal GroupFrame nominee5GuardianIdFrame;
        internal ComboBoxEdit nominee5GuardianCombo1;
        internal ComboBoxEdit nominee5GuardianCombo2;
        internal TextEdit nominee5GuardianText13;
        internal PanCardEdit nominee5GuardianPan;
        internal UIDControl nominee5GuardianUid;
        internal ComboBoxEdit nominee5GuardianCombo3;
        internal TextEdit nominee5GuardianText14;

        /// <summary>
        /// Tab 6 uses the same layout. Its guardian section again opens with a GroupFrame and
        /// contains a second one for the ID part. That gives each nominee tab two GroupFrame
        /// fields, and 21 in the file counting otherFrame.
        /// </summary>
        internal TabItem nominee6Tab;
        internal Path nominee6TabIcon;
        internal CheckEdit nominee6EnabledCheck;
        internal TextEdit nominee6Text1;
        internal DateEdit nominee6Date1;
        internal CheckEdit nominee6Check1;
        internal TextEdit nominee6Text2;
        internal TextEdit nominee6Text3;
        internal TextEdit nominee6Text4;
        internal CheckEdit nominee6Check2;
        internal TextEdit nominee6Text5;
        internal TextEdit nominee6Text6;
        internal TextEdit nominee6Text7;
        internal MySimpleSearchEdit nominee6Search1;
        internal MySimpleSearchEdit nominee6Search2;
        internal TextEdit nominee6Text8;
        internal TextEdit nominee6Text9;
        internal TextEdit nominee6Text10;
        internal TextEdit nominee6Text11;
        internal TextEdit nominee6Text12;
        internal TextEdit nominee6Text13;
        internal PanCardEdit nominee6Pan;
        internal DateEdit nominee6Date2;
        internal UIDControl nominee6Uid;
        internal ComboBoxEdit nominee6Combo1;
        internal TextEdit nominee6Text14;
        internal TextEdit nominee6Text15;
        internal ComboBoxEdit nominee6Combo2;
        internal ComboBoxEdit nominee6Combo3;
        internal TextEdit nominee6Text16;
        internal TextEdit nominee6Text17;
        internal ComboBoxEdit nominee6Combo4;
        internal GroupFrame nominee6GuardianFrame;
        internal TextEdit nominee6GuardianText1;
        internal TextEdit nominee6GuardianText2;
        internal TextEdit nominee6GuardianText3;
        internal CheckEdit nominee6GuardianCheck;
        internal TextEdit nominee6GuardianText4;
        internal TextEdit nominee6GuardianText5;
        internal TextEdit nominee6GuardianText6;
        internal MySimpleSearchEdit nominee6GuardianSearch1;
        internal MySimpleSearchEdit nominee6GuardianSearch2;
        internal TextEdit nominee6GuardianText7;
        internal TextEdit nominee6GuardianText8;
        internal TextEdit nominee6GuardianText9;
        internal TextEdit nominee6GuardianText10;
        internal TextEdit nominee6GuardianText11;
        internal TextEdit nominee6GuardianText12;
        internal GroupFrame nominee6GuardianIdFrame;
        internal ComboBoxEdit nominee6GuardianCombo1;
        internal ComboBoxEdit nominee6GuardianCombo2;
        internal TextEdit nominee6GuardianText13;
        internal PanCardEdit nominee6GuardianPan;
        internal UIDControl nominee6GuardianUid;
        internal ComboBoxEdit nominee6GuardianCombo3;
        internal TextEdit nominee6GuardianText14;

        /// <summary>
        /// Tab 7 uses the same layout. MySimpleSearchEdit fields come in pairs, two in the nominee
        /// part and two in the guardian part, for four per tab.
        /// </summary>
        internal TabItem nominee7Tab;
        internal Path nominee7TabIcon;
        internal CheckEdit nominee7EnabledCheck;
        internal TextEdit nominee7Text1;
        internal DateEdit nominee7Date1;
        internal CheckEdit nominee7Check1;
        internal TextEdit nominee7Text2;
        internal TextEdit nominee7Text3;
        internal TextEdit nominee7Text4;
        internal CheckEdit nominee7Check2;
        internal TextEdit nominee7Text5;
        internal TextEdit nominee7Text6;
        internal TextEdit nominee7Text7;
        internal MySimpleSearchEdit nominee7Search1;
        internal MySimpleSearchEdit nominee7Search2;
        internal TextEdit nominee7Text8;
        internal TextEdit nominee7Text9;
        internal TextEdit nominee7Text10;
        internal TextEdit nominee7Text11;
        internal TextEdit nominee7Text12;
        internal TextEdit nominee7Text13;
        internal PanCardEdit nominee7Pan;
        internal DateEdit nominee7Date2;
        internal UIDControl nominee7Uid;
        internal ComboBoxEdit nominee7Combo1;
        internal TextEdit nominee7Text14;
        internal TextEdit nominee7Text15;
        internal ComboBoxEdit nominee7Combo2;
        internal ComboBoxEdit nominee7Combo3;
        internal TextEdit nominee7Text16;
        internal TextEdit nominee7Text17;
        internal ComboBoxEdit nominee7Combo4;
        internal GroupFrame nominee7GuardianFrame;
        internal TextEdit nominee7GuardianText1;
        internal TextEdit nominee7GuardianText2;
        internal TextEdit nominee7GuardianText3;
        internal CheckEdit nominee7GuardianCheck;
        internal TextEdit nominee7GuardianText4;
        internal TextEdit nominee7GuardianText5;
        internal TextEdit nominee7GuardianText6;
        internal MySimpleSearchEdit nominee7GuardianSearch1;
        internal MySimpleSearchEdit nominee7GuardianSearch2;
        internal TextEdit nominee7GuardianText7;
        internal TextEdit nominee7GuardianText8;
        internal TextEdit nominee7GuardianText9;
        internal TextEdit nominee7GuardianText10;
        internal TextEdit nominee7GuardianText11;
        internal TextEdit nominee7GuardianText12;
        internal GroupFrame nominee7GuardianIdFrame;
        internal ComboBoxEdit nominee7GuardianCombo1;
        internal ComboBoxEdit nominee7GuardianCombo2;
        internal TextEdit nominee7GuardianText13;
        internal PanCardEdit nominee7GuardianPan;
        internal UIDControl nominee7GuardianUid;
        internal ComboBoxEdit nominee7GuardianCombo3;
        internal TextEdit nominee7GuardianText14;

        /// <summary>
        /// Tab 8 uses the same layout. Its text fields run Text1 to Text17 for the nominee and
        /// GuardianText1 to GuardianText14 for the guardian, giving 31 TextEdit fields per tab.
        /// </summary>
        internal TabItem nominee8Tab;
        internal Path nominee8TabIcon;
        internal CheckEdit nominee8EnabledCheck;
        internal TextEdit nominee8Text1;
        internal DateEdit nominee8Date1;
        internal CheckEdit nominee8Check1;
        internal TextEdit nominee8Text2;
        internal TextEdit nominee8Text3;
        internal TextEdit nominee8Text4;
        internal CheckEdit nominee8Check2;
        internal TextEdit nominee8Text5;
        internal TextEdit nominee8Text6;
        internal TextEdit nominee8Text7;
        internal MySimpleSearchEdit nominee8Search1;
        internal MySimpleSearchEdit nominee8Search2;
        internal TextEdit nominee8Text8;
        internal TextEdit nominee8Text9;
        internal TextEdit nominee8Text10;
        internal TextEdit nominee8Text11;
        internal TextEdit nominee8Text12;
        internal TextEdit nominee8Text13;
        internal PanCardEdit nominee8Pan;
        internal DateEdit nominee8Date2;
        internal UIDControl nominee8Uid;
        internal ComboBoxEdit nominee8Combo1;
        internal TextEdit nominee8Text14;
        internal TextEdit nominee8Text15;
        internal ComboBoxEdit nominee8Combo2;
        internal ComboBoxEdit nominee8Combo3;
        internal TextEdit nominee8Text16;
        internal TextEdit nominee8Text17;
        internal ComboBoxEdit nominee8Combo4;
        internal GroupFrame nominee8GuardianFrame;
        internal TextEdit nominee8GuardianText1;
        internal TextEdit nominee8GuardianText2;
        internal TextEdit nominee8GuardianText3;
        internal CheckEdit nominee8GuardianCheck;
        internal TextEdit nominee8GuardianText4;
        internal TextEdit nominee8GuardianText5;
        internal TextEdit nominee8GuardianText6;
        internal MySimpleSearchEdit nominee8GuardianSearch1;
        internal MySimpleSearchEdit nominee8GuardianSearch2;
        internal TextEdit nominee8GuardianText7;
        internal TextEdit nominee8GuardianText8;
        internal TextEdit nominee8GuardianText9;
        internal TextEdit nominee8GuardianText10;
        internal TextEdit nominee8GuardianText11;
        internal TextEdit nominee8GuardianText12;
        internal GroupFrame nominee8GuardianIdFrame;
        internal ComboBoxEdit nominee8GuardianCombo1;
        internal ComboBoxEdit nominee8GuardianCombo2;
        internal TextEdit nominee8GuardianText13;
        internal PanCardEdit nominee8GuardianPan;
        internal UIDControl nominee8GuardianUid;
        internal ComboBoxEdit nominee8GuardianCombo3;
        internal TextEdit nominee8GuardianText14;

        /// <summary>
        /// Tab 9 uses the same layout, with seven ComboBoxEdit fields per tab: four in the nominee
        /// part and three after the guardian ID frame.
        /// </summary>
        internal TabItem nominee9Tab;
        internal Path nominee9TabIcon;
        internal CheckEdit nominee9EnabledCheck;
        internal TextEdit nominee9Text1;
        internal DateEdit nominee9Date1;
        internal CheckEdit nominee9Check1;
        internal TextEdit nominee9Text2;
        internal TextEdit nominee9Text3;
        internal TextEdit nominee9Text4;
        internal CheckEdit nominee9Check2;
        internal TextEdit nominee9Text5;
        internal TextEdit nominee9Text6;
        internal TextEdit nominee9Text7;
        internal MySimpleSearchEdit nominee9Search1;
        internal MySimpleSearchEdit nominee9Search2;
        internal TextEdit nominee9Text8;
        internal TextEdit nominee9Text9;
        internal TextEdit nominee9Text10;
        internal TextEdit nominee9Text11;
        internal TextEdit nominee9Text12;
        internal TextEdit nominee9Text13;
        internal PanCardEdit nominee9Pan;
        internal DateEdit nominee9Date2;
        internal UIDControl nominee9Uid;
        internal ComboBoxEdit nominee9Combo1;
        internal TextEdit nominee9Text14;
        internal TextEdit nominee9Text15;
        internal ComboBoxEdit nominee9Combo2;
        internal ComboBoxEdit nominee9Combo3;
        internal TextEdit nominee9Text16;
        internal TextEdit nominee9Text17;
        internal ComboBoxEdit nominee9Combo4;
        internal GroupFrame nominee9GuardianFrame;
        internal TextEdit nominee9GuardianText1;
        internal TextEdit nominee9GuardianText2;
        internal TextEdit nominee9GuardianText3;
        internal CheckEdit nominee9GuardianCheck;
        internal TextEdit nominee9GuardianText4;
        internal TextEdit nominee9GuardianText5;
        internal TextEdit nominee9GuardianText6;
        internal MySimpleSearchEdit nominee9GuardianSearch1;
        internal MySimpleSearchEdit nominee9GuardianSearch2;
        internal TextEdit nominee9GuardianText7;
        internal TextEdit nominee9GuardianText8;
        internal TextEdit nominee9GuardianText9;
        internal TextEdit nominee9GuardianText10;
        internal TextEdit nominee9GuardianText11;
        internal TextEdit nominee9GuardianText12;
        internal GroupFrame nominee9GuardianIdFrame;
        internal ComboBoxEdit nominee9GuardianCombo1;
        internal ComboBoxEdit nominee9GuardianCombo2;
        internal TextEdit nominee9GuardianText13;
        internal PanCardEdit nominee9GuardianPan;
        internal UIDControl nominee9GuardianUid;
        internal ComboBoxEdit nominee9GuardianCombo3;
        internal TextEdit nominee9GuardianText14;

        /// <summary>
        /// Tab 10 is the last nominee block and the highest index. No field exists for an eleventh
        /// tab, so anything stepping through tab numbers must stop at 10.
        /// </summary>
        internal TabItem nominee10Tab;
        internal Path nominee10TabIcon;
        internal CheckEdit nominee10EnabledCheck;
        internal TextEdit nominee10Text1;
        internal DateEdit nominee10Date1;
        internal CheckEdit nominee10Check1;
        internal TextEdit nominee10Text2;
        internal TextEdit nominee10Text3;
        internal TextEdit nominee10Text4;
        internal CheckEdit nominee10Check2;
        internal TextEdit nominee10Text5;
        internal TextEdit nominee10Text6;
        internal TextEdit nominee10Text7;
        internal MySimpleSearchEdit nominee10Search1;
        internal MySimpleSearchEdit nominee10Search2;
        internal TextEdit nominee10Text8;
        internal TextEdit nominee10Text9;
        internal TextEdit nominee10Text10;
        internal TextEdit nominee10Text11;
        internal TextEdit nominee10Text12;
        internal TextEdit nominee10Text13;
        internal PanCardEdit nominee10Pan;
        internal DateEdit nominee10Date2;
        internal UIDControl nominee10Uid;
        internal ComboBoxEdit nominee10Combo1;
        internal TextEdit nominee10Text14;
        internal TextEdit nominee10Text15;
        internal ComboBoxEdit nominee10Combo2;
        internal ComboBoxEdit nominee10Combo3;
        internal TextEdit nominee10Text16;
        internal TextEdit nominee10Text17;
        internal ComboBoxEdit nominee10Combo4;
        internal GroupFrame nominee10GuardianFrame;
        internal TextEdit nominee10GuardianText1;
        internal TextEdit nominee10GuardianText2;
        internal TextEdit nominee10GuardianText3;
        internal CheckEdit nominee10GuardianCheck;
        internal TextEdit nominee10GuardianText4;
        internal TextEdit nominee10GuardianText5;
        internal TextEdit nominee10GuardianText6;
        internal MySimpleSearchEdit nominee10GuardianSearch1;
        internal MySimpleSearchEdit nominee10GuardianSearch2;
        internal TextEdit nominee10GuardianText7;
        internal TextEdit nominee10GuardianText8;
        internal TextEdit nominee10GuardianText9;
        internal TextEdit nominee10GuardianText10;
        internal TextEdit nominee10GuardianText11;
        internal TextEdit nominee10GuardianText12;
        internal GroupFrame nominee10GuardianIdFrame;
        internal ComboBoxEdit nominee10GuardianCombo1;
        internal ComboBoxEdit nominee10GuardianCombo2;
        internal TextEdit nominee10GuardianText13;
        internal PanCardEdit nominee10GuardianPan;
        internal UIDControl nominee10GuardianUid;
        internal ComboBoxEdit nominee10GuardianCombo3;
        internal TextEdit nominee10GuardianText14;

        /// <summary>
        /// The other tab has 19 fields and one GroupFrame rather than two. It has no DateEdit, no
        /// EnabledCheck and no separate guardian section, and its single ComboBoxEdit sits between
        /// otherText1 and otherText2.
        /// </summary>
        internal TabItem otherTab;
        internal Path otherTabIcon;
        internal GroupFrame otherFrame;
        /// <summary>
        /// otherCheck is the tab's only CheckEdit and comes before any of its text fields.
        /// </summary>
        internal CheckEdit otherCheck;
        internal TextEdit otherText1;
        internal ComboBoxEdit otherCombo;
        internal TextEdit otherText2;
        internal TextEdit otherText3;
        internal TextEdit otherText4;
        internal MySimpleSearchEdit otherSearch1;
        internal MySimpleSearchEdit otherSearch2;
        internal TextEdit otherText5;
        internal TextEdit otherText6;
        internal TextEdit otherText7;
        internal TextEdit otherText8;
        internal TextEdit otherText9;
        internal TextEdit otherText10;
        /// <summary>
        /// otherPan and otherUid close the field list. Counting them, the file declares 21
        /// PanCardEdit and 21 UIDControl fields in all.
        /// </summary>
        internal PanCardEdit otherPan;
        internal UIDControl otherUid;
    }
}
