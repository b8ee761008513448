/*
 * Lets the user edit the e-mail body kept for one report and save it through the utilities
 * service. The constructor copies the report code, subject and body from the caller's object into
 * a new one, which becomes the window's DataContext. It then shows or collapses option panels
 * according to a report code string. The body text travels through the rtxttranemail control: it
 * is loaded there at construction and read back into the DataContext object only when Save is
 * clicked, which then starts an asynchronous save call. Exit closes the window without sending
 * anything.
 */
using System.Windows;
using System.Windows.Controls;
using BelmeRa.Model.Utilities;
using BelmeRa.UtilitiesRef;



namespace BelmeRa.Utilities
{
    public partial class EmailTransactionBody : DevExpress.Xpf.Core.DXWindow
    {
        /// <summary>
        /// One service client per window, created in the constructor and used by BtnSave_Click for
        /// every save from this window.
        /// </summary>
        UtilitiesSrvClient serviceClient = null;
        BelmeRa.Utilities.EmailTransactionBody win = null;

        /// <summary>
        /// currmEmailTranBodySC must not be null, because its properties are read at once. Only
        /// NREPORTCODE, CREPORTBODY and CREPORTSUBJECT are taken from it. lcoption is compared as
        /// an exact string. A null or unknown code matches no block below, so every panel keeps its
        /// XAML visibility apart from the three re_ items collapsed first.
        /// </summary>
        public EmailTransactionBody(EmailTranBodySC currmEmailTranBodySC , string lcoption)
        {
            InitializeComponent();
            serviceClient = ServiceFactory.GetUtilitiesSrvClient();
            // Setting the owner to the main window is what lets CenterOwner centre the dialog over
            // it.
            this.Owner = Application.Current.MainWindow;
            this.ShowInTaskbar = false;
            this.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            this.WindowStyle = WindowStyle.ToolWindow;
            // A fresh object is built instead of reusing the caller's. Edits made in this window
            // therefore never reach the caller's instance. The firm number comes from
            // Company.CurrentFirmNumber, not from the passed object, and this value is sent with
            // every save.
            mEmailTranBodySC = new EmailTranBodySC { NFIRMNUMBER = Company.CurrentFirmNumber };
            mEmailTranBodySC.NREPORTCODE = currmEmailTranBodySC.NREPORTCODE;
            mEmailTranBodySC.CREPORTBODY = currmEmailTranBodySC.CREPORTBODY;
            mEmailTranBodySC.CREPORTSUBJECT = currmEmailTranBodySC.CREPORTSUBJECT;
            // The body is pushed into the text control by hand. BtnSave_Click reads it back from
            // the same control, so the control's Text is the working copy of the body until Save
            // is clicked.
            rtxttranemail.Text = mEmailTranBodySC.CREPORTBODY;
            // These three items start collapsed and only the 368/427/444 branch makes them
            // visible. Every other code, known or unknown, leaves them hidden.
            re_tran_reference_no.Visibility = Visibility.Collapsed;
            re_excahnge_segment.Visibility = Visibility.Collapsed;
            re_scrip_wise.Visibility = Visibility.Collapsed;

            // The option blocks are separate ifs on distinct codes, so at most one of them runs.
            // No block sets every panel. Any panel a block leaves out, such as lcitransaction_info
            // here and in the 402 block, or lcisummarylisting and lcpage_no everywhere but 437,
            // keeps its XAML visibility.
            if (lcoption ==  "401")
            {
                lcwhole.Visibility = Visibility.Visible;
                lciclientfrom.Visibility = Visibility.Visible;
                lciclientto.Visibility = Visibility.Visible;
                lcibranch.Visibility = Visibility.Collapsed;
                lcisubbranch.Visibility = Visibility.Collapsed;
                lciBarch_Subbranch_Wise.Visibility = Visibility.Collapsed;
                lcisubbrokergroup.Visibility = Visibility.Collapsed;
               lcidealingby.Visibility = Visibility.Collapsed;
                lcighgroup.Visibility = Visibility.Collapsed;
                lciPrint_No_sec_wise_PageBreak.Visibility = Visibility.Collapsed;
                lcicompanyparameterwise.Visibility = Visibility.Collapsed;
                lcidummybranch.Visibility = Visibility.Collapsed;
                lciaddressformat.Visibility = Visibility.Collapsed;
                lcifulllisting.Visibility = Visibility.Collapsed;
                lcnetbalance.Visibility = Visibility.Collapsed;
                lciotherexchange.Visibility = Visibility.Collapsed;
                lcibranchgroup.Visibility = Visibility.Collapsed;
                lciotherexchagne.Visibility = Visibility.Collapsed;
            }

            // Code 402 differs from 401 by showing the sub-branch panel instead of the client-to
            // panel.
            if (lcoption == "402")
            {
                lcwhole.Visibility = Visibility.Visible;
                lciclientfrom.Visibility = Visibility.Visible;
                lciclientto.Visibility = Visibility.Collapsed;
                lcisubbranch.Visibility = Visibility.Visible;
                lcibranch.Visibility = Visibility.Collapsed;
                lciBarch_Subbranch_Wise.Visibility = Visibility.Collapsed;
                lcisubbrokergroup.Visibility = Visibility.Collapsed;
                lcidealingby.Visibility = Visibility.Collapsed;
                lcighgroup.Visibility = Visibility.Collapsed;
                lciPrint_No_sec_wise_PageBreak.Visibility = Visibility.Collapsed;
                lcicompanyparameterwise.Visibility = Visibility.Collapsed;
                lcidummybranch.Visibility = Visibility.Collapsed;
                lciaddressformat.Visibility = Visibility.Collapsed;
                lcifulllisting.Visibility = Visibility.Collapsed;
                lcnetbalance.Visibility = Visibility.Collapsed;
                lciotherexchange.Visibility = Visibility.Collapsed;
                lcibranchgroup.Visibility = Visibility.Collapsed;
                lciotherexchagne.Visibility = Visibility.Collapsed;
            }

            // These three codes get the same layout as 412/413/415, plus the three re_ items.
            // lcisubbrokergroup is not set here, so it keeps its XAML visibility.
            if (lcoption == "368" || lcoption == "427" || lcoption == "444")
            {
                lcwhole.Visibility = Visibility.Visible;
                lciclientfrom.Visibility = Visibility.Visible;
                lcibranch.Visibility = Visibility.Visible;
                lciBarch_Subbranch_Wise.Visibility = Visibility.Visible;
                lcitransaction_info.Visibility = Visibility.Visible;
                re_tran_reference_no.Visibility = Visibility.Visible;
                re_excahnge_segment.Visibility = Visibility.Visible;
                re_scrip_wise.Visibility = Visibility.Visible;
                lciclientto.Visibility = Visibility.Collapsed;
                lcisubbranch.Visibility = Visibility.Collapsed;
                lcidealingby.Visibility = Visibility.Collapsed;
                lcighgroup.Visibility = Visibility.Collapsed;
                lciPrint_No_sec_wise_PageBreak.Visibility = Visibility.Collapsed;
                lcicompanyparameterwise.Visibility = Visibility.Collapsed;
                lcidummybranch.Visibility = Visibility.Collapsed;
                lciaddressformat.Visibility = Visibility.Collapsed;
                lcifulllisting.Visibility = Visibility.Collapsed;
                lcnetbalance.Visibility = Visibility.Collapsed;
                lciotherexchange.Visibility = Visibility.Collapsed;
                lcibranchgroup.Visibility = Visibility.Collapsed;
                lciotherexchagne.Visibility = Visibility.Collapsed;
            }

            // This matches the 368 block except that the re_ items stay collapsed from the
            // defaults above. lcisubbrokergroup is again left at its XAML visibility.
            if (lcoption == "412" || lcoption == "413" || lcoption == "415")
            {
                lcwhole.Visibility = Visibility.Visible;
                lciclientfrom.Visibility = Visibility.Visible;
                lcibranch.Visibility = Visibility.Visible;
                lciBarch_Subbranch_Wise.Visibility = Visibility.Visible;
                lcitransaction_info.Visibility = Visibility.Visible;
                lciclientto.Visibility = Visibility.Collapsed;
                lcisubbranch.Visibility = Visibility.Collapsed;
                lcidealingby.Visibility = Visibility.Collapsed;
                lcighgroup.Visibility = Visibility.Collapsed;
                lciPrint_No_sec_wise_PageBreak.Visibility = Visibility.Collapsed;
                lcicompanyparameterwise.Visibility = Visibility.Collapsed;
                lcidummybranch.Visibility = Visibility.Collapsed;
                lciaddressformat.Visibility = Visibility.Collapsed;
                lcifulllisting.Visibility = Visibility.Collapsed;
                lcnetbalance.Visibility = Visibility.Collapsed;
                lciotherexchange.Visibility = Visibility.Collapsed;
                lcibranchgroup.Visibility = Visibility.Collapsed;
                lciotherexchagne.Visibility = Visibility.Collapsed;
            }

            // Code 423 is the only branch that makes the sub-broker group, dealing-by and
            // lcighgroup panels visible.
            if (lcoption == "423")
            {
                lcwhole.Visibility = Visibility.Visible;
                lciclientfrom.Visibility = Visibility.Visible;
                lcisubbrokergroup.Visibility = Visibility.Visible;
                lcidealingby.Visibility = Visibility.Visible;
                lcighgroup.Visibility = Visibility.Visible;
                lcibranch.Visibility = Visibility.Collapsed;
                lciBarch_Subbranch_Wise.Visibility = Visibility.Collapsed;
                lcitransaction_info.Visibility = Visibility.Collapsed;
                lciclientto.Visibility = Visibility.Collapsed;
                lcisubbranch.Visibility = Visibility.Collapsed;
                lciPrint_No_sec_wise_PageBreak.Visibility = Visibility.Collapsed;
                lcicompanyparameterwise.Visibility = Visibility.Collapsed;
                lcidummybranch.Visibility = Visibility.Collapsed;
                lciaddressformat.Visibility = Visibility.Collapsed;
                lcifulllisting.Visibility = Visibility.Collapsed;
                lcnetbalance.Visibility = Visibility.Collapsed;
                lciotherexchange.Visibility = Visibility.Collapsed;
                lcibranchgroup.Visibility = Visibility.Collapsed;
                lciotherexchagne.Visibility = Visibility.Collapsed;
            }

            // Code 424 is the only branch that shows the page-break, company-parameter and
            // dummy-branch panels. It also shows the address-format panel.
            if (lcoption == "424")
            {
                lcwhole.Visibility = Visibility.Visible;
                lciclientfrom.Visibility = Visibility.Visible;
                lciPrint_No_sec_wise_PageBreak.Visibility = Visibility.Visible;
                lcicompanyparameterwise.Visibility = Visibility.Visible;
                lcidummybranch.Visibility = Visibility.Visible;
                lciaddressformat.Visibility = Visibility.Visible;
                lcisubbrokergroup.Visibility = Visibility.Collapsed;
                lcidealingby.Visibility = Visibility.Collapsed;
                lcighgroup.Visibility = Visibility.Collapsed;
                lcibranch.Visibility = Visibility.Collapsed;
                lciBarch_Subbranch_Wise.Visibility = Visibility.Collapsed;
                lcitransaction_info.Visibility = Visibility.Collapsed;
                lciclientto.Visibility = Visibility.Collapsed;
                lcisubbranch.Visibility = Visibility.Collapsed;
                lcifulllisting.Visibility = Visibility.Collapsed;
                lcnetbalance.Visibility = Visibility.Collapsed;
                lciotherexchange.Visibility = Visibility.Collapsed;
                lcibranchgroup.Visibility = Visibility.Collapsed;
                lciotherexchagne.Visibility = Visibility.Collapsed;
            }

            // Code 416 shows the full-listing, net-balance, lciotherexchange and branch-group
            // panels. The address-format panel is collapsed in the middle of the list and then
            // made visible a few lines later.
            if (lcoption == "416")
            {
                lcwhole.Visibility = Visibility.Visible;
                lciclientfrom.Visibility = Visibility.Visible;
                lcifulllisting.Visibility = Visibility.Visible;
                lcnetbalance.Visibility = Visibility.Visible;
                lciotherexchange.Visibility = Visibility.Visible;
                lcibranchgroup.Visibility = Visibility.Visible;
                lciPrint_No_sec_wise_PageBreak.Visibility = Visibility.Collapsed;
                lcicompanyparameterwise.Visibility = Visibility.Collapsed;
                lcidummybranch.Visibility = Visibility.Collapsed;
                lciaddressformat.Visibility = Visibility.Visible;
                lcisubbrokergroup.Visibility = Visibility.Collapsed;
                lcidealingby.Visibility = Visibility.Collapsed;
                lcighgroup.Visibility = Visibility.Collapsed;
                lcibranch.Visibility = Visibility.Collapsed;
                lciBarch_Subbranch_Wise.Visibility = Visibility.Collapsed;
                lcitransaction_info.Visibility = Visibility.Collapsed;
                lciclientto.Visibility = Visibility.Collapsed;
                lcisubbranch.Visibility = Visibility.Collapsed;
                lciotherexchagne.Visibility = Visibility.Collapsed;
            }

            // lciotherexchagne and lciotherexchange are two separate elements. Code 425 shows only
            // the first, while 416 shows only the second.
            if (lcoption == "425")
            {
                lcwhole.Visibility = Visibility.Visible;
                lciclientfrom.Visibility = Visibility.Visible;
                lciotherexchagne.Visibility = Visibility.Visible;
                lciPrint_No_sec_wise_PageBreak.Visibility = Visibility.Collapsed;
                lcicompanyparameterwise.Visibility = Visibility.Collapsed;
                lcidummybranch.Visibility = Visibility.Collapsed;
                lciaddressformat.Visibility = Visibility.Visible;
                lcisubbrokergroup.Visibility = Visibility.Collapsed;
                lcidealingby.Visibility = Visibility.Collapsed;
                lcighgroup.Visibility = Visibility.Collapsed;
                lcibranch.Visibility = Visibility.Collapsed;
                lciBarch_Subbranch_Wise.Visibility = Visibility.Collapsed;
                lcitransaction_info.Visibility = Visibility.Collapsed;
                lciclientto.Visibility = Visibility.Collapsed;
                lcisubbranch.Visibility = Visibility.Collapsed;
                lcifulllisting.Visibility = Visibility.Collapsed;
                lcnetbalance.Visibility = Visibility.Collapsed;
                lciotherexchange.Visibility = Visibility.Collapsed;
                lcibranchgroup.Visibility = Visibility.Collapsed;
            }

            // Code 437 is the only branch that shows the summary-listing and page-number panels.
            // It does not set lciotherexchagne, which keeps its XAML visibility.
            if(lcoption=="437")
            {
                lcwhole.Visibility = Visibility.Visible;
                lciclientfrom.Visibility = Visibility.Visible;
                lcisummarylisting.Visibility = Visibility.Visible;
                lcpage_no.Visibility = Visibility.Visible;
                lciclientto.Visibility = Visibility.Visible;
                lciPrint_No_sec_wise_PageBreak.Visibility = Visibility.Collapsed;
                lcicompanyparameterwise.Visibility = Visibility.Collapsed;
                lcidummybranch.Visibility = Visibility.Collapsed;
                lciaddressformat.Visibility = Visibility.Visible;
                lcisubbrokergroup.Visibility = Visibility.Collapsed;
                lcidealingby.Visibility = Visibility.Collapsed;
                lcighgroup.Visibility = Visibility.Collapsed;
                lcibranch.Visibility = Visibility.Collapsed;
                lciBarch_Subbranch_Wise.Visibility = Visibility.Collapsed;
                lcitransaction_info.Visibility = Visibility.Collapsed;
                lcisubbranch.Visibility = Visibility.Collapsed;
                lcifulllisting.Visibility = Visibility.Collapsed;
                lcnetbalance.Visibility = Visibility.Collapsed;
                lciotherexchange.Visibility = Visibility.Collapsed;
                lcibranchgroup.Visibility = Visibility.Collapsed;
            }
        }


