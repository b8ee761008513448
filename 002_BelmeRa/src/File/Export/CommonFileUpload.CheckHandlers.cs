/*
 * Handles the check boxes of the upload screen, where checking a box uploads and unchecking it
 * deletes, for the current instruction type. Both handlers take the InstructionType_List entries
 * matching _INSTRUCTIONTYPE and require the first entry's firm number to equal the current
 * company's. They use that entry's CFTPEXPINSTPATH as the path and join every entry's CORDER into
 * one string. After the call the box is put back to its earlier state with both handlers detached,
 * so the reset fires neither handler. The checked handler also refuses a box whose label does not
 * match the active backstage tab.
 */
using AppControls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.LayoutControl;
using BelmeRa.Model;
using BelmeRa.Model.Export;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.File.Export
{
    public partial class CommonFileUpload : AppControls.BaseControl
    {

        /// <summary>
        /// The tab test below runs only while IsChecked is true. A box whose label does not belong
        /// to the active backstage tab is unchecked again and an error is shown.
        /// </summary>
        private void chk_Checked(object sender, RoutedEventArgs e)
        {
            DevExpress.Xpf.Ribbon.BackstageTabItem backstageItem;
            if (((DevExpress.Xpf.Editors.CheckEdit)sender).IsChecked.GetValueOrDefault())
            {
                DevExpress.Xpf.Ribbon.BackstageTabItem activebackstageItem = Get_ActiveTabItem();
                if (activebackstageItem != null)
                {
                    // The sender's parent must be a LayoutGroup; its TextBlock children are
                    // collected so the label's DataContext can be compared with the tab's Content.
                    var childrenList = ((LayoutGroup)((FrameworkElement)sender).Parent).GetChildren(true)
                    .Where(c => c.GetType() == typeof(TextBlock))
                    .ToList();

                    // SingleOrDefault yields null when no TextBlock is found and throws when there
                    // is more than one, so the group is expected to hold one label.
                    var dDataContext = childrenList.Where(c => c.GetType() == typeof(TextBlock))
                                 .Select(c => Convert.ToString(c.DataContext))
                                 .SingleOrDefault();
                    if (dDataContext != Convert.ToString(activebackstageItem.Content))
                    {
                        // Both handlers are detached while the box is reset so that setting
                        // IsChecked to false does not run chk_Unchecked.
                        DevExpress.Xpf.Editors.CheckEdit chkbox = ((DevExpress.Xpf.Editors.CheckEdit)sender);
                        chkbox.Checked -= chk_Checked;
                        chkbox.Unchecked -= chk_Unchecked;
                        chkbox.IsChecked = false;
                        chkbox.Checked += chk_Checked;
                        chkbox.Unchecked += chk_Unchecked;

                        ShowError(string.Format("'{0}' 화면은 처리할 수 없습니다.\r\n선택한 메뉴를 변경해 주세요.", activebackstageItem.Content));
                        return;
                    }
                }
            }

            backstageItem = Get_ActiveTabItem();
            if (backstageItem != null)
            {
                var list = InstructionType_List.Where(c => c.CINSTRUCTIONTYPE == _INSTRUCTIONTYPE).ToList();
                DevExpress.Xpf.Editors.CheckEdit chkbox = ((DevExpress.Xpf.Editors.CheckEdit)sender);
                // The first entry of the type is used. When there is no entry,
                // the handler ends without a message.
                var item = list.Where(c => c.CINSTRUCTIONTYPE == _INSTRUCTIONTYPE).FirstOrDefault();
                if (item == null)
                    return;

                string uploadPath = "";

                // Only the first entry's firm number is compared with the current company. On a
                // mismatch the firm number is shown in an error and nothing is uploaded.
                if (item.NFIRMNUMBER == Company.Current.NFIRMNUMBER)
                    uploadPath = item.CFTPEXPINSTPATH;
                else
                {
                    ShowError(string.Format("{0}권한이 없습니다.", item.NFIRMNUMBER));
                    return;
                }

                if (chkbox.IsChecked.GetValueOrDefault())
                {

                    // Joins every matching entry's CORDER with '↘', so orders "A", "B" and "C"
                    // give "A↘B↘C". While the result is still empty, the next value is taken
                    // without a separator.
                    string order = "";
                    foreach (var cItem in list)
                    {
                        if (order == "")
                            order = cItem.CORDER;
                        else
                            order = order + "↘" + cItem.CORDER;
                    }

                    // The control stays disabled while the upload call runs and is enabled again
                    // after it returns.
                    this.IsEnabled = false;
                    Common_UploadFile(uploadPath, order);
                    this.IsEnabled = true;

                    // The box goes back to unchecked without firing either handler, so checking it
                    // works as a one-shot upload trigger.
                    chkbox.Checked -= chk_Checked;
                    chkbox.Unchecked -= chk_Unchecked;
                    chkbox.IsChecked = false;
                    chkbox.Checked += chk_Checked;
                    chkbox.Unchecked += chk_Unchecked;
                    return;
                }
            }
        }

        /// <summary>
        /// A null IsChecked counts as false.
        /// </summary>
        private bool Check(DevExpress.Xpf.Editors.CheckEdit checkbox)
        {
            return checkbox.IsChecked.GetValueOrDefault();
        }

        /// <summary>
        /// IsChecked is read again first. The handler stops here only if the box is still checked
        /// and its label matches the active tab.
        /// </summary>
        private void chk_Unchecked(object sender, RoutedEventArgs e)
        {
            DevExpress.Xpf.Ribbon.BackstageTabItem backstageItem;
            if (Check((DevExpress.Xpf.Editors.CheckEdit)sender))
            {
                backstageItem = Get_ActiveTabItem();
                if (backstageItem != null)
                {
                    var childrenList = ((LayoutGroup)((FrameworkElement)sender).Parent).GetChildren(true)
                           .Where(c => c.GetType() == typeof(TextBlock))
                           .ToList();

                    var dDataContext = childrenList.Where(c => c.GetType() == typeof(TextBlock))
                                 .Select(c => Convert.ToString(c.DataContext))
                                 .SingleOrDefault();
                    if (dDataContext == Convert.ToString(backstageItem.Content)
                        )
                        return;
                }
            }
            backstageItem = Get_ActiveTabItem();
            if (backstageItem != null)
            {
                var list = InstructionType_List.Where(c => c.CINSTRUCTIONTYPE == _INSTRUCTIONTYPE).ToList();
                DevExpress.Xpf.Editors.CheckEdit chkbox = ((DevExpress.Xpf.Editors.CheckEdit)sender);
                // As in chk_Checked, a missing entry ends the handler without a message and a firm
                // mismatch shows an error.
                var item = list.Where(c => c.CINSTRUCTIONTYPE == _INSTRUCTIONTYPE).FirstOrDefault();
                if (item == null)
                    return;

                string uploadPath = "";
                if (item.NFIRMNUMBER == Company.Current.NFIRMNUMBER)
                    uploadPath = item.CFTPEXPINSTPATH;
                else
                {
                    ShowError(string.Format("{0}권한이 없습니다.", item.NFIRMNUMBER));
                    return;
                }

                // Deletion runs only while the box is really unchecked. Common_Delete receives the
                // full entry list along with the path and the joined order string.
                if (!chkbox.IsChecked.GetValueOrDefault())
                {
                    string order = "";
                    foreach (var cItem in list)
                    {
                        if (order == "")
                            order = cItem.CORDER;
                        else
                            order = order + "↘" + cItem.CORDER;
                    }

                    this.IsEnabled = false;
                    Common_Delete(list, uploadPath, order);
                    this.IsEnabled = true;

                    // The box is set back to checked with both handlers detached, so unchecking it
                    // works as a one-shot delete trigger.
                    chkbox.Checked -= chk_Checked;
                    chkbox.Unchecked -= chk_Unchecked;
                    chkbox.IsChecked = true;
                    chkbox.Checked += chk_Checked;
                    chkbox.Unchecked += chk_Unchecked;
                    return;
                }
            }
        }
    }
}
