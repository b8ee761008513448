/*
 * Partial WPF control class for nominee details that holds service clients, cached lookup lists
 * and validation flags, and logs any exception raised during initialization through LogError.
 */
using AppControls;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Masters.Client;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;


namespace BelmeRa.Masters.ClientModify
{
    /// <summary>
    /// Interaction logic for NomineeDetails.xaml
    /// </summary>
    public partial class NomineeDetails : BaseControl
    {
        #region Variable(s)

        private BelmeRa.MastersRef.MastersSrvClient svcMasters;
        private BelmeRa.HelpersRef.HelpersSrvClient svcHelpers;
        public BelmeRa.Model.Masters.Client.NomineeSC mNomineeDetailsBeforeClear;
        public List<HolderDetailSC> ReasonCodeData;
        private List<BelmeRa.Model.HelpList.CountrySC> CountryData;
        private List<BelmeRa.Model.HelpList.PinCodeSC> PinCodeData;
        /// <summary>
        /// Both pin-code flags start false, so either pin code counts as invalid until something
        /// sets it true.
        /// </summary>
        bool IsValidOldPinCode = false, IsValidCurrPinCode = false;
        public bool IsValidReasonCode;

        #endregion


        #region Form Event(s)

        /// <summary>
        /// Event to ensure the keyboard focus is on load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mBaseControl_Loaded(object sender, RoutedEventArgs e)
        {

        }

        private ClModifyMain mClModifyMain;
        private void mBaseControl_Initialized(object sender, EventArgs e)
        {
            // Any exception thrown in this block is caught and logged instead of propagating out
            // of the Initialized event.
            try
            {

            }
            catch (Exception ex)
            {
                // Only the exception message is logged, not the stack trace, under the fixed label
                // shown.
                LogError("DPSetMissedTransaction.mBaseControl_Initialized()", ex.Message.ToString());
            }
        }
        #endregion
    }
}
