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
        /// Points every embedded section back at this screen through CurrParent.
        /// </summary>
        private void BindDynamicControlsParent()
        {
            c28343591e44b0cbd20567c275d98ebee.CurrParent = this;
            cef6a1be9396983013935e725763000aa.CurrParent = this;
            c04281c90dc4e036dac021ed8a4805566.CurrParent = this;
            cc4fb28cd2b4b281d30e573bda8aa7ead.CurrParent = this;
            cb78ac1d120de62bb157b8287ca2b33ae.CurrParent = this;
            c0ffa0e8e244534e3729e862dacd661f0.CurrParent = this;
            c04874857521e16636a48c88b71a17926.CurrParent = this;
            c967a480c794fc0f258f0d2b2153d9a39.CurrParent = this;
            c5de161efe3226cfef942502acec71cc1.CurrParent = this;
            c688a24871231673ab399e9bd89b97d61.CurrParent = this;
            c381050a2d39a309855a077d0a7763174.CurrParent = this;
            c09dfbca46c11c30bc79ca80637d7660c.CurrParent = this;
            c3101e53d0fe5fca5880a9aa6ea25b57d.CurrParent = this;
            c464611d73b4b0e57c54026242cc2eddc.CurrParent = this;
            c203c0da6e4cd14773586a2b81586c531.CurrParent = this;
            c66ecbde178b24dc37a58b2893cde1a37.CurrParent = this;
            cec6ba4e3758c70e44d91fc23b54f16ec.CurrParent = this;
            c94923678b0cbb5275ea4db74da9c0743.CurrParent = this;




        }

        /// <summary>
        /// Returns right after starting the request. The details arrive later through
        /// mClient_GetClientDetailsCompleted, not as a return value.
        /// </summary>
        public void GetClientDetails(string vBOID, int vFirmNumber, string vOption, string vCalledOption, string vCONFORMLOAD, string vCSEARCHONISTREF)
        {
            SetLoading(true);
            c4abec00ec2984c07652dfd6f695c3c96.GetClientDetailsCompleted += mClient_GetClientDetailsCompleted;
            // The service takes the firm number before the BOID, the reverse of this method's own
            // parameters. vOption is passed twice, third and last, and the login ID comes from a
            // new BaseSettings instance.
            c4abec00ec2984c07652dfd6f695c3c96.GetClientDetailsAsync(vFirmNumber, vBOID, vOption, vCalledOption, new BaseSettings().LoginID, vCONFORMLOAD, vCSEARCHONISTREF, CurrWindowType, vOption);
        }

        /// <summary>
        /// Sets both loading flags from one value so they never disagree.
        /// </summary>
        private void SetLoading(bool isLoading)
        {
            IsLoading = isLoading;
            IsContentLoading = isLoading;
        }



        #endregion
    }
}
