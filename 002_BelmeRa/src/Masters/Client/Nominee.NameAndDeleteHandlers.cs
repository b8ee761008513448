/*
 * Handles the ten nominee slots of the Nominee control, whose records sit in Data1 to Data10 and
 * in the shared DataSource collection. Nominee_Loaded attaches the phone, first-name, service and
 * search handlers once, and it needs CurrParent set first. A first-name change decides whether
 * that slot's last name is required. A delete button shows a confirmation, and its Closed callback
 * either removes the slot's row from DataSource or flags every row with the same CTRANNO as
 * "DELETE". The identity number validators enforce a twelve-character length in two form states,
 * and the tax number validator either returns early or passes the value to
 * CurrParent.PrimaryDetail.CheckPanType.
 */
using AppControls;
using DevExpress.Printing.Utils;
using DevExpress.Xpf.Printing.Native;
using BelmeRa.BLL;
using BelmeRa.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace BelmeRa.Masters.Client
{
    public partial class Nominee : System.Windows.Controls.UserControl
    {
        #region Events
        /// <summary>
        /// Detaches itself first, so the handlers below are attached only once even if Loaded fires
        /// again when the control is re-added to the visual tree. Attaching them twice would run
        /// every handler twice per event.
        /// </summary>
        private void Nominee_Loaded(object sender, RoutedEventArgs e)
        {
            // A handler may unsubscribe itself while it runs. The current call finishes normally,
            // and later Loaded events no longer reach this method.
            Loaded -= Nominee_Loaded;
            // All ten phone editors share the TxtShares_Validate handler rather than the per-slot
            // phone handlers further down.
            TxtNomineePhone.Validate += new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.TxtShares_Validate);
            // Slot 2's phone editor gets the same shared handler as slot 1. This method does not
            // attach TxtNominee2Phone_Validate or any other per-slot phone validator defined
            // below.
            TxtNominee2Phone.Validate += new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.TxtShares_Validate);
            TxtNominee3Phone.Validate += new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.TxtShares_Validate);
            // The ten lines differ only in the editor. An editor left out of this list gets no
            // TxtShares_Validate check from this method.
            TxtNominee4Phone.Validate += new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.TxtShares_Validate);
            TxtNominee5Phone.Validate += new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.TxtShares_Validate);
            TxtNominee6Phone.Validate += new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.TxtShares_Validate);
            TxtNominee7Phone.Validate += new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.TxtShares_Validate);
            TxtNominee8Phone.Validate += new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.TxtShares_Validate);
            TxtNominee9Phone.Validate += new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.TxtShares_Validate);
            // The += operator adds to any handlers the editor already has, for example ones
            // attached in markup, and does not replace them.
            TxtNominee10Phone.Validate += new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.TxtShares_Validate);

            // Each first-name editor controls whether its own last-name field is required. Slot 1
            // uses txtDFirstName, and slots 2 to 10 use the txtNomN names.
            txtDFirstName.EditValueChanged += txtDFirstName_EditValueChanged;
            // Each editor is paired with its handler by name, so slot 2's first name can only
            // affect txtNom2DLastName and never another slot's last name.
            txtNom2DFirstName.EditValueChanged += txtNom2DFirstName_EditValueChanged;
            txtNom3DFirstName.EditValueChanged += txtNom3DFirstName_EditValueChanged;
            txtNom4DFirstName.EditValueChanged += txtNom4DFirstName_EditValueChanged;
            txtNom5DFirstName.EditValueChanged += txtNom5DFirstName_EditValueChanged;
            // Slots 2 to 10 follow the txtNomNDFirstName naming pattern, and each handler name
            // repeats its editor's name. Renaming an editor means renaming it in both places.
            txtNom6DFirstName.EditValueChanged += txtNom6DFirstName_EditValueChanged;
            txtNom7DFirstName.EditValueChanged += txtNom7DFirstName_EditValueChanged;
            txtNom8DFirstName.EditValueChanged += txtNom8DFirstName_EditValueChanged;
            txtNom9DFirstName.EditValueChanged += txtNom9DFirstName_EditValueChanged;
            txtNom10DFirstName.EditValueChanged += txtNom10DFirstName_EditValueChanged;

            #region Drop Down 
            // The completion handlers must be attached before any async call is made on this
            // client, or its results would arrive with nobody listening. The client is created
            // once, because Loaded is detached above.
            serviceClient = ServiceFactory.GetHelpersSrvClient();
            // This line only subscribes. The method starts no country list request, so
            // Helpers_GetCountryListCompleted runs only when a later async call on serviceClient
            // completes.
            serviceClient.GetCountryListCompleted += new EventHandler<BelmeRa.HelpersRef.GetCountryListCompletedEventArgs>(Helpers_GetCountryListCompleted);
            // Pin code results go to Helpers_GetPinCodelistCompleted on the same client, so both
            // lookups share one serviceClient instance.
            serviceClient.GetPinCodelistCompleted += new EventHandler<BelmeRa.HelpersRef.GetPinCodelistCompletedEventArgs>(Helpers_GetPinCodelistCompleted);
            #endregion

            // CurrParent and its SearchPanel must already be set when the control loads. Otherwise
            // this line throws before the search hook is attached.
            CurrParent.SearchPanel.RowSearchedClicked += SearchPanel_RowSearchedClicked;

        }

        /// <summary>
        /// A non-blank first name makes the last name required, and clearing it makes it optional
        /// again. A null value converts to an empty string, and an empty or whitespace-only name
        /// counts as blank.
        /// </summary>
        private void txtDFirstName_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // The test reads e.NewValue, the value that raised the event, rather than reading the
            // editor, so the decision uses exactly that value.
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.NewValue)))
            {
                // Example: a new value of "A" is not blank, so this branch runs and txtDLastName
                // becomes required.
                MyControlManager.SetIsRequired(txtDLastName, true);
            }
            else
            {
                // Example: a new value of three spaces counts as blank, so this branch clears the
                // required flag even though the text is not empty.
                MyControlManager.SetIsRequired(txtDLastName, false);
            }
        }

        /// <summary>
        /// Same rule for nominee 2. Slots 3 to 10 below repeat it for their own fields.
        /// </summary>
        private void txtNom2DFirstName_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // Only the target editor differs from slot 1: this handler uses txtNom2DLastName
            // instead of txtDLastName.
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.NewValue)))
            {
                MyControlManager.SetIsRequired(txtNom2DLastName, true);
            }
            else
            {
                MyControlManager.SetIsRequired(txtNom2DLastName, false);
            }
        }

        /// <summary>
        /// Slot 3 drives txtNom3DLastName. Both branches call SetIsRequired, so every change, blank
        /// or not, sets the flag explicitly instead of leaving it as it was.
        /// </summary>
        private void txtNom3DFirstName_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.NewValue)))
            {
                MyControlManager.SetIsRequired(txtNom3DLastName, true);
            }
            else
            {
                MyControlManager.SetIsRequired(txtNom3DLastName, false);
            }
        }

        /// <summary>
        /// Slot 4 drives txtNom4DLastName with the same blank test on the new value.
        /// </summary>
        private void txtNom4DFirstName_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.NewValue)))
            {
                MyControlManager.SetIsRequired(txtNom4DLastName, true);
            }
            else
            {
                MyControlManager.SetIsRequired(txtNom4DLastName, false);
            }
        }

        /// <summary>
        /// Slot 5 drives txtNom5DLastName. This handler never touches that editor's text, only its
        /// required flag, so clearing the first name leaves any typed last name in place.
        /// </summary>
        private void txtNom5DFirstName_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.NewValue)))
            {
                MyControlManager.SetIsRequired(txtNom5DLastName, true);
            }
            else
            {
                MyControlManager.SetIsRequired(txtNom5DLastName, false);
            }
        }

        /// <summary>
        /// Slot 6 drives txtNom6DLastName with the same two-way rule.
        /// </summary>
        private void txtNom6DFirstName_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.NewValue)))
            {
                MyControlManager.SetIsRequired(txtNom6DLastName, true);
            }
            else
            {
                MyControlManager.SetIsRequired(txtNom6DLastName, false);
            }
        }
        /// <summary>
        /// Slot 7 drives txtNom7DLastName. A null new value, such as after the editor is reset,
        /// converts to an empty string and makes the last name optional.
        /// </summary>
        private void txtNom7DFirstName_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.NewValue)))
            {
                MyControlManager.SetIsRequired(txtNom7DLastName, true);
            }
            else
            {
                MyControlManager.SetIsRequired(txtNom7DLastName, false);
            }
        }

        /// <summary>
        /// Slot 8 drives txtNom8DLastName.
        /// </summary>
        private void txtNom8DFirstName_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.NewValue)))
            {
                MyControlManager.SetIsRequired(txtNom8DLastName, true);
            }
            else
            {
                MyControlManager.SetIsRequired(txtNom8DLastName, false);
            }
        }

        /// <summary>
        /// Slot 9 drives txtNom9DLastName.
        /// </summary>
        private void txtNom9DFirstName_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.NewValue)))
            {
                MyControlManager.SetIsRequired(txtNom9DLastName, true);
            }
            else
            {
                MyControlManager.SetIsRequired(txtNom9DLastName, false);
            }
        }

        /// <summary>
        /// Slot 10, the last of the ten pairs, drives txtNom10DLastName.
        /// </summary>
        private void txtNom10DFirstName_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.NewValue)))
            {
                MyControlManager.SetIsRequired(txtNom10DLastName, true);
            }
            else
            {
                MyControlManager.SetIsRequired(txtNom10DLastName, false);
            }
        }


        /// <summary>
        /// Asks for confirmation and, only if the user confirms, drops nominee 1 or flags it for
        /// deletion. Nominees 2 to 10 below follow the same steps for their own slot and message.
        /// </summary>
        private void DeleteNominee1_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The Closed handler is attached before the dialog is shown, so it is already in place
            // when the dialog closes. The slot's data is read when the dialog closes, not when the
            // button is clicked.
            MyMessageHelper.Closed += (ss, ee) =>
            {
                // A DialogResult that is null, or not a bool, counts as "not confirmed", so
                // closing the dialog any other way leaves the nominee untouched.
                if (Convert.ToBoolean((((ss as MyMessageBox).DialogResult as bool?) ?? false)))
                {
                    // An empty slot has nothing to delete, so a confirmed delete on it does
                    // nothing.
                    if (Data1 == null)
                        return;
                    // The key is copied to a local, so the lookups below match on the value as it
                    // was at confirmation time.
                    decimal CTRANNO = Data1.CTRANNO;
                    // A row removed here disappears from DataSource entirely. That happens in VIEW
                    // mode, or when the row's Action is "ADD" because it was only added on this
                    // screen.
                    if (CurrParent.ContextMenuHandle("VIEW") == true || DataSource.Where(w => w.CTRANNO == CTRANNO).FirstOrDefault().Action == "ADD")
                    {
                        // Remove looks for the Data1 object itself, while the test above found the
                        // row by CTRANNO. The two agree when Data1 is the row that DataSource
                        // holds.
                        DataSource.Remove(Data1);
                    }
                    else if (CurrParent.ContextMenuHandle("EDIT") == true)
                    {
                        // In EDIT mode a row that came from storage stays in DataSource, so the
                        // save step can still see it and act on the "DELETE" flag.
                        var r = DataSource.Where(w => w.CTRANNO == CTRANNO);
                        if (r != null)
                        {
                            // Every row sharing this CTRANNO gets the flag, not just the one in
                            // slot 1. ToList takes a snapshot first, and List.ForEach needs a list
                            // anyway.
                            r.ToList().ForEach(i => { i.Action = "DELETE"; });
                        }
                    }
                }
            };
            // The message text comes from a resource key. Each nominee slot uses its own key.
            MyMessageBox ff = MyMessageHelper.ShowConfirmation(A.cfe94212e3(498824));
        }

        /// <summary>
        /// Slot 2 follows slot 1's steps, using Data2 and its own message key.
        /// </summary>
        private void DeleteNominee2_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            MyMessageHelper.Closed += (ss, ee) =>
            {
                if (Convert.ToBoolean((((ss as MyMessageBox).DialogResult as bool?) ?? false)))
                {
                    if (Data2 == null)
                        return;
                    decimal CTRANNO = Data2.CTRANNO;
                    // The || operator evaluates left to right, so in VIEW mode the CTRANNO lookup
                    // does not run at all. Outside VIEW, the first row with that CTRANNO decides
                    // the branch through its Action.
                    if (CurrParent.ContextMenuHandle("VIEW") == true || DataSource.Where(w => w.CTRANNO == CTRANNO).FirstOrDefault().Action == "ADD")
                    {
                        // Example: Data2 has CTRANNO 7 and its row's Action is "ADD". Confirming
                        // removes that row, and it is gone from DataSource.
                        DataSource.Remove(Data2);
                    }
                    else if (CurrParent.ContextMenuHandle("EDIT") == true)
                    {
                        // Example: in EDIT mode, with CTRANNO 7 and an Action other than "ADD",
                        // every row in DataSource whose CTRANNO is 7 gets Action "DELETE" and
                        // stays in the collection.
                        var r = DataSource.Where(w => w.CTRANNO == CTRANNO);
                        if (r != null)
                        {
                            r.ToList().ForEach(i => { i.Action = "DELETE"; });
                        }
                    }
                }
            };
            MyMessageBox ff = MyMessageHelper.ShowConfirmation(A.cfe94212e3(498899));
        }

        /// <summary>
        /// Slot 3 follows the same steps for Data3 with its own message key.
        /// </summary>
        private void DeleteNominee3_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            MyMessageHelper.Closed += (ss, ee) =>
            {
                if (Convert.ToBoolean((((ss as MyMessageBox).DialogResult as bool?) ?? false)))
                {
                    if (Data3 == null)
                        return;
                    decimal CTRANNO = Data3.CTRANNO;
                    // This removal test uses the captured CTRANNO, unlike the EDIT-mode lookup
                    // below.
                    if (CurrParent.ContextMenuHandle("VIEW") == true || DataSource.Where(w => w.CTRANNO == CTRANNO).FirstOrDefault().Action == "ADD")
                    {
                        DataSource.Remove(Data3);
                    }
                    else if (CurrParent.ContextMenuHandle("EDIT") == true)
                    {
                        // This lookup reads Data3 again instead of the captured CTRANNO, so it
                        // matches on whatever slot 3 holds when the handler runs.
                        var r = DataSource.Where(w => w.CTRANNO == Data3.CTRANNO);
                        if (r != null)
                        {
                            r.ToList().ForEach(i => { i.Action = "DELETE"; });
                        }
                    }
                }
            };
            MyMessageBox ff = MyMessageHelper.ShowConfirmation(A.cfe94212e3(498974));
        }

        /// <summary>
        /// Slot 4 follows the same steps for Data4.
        /// </summary>
        private void DeleteNominee4_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            MyMessageHelper.Closed += (ss, ee) =>
            {
                if (Convert.ToBoolean((((ss as MyMessageBox).DialogResult as bool?) ?? false)))
                {
                    if (Data4 == null)
                        return;
                    decimal CTRANNO = Data4.CTRANNO;
                    // If ContextMenuHandle reports neither VIEW nor EDIT and the row's Action is
                    // not "ADD", a confirmed delete leaves DataSource unchanged.
                    if (CurrParent.ContextMenuHandle("VIEW") == true || DataSource.Where(w => w.CTRANNO == CTRANNO).FirstOrDefault().Action == "ADD")
                    {
                        DataSource.Remove(Data4);
                    }
                    else if (CurrParent.ContextMenuHandle("EDIT") == true)
                    {
                        var r = DataSource.Where(w => w.CTRANNO == CTRANNO);
                        if (r != null)
                        {
                            r.ToList().ForEach(i => { i.Action = "DELETE"; });
                        }
                    }
                }
            };
            MyMessageBox ff = MyMessageHelper.ShowConfirmation(A.cfe94212e3(499049));
        }

        /// <summary>
        /// Slot 5 follows the same steps for Data5.
        /// </summary>
        private void DeleteNominee5_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            MyMessageHelper.Closed += (ss, ee) =>
            {
                if (Convert.ToBoolean((((ss as MyMessageBox).DialogResult as bool?) ?? false)))
                {
                    if (Data5 == null)
                        return;
                    decimal CTRANNO = Data5.CTRANNO;
                    // In VIEW mode even a row loaded from storage is removed outright instead of
                    // being flagged, because the VIEW test runs before the Action test.
                    if (CurrParent.ContextMenuHandle("VIEW") == true || DataSource.Where(w => w.CTRANNO == CTRANNO).FirstOrDefault().Action == "ADD")
                    {
                        DataSource.Remove(Data5);
                    }
                    else if (CurrParent.ContextMenuHandle("EDIT") == true)
                    {
                        var r = DataSource.Where(w => w.CTRANNO == CTRANNO);
                        if (r != null)
                        {
                            r.ToList().ForEach(i => { i.Action = "DELETE"; });
                        }
                    }
                }
            };
            MyMessageBox ff = MyMessageHelper.ShowConfirmation(A.cfe94212e3(499124));
        }

        /// <summary>
        /// Slot 6 follows the same steps for Data6.
        /// </summary>
        private void DeleteNominee6_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            MyMessageHelper.Closed += (ss, ee) =>
            {
                if (Convert.ToBoolean((((ss as MyMessageBox).DialogResult as bool?) ?? false)))
                {
                    if (Data6 == null)
                        return;
                    decimal CTRANNO = Data6.CTRANNO;
                    if (CurrParent.ContextMenuHandle("VIEW") == true || DataSource.Where(w => w.CTRANNO == CTRANNO).FirstOrDefault().Action == "ADD")
                    {
                        DataSource.Remove(Data6);
                    }
                    else if (CurrParent.ContextMenuHandle("EDIT") == true)
                    {
                        // Where is deferred, so the filter runs only when ToList enumerates it
                        // below and sees DataSource as it is at that moment.
                        var r = DataSource.Where(w => w.CTRANNO == CTRANNO);
                        if (r != null)
                        {
                            r.ToList().ForEach(i => { i.Action = "DELETE"; });
                        }
                    }
                }
            };
            MyMessageBox ff = MyMessageHelper.ShowConfirmation(A.cfe94212e3(499199));
        }

        /// <summary>
        /// Slot 7 follows the same steps for Data7.
        /// </summary>
        private void DeleteNominee7_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            MyMessageHelper.Closed += (ss, ee) =>
            {
                if (Convert.ToBoolean((((ss as MyMessageBox).DialogResult as bool?) ?? false)))
                {
                    if (Data7 == null)
                        return;
                    decimal CTRANNO = Data7.CTRANNO;
                    if (CurrParent.ContextMenuHandle("VIEW") == true || DataSource.Where(w => w.CTRANNO == CTRANNO).FirstOrDefault().Action == "ADD")
                    {
                        DataSource.Remove(Data7);
                    }
                    else if (CurrParent.ContextMenuHandle("EDIT") == true)
                    {
                        var r = DataSource.Where(w => w.CTRANNO == CTRANNO);
                        if (r != null)
                        {
                            r.ToList().ForEach(i => { i.Action = "DELETE"; });
                        }
                    }
                }
            };
            MyMessageBox ff = MyMessageHelper.ShowConfirmation(A.cfe94212e3(499274));
        }

        /// <summary>
        /// Slot 8 follows the same steps for Data8.
        /// </summary>
        private void DeleteNominee8_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            MyMessageHelper.Closed += (ss, ee) =>
            {
                if (Convert.ToBoolean((((ss as MyMessageBox).DialogResult as bool?) ?? false)))
                {
                    if (Data8 == null)
                        return;
                    decimal CTRANNO = Data8.CTRANNO;
                    if (CurrParent.ContextMenuHandle("VIEW") == true || DataSource.Where(w => w.CTRANNO == CTRANNO).FirstOrDefault().Action == "ADD")
                    {
                        DataSource.Remove(Data8);
                    }
                    else if (CurrParent.ContextMenuHandle("EDIT") == true)
                    {
                        var r = DataSource.Where(w => w.CTRANNO == CTRANNO);
                        if (r != null)
                        {
                            r.ToList().ForEach(i => { i.Action = "DELETE"; });
                        }
                    }
                }
            };
            MyMessageBox ff = MyMessageHelper.ShowConfirmation(A.cfe94212e3(499349));
        }

        /// <summary>
        /// Slot 9 follows the same steps for Data9.
        /// </summary>
        private void DeleteNominee9_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            MyMessageHelper.Closed += (ss, ee) =>
            {
                if (Convert.ToBoolean((((ss as MyMessageBox).DialogResult as bool?) ?? false)))
                {
                    if (Data9 == null)
                        return;
                    decimal CTRANNO = Data9.CTRANNO;
                    if (CurrParent.ContextMenuHandle("VIEW") == true || DataSource.Where(w => w.CTRANNO == CTRANNO).FirstOrDefault().Action == "ADD")
                    {
                        DataSource.Remove(Data9);
                    }
                    else if (CurrParent.ContextMenuHandle("EDIT") == true)
                    {
                        var r = DataSource.Where(w => w.CTRANNO == CTRANNO);
                        if (r != null)
                        {
                            r.ToList().ForEach(i => { i.Action = "DELETE"; });
                        }
                    }
                }
            };
            MyMessageBox ff = MyMessageHelper.ShowConfirmation(A.cfe94212e3(499424));
        }

        /// <summary>
        /// Slot 10 follows the same steps for Data10 with its own message key.
        /// </summary>
        private void DeleteNominee10_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            MyMessageHelper.Closed += (ss, ee) =>
            {
                if (Convert.ToBoolean((((ss as MyMessageBox).DialogResult as bool?) ?? false)))
                {
                    if (Data10 == null)
                        return;
                    decimal CTRANNO = Data10.CTRANNO;
                    if (CurrParent.ContextMenuHandle("VIEW") == true || DataSource.Where(w => w.CTRANNO == CTRANNO).FirstOrDefault().Action == "ADD")
                    {
                        DataSource.Remove(Data10);
                    }
                    else if (CurrParent.ContextMenuHandle("EDIT") == true)
                    {
                        var r = DataSource.Where(w => w.CTRANNO == CTRANNO);
                        if (r != null)
                        {
                            r.ToList().ForEach(i => { i.Action = "DELETE"; });
                        }
                    }


                }
            };
            MyMessageBox ff = MyMessageHelper.ShowConfirmation(A.cfe94212e3(499499));
        }

        /// <summary>
        /// The || operator short-circuits, so Data1.CNOMINEEPHONE is read only after Data1 is known
        /// to be set, and CCLIENTBOID is read only after both of those pass.
        /// </summary>
        private void TxtNomineePhone_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (Data1 == null || Data1.CNOMINEEPHONE == null || CurrParent.Data.CCLIENTBOID == null)
                return;
        }

        private void TxtNominee2Phone_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (Data2 == null || Data2.CNOMINEEPHONE == null || CurrParent.Data.CCLIENTBOID == null)
                return;
        }

        private void TxtNominee3Phone_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (Data3 == null || Data3.CNOMINEEPHONE == null || CurrParent.Data.CCLIENTBOID == null)
                return;
        }

        private void TxtNominee4Phone_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (Data4 == null || Data4.CNOMINEEPHONE == null || CurrParent.Data.CCLIENTBOID == null)
                return;
        }


        private void TxtNominee5Phone_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (Data5 == null || Data5.CNOMINEEPHONE == null || CurrParent.Data.CCLIENTBOID == null)
                return;
        }


        /// <summary>
        /// Slot 6 uses the same three-part test on Data6 and its CNOMINEEPHONE.
        /// </summary>
        private void TxtNominee6Phone_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (Data6 == null || Data6.CNOMINEEPHONE == null || CurrParent.Data.CCLIENTBOID == null)
                return;
        }

        private void TxtNominee7Phone_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (Data7 == null || Data7.CNOMINEEPHONE == null || CurrParent.Data.CCLIENTBOID == null)
                return;
        }

        private void TxtNominee8Phone_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (Data8 == null || Data8.CNOMINEEPHONE == null || CurrParent.Data.CCLIENTBOID == null)
                return;
        }

        private void TxtNominee9Phone_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (Data9 == null || Data9.CNOMINEEPHONE == null || CurrParent.Data.CCLIENTBOID == null)
                return;
        }

        private void TxtNominee10Phone_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            // Slot 10 uses the same test as slot 1, reading Data10 and Data10.CNOMINEEPHONE.
            if (Data10 == null || Data10.CNOMINEEPHONE == null || CurrParent.Data.CCLIENTBOID == null)
                return;
        }

        /// <summary>
        /// Checks nominee 1's identity number. It applies only in Add_1 or Edit_2 form states, and
        /// only when the account holder's CCLIENTBOID is not 16 characters long. A blank entry is
        /// accepted. Any other entry must be exactly 12 characters.
        /// </summary>
        private void TxtNomineeUID_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {

            // No check runs if the slot is empty or if the account holder has no CCLIENTBOID
            // yet. A value typed before the model field is first set is checked as well.
            if (Data1 == null || CurrParent.Data.CCLIENTBOID == null)
                return;

            // A 16-character CCLIENTBOID skips the length rule entirely, whatever is typed.
            if (CurrParent.Data.CCLIENTBOID.Length == 16)
                return;
            // A null e.Value skips the check. An empty string passes this test, and the whitespace
            // test below then accepts it as blank.
            if (e.Value != null)
            {
                // Outside these two form states, for example when only viewing, a value of any
                // length is accepted.
                if (CurrParent.itemOperations.CurrFormState == FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                {
                    // The typed value (e.Value) is tested, not the bound model field, so the check
                    // reflects the text being committed.
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                    {
                        // Length counts every character, including spaces and separators.
                        // "123456789012" passes, but "1234 5678 9012" is 14 characters and fails.
                        if (Convert.ToString(e.Value).Length != 12)
                        {
                            // Setting IsValid to false keeps the editor in error, showing
                            // ErrorContent, until the value is corrected.
                            e.IsValid = false;

                            // Each slot's error text comes from its own resource key passed to
                            // A.cfe94212e3.
                            e.ErrorContent = A.cfe94212e3(499576);
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Same rule as nominee 1, applied to slot 2 with its own message. Slots 3 to 10 below
        /// repeat it for their own slots.
        /// </summary>
        private void TxtNominee2UID_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            // Slot 2 only requires Data2 to exist. None of Data2's fields are read, because the
            // check works on e.Value.
            if (Data2 == null || CurrParent.Data.CCLIENTBOID == null)
                return;

            // The identifier belongs to the account holder, not the nominee. So a given account
            // either skips this check in all ten slots or runs it in each of them.
            if (CurrParent.Data.CCLIENTBOID.Length == 16)
                return;
            if (e.Value != null)
            {
                if (CurrParent.itemOperations.CurrFormState == FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                {
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                    {
                        // Example: "12345678901" has 11 characters and fails. "ABCDEFGHIJKL" has
                        // 12 and passes, because only the length is tested here.
                        if (Convert.ToString(e.Value).Length != 12)
                        {
                            e.IsValid = false;

                            e.ErrorContent = A.cfe94212e3(499675);
                        }
                    }
                }
            }

        }

        private void TxtNominee3UID_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            // Slot 3 requires Data3 before the shared account tests run.
            if (Data3 == null || CurrParent.Data.CCLIENTBOID == null)
                return;

            // The 16-character test comes after the null test, so Length is never read from a null
            // CCLIENTBOID.
            if (CurrParent.Data.CCLIENTBOID.Length == 16)
                return;

            if (e.Value != null)
            {
                if (CurrParent.itemOperations.CurrFormState == FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                {
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                    {
                        if (Convert.ToString(e.Value).Length != 12)
                        {
                            e.IsValid = false;

                            e.ErrorContent = A.cfe94212e3(499774);
                        }
                    }
                }
            }

        }

        private void TxtNominee4UID_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            // Slot 4 requires Data4 before the shared account tests run.
            if (Data4 == null || CurrParent.Data.CCLIENTBOID == null)
                return;

            if (CurrParent.Data.CCLIENTBOID.Length == 16)
                return;

            if (e.Value != null)
            {
                if (CurrParent.itemOperations.CurrFormState == FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                {
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                    {
                        if (Convert.ToString(e.Value).Length != 12)
                        {
                            e.IsValid = false;
                            e.ErrorContent = A.cfe94212e3(499873);
                        }
                    }
                }
            }

        }

        private void TxtNominee5UID_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            // Slot 5 requires Data5 before the shared account tests run.
            if (Data5 == null || CurrParent.Data.CCLIENTBOID == null)
                return;

            if (CurrParent.Data.CCLIENTBOID.Length == 16)
                return;

            if (e.Value != null)
            {
                if (CurrParent.itemOperations.CurrFormState == FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                {
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                    {
                        if (Convert.ToString(e.Value).Length != 12)
                        {
                            // IsValid and ErrorContent are set together, so whenever the editor
                            // reports this error it shows slot 5's message.
                            e.IsValid = false;

                            e.ErrorContent = A.cfe94212e3(499972);
                        }
                    }
                }
            }

        }

        private void TxtNominee6UID_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            // Slot 6 requires Data6 before the shared account tests run.
            if (Data6 == null || CurrParent.Data.CCLIENTBOID == null)
                return;

            if (CurrParent.Data.CCLIENTBOID.Length == 16)
                return;

            if (e.Value != null)
            {
                if (CurrParent.itemOperations.CurrFormState == FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                {
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                    {
                        if (Convert.ToString(e.Value).Length != 12)
                        {
                            e.IsValid = false;
                            e.ErrorContent = A.cfe94212e3(500071);
                        }
                    }
                }
            }

        }

        private void TxtNominee7UID_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            // Slot 7 requires Data7 before the shared account tests run.
            if (Data7 == null || CurrParent.Data.CCLIENTBOID == null)
                return;

            if (CurrParent.Data.CCLIENTBOID.Length == 16)
                return;

            if (e.Value != null)
            {
                if (CurrParent.itemOperations.CurrFormState == FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                {
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                    {
                        if (Convert.ToString(e.Value).Length != 12)
                        {
                            e.IsValid = false;
                            e.ErrorContent = A.cfe94212e3(500170);
                        }
                    }
                }
            }

        }

        private void TxtNominee8UID_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            // Slot 8 requires Data8 before the shared account tests run.
            if (Data8 == null || CurrParent.Data.CCLIENTBOID == null)
                return;

            if (CurrParent.Data.CCLIENTBOID.Length == 16)
                return;

            if (e.Value != null)
            {
                if (CurrParent.itemOperations.CurrFormState == FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                {
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                    {
                        if (Convert.ToString(e.Value).Length != 12)
                        {
                            e.IsValid = false;
                            e.ErrorContent = A.cfe94212e3(500269);
                        }
                    }
                }
            }

        }

        private void TxtNominee9UID_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            // Slot 9 requires Data9 before the shared account tests run.
            if (Data9 == null || CurrParent.Data.CCLIENTBOID == null)
                return;

            if (CurrParent.Data.CCLIENTBOID.Length == 16)
                return;

            if (e.Value != null)
            {
                if (CurrParent.itemOperations.CurrFormState == FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                {
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                    {
                        if (Convert.ToString(e.Value).Length != 12)
                        {
                            e.IsValid = false;
                            e.ErrorContent = A.cfe94212e3(500368);
                        }
                    }
                }
            }

        }

        private void TxtNominee10UID_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            // Slot 10 requires Data10 before the shared account tests run.
            if (Data10 == null || CurrParent.Data.CCLIENTBOID == null)
                return;

            if (CurrParent.Data.CCLIENTBOID.Length == 16)
                return;

            // A non-string value is tested by the length of its string form. The number
            // 123456789012 converts to twelve characters and passes.
            if (e.Value != null)
            {
                if (CurrParent.itemOperations.CurrFormState == FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                {
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                    {
                        if (Convert.ToString(e.Value).Length != 12)
                        {
                            e.IsValid = false;

                            e.ErrorContent = A.cfe94212e3(500467);
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Validates the nominee tax ID. An empty value is accepted without any check.
        /// </summary>
        private void TxtNomineePAN_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            // Convert.ToString turns a null e.Value into an empty string, so null and "" both stop
            // at the early return below.
            string st = Convert.ToString(e.Value);
            if (string.IsNullOrEmpty(st))
                return;
            // Without itemOperations, neither the focus test nor the state test is made, and every
            // non-empty value goes to CheckPanType.
            if (CurrParent.itemOperations != null)
            {
                // In Add_1 or Edit_2 state, when the editor loses focus, CheckPanType is skipped
                // as long as rwPAN is set and the value is not blank. In every other case, such as
                // other update sources or other form states, the value goes on to CheckPanType.
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus)
                {
                    if (CurrParent.itemOperations.CurrFormState == FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                    {
                        if (CurrParent.Data != null)
                        {
                            // st is already non-empty here, so only a whitespace-only value fails
                            // this test, and that value falls through to CheckPanType.
                            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                            {
                                // Example: while adding, a user types "X1" and leaves the editor,
                                // and the handler returns here without calling CheckPanType. The
                                // same value committed through any other update source, or in any
                                // other form state, goes on to CheckPanType.
                                return;
                            }
                        }
                    }
                }
            }
            // Also reached when ParentForm is null, because only the skip above depends on the
            // form.
            CurrParent.PrimaryDetail.CheckPanType(st, 0);
        }


        #endregion
    }
}
