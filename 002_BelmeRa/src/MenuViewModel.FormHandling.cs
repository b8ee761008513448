/*
 * Hosts forms as tabbed MDI document panels, keeps a list of open single-instance form ids,
 * selects open forms by id, reports each opened menu to the authentication service, keeps CRUD
 * controls disabled, and turns the ribbon menu into flat parent-linked entries. GenerateForm wraps
 * a BaseControl in a DocumentPanel and fills _HitSC before GetMenuhit sends it asynchronously. It
 * then adds the panel to _documentGroup and records the form's UID, which IsBaseControlActive
 * later reads. GetMenuTree walks ribbon pages, groups and item links, recursing through sub items
 * and collecting entries in the static MenuInfos list.
 */
using AppControls;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.Ribbon;
using BelmeRa.AuthenticationRef;
using BelmeRa.Model;
using BelmeRa.Model.Authentication;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace BelmeRa
{
    public partial class MenuViewModel
    {
        /// <summary>
        /// The command properties each wrap a private backing field behind a private setter, so
        /// only MenuViewModel itself can assign the commands.
        /// </summary>
        public ICommand IReportAlertTransaction
        {
            get { return _command691; }
            private set { _command691 = value; }
        }

        public ICommand IRiskAssesmentTemplate
        {
            get { return _command692; }
            private set { _command692 = value; }
        }

        public ICommand ICDSLFIUAlerts
        {
            get { return _command693; }
            private set { _command693 = value; }
        }

        /// <summary>
        /// Unlike the commands, Target has a public setter, so any caller can replace the stored
        /// parameter.
        /// </summary>
        public object Target
        {
            get { return _parameter; }
            set { _parameter = value; }
        }

        /// <summary>
        /// Backed by a static field, so every MenuViewModel instance reads and assigns the same
        /// command.
        /// </summary>
        public static ICommand ICloseApplicationMenu
        {
            get { return MenuViewModel._sharedCommand; }
            private set { MenuViewModel._sharedCommand = value; }
        }

        public ICommand Close
        {
            get { return _command694; }
            private set { _command694 = value; }
        }

        public ICommand MDIStyle
        {
            get { return _command695; }
            private set { _command695 = value; }
        }

        public ICommand Cascade
        {
            get { return _command696; }
            private set { _command696 = value; }
        }

        public ICommand TileHorizontal
        {
            get { return _command697; }
            private set { _command697 = value; }
        }

        public ICommand TileVertical
        {
            get { return _command698; }
            private set { _command698 = value; }
        }

        public ICommand ArrangeIcons
        {
            get { return _command699; }
            private set { _command699 = value; }
        }

        public ICommand Exit
        {
            get { return _command700; }
            private set { _command700 = value; }
        }

        public ICommand AboutUs
        {
            get { return _command701; }
            private set { _command701 = value; }
        }

        public ICommand OnFormClose
        {
            get { return _command702; }
            private set { _command702 = value; }
        }

        public ICommand IDupAndMissingIntRefNos
        {
            get { return _command703; }
            private set { _command703 = value; }
        }

        public void RemoveWallPaper()
        {
        }

        public void AddWallPaper()
        {
        }

        /// <summary>
        /// Sets the Document Panel Size to the document group size.
        /// </summary>
        /// <param name="vDocumentPanel"></param>
        public void ResizeForm(DocumentPanel vDocumentPanel)
        {
            // ActualWidth and ActualHeight are the rendered size of the document group, which
            // stays zero until WPF has laid it out.
            Size CurrSize = new Size(_documentGroup.ActualWidth, _documentGroup.ActualHeight);
            DocumentPanel.SetMDISize(vDocumentPanel, CurrSize);
        }

        /// <summary>
        /// Verifies if the form belongs to any active form.
        /// </summary>
        /// <param name="vUID"></param>
        /// <returns>Boolean</returns>
        public bool IsBaseControlActive(string vUID)
        {
            // A null, empty or whitespace id returns false without checking the list.
            if (!string.IsNullOrWhiteSpace(vUID))
            {
                if (CurrActiveForms.Contains(Convert.ToString(vUID)))
                {
                    return true;
                }

            }
            return false;
        }

        /// <summary>
        /// Adds the forms into the List. 
        /// Forms that allow multiple instances are not added.
        /// </summary>
        /// <param name="vForm"></param>
        private void SetCurrActiveForms(BaseControl vForm)
        {
            // Forms that allow several instances are never recorded, so IsBaseControlActive
            // returns false for them.
            if (!vForm.AllowMultipleInstance)
                CurrActiveForms.Add(Convert.ToString(vForm.UID));
        }

        /// <summary>
        /// Searches for the Form and selects the same form.
        /// </summary>
        public void SelectForm(string vUID)
        {
            try
            {
                // Starts at -1 so the first DocumentPanel checked gets index 0. Only DocumentPanel
                // items are counted.
                int CurrDocumentPanelIndex = -1;
                BaseLayoutItem CurrDocumentPanel = null;

                foreach (DocumentPanel _panel in ((LayoutGroup)_documentGroup).Items.OfType<DocumentPanel>())
                {
                    CurrDocumentPanelIndex++;
                    // A panel whose content is not a BaseControl makes this cast throw, and the
                    // catch below shows the error.
                    if (((BaseControl)_panel.Content).UID.Equals(vUID))
                    {
                        CurrDocumentPanel = _panel;
                        break;
                    }
                }

                if (CurrDocumentPanel == null)
                {
                    // Reached when no panel's form has the requested UID. The selection is left
                    // unchanged.
                    MessageBoxResult IMessageBoxResult = MessageBox.Show("This form was never opened");
                }
                else
                {
                    _main.MainDockLayoutManager.ActiveMDIItem = CurrDocumentPanel;
                    ((LayoutGroup)_main.CurrentDocumentGroup).SelectedTabIndex = CurrDocumentPanelIndex;
                }
            }
            catch (Exception ex)
            {
                MyMessageHelper.ShowError(ex);
            }
        }

        /// <summary>
        /// GeneratesForm from the Value returned from the event - Forms 
        /// </summary>
        /// <param name="vForm"></param>
        /// <param name="vUID"></param>
        public void GenerateForm(BaseControl vForm, object vUID)
        {
            try
            {
                // The starting grid is hidden only when the first form is added to an empty group.
                if (((LayoutGroup)_documentGroup).Items.Count == 0)
                {

                    _main.StartingGrid.Visibility = Visibility.Collapsed;
                }

                // The form's Title becomes the customization caption and its TitleHint becomes the
                // tab caption. The panel is fixed in the group because it can neither float nor
                // move.
                DocumentPanel _CurrDocumentPanel = new DocumentPanel() { CustomizationCaption = vForm.Title, Caption = vForm.TitleHint, AllowFloat = false, AllowMove = false };
                vForm.MDI = _main;
                // _HitSC must be complete before GetMenuhit runs, because that call sends the
                // object as it stands. The tab caption is used for both the menu level name and
                // the menu name.
                _HitSC.NFIRMNUMBER = Company.Current.NFIRMNUMBER;
                _HitSC.MenuLevelName = _CurrDocumentPanel.Caption.ToString();
                _HitSC.MenuName = _CurrDocumentPanel.Caption.ToString();
                _HitSC.AspUniqueId = 0;
                // The id goes through Convert.ToInt16. A non-numeric id, or one outside the Int16
                // range such as 40000, throws here, and the outer catch shows the message before
                // the panel is added.
                if (vUID != null && vUID != (object)"")
                    _HitSC.AspUniqueId = Convert.ToInt16(vUID);

                UserSC _UserSC = new UserSC();
                // A new UserSC decides the access source. A branch login ("Y") is reported as 1
                // and anything else as 0.
                if (_UserSC.IsBranchLogin == "Y")
                {
                    _HitSC.CAccessedFrom = 1;
                }
                else
                {
                    _HitSC.CAccessedFrom = 0;
                }
                // The hit is sent asynchronously, and opening the form goes on without waiting for
                // the reply.
                GetMenuhit();

                _CurrDocumentPanel.Content = vForm;

                // With ImmediatelyRemove, a closed panel is taken out of the layout rather than
                // kept hidden.
                _CurrDocumentPanel.ClosingBehavior = ClosingBehavior.ImmediatelyRemove;
                _CurrDocumentPanel.FloatOnDoubleClick = true;
                _CurrDocumentPanel.ShowPinButton = true;
                _CurrDocumentPanel.ShowRestoreButton = true;
                _CurrDocumentPanel.ShowMinimizeButton = true;
                _CurrDocumentPanel.ShowMaximizeButton = true;
                _CurrDocumentPanel.ShowRestoreButton = true;
                _CurrDocumentPanel.ShowBorder = true;
                _CurrDocumentPanel.AllowContextMenu = false;

                // A failure to add the panel shows a message but does not stop the method, so the
                // UID is still recorded and the last tab is still selected.
                try
                {
                    _documentGroup.Items.Add(_CurrDocumentPanel);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Form is already Loaded", Convert.ToString(ex), MessageBoxButton.OK);

                    if (ex.InnerException != null)
                        MessageBox.Show(ex.InnerException.Message);
                }

                SetCurrActiveForms(vForm);
                // Runs only when _HidePassword is set and the user is not a DBA. The role reply is
                // only written to the console, and the form is passed as the async user state.
                if (_HidePassword && !User.IsDBAUser)
                {
                    AuthenticationSrvClient CurrAuthenticationService = ServiceFactory.GetAuthenticationSrvClient();

                    CurrAuthenticationService.GetCurrentUserRoleCompleted += delegate (object sender, GetCurrentUserRoleCompletedEventArgs e)
                    {

                        if (e.Error == null)
                        {
                            Console.WriteLine(e.Result);
                        }
                    };

                    CurrAuthenticationService.GetCurrentUserRoleAsync((Int32)Company.Current.NFIRMNUMBER, Convert.ToInt32(vForm.UID), vForm);

                }

                if (vForm.HideMenuOnOpen)
                {
                    // Queued on the dispatcher, so it runs after the current work, once the new
                    // panel is in place. It makes the first open bar of the navigation DockItem's
                    // BarManager that item's PopupBar.
                    _main.Dispatcher.BeginInvoke((Action)(() =>
                    {
                        for (int i = 0; i < (_main.CurrNavigation as DevExpress.Xpf.Bars.DockItem).BarManager.Bars.Count; i++)
                        {
                            if ((_main.CurrNavigation as DevExpress.Xpf.Bars.DockItem).BarManager.Bars[i].IsOpen)
                            {
                                (_main.CurrNavigation as DevExpress.Xpf.Bars.DockItem).PopupBar = (_main.CurrNavigation as DevExpress.Xpf.Bars.DockItem).BarManager.Bars[i];
                                break;
                            }
                        }
                    }));
                }


                ((LayoutGroup)_documentGroup).SelectedTabIndex = ((LayoutGroup)_documentGroup).Items.Count - 1;
            }
            catch (Exception ex)
            {
                // Any failure from building, logging or adding the panel is shown as a plain
                // message box.
                MessageBoxResult IMessageBoxResult = MessageBox.Show(ex.Message);
            }
        }

        public void GetMenuhit()
        {
            // A new client is created on each call and stored in the field, because the completion
            // handler unsubscribes through that field.
            _authenticationServiceClient = ServiceFactory.GetAuthenticationSrvClient();
            _authenticationServiceClient.GetMenuHitCompleted += OnGetMenuHitCompleted;
            _authenticationServiceClient.GetMenuHitAsync(_HitSC, null);
        }

        private void OnGetMenuHitCompleted(object sender, GetMenuHitCompletedEventArgs e)
        {
            // Detaching first keeps the handler from running again for later requests on the same
            // client.
            _authenticationServiceClient.GetMenuHitCompleted -= OnGetMenuHitCompleted;

            if (e.Error == null)
            {
                ListContainer container = new ListContainer();

                Decompressor.DeSerialize<ListContainer>(e.Result);
            }
        }


        /// <summary>
        /// Keeps the CRUD control disabled whenever it becomes enabled.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void CurrCRUDControl_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Only a change to enabled is acted on. Turning the control off again raises a change
            // to false, which this branch ignores.
            if (Convert.ToBoolean(e.NewValue))
            {
                Operations _Operations = (Operations)sender;
                // The handler is detached around the assignment so the change notification it
                // raises does not call this handler again.
                _Operations.IsEnabledChanged -= CurrCRUDControl_IsEnabledChanged;
                _Operations.IsEnabled = false;
                _Operations.IsEnabledChanged += CurrCRUDControl_IsEnabledChanged;
            }
        }

        /// <summary>
        /// Keys are the page captions, and a null caption becomes an empty key. Two pages with the
        /// same caption make Dictionary.Add throw.
        /// </summary>
        public static Dictionary<string, List<MenuSC>> GetMenuTree(MainMDI vMainPage)
        {
            Dictionary<string, List<MenuSC>> QryMenuTree = new Dictionary<string, List<MenuSC>>();

            foreach (var Page in vMainPage.CurrRibbonPages)
            {
                List<MenuSC> LstPageMenu = GetRibbonPageMenuTree(Page);
                QryMenuTree.Add(Convert.ToString(Page.Caption), LstPageMenu);
            }
            return QryMenuTree;
        }

        private static List<MenuSC> GetRibbonPageMenuTree(RibbonPage vPage)
        {
            // AddMenu writes into the static MenuInfos field, so the field is given a new list for
            // each page. The list returned for an earlier page stays in the dictionary.
            MenuInfos = new List<MenuSC>();
            foreach (RibbonPageGroup Group in vPage.Groups)
            {
                BarItemLinkCollection BarItemLinks = Group.ItemLinks;
                // Each group becomes a root entry with an empty ParentID. Its item links are then
                // added beneath it under the group's Name, and every entry starts with
                // IsAuthorized false.
                MenuInfos.Add(new MenuSC() { ID = Group.Name, ParentID = string.Empty, MenuCaption = Group.Caption, IsAuthorized = false });
                AddMenu(Group.Name, BarItemLinks); ;
            }
            return MenuInfos;

        }
        /// <summary>
        /// Adds one entry per bar item link under vParentID, and the links of a sub item under that
        /// item. The id is the item's CommandParameter, the menu id its command opens with.
        /// </summary>
        private static void AddMenu(string vParentID, BarItemLinkCollection vBarItemLinks)
        {
            foreach (BarItemLink link in vBarItemLinks.OfType<BarItemLink>())
            {
                // Links without an item produce no entry.
                if (link.Item == null)
                    continue;
                string menuID = GetMenuID(link.Item.CommandParameter);
                MenuInfos.Add(new MenuSC() { ID = menuID, ParentID = vParentID, MenuCaption = Convert.ToString(link.Item.Content), IsAuthorized = false });
                // A sub item's links are nested under the sub item's own menu id, so a sub item
                // without a CommandParameter parents its children to "Home".
                if (link.Item is BarSubItem)
                    AddMenu(menuID, ((BarSubItem)link.Item).ItemLinks);
            }
        }
        /// <summary>
        /// Converts the command parameter to text: null or blank gives "Home", and a parameter of
        /// 512 gives "512".
        /// </summary>
        private static string GetMenuID(object vMenuID)
        {
            string StrMenuID = Convert.ToString(vMenuID);
            if (string.IsNullOrWhiteSpace(StrMenuID))
            {
                return "Home";
            }
            else
            {
                return StrMenuID;
            }
        }
    }
}