        /// <summary>
        /// The DataContext is the only storage for this property, so bindings in the XAML and code
        /// here see the same object. The getter uses as, so it returns null if DataContext is ever
        /// replaced with something else. The handlers below would then fail on their first property
        /// access.
        /// </summary>
        public EmailTranBodySC mEmailTranBodySC
        {
            get { return this.DataContext as EmailTranBodySC; }
            set { this.DataContext = value; }
        }



        /// <summary>
        /// Copies the edited text into the DataContext object before sending it. The Async call
        /// returns at once without waiting for the service, and the window stays open. Clicking
        /// again sends the current text again.
        /// </summary>
        private void BtnSave_Click(object sender, RoutedEventArgs e)
        {
            mEmailTranBodySC.CREPORTBODY = rtxttranemail.Text;
            // The second argument is the user-state token of the asynchronous call, passed as null
            // here.
            serviceClient.SaveTranEmailBodyDetailsAsync(mEmailTranBodySC, null);
        }

        /// <summary>
        /// Closes the window without calling the service. Text typed after the last Save is never
        /// copied into mEmailTranBodySC, so it is dropped.
        /// </summary>
        private void BtnExit_Click(object sender, RoutedEventArgs e)
        {
            EmailTranBodySC objemailtranbody = new EmailTranBodySC();
            objemailtranbody.NREPORTCODE = mEmailTranBodySC.NREPORTCODE;
            objemailtranbody.CREPORTSUBJECT = mEmailTranBodySC.CREPORTSUBJECT;
            objemailtranbody.CREPORTBODY = mEmailTranBodySC.CREPORTBODY;
            this.Close();
        }


        private void txtsubject_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            EmailTranBodySC objemailtranbody = new EmailTranBodySC();
            objemailtranbody.CREPORTSUBJECT = $"{mEmailTranBodySC.CREPORTSUBJECT}";
        }

    }
}
