/*
 * Declares the plain view types that ClModifyMain's view refers to. There are five empty resource
 * classes and an empty ClAdditional control. The rest are StackPanel subclasses that expose their
 * editors, check boxes and buttons as public readonly fields, so the screen's code reaches each
 * control by field name. Each control is built when its panel is constructed, and its reference
 * can never be replaced. None of these classes adds its controls to its own Children, so a control
 * becomes visible only if some other code places it.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using AppControls;
using DevExpress.Xpf.Editors;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Masters.Client;

namespace BelmeRa.Masters.ClientModify
{
    // ClModifyMain.xaml declares these five resources and places ClAdditional on its
    // "Additional Details" tab; the classes are not in the source. No binding of the view uses the
    // resources and nothing sets a property of ClAdditional, so each stands here as a plain class.
    public class FHPToBool { }
    /// <summary>
    /// Like FHPToBool, this class has no members and implements no interface, so declaring it as a
    /// resource only constructs an instance.
    /// </summary>
    public class FHPToBool2 { }
    public class FHPToBool3 { }
    public class NameToBold { }
    /// <summary>
    /// Because these resource classes implement no converter interface, a binding that named one as
    /// its Converter would fail at load time.
    /// </summary>
    public class TradingToCheckStatus { }
    /// <summary>
    /// This class calls no InitializeComponent and has no content of its own, so placing it on the
    /// "Additional Details" tab adds an empty control.
    /// </summary>
    public class ClAdditional : UserControl { }

    // ClModifyMain's LoadLookUpSources fills the editors LookUp1 to LookUp196 of the sections DetailSection1 to
    // DetailSection17, StatusSection and PoaSection (and hands StatusSection and PoaSection their typed lists);
    // the view has no such sections and no file declares them, so they stand in the view, collapsed, as this
    // plain panel of drop-down editors.
    public class ClModifyLookUpSection : StackPanel
    {
        /// <summary>
        /// These are the 196 drop-down editors, LookUp1 through LookUp196, and nothing here sets
        /// their items. Each panel instance carries all 196, so each section such as DetailSection1
        /// or StatusSection has its own separate editors. The same LookUp number therefore names a
        /// different control in each section.
        /// </summary>
        public readonly ComboBoxEdit
            LookUp1 = new ComboBoxEdit(), LookUp2 = new ComboBoxEdit(), LookUp3 = new ComboBoxEdit(), LookUp4 = new ComboBoxEdit(), LookUp5 = new ComboBoxEdit(), LookUp6 = new ComboBoxEdit(), LookUp7 = new ComboBoxEdit(), LookUp8 = new ComboBoxEdit(),
            LookUp9 = new ComboBoxEdit(), LookUp10 = new ComboBoxEdit(), LookUp11 = new ComboBoxEdit(), LookUp12 = new ComboBoxEdit(), LookUp13 = new ComboBoxEdit(), LookUp14 = new ComboBoxEdit(), LookUp15 = new ComboBoxEdit(), LookUp16 = new ComboBoxEdit(),
            LookUp17 = new ComboBoxEdit(), LookUp18 = new ComboBoxEdit(), LookUp19 = new ComboBoxEdit(), LookUp20 = new ComboBoxEdit(), LookUp21 = new ComboBoxEdit(), LookUp22 = new ComboBoxEdit(), LookUp23 = new ComboBoxEdit(), LookUp24 = new ComboBoxEdit(),
            LookUp25 = new ComboBoxEdit(), LookUp26 = new ComboBoxEdit(), LookUp27 = new ComboBoxEdit(), LookUp28 = new ComboBoxEdit(), LookUp29 = new ComboBoxEdit(), LookUp30 = new ComboBoxEdit(), LookUp31 = new ComboBoxEdit(), LookUp32 = new ComboBoxEdit(),
            LookUp33 = new ComboBoxEdit(), LookUp34 = new ComboBoxEdit(), LookUp35 = new ComboBoxEdit(), LookUp36 = new ComboBoxEdit(), LookUp37 = new ComboBoxEdit(), LookUp38 = new ComboBoxEdit(), LookUp39 = new ComboBoxEdit(), LookUp40 = new ComboBoxEdit(),
            LookUp41 = new ComboBoxEdit(), LookUp42 = new ComboBoxEdit(), LookUp43 = new ComboBoxEdit(), LookUp44 = new ComboBoxEdit(), LookUp45 = new ComboBoxEdit(), LookUp46 = new ComboBoxEdit(), LookUp47 = new ComboBoxEdit(), LookUp48 = new ComboBoxEdit(),
            LookUp49 = new ComboBoxEdit(), LookUp50 = new ComboBoxEdit(), LookUp51 = new ComboBoxEdit(), LookUp52 = new ComboBoxEdit(), LookUp53 = new ComboBoxEdit(), LookUp54 = new ComboBoxEdit(), LookUp55 = new ComboBoxEdit(), LookUp56 = new ComboBoxEdit(),
            LookUp57 = new ComboBoxEdit(), LookUp58 = new ComboBoxEdit(), LookUp59 = new ComboBoxEdit(), LookUp60 = new ComboBoxEdit(), LookUp61 = new ComboBoxEdit(), LookUp62 = new ComboBoxEdit(), LookUp63 = new ComboBoxEdit(), LookUp64 = new ComboBoxEdit(),
            LookUp65 = new ComboBoxEdit(), LookUp66 = new ComboBoxEdit(), LookUp67 = new ComboBoxEdit(), LookUp68 = new ComboBoxEdit(), LookUp69 = new ComboBoxEdit(), LookUp70 = new ComboBoxEdit(), LookUp71 = new ComboBoxEdit(), LookUp72 = new ComboBoxEdit(),
            LookUp73 = new ComboBoxEdit(), LookUp74 = new ComboBoxEdit(), LookUp75 = new ComboBoxEdit(), LookUp76 = new ComboBoxEdit(), LookUp77 = new ComboBoxEdit(), LookUp78 = new ComboBoxEdit(), LookUp79 = new ComboBoxEdit(), LookUp80 = new ComboBoxEdit(),
            LookUp81 = new ComboBoxEdit(), LookUp82 = new ComboBoxEdit(), LookUp83 = new ComboBoxEdit(), LookUp84 = new ComboBoxEdit(), LookUp85 = new ComboBoxEdit(), LookUp86 = new ComboBoxEdit(), LookUp87 = new ComboBoxEdit(), LookUp88 = new ComboBoxEdit(),
            LookUp89 = new ComboBoxEdit(), LookUp90 = new ComboBoxEdit(), LookUp91 = new ComboBoxEdit(), LookUp92 = new ComboBoxEdit(), LookUp93 = new ComboBoxEdit(), LookUp94 = new ComboBoxEdit(), LookUp95 = new ComboBoxEdit(), LookUp96 = new ComboBoxEdit(),
            LookUp97 = new ComboBoxEdit(), LookUp98 = new ComboBoxEdit(), LookUp99 = new ComboBoxEdit(), LookUp100 = new ComboBoxEdit(), LookUp101 = new ComboBoxEdit(), LookUp102 = new ComboBoxEdit(), LookUp103 = new ComboBoxEdit(), LookUp104 = new ComboBoxEdit(),
            LookUp105 = new ComboBoxEdit(), LookUp106 = new ComboBoxEdit(), LookUp107 = new ComboBoxEdit(), LookUp108 = new ComboBoxEdit(), LookUp109 = new ComboBoxEdit(), LookUp110 = new ComboBoxEdit(), LookUp111 = new ComboBoxEdit(), LookUp112 = new ComboBoxEdit(),
            LookUp113 = new ComboBoxEdit(), LookUp114 = new ComboBoxEdit(), LookUp115 = new ComboBoxEdit(), LookUp116 = new ComboBoxEdit(), LookUp117 = new ComboBoxEdit(), LookUp118 = new ComboBoxEdit(), LookUp119 = new ComboBoxEdit(), LookUp120 = new ComboBoxEdit(),
            LookUp121 = new ComboBoxEdit(), LookUp122 = new ComboBoxEdit(), LookUp123 = new ComboBoxEdit(), LookUp124 = new ComboBoxEdit(), LookUp125 = new ComboBoxEdit(), LookUp126 = new ComboBoxEdit(), LookUp127 = new ComboBoxEdit(), LookUp128 = new ComboBoxEdit(),
            LookUp129 = new ComboBoxEdit(), LookUp130 = new ComboBoxEdit(), LookUp131 = new ComboBoxEdit(), LookUp132 = new ComboBoxEdit(), LookUp133 = new ComboBoxEdit(), LookUp134 = new ComboBoxEdit(), LookUp135 = new ComboBoxEdit(), LookUp136 = new ComboBoxEdit(),
            LookUp137 = new ComboBoxEdit(), LookUp138 = new ComboBoxEdit(), LookUp139 = new ComboBoxEdit(), LookUp140 = new ComboBoxEdit(), LookUp141 = new ComboBoxEdit(), LookUp142 = new ComboBoxEdit(), LookUp143 = new ComboBoxEdit(), LookUp144 = new ComboBoxEdit(),
            LookUp145 = new ComboBoxEdit(), LookUp146 = new ComboBoxEdit(), LookUp147 = new ComboBoxEdit(), LookUp148 = new ComboBoxEdit(), LookUp149 = new ComboBoxEdit(), LookUp150 = new ComboBoxEdit(), LookUp151 = new ComboBoxEdit(), LookUp152 = new ComboBoxEdit(),
            LookUp153 = new ComboBoxEdit(), LookUp154 = new ComboBoxEdit(), LookUp155 = new ComboBoxEdit(), LookUp156 = new ComboBoxEdit(), LookUp157 = new ComboBoxEdit(), LookUp158 = new ComboBoxEdit(), LookUp159 = new ComboBoxEdit(), LookUp160 = new ComboBoxEdit(),
            LookUp161 = new ComboBoxEdit(), LookUp162 = new ComboBoxEdit(), LookUp163 = new ComboBoxEdit(), LookUp164 = new ComboBoxEdit(), LookUp165 = new ComboBoxEdit(), LookUp166 = new ComboBoxEdit(), LookUp167 = new ComboBoxEdit(), LookUp168 = new ComboBoxEdit(),
            LookUp169 = new ComboBoxEdit(), LookUp170 = new ComboBoxEdit(), LookUp171 = new ComboBoxEdit(), LookUp172 = new ComboBoxEdit(), LookUp173 = new ComboBoxEdit(), LookUp174 = new ComboBoxEdit(), LookUp175 = new ComboBoxEdit(), LookUp176 = new ComboBoxEdit(),
            LookUp177 = new ComboBoxEdit(), LookUp178 = new ComboBoxEdit(), LookUp179 = new ComboBoxEdit(), LookUp180 = new ComboBoxEdit(), LookUp181 = new ComboBoxEdit(), LookUp182 = new ComboBoxEdit(), LookUp183 = new ComboBoxEdit(), LookUp184 = new ComboBoxEdit(),
            LookUp185 = new ComboBoxEdit(), LookUp186 = new ComboBoxEdit(), LookUp187 = new ComboBoxEdit(), LookUp188 = new ComboBoxEdit(), LookUp189 = new ComboBoxEdit(), LookUp190 = new ComboBoxEdit(), LookUp191 = new ComboBoxEdit(), LookUp192 = new ComboBoxEdit(),
            LookUp193 = new ComboBoxEdit(), LookUp194 = new ComboBoxEdit(), LookUp195 = new ComboBoxEdit(), LookUp196 = new ComboBoxEdit();
        /// <summary>
        /// This list and the three below are public mutable fields that stay null until assigned.
        /// Any reader must check for null before enumerating them, because only StatusSection and
        /// PoaSection are handed their typed lists.
        /// </summary>
        public List<SubStatusSC> SubStatusList;
        public List<StatusSC> StatusList;
        /// <summary>
        /// This field is typed as a list of CDSLPOAFLAGSC, even though its name reads as a single
        /// master.
        /// </summary>
        public List<CDSLPOAFLAGSC> CdslPoaFlagMaster;
        /// <summary>
        /// This field is typed as a list of MasterPOASC despite the singular "ID" in its name.
        /// </summary>
        public List<MasterPOASC> MasterPoaID;
    }

    // The address panel whose four lines HandleLayerCheckChanged compares with their saved values.
    public class ClModifyAddressPanel : StackPanel
    {
        /// <summary>
        /// These are the four editable address lines. Each one pairs by number with a saved line
        /// below, so txtLine1 compares with txtLine1Saved and txtLine4 with txtLine4Saved.
        /// </summary>
        public readonly TextEdit txtLine1 = new TextEdit(), txtLine2 = new TextEdit(), txtLine3 = new TextEdit(), txtLine4 = new TextEdit();
        /// <summary>
        /// These hold the values the lines had when loaded. If both lines of a pair carry the same
        /// text, that line is unchanged.
        /// </summary>
        public readonly TextEdit txtLine1Saved = new TextEdit(), txtLine2Saved = new TextEdit(), txtLine3Saved = new TextEdit(), txtLine4Saved = new TextEdit();
    }

    // The options panel whose twenty ticked layers HandleLayerCheckChanged records.
    public class ClModifyOptionsPanel : StackPanel
    {
        /// <summary>
        /// These are twenty TorbeZaBox fields with two-digit numbers, chkOption01 to chkOption20.
        /// Because the numbers are zero-padded, the names sort in option order.
        /// </summary>
        public readonly TorbeZaBox
            chkOption01 = new TorbeZaBox(), chkOption02 = new TorbeZaBox(), chkOption03 = new TorbeZaBox(), chkOption04 = new TorbeZaBox(), chkOption05 = new TorbeZaBox(),
            chkOption06 = new TorbeZaBox(), chkOption07 = new TorbeZaBox(), chkOption08 = new TorbeZaBox(), chkOption09 = new TorbeZaBox(), chkOption10 = new TorbeZaBox(),
            chkOption11 = new TorbeZaBox(), chkOption12 = new TorbeZaBox(), chkOption13 = new TorbeZaBox(), chkOption14 = new TorbeZaBox(), chkOption15 = new TorbeZaBox(),
            chkOption16 = new TorbeZaBox(), chkOption17 = new TorbeZaBox(), chkOption18 = new TorbeZaBox(), chkOption19 = new TorbeZaBox(), chkOption20 = new TorbeZaBox();
    }

    // The section cards that ChkOption_EditValueChanged locks and unlocks, each with the update and API
    // buttons that it presses, unpresses and locks (toggle buttons) and the fields it reads.
    public class ClModifyAdditionalDetailsCard : StackPanel
    {
        /// <summary>
        /// These are nine toggle buttons, and their IsChecked state is what "pressed" means for
        /// this card. The last of them, btnCallAPIDigiPledge, is the button that SetPanelDigiPledge
        /// shows or collapses through ucClMdAddDtls.
        /// </summary>
        public readonly ToggleButton btnAddDtlsUpd = new ToggleButton(), btnCallAPIKRA = new ToggleButton(), btnCallAPIPan = new ToggleButton(),
            btnCallAPIPerfiosBankStatement = new ToggleButton(), btnCallAPINDMLValidator = new ToggleButton(), btnCallAPIBankAccount = new ToggleButton(),
            btnCallAPIVoterIDHide = new ToggleButton(), btnCallAPIAdhaarXML = new ToggleButton(), btnCallAPIDigiPledge = new ToggleButton();
    }

    /// <summary>
    /// This is the INC card. It has one update toggle and two text fields that are read when the
    /// card's section is handled.
    /// </summary>
    public class ClModifyIncCard : StackPanel
    {
        /// <summary>
        /// This update toggle is pressed, unpressed and locked together with the card.
        /// </summary>
        public readonly ToggleButton btnIncUpd = new ToggleButton();
        /// <summary>
        /// These two fields are read only, never pressed or locked, so they are plain TextEdit
        /// fields.
        /// </summary>
        public readonly TextEdit txtCNAMEOFPOAHOLDERINC = new TextEdit(), txtcCOMPANYNAME = new TextEdit();
    }

    /// <summary>
    /// This NSE card exposes only its update toggle and has no fields of its own.
    /// </summary>
    public class ClModifyNSECard : StackPanel
    {
        /// <summary>
        /// This is the NSE card's only control, so locking the card amounts to locking this button.
        /// </summary>
        public readonly ToggleButton btnNSEUpd = new ToggleButton();
    }

    /// <summary>
    /// This file-upload card carries a single update toggle and no fields.
    /// </summary>
    public class ClModifyFileUploadCard : StackPanel
    {
        /// <summary>
        /// This is the toggle that is pressed, unpressed and locked for the file-upload section.
        /// </summary>
        public readonly ToggleButton btnUpdateFile = new ToggleButton();
    }

    /// <summary>
    /// This other-entity card carries a single update toggle and no fields.
    /// </summary>
    public class ClModifyOtherEntityCard : StackPanel
    {
        /// <summary>
        /// This is the update toggle for the other-entity section.
        /// </summary>
        public readonly ToggleButton btnUpdateOthEnt = new ToggleButton();
    }

    /// <summary>
    /// This account-comparer card is the only card that mixes toggle buttons with ordinary buttons.
    /// </summary>
    public class ClModifyAccountComparerCard : StackPanel
    {
        /// <summary>
        /// This update toggle follows the same press and lock handling as the other cards' update
        /// buttons.
        /// </summary>
        public readonly ToggleButton btnAcctComparerUpd = new ToggleButton();
        /// <summary>
        /// These are plain Buttons with no pressed state, so only IsEnabled applies to them, and
        /// pressing or unpressing leaves them untouched.
        /// </summary>
        public readonly Button btnProcessNow = new Button(), btnAccountComparer = new Button();
        /// <summary>
        /// This client-type field is read by the card's handling rather than edited by it.
        /// </summary>
        public readonly TextEdit txtCCLIENTTYPE = new TextEdit();
    }

    // The signature section whose own label the constructor blanks.
    public class ClModifySignature : StackPanel
    {
        /// <summary>
        /// This is the LayoutItem whose Label the constructor blanks. Because the field is
        /// readonly, the constructor changes the existing item's label instead of swapping the
        /// item.
        /// </summary>
        public readonly DevExpress.Xpf.LayoutControl.LayoutItem SingCtrl = new DevExpress.Xpf.LayoutControl.LayoutItem();
    }
}
