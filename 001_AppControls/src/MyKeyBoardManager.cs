/*
 * Routes keyboard shortcuts from the main window to whichever screen is active in the document
 * area. The static Initialize stores the navigator and the menu search panel in static properties
 * and has a new instance hook the main window's PreviewKeyDown. It must therefore run once the
 * main window exists, and each call adds another handler. Escape goes to TryExecuteEscape, Ctrl
 * combinations go to TryExecuteKey, and Alt toggles the shortcut hints. Both helpers find the
 * target screen through GetBaseControl, which looks at the selected document panel and, for
 * tab-style screens, at the selected tab.
 */
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.LayoutControl;
using System;
using System.Windows;
using System.Windows.Input;
using Application = System.Windows.Application;

namespace AppControls
{
    public class MyKeyBoardManager
    {
        /// <summary>
        /// The document group whose selected panel decides which screen receives the keys.
        /// </summary>
        private DocumentGroup Container { get; set; }
        public const string EscapeKeyString = "Esc";
        /// <summary>
        /// Shared by every instance and by the static helpers; may be null, and each use checks for
        /// that.
        /// </summary>
        public static MyMenuSearchPanel CurrMenuSearchPanel { get; set; }
        public static MyWindowNavigator CurrWindowNavigator { get; set; }

        public static void Initialize(DocumentGroup vContainer, MyMenuSearchPanel vMyMenuSearchPanel, MyWindowNavigator vMyWindowNavigator)
        {
            MyKeyBoardManager vKeyStrokeManage = new MyKeyBoardManager();
            vKeyStrokeManage.Container = vContainer;
            CurrMenuSearchPanel = vMyMenuSearchPanel;
            CurrWindowNavigator = vMyWindowNavigator;
            vKeyStrokeManage.Initialize();
        }


        private void Initialize()
        {
            // PreviewKeyDown tunnels from the window downward, so these shortcuts are seen before
            // the focused control handles the key.
            Application.Current.MainWindow.PreviewKeyDown += new KeyEventHandler(MainWindow_KeyDown);
        }

        private void MainWindow_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                // Escape is decided before any modifier is looked at, so Ctrl+Esc and Alt+Esc also
                // run the escape chain.
                e.Handled = TryExecuteEscape(this.Container);
                return;
            }

