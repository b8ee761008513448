/*
 * Manages the edit controls for up to five nominees on a client-modification screen. Each nominee
 * has a name panel and an address panel, and each panel's DataContext holds its own model object.
 * The constructor creates the masters and helpers service clients, wires their completion events
 * and the Loaded handler, and disables a fixed set of check boxes and fields. The paired
 * NomineeNameNChecked and NomineeAddressNChecked methods act only while the parent's
 * nominee-details check box is ticked, and only for a panel whose own check box is ticked or whose
 * model already has a DNOMINEESETUPDATE value. When those conditions hold, they set the master
 * control's enabled and checked state and pass SmartCard as the required flag to that nominee's
 * fields.
 */
using BelmeRa.Model.Masters.Client;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using AppControls;
using BelmeRa.MastersRef;
using Ionic.Zip;
using System.Windows.Threading;
using BelmeRa.BLL;
using DevExpress.Xpf.Editors.Popups;

namespace BelmeRa.Masters.ClientModify
{
    /// <summary>
    /// Interaction logic for NomineeDetails.xaml
    /// </summary>
    public partial class NomineeDetails : BaseControl
    {
        /// <summary>
        /// Owning screen. Every Checked method reads parent.mChkNomineeDetails, so CurrParent must
        /// be assigned before any of them runs, or they throw NullReferenceException.
        /// </summary>
        private ClModifyMain parent;

        private String mLastClickPageOneFourteenCheckBox = string.Empty;
        private String mLastClickPageTwoFourteenCheckBox = string.Empty;
        private String mLastClickPageThreeFourteenCheckBox = string.Empty;
        public string pName = string.Empty;
        
        public NomineeDetails()
        {
            InitializeComponent();
            // The completed-event subscriptions below attach to this svcMasters instance, so it
            // has to be created first. Replacing the client afterwards would leave the handlers on
            // the old instance.
            svcMasters = ServiceFactory.GetMastersSrvClient();
            svcHelpers = ServiceFactory.GetHelpersSrvClient();
            this.Loaded += NomineeDetails_Loaded;
            // Results of the asynchronous revert-details, reason-code and reason-code-check calls
            // arrive through these events. Subscribing once in the constructor means calls made
            // later on this client report to the same handlers.
            svcMasters.GetRevertDetailsCompleted += new EventHandler<GetRevertDetailsCompletedEventArgs>(MastersSrvClient_GetRevertDetailsCompleted);
            svcMasters.GetReasonCodeCompleted += new EventHandler<GetReasonCodeCompletedEventArgs>(MastersSrvClient_GetReasonCodeCompleted);
            svcMasters.CheckReasonCodeCompleted += new EventHandler<CheckReasonCodeCompletedEventArgs>(MastersSrvClient_CheckReasonCodeCompleted);

            // These check boxes and fields start disabled, so the user cannot change them when the
            // control first appears.
            chkEditNomineeName1.IsEnabled = false;
            chkNomineeDOB1.IsEnabled = false;
            chkEditNomineeAddress1.IsEnabled = false;
            chkNomineeOthers1.IsEnabled = false;
            chkEditNomineeName2.IsEnabled = false;
            chkEditNomineeAddress2.IsEnabled = false;
            chkNomineeOthers2.IsEnabled = false;
            chkEditNomineeName3.IsEnabled = false;
            NomineeDistrict1.IsEnabled = false;
            Nominee1State.IsEnabled = false;
            Nominee2State.IsEnabled = false;
            Nominee2Pin.IsEnabled = false;
        }

