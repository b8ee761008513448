/*
 * Decides, on each date-of-birth change for nominees II to X, whether the nominee is a minor, and
 * then switches that nominee's guardian fields and sets its guardian status. Each handler pairs
 * one data object (Data2 to Data10) with its own SwitchGuardian…Required method and runs the same
 * three-way decision: minor with no guardian first name, minor with one, or adult. Clearing the
 * date turns the guardian fields off and leaves the status alone. The rest of the file routes a
 * date validation event to MyValidationHelper, an address checkbox to SameAsSoleAdd, and a
 * reason-code search to LoadReasonCodeOption, after first storing the sending control in
 * mReasonCodeOption.
 */
using AppControls;
using DevExpress.Mvvm;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using BelmeRa.BLL;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using System;
using System.ComponentModel;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using static BelmeRa.BLL.AppServiceBase;

namespace BelmeRa.Masters.ClientModify
{
    public partial class NomineeDetails : BaseControl, IBaseControl
    {
        /// <summary>
        /// Set by TxtReasonCodeNew_SearchClicked just before LoadReasonCodeOption runs, so it
        /// refers to the control that raised the latest search. It is null before the first search,
        /// and also null when that sender is not a Control, because the assignment uses "as".
        /// </summary>
        public Control mReasonCodeOption = null;

        /// <summary>
        /// A nominee counts as a minor when the reference date DefaultValue.Date.Date comes before
        /// the birth date plus 18 years. The comparison is strict, so someone born exactly 18 years
        /// before the reference date is an adult, while someone born one day later is still a
        /// minor. The three flags passed to SwitchGuardianIIRequired always follow one of three
        /// patterns: (true, true, true) for a minor with no guardian first name, (true, false,
        /// true) for a minor with one, and (false, false, false) otherwise.
        /// </summary>
        private void ddpNomineeIIDobNew_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // A cleared editor gives a null NewValue. That branch turns the guardian fields off
            // but does not touch CNMGUARDIANSTATUS, so the value written by the last non-null date
            // stays.
            if (e.NewValue != null)
            {
                // Only the reference date has its time part removed with .Date.
                // Convert.ToDateTime(NewValue) is used as it is. AddYears moves a 29 February
                // birth date to 28 February when the target year is not a leap year.
                if (DefaultValue.Date.Date < Convert.ToDateTime(e.NewValue).AddYears(18))
                {
                    // A blank or whitespace-only guardian first name counts as no guardian, so the
                    // status becomes New. Any other name gives Verified.
                    if (string.IsNullOrWhiteSpace(Data2.CNMGUARDIANFIRSTNAME))
                    {
                        SwitchGuardianIIRequired(true, true, true);
                        Data2.CNMGUARDIANSTATUS = BelmeRa.Enumeration.GuardianStatus.New.GetStringValue();
                    }
                    else
                    {
                        SwitchGuardianIIRequired(true, false, true);
                        Data2.CNMGUARDIANSTATUS = BelmeRa.Enumeration.GuardianStatus.Verified.GetStringValue();
                    }
                }
                else
                {
                    // Adult nominee: all three guardian flags are off and the status becomes NA,
                    // replacing any New or Verified set by an earlier date.
                    SwitchGuardianIIRequired(false, false, false);
                    Data2.CNMGUARDIANSTATUS = BelmeRa.Enumeration.GuardianStatus.NA.GetStringValue();
                }
            }
            else
            {
                SwitchGuardianIIRequired(false, false, false);
            }
        }

