/*
 * Links the client screen's embedded detail panels back to this control and starts an asynchronous
 * fetch of a client's details from the masters service. A fetch sets both loading flags,
 * subscribes the completion handler and then issues the service call, whose result arrives in that
 * handler.
 */
using System.Windows;
using System.Windows.Controls;
using AppControls;
using BelmeRa.Model;
using System.Windows.Interop;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Printing;
using DevExpress.XtraReports.UI;
using DevExpress.Xpf.Core;
using System.Security.Cryptography;
using System.Linq.Expressions;
using System.Windows.Threading;
using DevExpress.Xpf.Controls;
using System.Security.Policy;
using Ionic.Zip;
using Newtonsoft.Json;





namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Interaction logic for ClientBase.xaml
    /// </summary>
    public partial class ClientBase : BaseControl
    {
        #region Show Anything Method

        /// <summary>
        /// Sets CurrParent on each embedded panel to this control, so each panel holds a reference
        /// to this screen.
        /// </summary>
        private void BindDynamicControlsParent()
        {
            PrimaryDetail.CurrParent = this;
            mdlCLFGSHSJOINT.CurrParent = this;
            mdlCLFGLHLJHOINT.CurrParent = this;
            mdlCLFGLHLJHOINT2.CurrParent = this;
            mdlCLFGLHLJHOINT3.CurrParent = this;
            mdlCLFGLHLJHOINT4.CurrParent = this;
            mdlCLFGNOMINATION.CurrParent = this;
            ucPOADetails.CurrParent = this;
            oclientbaseBackofficeFirst.CurrParent = this;
            ucBackOfficeII.CurrParent = this;
            oclientbaseBackofficeThird.CurrParent = this;
            oclientbaseBackofficeFourth.CurrParent = this;
            ucUCCDetails.CurrParent = this;
            ucAMCFeesDetails.CurrParent = this;
            ucAdditionalKYC.CurrParent = this;
            oclientBasePMSDetails.CurrParent = this;
            oclientbaseMarkForIncapaciication.CurrParent = this;
            oclientbaseUserDefined.CurrParent = this;




        }

        /// <summary>
        /// The completion event is subscribed before the async call is issued, so the result
        /// reaches mClient_GetClientDetailsCompleted. vOption is passed twice, once as the option
        /// and again as the last argument, along with the current login name and window type.
        /// </summary>
        public void GetClientDetails(string vBOID, int vFirmNumber, string vOption, string vCalledOption, string vCONFORMLOAD, string vCSEARCHONISTREF)
        {
            SetLoading(true);
            _MastersSrvClient.GetClientDetailsCompleted += mClient_GetClientDetailsCompleted;
            _MastersSrvClient.GetClientDetailsAsync(vFirmNumber, vBOID, vOption, vCalledOption, User.Current.LoginName, vCONFORMLOAD, vCSEARCHONISTREF, CurrWindowType, vOption);
        }

        /// <summary>
        /// Keeps IsLoading and IsContentLoading in step, since both always take the same value
        /// here.
        /// </summary>
        private void SetLoading(bool isLoading)
        {
            IsLoading = isLoading;
            IsContentLoading = isLoading;
        }



        #endregion
    }
}