        /// <summary>
        /// Model for nominee 1's name panel, kept as the panel's DataContext rather than in a
        /// field. The direct cast throws InvalidCastException if the DataContext holds another
        /// type, and the getter returns null if no DataContext is set.
        /// </summary>
        public NomineeSC Data
        {
            get
            {
               return (NomineeSC)NomineeNamePanel1.DataContext;   
            }
            set
            {
                NomineeNamePanel1.DataContext = value;
            }

        }
        /// <summary>
        /// Data2 through Data10 follow the same pattern. Odd-numbered properties map to
        /// NomineeNamePanelN and even-numbered ones to NomineeAddressPanelN. For example, Data7 is
        /// nominee 4's name panel ((7+1)/2 = 4) and Data8 is its address panel.
        /// </summary>
        public NomineeSC2 Data2
        {
            get
            {
                return (NomineeSC2)NomineeAddressPanel1.DataContext;   
            }
            set
            {
                NomineeAddressPanel1.DataContext = value;
            }

        }

        public NomineeSC3 Data3
        {
            get
            {
               return (NomineeSC3)NomineeNamePanel2.DataContext;   
            }
            set
            {
                NomineeNamePanel2.DataContext = value;
            }

        }

        public NomineeSC4 Data4
        {
            get
            {
                return (NomineeSC4)NomineeAddressPanel2.DataContext;   
            }
            set
            {
                NomineeAddressPanel2.DataContext = value;
            }

        }
        public NomineeSC5 Data5
        {
            get
            {
                return (NomineeSC5)NomineeNamePanel3.DataContext;
            }
            set
            {
                NomineeNamePanel3.DataContext = value;
            }

        }
        public NomineeSC6 Data6
        {
            get
            {
                return (NomineeSC6)NomineeAddressPanel3.DataContext;
            }
            set
            {
                NomineeAddressPanel3.DataContext = value;
            }

        }
        public NomineeSC7 Data7
        {
            get
            {
                return (NomineeSC7)NomineeNamePanel4.DataContext;
            }
            set
            {
                NomineeNamePanel4.DataContext = value;
            }

        }
        public NomineeSC8 Data8
        {
            get
            {
                return (NomineeSC8)NomineeAddressPanel4.DataContext;
            }
            set
            {
                NomineeAddressPanel4.DataContext = value;
            }

        }
        public NomineeSC9 Data9
        {
            get
            {
                return (NomineeSC9)NomineeNamePanel5.DataContext;
            }
            set
            {
                NomineeNamePanel5.DataContext = value;
            }

        }
        /// <summary>
        /// Data10 is the address panel of nominee 5, the last of the five name/address pairs.
        /// </summary>
        public NomineeSC10 Data10
        {
            get
            {
                return (NomineeSC10)NomineeAddressPanel5.DataContext;
            }
            set
            {
                NomineeAddressPanel5.DataContext = value;
            }

        }

        /// <summary>
        /// Plain accessor for the parent field. The setter only stores the reference and subscribes
        /// to nothing.
        /// </summary>
        public ClModifyMain CurrParent
        {
            get
            {
                return parent;
            }
            set
            {
                parent = value;
            }
        }

        /// <summary>
        /// Resets only nominee 1's name panel by giving it a fresh NomineeSC. The other nine panels
        /// keep their current DataContext.
        /// </summary>
        public void ClearData()
        {
            Data = new NomineeSC();
        }

        /// <summary>
        /// newvalue sets IsEnabled and newvalue1 sets IsChecked on the master name control.
        /// GetValueOrDefault treats an indeterminate (null) parent check box as unticked. Only the
        /// master name control is changed here.
        /// </summary>
        private void NomineeName1Checked(bool newvalue, bool newvalue1, bool SmartCard)
        {
            if (parent.mChkNomineeDetails.IsChecked.GetValueOrDefault())
            {
                // The || short-circuits, so Data is read only when chkNomineeName1 is unticked. In
                // that case a null DataContext throws. A panel whose box is unticked still
                // qualifies when its model already has a DNOMINEESETUPDATE value.
                if (chkNomineeName1.IsChecked || Data.DNOMINEESETUPDATE.HasValue)
                {
                    MasterTxtNomineeName1.IsEnabled = newvalue;
                    MasterTxtNomineeName1.IsChecked = newvalue1;
                }
            }
          
        }