            // Ctrl is checked first, so a key pressed with both Ctrl and Alt goes to TryExecuteKey
            // and does not toggle the hints.
            if ((Keyboard.Modifiers & ModifierKeys.Control) != 0)
            {
                e.Handled = TryExecuteKey(this.Container, e);
            }
            else if ((Keyboard.Modifiers & ModifierKeys.Alt) != 0)
            {
                // Any key pressed with Alt held toggles the hints on the active control. The key is
                // not consumed, so accelerators and window shortcuts still run.
                var vBase = GetBaseControl(Container);
                // With no active screen there is nothing to toggle, and the key passes on.
                if (vBase == null)
                {
                    e.Handled = false;
                    return;
                }
                if (vBase.ShowShortCuts == false)
                {
                    vBase.ShowShortCuts = true;
                }
                else
                {
                    vBase.ShowShortCuts = false;
                }
                e.Handled = false;
            }
        }


        /// <summary>
        /// Returns null when the container is neither a DocumentGroup nor a BaseControl, or when no
        /// panel is selected. Panel content that is not a BaseControl makes the cast throw.
        /// </summary>
        public static BaseControl GetBaseControl(Object vContainer)
        {
            try
            {
                BaseControl vBaseControl = null;
                if (vContainer is DocumentGroup)
                {
                    var vActiveDocumentPanel = (DocumentPanel)((DocumentGroup)vContainer).SelectedItem;
                    if (vActiveDocumentPanel != null)
                    {
                        vBaseControl = (BaseControl)vActiveDocumentPanel.Content;
                        // For tab-style screens, the selected tab's content replaces the host only
                        // when it is a BaseControl; otherwise the host itself is returned.
                        if (vBaseControl.ActAsTabControl)
                        {
                            var vActiveTabbedControl = (DXTabItem)vBaseControl.TabControl.SelectedItem;
                            if (vActiveTabbedControl != null && vActiveTabbedControl.Content is BaseControl)
                            {
                                vBaseControl = (BaseControl)vActiveTabbedControl.Content;
                            }
                        }
                    }
                }
                else if (vContainer is BaseControl)
                {
                    vBaseControl = (BaseControl)vContainer;
                }
                return vBaseControl;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static bool TryExecuteKey(Object vContainer, KeyEventArgs e)
        {
            Boolean vExecuted = false;
            // The key is converted to its Win32 virtual-key code so it can be compared with
            // integer codes and with MyKeys values.
            int vKEY_Value = KeyInterop.VirtualKeyFromKey(e.Key);
            try
            {
                // An open navigator receives every Ctrl key, and the key counts as handled, but
                // processing still goes on to the active screen below.
                if (CurrWindowNavigator != null && CurrWindowNavigator.IsOpen)
                {
                    CurrWindowNavigator.HandleNavigation(e);
                    vExecuted = true;
                }

                var vBase = GetBaseControl(vContainer);
                // With no screen open, Ctrl with virtual key 38 opens the navigator and counts as
                // handled even when none is registered. Ctrl with virtual key 37 shows the menu
                // search panel. Any other key counts as handled only if the navigator took it
                // above.
                if (vBase == null)
                {
                    if (vKEY_Value == 38)
                    {
                        if (CurrWindowNavigator != null)
                        {
                            CurrWindowNavigator.Open();
                        }
                        vExecuted = true;
                    }
                    else if (CurrMenuSearchPanel != null && vKEY_Value == 37)
                    {
                        CurrMenuSearchPanel.ShowMenuSearchPanel();
                        vExecuted = true;
                    }
                    return vExecuted;
                }

                // While the screen is loading, the key is reported unhandled even if the navigator
                // consumed it above.
                if (vBase.IsLoading) return false;

                // Without a CRUD control this block is skipped, and the navigator result from
                // above is returned at the end.
                if (vBase.CurrCRUDControl != null && ((Keyboard.Modifiers & ModifierKeys.Control) != 0))
                {
                    // In any state but IsIdeal, Ctrl+S and Ctrl+X return their result at once.
                    // Other keys fall through to the mapping below, which applies in every state.
                    if (vBase.CurrCRUDControl.CurrFormState != FormStates.IsIdeal)
                    {
                        if ((Keyboard.Modifiers & ModifierKeys.Control) != 0 && vKEY_Value == (int)MyKeys.KEY_S)
                        {
                            return vExecuted = vBase.CurrCRUDControl.ExecuteSave();
                        }
                        else if ((Keyboard.Modifiers & ModifierKeys.Control) != 0 && vKEY_Value == (int)MyKeys.KEY_X)
                        {
                            return vExecuted = vBase.CurrCRUDControl.ExecuteDelete();
                        }
                    }

                    // Each Ctrl shortcut calls one CRUD operation, and that call's boolean result
                    // becomes the handled flag; for example, Ctrl+E returns whatever ExecuteEdit
                    // returns.
                    if ((Keyboard.Modifiers & ModifierKeys.Control) != 0 && vKEY_Value == (int)MyKeys.KEY_S)
                    {
                        vExecuted = vBase.CurrCRUDControl.ExecuteSave();
                    }
                    else if ((Keyboard.Modifiers & ModifierKeys.Control) != 0 && vKEY_Value == (int)MyKeys.KEY_A)
                    {
                        vExecuted = vBase.CurrCRUDControl.ExecuteAdd();
                    }
                    else if ((Keyboard.Modifiers & ModifierKeys.Control) != 0 && vKEY_Value == (int)MyKeys.KEY_E)
                    {
                        vExecuted = vBase.CurrCRUDControl.ExecuteEdit();
                    }
                    else if ((Keyboard.Modifiers & ModifierKeys.Control) != 0 && vKEY_Value == (int)MyKeys.KEY_X)
                    {
                        vExecuted = vBase.CurrCRUDControl.ExecuteDelete();
                    }
                    else if ((Keyboard.Modifiers & ModifierKeys.Control) != 0 && vKEY_Value == (int)MyKeys.KEY_F)
                    {
                        vExecuted = vBase.CurrCRUDControl.ExecuteSearch();
                    }
                    else if ((Keyboard.Modifiers & ModifierKeys.Control) != 0 && vKEY_Value == (int)MyKeys.KEY_R)
                    {
                        vExecuted = vBase.CurrCRUDControl.ExecuteRefresh();
                    }
                    else if ((Keyboard.Modifiers & ModifierKeys.Control) != 0 && vKEY_Value == (int)MyKeys.KEY_P)
                    {
                        vExecuted = vBase.CurrCRUDControl.ExecutePrint();
                    }
                    else if ((Keyboard.Modifiers & ModifierKeys.Control) != 0 && vKEY_Value == (int)MyKeys.KEY_U)
                    {
                        vExecuted = vBase.CurrCRUDControl.ExecuteExport();
                    }
                    else if ((Keyboard.Modifiers & ModifierKeys.Control) != 0 && vKEY_Value == (int)MyKeys.KEY_Q)
                    {
                        vExecuted = vBase.CurrCRUDControl.ExecuteExcel();
                    }
                    else if ((Keyboard.Modifiers & ModifierKeys.Control) != 0 && vKEY_Value == (int)MyKeys.KEY_W)
                    {
                        vExecuted = vBase.CurrCRUDControl.ExecuteClear();
                    }
                    else if ((Keyboard.Modifiers & ModifierKeys.Control) != 0 && vKEY_Value == (int)MyKeys.KEY_I)
                    {
                        vExecuted = vBase.CurrCRUDControl.ExecuteImport();
                    }
                    // Ctrl+F2 is marked handled without calling anything, so the key goes no
                    // further.
                    if ((Keyboard.Modifiers & ModifierKeys.Control) != 0 && vKEY_Value == (int)MyKeys.KEY_F2)
                    {
                        vExecuted = true;
                    }
                    return vExecuted;
                }
            }
            catch (Exception)
            {
                throw;
            }
            return vExecuted;
        }

        /// <summary>
        /// Each Escape press closes one thing, in a fixed priority: menu search panel, window
        /// navigator, shortcut hints, search panel, validation panel, pending edit, and finally the
        /// screen itself. A form in edit mode with no panels open cancels the edit on the first
        /// press and closes on the second.
        /// </summary>
        public static bool TryExecuteEscape(Object vContainer)
        {
            Boolean vEscapeExecuted = false;
            // The screen is resolved up front, even though the two global panels are checked
            // before it.
            var vBase = GetBaseControl(vContainer);
            if (CurrMenuSearchPanel != null && CurrMenuSearchPanel.IsOpen == true)
            {
                CurrMenuSearchPanel.HideMenuSearchPanel();
                vEscapeExecuted = true;
            }
            else if (CurrWindowNavigator != null && CurrWindowNavigator.IsOpen == true)
            {
                CurrWindowNavigator.Hide();
                vEscapeExecuted = true;
            }
            else if (vBase != null)
            {
                if (vBase.ShowShortCuts == true)
                {
                    vBase.ShowShortCuts = false;
                    vEscapeExecuted = true;
                }
                else if (vBase.SearchPanel.IsOpen == true)
                {
                    vBase.SearchPanel.StartCloseAnimation();
                    vEscapeExecuted = true;
                }
                else if (vBase.ValidationPanel.IsOpen == true)
                {
                    vBase.ValidationPanel.HideValidationPanel();
                    vEscapeExecuted = true;
                }
                else if (vBase.CurrCRUDControl != null && vBase.CurrCRUDControl.CurrFormState != FormStates.IsIdeal)
                {
                    // Any state other than IsIdeal counts as a pending edit, so Escape cancels the
                    // change instead of closing the screen.
                    vBase.CurrCRUDControl.ExecuteCancel();
                    vEscapeExecuted = true;
                }
                else
                {
                    vBase.Close();
                    vEscapeExecuted = true;
                }
            }
            else
            {
                // Escape stays unhandled only when nothing is open and there is no active screen.
                return false;
            }
            return vEscapeExecuted;
        }
    }
}