        /// <summary>
        /// Same decision as the nominee II handler, applied to Data3 and SwitchGuardianIIIRequired.
        /// A change here must be repeated in every sibling handler to keep them in step.
        /// </summary>
        private void ddpNomineeIIIDobNew_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if (DefaultValue.Date.Date < Convert.ToDateTime(e.NewValue).AddYears(18))
                {
                    if (string.IsNullOrWhiteSpace(Data3.CNMGUARDIANFIRSTNAME))
                    {
                        SwitchGuardianIIIRequired(true, true, true);
                        Data3.CNMGUARDIANSTATUS = BelmeRa.Enumeration.GuardianStatus.New.GetStringValue();
                    }
                    else
                    {
                        SwitchGuardianIIIRequired(true, false, true);
                        Data3.CNMGUARDIANSTATUS = BelmeRa.Enumeration.GuardianStatus.Verified.GetStringValue();
                    }
                }
                else
                {
                    SwitchGuardianIIIRequired(false, false, false);
                    Data3.CNMGUARDIANSTATUS = BelmeRa.Enumeration.GuardianStatus.NA.GetStringValue();
                }
            }
            else
            {
                SwitchGuardianIIIRequired(false, false, false);
            }
        }

        /// <summary>
        /// Same decision as the nominee II handler, applied to Data4 and SwitchGuardianIVRequired.
        /// </summary>
        private void ddpNomineeIVDobNew_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if (DefaultValue.Date.Date < Convert.ToDateTime(e.NewValue).AddYears(18))
                {
                    if (string.IsNullOrWhiteSpace(Data4.CNMGUARDIANFIRSTNAME))
                    {
                        SwitchGuardianIVRequired(true, true, true);
                        Data4.CNMGUARDIANSTATUS = BelmeRa.Enumeration.GuardianStatus.New.GetStringValue();
                    }
                    else
                    {
                        SwitchGuardianIVRequired(true, false, true);
                        Data4.CNMGUARDIANSTATUS = BelmeRa.Enumeration.GuardianStatus.Verified.GetStringValue();
                    }
                }
                else
                {
                    SwitchGuardianIVRequired(false, false, false);
                    Data4.CNMGUARDIANSTATUS = BelmeRa.Enumeration.GuardianStatus.NA.GetStringValue();
                }
            }
            else
            {
                SwitchGuardianIVRequired(false, false, false);
            }
        }

        /// <summary>
        /// Same decision as the nominee II handler, applied to Data5 and SwitchGuardianVRequired.
        /// </summary>
        private void ddpNomineeVDobNew_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if (DefaultValue.Date.Date < Convert.ToDateTime(e.NewValue).AddYears(18))
                {
                    if (string.IsNullOrWhiteSpace(Data5.CNMGUARDIANFIRSTNAME))
                    {
                        SwitchGuardianVRequired(true, true, true);
                        Data5.CNMGUARDIANSTATUS = BelmeRa.Enumeration.GuardianStatus.New.GetStringValue();
                    }
                    else
                    {
                        SwitchGuardianVRequired(true, false, true);
                        Data5.CNMGUARDIANSTATUS = BelmeRa.Enumeration.GuardianStatus.Verified.GetStringValue();
                    }
                }
                else
                {
                    SwitchGuardianVRequired(false, false, false);
                    Data5.CNMGUARDIANSTATUS = BelmeRa.Enumeration.GuardianStatus.NA.GetStringValue();
                }
            }
            else
            {
                SwitchGuardianVRequired(false, false, false);
            }
        }

        /// <summary>
        /// Same decision as the nominee II handler, applied to Data6 and SwitchGuardianVIRequired.
        /// </summary>
        private void ddpNomineeVIDobNew_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if (DefaultValue.Date.Date < Convert.ToDateTime(e.NewValue).AddYears(18))
                {
                    if (string.IsNullOrWhiteSpace(Data6.CNMGUARDIANFIRSTNAME))
                    {
                        SwitchGuardianVIRequired(true, true, true);
                        Data6.CNMGUARDIANSTATUS = BelmeRa.Enumeration.GuardianStatus.New.GetStringValue();
                    }
                    else
                    {
                        SwitchGuardianVIRequired(true, false, true);
                        Data6.CNMGUARDIANSTATUS = BelmeRa.Enumeration.GuardianStatus.Verified.GetStringValue();
                    }
                }
                else
                {
                    SwitchGuardianVIRequired(false, false, false);
                    Data6.CNMGUARDIANSTATUS = BelmeRa.Enumeration.GuardianStatus.NA.GetStringValue();
                }
            }
            else
            {
                SwitchGuardianVIRequired(false, false, false);
            }
        }

        /// <summary>
        /// Same decision as the nominee II handler, applied to Data7 and SwitchGuardianVIIRequired.
        /// </summary>
        private void ddpNomineeVIIDobNew_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if (DefaultValue.Date.Date < Convert.ToDateTime(e.NewValue).AddYears(18))
                {
                    if (string.IsNullOrWhiteSpace(Data7.CNMGUARDIANFIRSTNAME))
                    {
                        SwitchGuardianVIIRequired(true, true, true);
                        Data7.CNMGUARDIANSTATUS = BelmeRa.Enumeration.GuardianStatus.New.GetStringValue();
                    }
                    else
                    {
                        SwitchGuardianVIIRequired(true, false, true);
                        Data7.CNMGUARDIANSTATUS = BelmeRa.Enumeration.GuardianStatus.Verified.GetStringValue();
                    }
                }
                else
                {
                    SwitchGuardianVIIRequired(false, false, false);
                    Data7.CNMGUARDIANSTATUS = BelmeRa.Enumeration.GuardianStatus.NA.GetStringValue();
                }
            }
            else
            {
                SwitchGuardianVIIRequired(false, false, false);
            }
        }

        /// <summary>
        /// Same decision as the nominee II handler, applied to Data8 and
        /// SwitchGuardianVIIIRequired.
        /// </summary>
        private void ddpNomineeVIIIDobNew_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if (DefaultValue.Date.Date < Convert.ToDateTime(e.NewValue).AddYears(18))
                {
                    if (string.IsNullOrWhiteSpace(Data8.CNMGUARDIANFIRSTNAME))
                    {
                        SwitchGuardianVIIIRequired(true, true, true);
                        Data8.CNMGUARDIANSTATUS = BelmeRa.Enumeration.GuardianStatus.New.GetStringValue();
                    }
                    else
                    {
                        SwitchGuardianVIIIRequired(true, false, true);
                        Data8.CNMGUARDIANSTATUS = BelmeRa.Enumeration.GuardianStatus.Verified.GetStringValue();
                    }
                }
                else
                {
                    SwitchGuardianVIIIRequired(false, false, false);
                    Data8.CNMGUARDIANSTATUS = BelmeRa.Enumeration.GuardianStatus.NA.GetStringValue();
                }
            }
            else
            {
                SwitchGuardianVIIIRequired(false, false, false);
            }
        }

        /// <summary>
        /// Same decision as the nominee II handler, applied to Data9 and SwitchGuardianIXRequired.
        /// </summary>
        private void ddpNomineeIXDobNew_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if (DefaultValue.Date.Date < Convert.ToDateTime(e.NewValue).AddYears(18))
                {
                    if (string.IsNullOrWhiteSpace(Data9.CNMGUARDIANFIRSTNAME))
                    {
                        SwitchGuardianIXRequired(true, true, true);
                        Data9.CNMGUARDIANSTATUS = BelmeRa.Enumeration.GuardianStatus.New.GetStringValue();
                    }
                    else
                    {
                        SwitchGuardianIXRequired(true, false, true);
                        Data9.CNMGUARDIANSTATUS = BelmeRa.Enumeration.GuardianStatus.Verified.GetStringValue();
                    }
                }
                else
                {
                    SwitchGuardianIXRequired(false, false, false);
                    Data9.CNMGUARDIANSTATUS = BelmeRa.Enumeration.GuardianStatus.NA.GetStringValue();
                }
            }
            else
            {
                SwitchGuardianIXRequired(false, false, false);
            }
        }

        /// <summary>
        /// Same decision as the nominee II handler, applied to Data10 and SwitchGuardianXRequired.
        /// As in the others, the status string comes from GetStringValue on the GuardianStatus
        /// member.
        /// </summary>
        private void ddpNomineeXDobNew_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if (DefaultValue.Date.Date < Convert.ToDateTime(e.NewValue).AddYears(18))
                {
                    if (string.IsNullOrWhiteSpace(Data10.CNMGUARDIANFIRSTNAME))
                    {
                        SwitchGuardianXRequired(true, true, true);
                        Data10.CNMGUARDIANSTATUS = BelmeRa.Enumeration.GuardianStatus.New.GetStringValue();
                    }
                    else
                    {
                        SwitchGuardianXRequired(true, false, true);
                        Data10.CNMGUARDIANSTATUS = BelmeRa.Enumeration.GuardianStatus.Verified.GetStringValue();
                    }
                }
                else
                {
                    SwitchGuardianXRequired(false, false, false);
                    Data10.CNMGUARDIANSTATUS = BelmeRa.Enumeration.GuardianStatus.NA.GetStringValue();
                }
            }
            else
            {
                SwitchGuardianXRequired(false, false, false);
            }
        }

        /// <summary>
        /// One validation handler serves nominee date editors in general; nothing in it depends on
        /// which nominee raised the event.
        /// </summary>
        private void ddpNomineeDobNew_Validate(object sender, ValidationEventArgs e)
        {
            // "is DateTime?" is false for null and for any value that is not a boxed DateTime, so
            // empty editors and non-date values return here without further checks.
            if (!(e.Value is DateTime?))
                return;

            // The whole ValidationEventArgs is passed on, so MyValidationHelper.IsValidDate can
            // act on the event itself rather than on the date alone.
            var isValidDate = MyValidationHelper.IsValidDate(e);
        }

        #region Checkbox event
        /// <summary>
        /// Expects to be wired only to CheckEdit controls, because the direct cast throws
        /// InvalidCastException for any other sender. SameAsSoleAdd receives the checkbox itself,
        /// not its checked state.
        /// </summary>
        private void chkAddress_Checked(object sender, RoutedEventArgs e)
        {
            SameAsSoleAdd((CheckEdit)sender);
        }

        /// <summary>
        /// The order matters: the sender is stored in mReasonCodeOption before LoadReasonCodeOption
        /// is called. Any code reached from that call that reads the field therefore sees this
        /// search's control, not an earlier one.
        /// </summary>
        private void TxtReasonCodeNew_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            mReasonCodeOption = sender as Control;
            // e.Value, the text from the search box, is passed through to LoadReasonCodeOption
            // unchanged.
            LoadReasonCodeOption(e.Value);
        }
        #endregion
    }
}