        /// <summary>
        /// Same gate as the name method, but it tests chkNomineeAddress1 and Data2. When the gate
        /// passes, the same SmartCard value is applied as the required flag to all six primary
        /// address controls of nominee 1, Nominee1Address through Nominee1Pin.
        /// </summary>
        private void NomineeAddress1Checked(bool newvalue, bool newvalue1, bool SmartCard)
        {
            if (parent.mChkNomineeDetails.IsChecked.GetValueOrDefault())
            {
                if (chkNomineeAddress1.IsChecked || Data2.DNOMINEESETUPDATE.HasValue)
                {
                    mltxtNomineeAddress1.IsEnabled = newvalue;
                    mltxtNomineeAddress1.IsChecked = newvalue1;
                    MyControlManager.SetIsRequired(Nominee1Address, SmartCard);
                    MyControlManager.SetIsRequired(Nominee1City, SmartCard);
                    MyControlManager.SetIsRequired(NomineeDistrict1, SmartCard);
                    MyControlManager.SetIsRequired(Nominee1State, SmartCard);
                    MyControlManager.SetIsRequired(Nominee1Country, SmartCard);
                    MyControlManager.SetIsRequired(Nominee1Pin, SmartCard);

                }
            }
           
        }


        /// <summary>
        /// For nominees 2 to 5, the name method also sets the required flag on that nominee's
        /// Address, City, State, Pin, DOB and RelationWithCH controls. The gate reads Data3 because
        /// Data3 is nominee 2's name-panel model.
        /// </summary>
        private void NomineeName2Checked(bool newvalue, bool newvalue1, bool SmartCard)
        {
            if (parent.mChkNomineeDetails.IsChecked.GetValueOrDefault())
            {
                // chkNomineeName2 is tested first, so Data3 is dereferenced only when that box is
                // unticked.
                if (chkNomineeName2.IsChecked || Data3.DNOMINEESETUPDATE.HasValue)
                {
                    MasterTxtNomineeName2.IsEnabled = newvalue;
                    MasterTxtNomineeName2.IsChecked = newvalue1;
                    MyControlManager.SetIsRequired(Nominee2Address, SmartCard);
                    MyControlManager.SetIsRequired(Nominee2City, SmartCard);
                    MyControlManager.SetIsRequired(Nominee2State, SmartCard);
                    MyControlManager.SetIsRequired(Nominee2Pin, SmartCard);
                    MyControlManager.SetIsRequired(Nominee2DOB, SmartCard);
                    MyControlManager.SetIsRequired(Nominee2RelationWithCH, SmartCard);

                }
           }
          
        }

        /// <summary>
        /// For nominees 2 to 5, the address method applies SmartCard to the Alt-prefixed set of the
        /// same six controls. Here the gate is chkNomineeAddress2 together with Data4, the model on
        /// NomineeAddressPanel2.
        /// </summary>
        private void NomineeAddress2Checked(bool newvalue, bool newvalue1, bool SmartCard)
        {
            if (parent.mChkNomineeDetails.IsChecked.GetValueOrDefault())
            {
                if (chkNomineeAddress2.IsChecked || Data4.DNOMINEESETUPDATE.HasValue)
                {
                    mltxtNomineeAddress2.IsEnabled = newvalue;
                    mltxtNomineeAddress2.IsChecked = newvalue1;
                    MyControlManager.SetIsRequired(Nominee2AltAddress, SmartCard);
                    MyControlManager.SetIsRequired(Nominee2AltCity, SmartCard);
                    MyControlManager.SetIsRequired(Nominee2AltState, SmartCard);
                    MyControlManager.SetIsRequired(Nominee2AltPin, SmartCard);
                    MyControlManager.SetIsRequired(Nominee2AltDOB, SmartCard);
                    MyControlManager.SetIsRequired(Nominee2AltRelationWithCH, SmartCard);

                }
          }
           
        }

