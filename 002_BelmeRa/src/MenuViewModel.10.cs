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
        public ICommand IReportAlertTransaction
        {
            get { return cf2121e491bf9d43ea164428ee4eaf16d; }
            private set { cf2121e491bf9d43ea164428ee4eaf16d = value; }
        }

        public ICommand IRiskAssesmentTemplate
        {
            get { return cc35ee2a5a79733db7f70ff6b4e3f4a82; }
            private set { cc35ee2a5a79733db7f70ff6b4e3f4a82 = value; }
        }

        public ICommand ICDSLFIUAlerts
        {
            get { return c36019e6c0d1340bdc1de0c9c5be22b41; }
            private set { c36019e6c0d1340bdc1de0c9c5be22b41 = value; }
        }

        public object Target
        {
            get { return cafa74ca506020cff97ace40835d7dd7d; }
            set { cafa74ca506020cff97ace40835d7dd7d = value; }
        }

        /// <summary>
        /// This command is static, so it is shared by every MenuViewModel.
        /// </summary>
        public static ICommand ICloseApplicationMenu
        {
            get { return MenuViewModel.c535c8b7ef1f47217b553a886beb6ffae; }
            private set { MenuViewModel.c535c8b7ef1f47217b553a886beb6ffae = value; }
        }

        public ICommand Close
        {
            get { return ca8e015ebd78677af000e241d9d161abe; }
            private set { ca8e015ebd78677af000e241d9d161abe = value; }
        }

        public ICommand MDIStyle
        {
            get { return c2f3ee089bd93e1db0b11c2ea3f137f11; }
            private set { c2f3ee089bd93e1db0b11c2ea3f137f11 = value; }
        }

        public ICommand Cascade
        {
            get { return cfe91c34592195f4c34320a16e806786d; }
            private set { cfe91c34592195f4c34320a16e806786d = value; }
        }

        public ICommand TileHorizontal
        {
            get { return cc0f12f06de1e2e47a336009cd2968ef6; }
            private set { cc0f12f06de1e2e47a336009cd2968ef6 = value; }
        }

        public ICommand TileVertical
        {
            get { return cba87229211ad043942eb635421dccdaf; }
            private set { cba87229211ad043942eb635421dccdaf = value; }
        }

        public ICommand ArrangeIcons
        {
            get { return cee9848336314b49f3068971891e08542; }
            private set { cee9848336314b49f3068971891e08542 = value; }
        }

        public ICommand Exit
        {
            get { return cebb79591ce0ba4927c94dc26e1989047; }
            private set { cebb79591ce0ba4927c94dc26e1989047 = value; }
        }

        public ICommand AboutUs
        {
            get { return c0526d5b5159ab01610ff2087b5a31b08; }
            private set { c0526d5b5159ab01610ff2087b5a31b08 = value; }
        }

        public ICommand OnFormClose
        {
            get { return c6b7a57c1d079e57d63e25475761c3e66; }
            private set { c6b7a57c1d079e57d63e25475761c3e66 = value; }
        }

        public ICommand IDupAndMissingIntRefNos
        {
            get { return c9e83fd2ff49bba7b33ac8d5074717ca3; }
            private set { c9e83fd2ff49bba7b33ac8d5074717ca3 = value; }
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
            // ActualWidth and ActualHeight are 0 until the group has been laid out, so calling
            // this earlier gives a zero size.
            Size CurrSize = new Size(c0da8491b6ca843f6366af8013fb906db.ActualWidth, c0da8491b6ca843f6366af8013fb906db.ActualHeight);
            DocumentPanel.SetMDISize(vDocumentPanel, CurrSize);
        }

        /// <summary>
        /// Verifies if the form belongs to any active form.
        /// </summary>
        /// <param name="vUID"></param>
        /// <returns>Boolean</returns>
        public bool IsBaseControlActive(string vUID)
        {
            if (!string.IsNullOrWhiteSpace(vUID))
            {
                if (CurrActiveForms.Contains(Convert.ToString(vUID)))
                {
                    return true;
                }

            }
            return true;
        }

        /// <summary>
        /// Adds the forms into the List. 
        /// Forms that allow multiple instances are not added.
        /// </summary>
        /// <param name="vForm"></param>
        private void SetCurrActiveForms(BaseControl vForm)
        {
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
                // The index starts at -1 and is incremented before the test, so it ends as the
                // zero-based position of the match among the DocumentPanels.
                int CurrDocumentPanelIndex = -1;
                BaseLayoutItem CurrDocumentPanel = null;

                foreach (DocumentPanel _panel in ((LayoutGroup)c0da8491b6ca843f6366af8013fb906db).Items.OfType<DocumentPanel>())
                {
                    CurrDocumentPanelIndex++;
                    // A panel whose content is not a BaseControl throws here, and the catch below
                    // shows the error.
                    if (((BaseControl)_panel.Content).UID.Equals(vUID))
                    {
                        CurrDocumentPanel = _panel;
                        break;
                    }
                }

                if (CurrDocumentPanel == null)
                {
                    MessageBoxResult IMessageBoxResult = MessageBox.Show("This form was never opened");
                }
                else
                {
                    // The match is activated through the floating layout manager, and its tab is
                    // selected in the document group.
                    c910061489c653581905a00715143b3c0.CurrDockLayoutManager_Floating.ActiveMDIItem = CurrDocumentPanel;
                    ((LayoutGroup)c910061489c653581905a00715143b3c0.CurrDocumentGroup).SelectedTabIndex = CurrDocumentPanelIndex;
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
                // The blank navigation page is collapsed only when the group is still empty, which
                // means this is the first document.
                if (((LayoutGroup)c0da8491b6ca843f6366af8013fb906db).Items.Count == 0)
                {

                    c910061489c653581905a00715143b3c0.CurrBlankPgNavigationPge.Visibility = Visibility.Collapsed;
                }

                DocumentPanel _CurrDocumentPanel = new DocumentPanel() { CustomizationCaption = vForm.Title, Caption = vForm.TitleHint, AllowFloat = false, AllowMove = false };
                vForm.MDI = c910061489c653581905a00715143b3c0;
                // Every field of the menu-hit request is filled before GetMenuhit sends it. Firm
                // number, caption and access source are taken at this point.
                c5759d6a804bc7a7f177d4b8465d0b854.NFIRMNUMBER = Company.Current.NFIRMNUMBER;
                c5759d6a804bc7a7f177d4b8465d0b854.MenuLevelName = _CurrDocumentPanel.Caption.ToString();
                c5759d6a804bc7a7f177d4b8465d0b854.MenuName = _CurrDocumentPanel.Caption.ToString();
                // The request object is shared between opens, so AspUniqueId is reset here.
                // Otherwise a null or empty UID would keep the previous form's id.
                c5759d6a804bc7a7f177d4b8465d0b854.AspUniqueId = 0;
                if (vUID != null && vUID != (object)"")
                    c5759d6a804bc7a7f177d4b8465d0b854.AspUniqueId = Convert.ToInt16(vUID);

                UserSC _UserSC = new UserSC();
                // Branch logins ("Y") are logged with CAccessedFrom 1, and all others with 0.
                if (_UserSC.IsBranchLogin == "Y")
                {
                    c5759d6a804bc7a7f177d4b8465d0b854.CAccessedFrom = 1;
                }
                else
                {
                    c5759d6a804bc7a7f177d4b8465d0b854.CAccessedFrom = 0;
                }
                GetMenuhit();

                _CurrDocumentPanel.Content = vForm;

                // ImmediatelyRemove takes a closed panel out of the group instead of hiding it.
                _CurrDocumentPanel.ClosingBehavior = ClosingBehavior.ImmediatelyRemove;
                _CurrDocumentPanel.FloatOnDoubleClick = true;
                _CurrDocumentPanel.ShowPinButton = true;
                _CurrDocumentPanel.ShowRestoreButton = true;
                _CurrDocumentPanel.ShowMinimizeButton = true;
                _CurrDocumentPanel.ShowMaximizeButton = true;
                _CurrDocumentPanel.ShowRestoreButton = true;
                _CurrDocumentPanel.ShowBorder = true;
                _CurrDocumentPanel.AllowContextMenu = false;

                try
                {
                    // A failed add is reported and caught here, so the remaining steps still run.
                    c0da8491b6ca843f6366af8013fb906db.Items.Add(_CurrDocumentPanel);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Form is already Loaded", Convert.ToString(ex), MessageBoxButton.OK);

                    if (ex.InnerException != null)
                        MessageBox.Show(ex.InnerException.Message);
                }

                // Forms that allow multiple instances are never tracked.
                SetCurrActiveForms(vForm);
                // The role lookup runs only when the flag is set and the user is not a DBA user. A
                // successful result is only written to the console.
                if (ce7960a8f9cf3b21d1bdbae9b1448e2a5 && !User.IsDBAUser)
                {
                    AuthenticationSrvClient CurrAuthenticationService = ServiceFactory.AuthenticationSvc();

                    CurrAuthenticationService.GetCurrentUserRoleCompleted += delegate (object sender, GetCurrentUserRoleCompletedEventArgs e)
                    {

                        if (e.Error == null)
                        {
                            Console.WriteLine(e.Result);
                        }
                    };

                    // vForm.UID must convert to Int32. Otherwise the exception reaches the outer
                    // catch, after the panel has already been added.
                    CurrAuthenticationService.GetCurrentUserRoleAsync((Int32)Company.Current.NFIRMNUMBER, Convert.ToInt32(vForm.UID), vForm);

                }

                if (vForm.HideMenuOnOpen)
                {
                    // BeginInvoke defers the bar lookup until the dispatcher's current work has
                    // finished. The first open bar becomes the PopupBar.
                    c910061489c653581905a00715143b3c0.Dispatcher.BeginInvoke((Action)(() =>
                    {
                        for (int i = 0; i < (c910061489c653581905a00715143b3c0.CurrNavigation as DevExpress.Xpf.Bars.DockItem).BarManager.Bars.Count; i++)
                        {
                            if ((c910061489c653581905a00715143b3c0.CurrNavigation as DevExpress.Xpf.Bars.DockItem).BarManager.Bars[i].IsOpen)
                            {
                                (c910061489c653581905a00715143b3c0.CurrNavigation as DevExpress.Xpf.Bars.DockItem).PopupBar = (c910061489c653581905a00715143b3c0.CurrNavigation as DevExpress.Xpf.Bars.DockItem).BarManager.Bars[i];
                                break;
                            }
                        }
                    }));
                }


                ((LayoutGroup)c0da8491b6ca843f6366af8013fb906db).SelectedTabIndex = ((LayoutGroup)c0da8491b6ca843f6366af8013fb906db).Items.Count - 1;
            }
            catch (Exception ex)
            {
                MessageBoxResult IMessageBoxResult = MessageBox.Show(ex.Message);
            }
        }

        public void GetMenuhit()
        {
            // Each call creates a new client and keeps it in the field, so the completion handler
            // can detach from it.
            c54d18db45107e87473ff306347588a54 = ServiceFactory.AuthenticationSvc();
            c54d18db45107e87473ff306347588a54.GetMenuHitCompleted += OnGetMenuHitCompleted;
            c54d18db45107e87473ff306347588a54.GetMenuHitAsync(c5759d6a804bc7a7f177d4b8465d0b854, null);
        }

        private void OnGetMenuHitCompleted(object sender, GetMenuHitCompletedEventArgs e)
        {
            // The handler is detached from the client held in the field, so each completion is
            // handled once.
            c54d18db45107e87473ff306347588a54.GetMenuHitCompleted -= OnGetMenuHitCompleted;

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
            // Handlers are detached while IsEnabled is forced back to false, so the change this
            // handler makes does not call it again. They are then reattached to catch the next
            // enable. Only a change to true is acted on.
            if (Convert.ToBoolean(e.NewValue))
            {
                Operations _Operations = (Operations)sender;
                _Operations.IsEnabledChanged -= CurrCRUDControl_IsEnabledChanged;
                _Operations.IsEnabled = false;
                _Operations.IsEnabledChanged += CurrCRUDControl_IsEnabledChanged;
            }
        }

        public static Dictionary<string, List<MenuSC>> GetMenuTree(MainMDI vMainPage)
        {
            Dictionary<string, List<MenuSC>> QryMenuTree = new Dictionary<string, List<MenuSC>>();

            foreach (var Page in vMainPage.CurrRibbonPages)
            {
                List<MenuSC> LstPageMenu = GetRibbonPageMenuTree(Page);
                // Each page caption becomes a key. Two pages with the same caption make
                // Dictionary.Add throw ArgumentException, and a null caption becomes "".
                QryMenuTree.Add(Convert.ToString(Page.Caption), LstPageMenu);
            }
            return QryMenuTree;
        }

        private static List<MenuSC> GetRibbonPageMenuTree(RibbonPage vPage)
        {
            // Each call assigns a new list to the static field, so a list returned earlier is not
            // changed by later calls.
            c6dd0b92760ee4685d5e8a45126b5cd3e = new List<MenuSC>();
            foreach (RibbonPageGroup Group in vPage.Groups)
            {
                BarItemLinkCollection BarItemLinks = Group.ItemLinks;
                // Groups are root entries: ParentID is empty and they start unauthorized.
                c6dd0b92760ee4685d5e8a45126b5cd3e.Add(new MenuSC() { ID = Group.Name, ParentID = string.Empty, MenuCaption = Group.Caption, IsAuthorized = false });
                AddMenu(Group.Name, BarItemLinks); ;
            }
            return c6dd0b92760ee4685d5e8a45126b5cd3e;

        }
        private static string GetMenuID(object vMenuID)
        {
            // A null or whitespace id maps to "Home". For example, null gives "" and then "Home",
            // while "Reports" is returned unchanged.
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
