/*
 * Builds this master form's layout in code: a LayoutControl holding one LayoutGroup whose first
 * child is an Operations toolbar, followed by one LayoutItem per editor. InitializeComponent
 * creates each editor, wraps it through AddItem and stores both the editor and its item in fields.
 * It then hooks validation on the fees and entity code boxes and a selection handler on the
 * product combo, and shows the result through UserContent. Editor and item fields stay null until
 * InitializeComponent has run.
 */
using System.Windows;
using System.Windows.Controls;
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.LayoutControl;

namespace BelmeRa.Masters
{
    /// <summary>
    /// Interaction logic for CategoryMaster
    /// </summary>
    public partial class CategoryMaster : BaseControl, IBaseControl
    {
        /// <summary>
        /// Root of the visual tree; InitializeComponent assigns it to UserContent.
        /// </summary>
        internal LayoutControl layoutControl;
        internal LayoutGroup layoutGroup;
        /// <summary>
        /// Configured with CRUDStyle.NoDelete and ShowSearch, and added to the group before any
        /// field item, so it sits ahead of them.
        /// </summary>
        internal Operations operations;

        /// <summary>
        /// Numbers missing from the TextEdit lists (3, 11, 49, 83, 86) belong to the ComboBoxEdit
        /// and CheckEdit fields below.
        /// </summary>
        internal TextEdit txtField1, txtField2, txtField4, txtField5, txtField6, txtField7;
        internal TextEdit txtFeescode, txtEntitycode;
        internal TextEdit txtField12, txtField13, txtField14, txtField15, txtField16, txtField17, txtField18, txtField19, txtField20;
        internal TextEdit txtField21, txtField22, txtField23, txtField24, txtField25, txtField26, txtField27, txtField28, txtField29, txtField30;
        internal TextEdit txtField31, txtField32, txtField33, txtField34, txtField35, txtField36, txtField37, txtField38, txtField39, txtField40;
        internal TextEdit txtField41, txtField42, txtField43, txtField44, txtField45, txtField46, txtField47, txtField48;
        internal TextEdit txtField50, txtField51, txtField52, txtField53, txtField54, txtField55, txtField56, txtField57, txtField58, txtField59, txtField60;
        internal TextEdit txtField61, txtField62, txtField63, txtField64, txtField65, txtField66, txtField67, txtField68, txtField69, txtField70;
        internal TextEdit txtField71, txtField72, txtField73, txtField74, txtField75, txtField76, txtField77, txtField78, txtField79, txtField80;
        internal TextEdit txtField81, txtField82, txtField84, txtField85;
        internal TextEdit txtField87, txtField88, txtField89, txtField90, txtField91, txtField92, txtField93;
        internal ComboBoxEdit cboField3, cboproductcode, cboField11, cboField49, cboField86;
        internal CheckEdit chkField83;

        /// <summary>
        /// Each item holds the editor with the matching name, so the wrapper can be reached apart
        /// from its editor.
        /// </summary>
        internal LayoutItem itemField1, itemField2, itemField3, itemField4, itemField5, itemField6, itemField7;
        internal LayoutItem itemFeescode, itemEntitycode, itemProductcode;
        internal LayoutItem itemField11, itemField12, itemField13, itemField14, itemField15, itemField16, itemField17, itemField18, itemField19, itemField20;
        internal LayoutItem itemField21, itemField22, itemField23, itemField24, itemField25, itemField26, itemField27, itemField28, itemField29, itemField30;
        internal LayoutItem itemField31, itemField32, itemField33, itemField34, itemField35, itemField36, itemField37, itemField38, itemField39, itemField40;
        internal LayoutItem itemField41, itemField42, itemField43, itemField44, itemField45, itemField46, itemField47, itemField48, itemField49, itemField50;
        internal LayoutItem itemField51, itemField52, itemField53, itemField54, itemField55, itemField56, itemField57, itemField58, itemField59, itemField60;
        internal LayoutItem itemField61, itemField62, itemField63, itemField64, itemField65, itemField66, itemField67, itemField68, itemField69, itemField70;
        internal LayoutItem itemField71, itemField72, itemField73, itemField74, itemField75, itemField76, itemField77, itemField78, itemField79, itemField80;
        internal LayoutItem itemField81, itemField82, itemField83, itemField84, itemField85, itemField86, itemField87, itemField88, itemField89, itemField90;
        internal LayoutItem itemField91, itemField92, itemField93;