        /// <summary>
        /// Nominee 3's name gate reads Data5, the model on NomineeNamePanel3. When it passes, it
        /// updates MasterTxtNomineeName3 and the Nominee3 Address through RelationWithCH controls.
        /// </summary>
        private void NomineeName3Checked(bool newvalue, bool newvalue1, bool SmartCard)
        {
            if (parent.mChkNomineeDetails.IsChecked.GetValueOrDefault())
            {
                if (chkNomineeName3.IsChecked || Data5.DNOMINEESETUPDATE.HasValue)
                {
                    MasterTxtNomineeName3.IsEnabled = newvalue;
                    MasterTxtNomineeName3.IsChecked = newvalue1;
                    MyControlManager.SetIsRequired(Nominee3Address, SmartCard);
                    MyControlManager.SetIsRequired(Nominee3City, SmartCard);
                    MyControlManager.SetIsRequired(Nominee3State, SmartCard);
                    MyControlManager.SetIsRequired(Nominee3Pin, SmartCard);
                    MyControlManager.SetIsRequired(Nominee3DOB, SmartCard);
                    MyControlManager.SetIsRequired(Nominee3RelationWithCH, SmartCard);

                }
       }
          
        }

        /// <summary>
        /// Gated by chkNomineeAddress3 and Data6 from NomineeAddressPanel3. When it passes, it
        /// updates mltxtNomineeAddress3 and the six Nominee3Alt controls.
        /// </summary>
        private void NomineeAddress3Checked(bool newvalue, bool newvalue1, bool SmartCard)
        {
            if (parent.mChkNomineeDetails.IsChecked.GetValueOrDefault())
            {
                if (chkNomineeAddress3.IsChecked || Data6.DNOMINEESETUPDATE.HasValue)
                {
                    mltxtNomineeAddress3.IsEnabled = newvalue;
                    mltxtNomineeAddress3.IsChecked = newvalue1;
                    MyControlManager.SetIsRequired(Nominee3AltAddress, SmartCard);
                    MyControlManager.SetIsRequired(Nominee3AltCity, SmartCard);
                    MyControlManager.SetIsRequired(Nominee3AltState, SmartCard);
                    MyControlManager.SetIsRequired(Nominee3AltPin, SmartCard);
                    MyControlManager.SetIsRequired(Nominee3AltDOB, SmartCard);
                    MyControlManager.SetIsRequired(Nominee3AltRelationWithCH, SmartCard);

                }

          }
         
        }

        /// <summary>
        /// Nominee 4's name gate reads Data7 from NomineeNamePanel4. The last control given the
        /// SmartCard flag is Nomineee4RelationWithCH, used under that name.
        /// </summary>
        private void NomineeName4Checked(bool newvalue, bool newvalue1, bool SmartCard)
        {
            if (parent.mChkNomineeDetails.IsChecked.GetValueOrDefault())
            {
                if (chkNomineeName4.IsChecked || Data7.DNOMINEESETUPDATE.HasValue)
                {
                    MasterTxtNomineeName4.IsEnabled = newvalue;
                    MasterTxtNomineeName4.IsChecked = newvalue1;
                    MyControlManager.SetIsRequired(Nominee4Address, SmartCard);
                    MyControlManager.SetIsRequired(Nominee4City, SmartCard);
                    MyControlManager.SetIsRequired(Nominee4State, SmartCard);
                    MyControlManager.SetIsRequired(Nominee4Pin, SmartCard);
                    MyControlManager.SetIsRequired(Nominee4DOB, SmartCard);
                    MyControlManager.SetIsRequired(Nomineee4RelationWithCH, SmartCard);

                }
                
            }
          
        }

