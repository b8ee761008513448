/*
 * Manages the saved layouts of a MyTableView grid through the authentication service proxy.
 * LoadLayoutSetting fetches the user's layouts, and its completion builds the layout-setting
 * panel: it puts a synthetic "Default" entry at the top of the combo box and wires the Add, Save,
 * Delete, Load and Close actions. Every server call is asynchronous and creates a fresh proxy. The
 * view, or a tuple holding the view, the operation and the layout, travels as UserState so that
 * the static completion handlers know what to update. Successful results change GridLayoutStream
 * and the ApplicationSettings.Current.GridLayouts entry keyed by GridLayoutID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using AppControls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using BelmeRa;
using BelmeRa.AuthenticationRef;
using BelmeRa.Model;

namespace BelmeRa
{
    public class GridControlLayoutManager
    {
        /// <summary>
        /// Builds the combo list from the server layouts. A null or empty input is replaced by a
        /// new list, so the combo then holds only "Default". The synthetic entry is flagged
        /// ISDEFAULT only when no server layout is. For example, [A(default), B] becomes [Default,
        /// A, B] with A selected, and [A, B] becomes [Default(ISDEFAULT), A, B] with Default
        /// selected.
        /// </summary>
        private static void m_CreateLayoutSetting(MyTableView vMyTableView, List<GridControlLayoutSC> vCurrentLayoutConfig)
        {
            if (vCurrentLayoutConfig == null || vCurrentLayoutConfig.Count == 0)
            {
                vCurrentLayoutConfig = new List<GridControlLayoutSC>();
            }
            // If several layouts are flagged as default, the first one wins.
            GridControlLayoutSC selectedLayoutSC = vCurrentLayoutConfig.Where((c) => c.ISDEFAULT).FirstOrDefault();

            GridControlLayoutSC defaultItem = new GridControlLayoutSC { CLAYOUTNAME = "Default", ISDEFAULT = (selectedLayoutSC == null) };
            // A non-empty list passed in is changed in place by this insert.
            vCurrentLayoutConfig.Insert(0, defaultItem);

            vMyTableView.LayoutSetting.ItemSource = vCurrentLayoutConfig;

            vMyTableView.LayoutSetting.ComboBoxControl.SelectedIndexChanged += new RoutedEventHandler((s, e) =>
            {
                // The selection is null after Add clears it. Delete is disabled for null and for
                // the synthetic "Default" entry, because that entry has no server record to
                // remove.
                GridControlLayoutSC vlayoutSC = (GridControlLayoutSC)vMyTableView.LayoutSetting.ComboBoxControl.SelectedItem;
                if (vlayoutSC == null || vlayoutSC.CLAYOUTNAME == "Default")
                    vMyTableView.LayoutSetting.EnableDelete(false);
                else
                    vMyTableView.LayoutSetting.EnableDelete(true);

                // Binding the edit fields to the selected layout makes them the object that Save
                // and Delete later send. A null selection leaves the DataContext null.
                vMyTableView.LayoutSetting.LayoutSettingRoot.DataContext = vlayoutSC;
            });

            vMyTableView.LayoutSetting.KeyDown += new System.Windows.Input.KeyEventHandler((s, e) =>
            {
                // Escape cancels Add mode. It re-enables the combo, selects index 0 (the "Default"
                // entry) and restores the save and add buttons.
                if (e.Key == System.Windows.Input.Key.Escape)
                {
                    vMyTableView.LayoutSetting.ComboBoxControl.IsEnabled = true;
                    vMyTableView.LayoutSetting.ComboBoxControl.SelectedIndex = 0;
                    vMyTableView.LayoutSetting.EnableSave(false);
                    vMyTableView.LayoutSetting.EnableAdd(true);
                    e.Handled = true;
                }
            });

            // Falls back to the synthetic entry when no server layout is marked as default.
            vMyTableView.LayoutSetting.ComboBoxControl.SelectedItem = selectedLayoutSC ?? defaultItem;

            vMyTableView.LayoutSetting.CheckOperations();
            vMyTableView.LayoutSetting.EnableSave(false);

            vMyTableView.LayoutSetting.EnableAdd(true);
            m_GridControlLayoutSettingEvents(vMyTableView);
            // The loading bar shown by LoadLayoutSetting is hidden only here, after the list has
            // been built.
            vMyTableView.LayoutSetting.LoadingBar.Visibility = Visibility.Hidden;
        }
        public static void LoadLayoutSetting(MyTableView vMyTableView)
        {
            // The bar stays visible until the asynchronous reply reaches m_CreateLayoutSetting.
            vMyTableView.LayoutSetting.LoadingBar.Visibility = Visibility.Visible;
            AuthenticationSrvClient vProxy = ServiceFactory.GetAuthenticationSrvClient();
            vProxy.GetUserDefaultLayoutConfigCompleted += new EventHandler<GetUserDefaultLayoutConfigCompletedEventArgs>(Proxy_GetUserDefaultLayoutConfigCompleted);
            vProxy.GetUserDefaultLayoutConfigAsync(vMyTableView.GridLayoutID, vMyTableView);
        }

        /// <summary>
        /// Fetches only the default layout stream for this grid ID. It does not touch the
        /// layout-setting panel.
        /// </summary>
        public static void LoadDefaultLayout(MyTableView vMyTableView)
        {
            AuthenticationSrvClient vProxy = ServiceFactory.GetAuthenticationSrvClient();
            vProxy.LoadDefaultLayoutCompleted += new EventHandler<LoadDefaultLayoutCompletedEventArgs>(Proxy_LoadDefaultLayoutCompleted);
            vProxy.LoadDefaultLayoutAsync(vMyTableView.GridLayoutID, vMyTableView);
        }

        static void Proxy_LoadDefaultLayoutCompleted(object sender, LoadDefaultLayoutCompletedEventArgs e)
        {
            MyTableView vMyTableView = (MyTableView)e.UserState;
            // The loading panel and opacity are reset before the error check, so the grid becomes
            // usable again even when the call fails.
            vMyTableView.Grid.ShowLoadingPanel = false;
            vMyTableView.Opacity = 1;
            if (e.Error != null)
            {
                MyMessageBox vErrBox = MyMessageHelper.ShowError(e.Error);
                return;
            }
            vMyTableView.GridLayoutStream = e.Result;
        }

        static void Proxy_GetUserDefaultLayoutConfigCompleted(object sender, GetUserDefaultLayoutConfigCompletedEventArgs e)
        {
            // On error the list stays null. m_CreateLayoutSetting still runs, builds a
            // "Default"-only list and hides the loading bar.
            List<GridControlLayoutSC> vLayoutConfigSC = null;
            if (e.Error != null)
            {
                MyMessageBox vErrBox = MyMessageHelper.ShowError(e.Error);
            }
            else
            {
                vLayoutConfigSC = Decompressor.DeSerialize<List<GridControlLayoutSC>>(e.Result);
            }
            m_CreateLayoutSetting((MyTableView)e.UserState, vLayoutConfigSC);
        }

        static void m_GridControlLayoutSettingEvents(MyTableView vMyTableView)
        {
            // The actions below are closures that capture this view, so each view's panel acts
            // only on its own grid.
            MyGridControlLayoutSettings m_GridControlLayoutSettingControl = vMyTableView.LayoutSetting;

            // Enters new-layout mode. It clears the selection, locks the combo and binds a blank
            // GridControlLayoutSC, which Save then sends as a new record.
            m_GridControlLayoutSettingControl.Add = () =>
            {
                m_GridControlLayoutSettingControl.EnableSave(true);
                m_GridControlLayoutSettingControl.EnableAdd(false);
                m_GridControlLayoutSettingControl.EnableDelete(false);
                vMyTableView.LayoutSetting.ComboBoxControl.SelectedItem = null;
                vMyTableView.LayoutSetting.ComboBoxControl.IsEnabled = false;
                m_GridControlLayoutSettingControl.LayoutSettingRoot.DataContext = new GridControlLayoutSC();

            };
            m_GridControlLayoutSettingControl.Delete = () =>
            {
                m_UpdateProfileSetting(vMyTableView, "delete");
            };

            m_GridControlLayoutSettingControl.Save = () =>
            {
                m_UpdateProfileSetting(vMyTableView, "save");
            };

            m_GridControlLayoutSettingControl.Close = () =>
            {
                vMyTableView.CloseLayoutSetting();
            };

            m_GridControlLayoutSettingControl.Load = () =>
            {
                m_LoadLayoutConfig(vMyTableView);
            };

        }

        static void m_UpdateProfileSetting(MyTableView vMyTableView, string state)
        {
            // Sends whatever the panel is bound to: either the selected existing layout or the
            // blank one created by Add. It is filled with the grid's current layout stream and its
            // ID.
            GridControlLayoutSC vLayoutSC = null;

            vMyTableView.LayoutSetting.LoadingBar.Visibility = Visibility.Visible;

            AuthenticationSrvClient vProxy = ServiceFactory.GetAuthenticationSrvClient();
            vProxy.UpdateUserLayoutConfigCompleted += new EventHandler<UpdateUserLayoutConfigCompletedEventArgs>(Proxy_UpdateUserLayoutConfigCompleted);

            vLayoutSC = (GridControlLayoutSC)vMyTableView.LayoutSetting.LayoutSettingRoot.DataContext;
            vLayoutSC.BVALUE = vMyTableView.GridLayoutStream;
            vLayoutSC.CKEY = vMyTableView.GridLayoutID;

            // The operation string goes both to the server and into the tuple, because the
            // completion handler branches on it.
            Tuple<MyTableView, string, GridControlLayoutSC> userState = new Tuple<MyTableView, string, GridControlLayoutSC>(vMyTableView, state, vLayoutSC);
            vProxy.UpdateUserLayoutConfigAsync(vLayoutSC, state, userState);
        }

        static void Proxy_UpdateUserLayoutConfigCompleted(object sender, UpdateUserLayoutConfigCompletedEventArgs e)
        {
            Tuple<MyTableView, string, GridControlLayoutSC> state = (Tuple<MyTableView, string, GridControlLayoutSC>)e.UserState;
            MyTableView vMyTableView = state.Item1;
            string operation = state.Item2;
            GridControlLayoutSC layoutSC = state.Item3;
            // On error the panel stays open after the message, so the user can retry.
            vMyTableView.LayoutSetting.LoadingBar.Visibility = Visibility.Hidden;

            if (e.Error != null)
            {
                MyMessageBox vErrBox = MyMessageHelper.ShowError(e.Error);
                return;
            }
            if (operation == "save")
            {
                // Records this grid ID in GridLayouts with a null value unless IsLayoutSaved
                // already reports it.
                if (!vMyTableView.IsLayoutSaved)
                    ApplicationSettings.Current.GridLayouts.Add(vMyTableView.GridLayoutID, null);
            }
            else if (operation == "delete")
            {
                if (vMyTableView.IsLayoutSaved)
                    ApplicationSettings.Current.GridLayouts.Remove(vMyTableView.GridLayoutID);

                // Deleting the layout that was the default resets the grid to its built-in layout
                // and clears the server default flags.
                if (layoutSC.ISDEFAULT)
                {
                    MarkLayoutAsDefault(vMyTableView);
                }
            }
            // Reached only on success.
            vMyTableView.CloseLayoutSetting();
        }

        /// <summary>
        /// Applies the layout selected in the combo. With nothing selected, nothing happens.
        /// </summary>
        static void m_LoadLayoutConfig(MyTableView vMyTableView)
        {
            GridControlLayoutSC vLayoutSC = null;
            vLayoutSC = (GridControlLayoutSC)vMyTableView.LayoutSetting.ComboBoxControl.SelectedItem;

            if (vLayoutSC == null)
                return;

            // The synthetic entry has no stored stream, so choosing it resets to the built-in
            // layout instead of querying the server.
            if (vLayoutSC.CLAYOUTNAME == "Default")
            {
                MarkLayoutAsDefault(vMyTableView);
                return;
            }

            // The grid ID is copied into the request so the server looks up the layout for this
            // grid.
            vLayoutSC.CKEY = vMyTableView.GridLayoutID;
            vMyTableView.LayoutSetting.LoadingBar.Visibility = Visibility.Visible;
            AuthenticationSrvClient vProxy = ServiceFactory.GetAuthenticationSrvClient();
            vProxy.GetUserLayoutConfigCompleted += new EventHandler<GetUserLayoutConfigCompletedEventArgs>(Proxy_GetUserLayoutConfigCompleted);
            vProxy.GetUserLayoutConfigAsync(vLayoutSC, vMyTableView);
        }

        static void Proxy_GetUserLayoutConfigCompleted(object sender, GetUserLayoutConfigCompletedEventArgs e)
        {
            MyTableView vMyTableView = (MyTableView)e.UserState;
            vMyTableView.LayoutSetting.LoadingBar.Visibility = Visibility.Hidden;
            if (e.Error != null)
            {
                MyMessageBox vErrBox = MyMessageHelper.ShowError(e.Error);
                return;
            }
            // The fetched stream is applied before the panel closes and before the GridLayouts
            // entry is recorded.
            vMyTableView.GridLayoutStream = e.Result;
            vMyTableView.CloseLayoutSetting();

            if (!vMyTableView.IsLayoutSaved)
                ApplicationSettings.Current.GridLayouts.Add(vMyTableView.GridLayoutID, null);
        }

        /// <summary>
        /// Only reports errors. MarkLayoutAsDefault has already restored the grid and closed the
        /// panel without waiting for this reply.
        /// </summary>
        static void Proxy_ClearAllDefaultLayoutConfigCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MyMessageBox vErrBox = MyMessageHelper.ShowError(e.Error);
            }
        }

        /// <summary>
        /// Drops the local GridLayouts entry and asks the server to clear every default flag for
        /// this grid ID, passing no user state. It then restores the built-in layout and closes the
        /// panel at once, so a server failure shows only as an error message.
        /// </summary>
        static void MarkLayoutAsDefault(MyTableView vMyTableView)
        {
            AuthenticationSrvClient vProxy = ServiceFactory.GetAuthenticationSrvClient();
            vProxy.ClearAllDefaultLayoutConfigCompleted += new EventHandler<System.ComponentModel.AsyncCompletedEventArgs>(Proxy_ClearAllDefaultLayoutConfigCompleted);
            if (vMyTableView.IsLayoutSaved)
            {
                ApplicationSettings.Current.GridLayouts.Remove(vMyTableView.GridLayoutID);
            }

            vProxy.ClearAllDefaultLayoutConfigAsync(vMyTableView.GridLayoutID, null);
            vMyTableView.RestoreDefaultGridLayout();
            vMyTableView.CloseLayoutSetting();
        }
    }
}
