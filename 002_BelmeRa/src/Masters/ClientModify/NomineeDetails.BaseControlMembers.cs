/*
 * Implements the IBaseControl members for the nominee details control. Dispose removes the
 * completion handlers from the masters and helpers service clients, and the change and validation
 * handlers from the date, first-name and share-percentage editors. The other members return an
 * empty title or null, so this control exposes no CRUD toolbar, backstage, default focus target or
 * Excel parameters.
 */
using AppControls;
using BelmeRa.HelpersRef;
using BelmeRa.MastersRef;
using System;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Masters.ClientModify
{
    /// <summary>
    /// Interaction logic for NomineeDetails.xaml
    /// </summary>
    public partial class NomineeDetails : BaseControl, IBaseControl
    {
        public void Dispose()
        {
            // A new delegate instance can unsubscribe because removal matches on target and
            // method. Without this, the long-lived service clients would keep the control
            // reachable and still call its handlers after disposal.
            svcMasters.GetRevertDetailsCompleted -= new EventHandler<GetRevertDetailsCompletedEventArgs>( MastersSrvClient_GetRevertDetailsCompleted );
            svcMasters.GetReasonCodeCompleted -= new EventHandler<GetReasonCodeCompletedEventArgs>( MastersSrvClient_GetReasonCodeCompleted );
            svcMasters.CheckReasonCodeCompleted -= new EventHandler<CheckReasonCodeCompletedEventArgs>( MastersSrvClient_CheckReasonCodeCompleted );
            svcHelpers.GetCountryListCompleted -= new EventHandler<GetCountryListCompletedEventArgs>( HelpersSrvClient_GetCountryListCompleted );
            svcHelpers.GetPinCodelistCompleted -= new EventHandler<GetPinCodelistCompletedEventArgs>( HelpersSrvClient_GetPinCodelistCompleted );
            ddpNomineeDobNew.EditValueChanged -= new DevExpress.Xpf.Editors.EditValueChangedEventHandler( ddpNomineeDobNew_EditValueChanged );
            ddpNomineeIIDobNew.EditValueChanged -= new DevExpress.Xpf.Editors.EditValueChangedEventHandler( ddpNomineeIIDobNew_EditValueChanged );
            ddpNomineeIIIDobNew.EditValueChanged -= new DevExpress.Xpf.Editors.EditValueChangedEventHandler( ddpNomineeIIIDobNew_EditValueChanged );
            cTxtNomineeIIFirstNameNew.EditValueChanged -= new DevExpress.Xpf.Editors.EditValueChangedEventHandler( cTxtNomineeIIFirstNameNew_EditValueChanged );
            cTxtNomineeIIIFirstNameNew.EditValueChanged -= new DevExpress.Xpf.Editors.EditValueChangedEventHandler( cTxtNomineeIIIFirstNameNew_EditValueChanged );
            // The three share-percentage editors share txtPerOfShares_Validate, so each editor's
            // subscription has to be removed on its own.
            txtPerOfShares.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler( txtPerOfShares_Validate );
            txtNomineeIIPOS.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler( txtPerOfShares_Validate );
            txtNomineeIIIPOS.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler( txtPerOfShares_Validate );
        }

        public string GetTitle()
        {
            // The title is always the empty string, never null.
            return "";
        }
        public Operations GetCRUDControl()
        {
            return null;
        }       
        public void IntializeCRUD()
        {
           
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Always null, so this member never names a control to focus first.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get { return null; }
        }

        public object GetExcelParameters()
        {
            return null;
        }

        private void TabControl_SelectionChanged( object sender, SelectionChangedEventArgs e )
        {

        }
    }
}