        /// <summary>
        /// Gated by chkNomineeAddress4 and Data8 from NomineeAddressPanel4. When it passes, it
        /// updates mltxtNomineeAddress4 and the six Nominee4Alt controls.
        /// </summary>
        private void NomineeAddress4Checked(bool newvalue, bool newvalue1, bool SmartCard)
        {
            if (parent.mChkNomineeDetails.IsChecked.GetValueOrDefault())
            {
                if (chkNomineeAddress4.IsChecked || Data8.DNOMINEESETUPDATE.HasValue)
                {
                    mltxtNomineeAddress4.IsEnabled = newvalue;
                    mltxtNomineeAddress4.IsChecked = newvalue1;
                    MyControlManager.SetIsRequired(Nominee4AltAddress, SmartCard);
                    MyControlManager.SetIsRequired(Nominee4AltCity, SmartCard);
                    MyControlManager.SetIsRequired(Nominee4AltState, SmartCard);
                    MyControlManager.SetIsRequired(Nominee4AltPin, SmartCard);
                    MyControlManager.SetIsRequired(Nominee4AltDOB, SmartCard);
                    MyControlManager.SetIsRequired(Nominee4AltRelationWithCH, SmartCard);

                }

           }
           
        }
        /// <summary>
        /// Nominee 5's name gate reads Data9 from NomineeNamePanel5. As in the other methods,
        /// nothing changes while the parent's nominee-details box is unticked, whatever the
        /// arguments.
        /// </summary>
        private void NomineeName5Checked(bool newvalue, bool newvalue1,bool SmartCard)
        {
            if (parent.mChkNomineeDetails.IsChecked.GetValueOrDefault())
            {
                // If chkNomineeName5 is unticked and Data9's DNOMINEESETUPDATE has no value, the
                // call leaves MasterTxtNomineeName5 and every Nominee5 required flag as they were.
                if (chkNomineeName5.IsChecked || Data9.DNOMINEESETUPDATE.HasValue)
                {
                    MasterTxtNomineeName5.IsEnabled = newvalue;
                    MasterTxtNomineeName5.IsChecked = newvalue1;
                    MyControlManager.SetIsRequired(Nominee5Address, SmartCard);
                    MyControlManager.SetIsRequired(Nominee5City, SmartCard);
                    MyControlManager.SetIsRequired(Nominee5State, SmartCard);
                    MyControlManager.SetIsRequired(Nominee5Pin, SmartCard);
                    MyControlManager.SetIsRequired(Nominee5DOB, SmartCard);
                    MyControlManager.SetIsRequired(Nominee5RelationWithCH, SmartCard);

                }

            }

        }

        /// <summary>
        /// Last of the address methods. It is gated by chkNomineeAddress5 and Data10 from
        /// NomineeAddressPanel5. When the gate passes, it sets mltxtNomineeAddress5 from newvalue
        /// and newvalue1 and applies SmartCard to the six Nominee5Alt controls.
        /// </summary>
        private void NomineeAddress5Checked(bool newvalue, bool newvalue1, bool SmartCard)
        {
            if (parent.mChkNomineeDetails.IsChecked.GetValueOrDefault())
            {
                if (chkNomineeAddress5.IsChecked || Data10.DNOMINEESETUPDATE.HasValue)
                {
                    mltxtNomineeAddress5.IsEnabled = newvalue;
                    mltxtNomineeAddress5.IsChecked = newvalue1;
                    MyControlManager.SetIsRequired(Nominee5AltAddress, SmartCard);
                    MyControlManager.SetIsRequired(Nominee5AltCity, SmartCard);
                    MyControlManager.SetIsRequired(Nominee5AltState, SmartCard);
                    MyControlManager.SetIsRequired(Nominee5AltPin, SmartCard);
                    MyControlManager.SetIsRequired(Nominee5AltDOB, SmartCard);
                    MyControlManager.SetIsRequired(Nominee5AltRelationWithCH, SmartCard);

                }
            }
        }
    }
}