        /// <summary>
        /// Items land in the group in call order, so the on-screen order follows the order of
        /// AddItem calls in InitializeComponent.
        /// </summary>
        private LayoutItem AddItem(BaseEdit editor)
        {
            LayoutItem item = new LayoutItem();
            item.Content = editor;
            layoutGroup.Children.Add(item);
            return item;
        }

        /// <summary>
        /// Handlers are attached only after every editor exists.
        /// </summary>
        private void InitializeComponent()
        {
            layoutControl = new LayoutControl();
            layoutGroup = new LayoutGroup();
            operations = new Operations { CurrCRUDStyle = CRUDStyle.NoDelete, ShowSearch = true };
            layoutControl.Children.Add(layoutGroup);
            layoutGroup.Children.Add(operations);

            itemField1 = AddItem(txtField1 = new TextEdit());
            itemField2 = AddItem(txtField2 = new TextEdit());
            itemField3 = AddItem(cboField3 = new ComboBoxEdit());
            itemField4 = AddItem(txtField4 = new TextEdit());
            itemField5 = AddItem(txtField5 = new TextEdit());
            itemField6 = AddItem(txtField6 = new TextEdit());
            itemField7 = AddItem(txtField7 = new TextEdit());
            itemFeescode = AddItem(txtFeescode = new TextEdit());
            itemEntitycode = AddItem(txtEntitycode = new TextEdit());
            itemProductcode = AddItem(cboproductcode = new ComboBoxEdit());
            itemField11 = AddItem(cboField11 = new ComboBoxEdit());
            itemField12 = AddItem(txtField12 = new TextEdit());
            itemField13 = AddItem(txtField13 = new TextEdit());
            itemField14 = AddItem(txtField14 = new TextEdit());
            itemField15 = AddItem(txtField15 = new TextEdit());
            itemField16 = AddItem(txtField16 = new TextEdit());
            itemField17 = AddItem(txtField17 = new TextEdit());
            itemField18 = AddItem(txtField18 = new TextEdit());
            itemField19 = AddItem(txtField19 = new TextEdit());
            itemField20 = AddItem(txtField20 = new TextEdit());
            itemField21 = AddItem(txtField21 = new TextEdit());
            itemField22 = AddItem(txtField22 = new TextEdit());
            itemField23 = AddItem(txtField23 = new TextEdit());
            itemField24 = AddItem(txtField24 = new TextEdit());
            itemField25 = AddItem(txtField25 = new TextEdit());
            itemField26 = AddItem(txtField26 = new TextEdit());
            itemField27 = AddItem(txtField27 = new TextEdit());
            itemField28 = AddItem(txtField28 = new TextEdit());
            itemField29 = AddItem(txtField29 = new TextEdit());
            itemField30 = AddItem(txtField30 = new TextEdit());
            itemField31 = AddItem(txtField31 = new TextEdit());
            itemField32 = AddItem(txtField32 = new TextEdit());
            itemField33 = AddItem(txtField33 = new TextEdit());
            itemField34 = AddItem(txtField34 = new TextEdit());
            itemField35 = AddItem(txtField35 = new TextEdit());
            itemField36 = AddItem(txtField36 = new TextEdit());
            itemField37 = AddItem(txtField37 = new TextEdit());
            itemField38 = AddItem(txtField38 = new TextEdit());
            itemField39 = AddItem(txtField39 = new TextEdit());
            itemField40 = AddItem(txtField40 = new TextEdit());
            itemField41 = AddItem(txtField41 = new TextEdit());
            itemField42 = AddItem(txtField42 = new TextEdit());
            itemField43 = AddItem(txtField43 = new TextEdit());
            itemField44 = AddItem(txtField44 = new TextEdit());
            itemField45 = AddItem(txtField45 = new TextEdit());
            itemField46 = AddItem(txtField46 = new TextEdit());
            itemField47 = AddItem(txtField47 = new TextEdit());
            itemField48 = AddItem(txtField48 = new TextEdit());
            itemField49 = AddItem(cboField49 = new ComboBoxEdit());
            itemField50 = AddItem(txtField50 = new TextEdit());
            itemField51 = AddItem(txtField51 = new TextEdit());
            itemField52 = AddItem(txtField52 = new TextEdit());
            itemField53 = AddItem(txtField53 = new TextEdit());
            itemField54 = AddItem(txtField54 = new TextEdit());
            itemField55 = AddItem(txtField55 = new TextEdit());
            itemField56 = AddItem(txtField56 = new TextEdit());
            itemField57 = AddItem(txtField57 = new TextEdit());
            itemField58 = AddItem(txtField58 = new TextEdit());
            itemField59 = AddItem(txtField59 = new TextEdit());
            itemField60 = AddItem(txtField60 = new TextEdit());
            itemField61 = AddItem(txtField61 = new TextEdit());
            itemField62 = AddItem(txtField62 = new TextEdit());
            itemField63 = AddItem(txtField63 = new TextEdit());
            itemField64 = AddItem(txtField64 = new TextEdit());
            itemField65 = AddItem(txtField65 = new TextEdit());
            itemField66 = AddItem(txtField66 = new TextEdit());
            itemField67 = AddItem(txtField67 = new TextEdit());
            itemField68 = AddItem(txtField68 = new TextEdit());
            itemField69 = AddItem(txtField69 = new TextEdit());
            itemField70 = AddItem(txtField70 = new TextEdit());
            itemField71 = AddItem(txtField71 = new TextEdit());
            itemField72 = AddItem(txtField72 = new TextEdit());
            itemField73 = AddItem(txtField73 = new TextEdit());
            itemField74 = AddItem(txtField74 = new TextEdit());
            itemField75 = AddItem(txtField75 = new TextEdit());
            itemField76 = AddItem(txtField76 = new TextEdit());
            itemField77 = AddItem(txtField77 = new TextEdit());
            itemField78 = AddItem(txtField78 = new TextEdit());
            itemField79 = AddItem(txtField79 = new TextEdit());
            itemField80 = AddItem(txtField80 = new TextEdit());
            itemField81 = AddItem(txtField81 = new TextEdit());
            itemField82 = AddItem(txtField82 = new TextEdit());
            itemField83 = AddItem(chkField83 = new CheckEdit());
            itemField84 = AddItem(txtField84 = new TextEdit());
            itemField85 = AddItem(txtField85 = new TextEdit());
            itemField86 = AddItem(cboField86 = new ComboBoxEdit());
            itemField87 = AddItem(txtField87 = new TextEdit());
            itemField88 = AddItem(txtField88 = new TextEdit());
            itemField89 = AddItem(txtField89 = new TextEdit());
            itemField90 = AddItem(txtField90 = new TextEdit());
            itemField91 = AddItem(txtField91 = new TextEdit());
            itemField92 = AddItem(txtField92 = new TextEdit());
            itemField93 = AddItem(txtField93 = new TextEdit());

            txtFeescode.Validate += txtFeescode_Validate;
            txtEntitycode.Validate += txtEntitycode_Validate;
            cboproductcode.SelectedIndexChanged += cboproductcode_SelectedIndexChanged;

            UserContent = layoutControl;
        }
    }
}
