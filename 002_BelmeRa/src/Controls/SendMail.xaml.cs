/*
 * Shows a dialog for sending one file by email, and passes the details the user enters to the code
 * that subscribed to its event. The constructor creates an EmailSC holding the attachment path and
 * the optional recipient, and makes it the grid's DataContext so the XAML fields edit it directly.
 * Clicking Send raises SendMailHandler with that same EmailSC and then closes the window.
 * Completion and error callbacks report a send's outcome in message boxes.
 */
using DevExpress.Xpf.Core;
using BelmeRa.Model;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using AppControls;
using System.Windows.Markup;
using BelmeRa.UploadRef;

namespace BelmeRa.Controls
{
    /// <summary>
    /// Event data for SendMailHandler; EmailDetails is the dialog's own EmailSC instance, so it
    /// holds whatever the user typed.
    /// </summary>
    public class SendMailHandlerArgs : EventArgs
    {
        private EmailSC m_EmailSC;
        private string m_SerializedEmailDetails;

        public SendMailHandlerArgs(EmailSC vEmailSC)
        {
            EmailDetails = vEmailSC;
        }
        public EmailSC EmailDetails
        {
            get { return m_EmailSC; }
            private set { m_EmailSC = value; }
        }
        public string SerializedEmailDetails
        {
            get { return m_SerializedEmailDetails; }
            private set { m_SerializedEmailDetails = value; }
        }
    }

    public partial class SendMail : DevExpress.Xpf.Core.DXWindow
    {
        private string m_ReportTypeRTAID = string.Empty;
        private string m_Status = string.Empty;
        private EventHandler<SendMailHandlerArgs> m_SendMailHandler;

        /// <summary>
        /// The window is owned by the application's main window and centred on it. An empty
        /// vEmailAddressTo leaves the recipient blank for the user to fill in.
        /// </summary>
        public SendMail(string vFilename, string vEmailAddressTo = "")
        {
            InitializeComponent();
            this.Owner = Application.Current.MainWindow;
            this.ShowInTaskbar = false;
            this.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
            this.WindowStyle = System.Windows.WindowStyle.ToolWindow;
            this.EmailSC = new EmailSC();
            this.EmailSC.EmailAttachment = vFilename;
            this.EmailSC.EmailAddressTo = vEmailAddressTo;
        }
        /// <summary>
        /// Custom accessors change the delegate list without a lock: each pass builds the combined
        /// (or reduced) delegate and publishes it with CompareExchange, retrying if another thread
        /// changed the field in between.
        /// </summary>
        public event EventHandler<SendMailHandlerArgs> SendMailHandler
        {
            add
            {
                EventHandler<SendMailHandlerArgs> handler = m_SendMailHandler;
                EventHandler<SendMailHandlerArgs> comparisonValue;
                do
                {
                    comparisonValue = handler;
                    EventHandler<SendMailHandlerArgs> newHandler = (EventHandler<SendMailHandlerArgs>)Delegate.Combine(comparisonValue, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref m_SendMailHandler, newHandler, comparisonValue);
                }
                while (handler != comparisonValue);
            }
            remove
            {
                EventHandler<SendMailHandlerArgs> handler = m_SendMailHandler;
                EventHandler<SendMailHandlerArgs> comparedHandler;
                do
                {
                    comparedHandler = handler;
                    EventHandler<SendMailHandlerArgs> originalHandler = handler;
                    var newHandler = (EventHandler<SendMailHandlerArgs>)Delegate.Remove(originalHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref m_SendMailHandler, newHandler, comparedHandler);
                } while (handler != comparedHandler);
            }
        }

        /// <summary>
        /// Kept in ThisGrid.DataContext rather than a field, so the bindings and btnSend_Click
        /// always see the same object.
        /// </summary>
        EmailSC EmailSC
        {
            set { this.ThisGrid.DataContext = value; }
            get { return (EmailSC)this.ThisGrid.DataContext; }
        }

        /// <summary>
        /// Resolves SendEmail.aspx relative to Global.ReportUri, so the base URI's trailing path
        /// segment decides where the page sits.
        /// </summary>
        private Uri GetURI()
        {
            return new Uri(new Uri(Global.ReportUri), $@"SendEmail.aspx");
        }
        static void co_CallException(object sender, Exception e)
        {
            var _ = MyMessageHelper.ShowError(e.Message);
        }
        /// <summary>
        /// Success is reported only when there is no error, the call was not cancelled, and the
        /// service returned true; every other case shows the failure message.
        /// </summary>
        private void fs_SendMailCompleted(object sender, SendMailCompletedEventArgs e)
        {
            if(e.Error == null && !e.Cancelled && e.Result)
            {
                MessageBox.Show("Sending email completed.");
            }
            else
            {
                MessageBoxResult _ = MessageBox.Show("Sending email failed.");
            }

        }
        /// <summary>
        /// Handlers run synchronously before Close, so they can still read the EmailSC; with no
        /// subscribers the window simply closes.
        /// </summary>
        private void btnSend_Click(object sender, RoutedEventArgs e)
        {
            if (this.m_SendMailHandler != null)
            {
                this.m_SendMailHandler(this, new SendMailHandlerArgs(this.EmailSC));
            }
            this.Close();
        }
    }
}
