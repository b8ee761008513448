using System.Windows.Controls;

namespace BelmeRa.Report.Controls
{
    /// <summary>
    /// The subject-and-body entry that MailMergeViewer shows in a dialog before it mails the
    /// merged letters; it reads Subject and Body after the dialog closes. No file held it.
    /// </summary>
    public class EmailSubjectandBody : UserControl
    {
        private readonly TextBox _subject = new TextBox();
        private readonly TextBox _body = new TextBox { AcceptsReturn = true, TextWrapping = System.Windows.TextWrapping.Wrap, MinHeight = 200 };

        public EmailSubjectandBody()
        {
            var panel = new StackPanel();
            panel.Children.Add(new TextBlock { Text = "Subject" });
            panel.Children.Add(_subject);
            panel.Children.Add(new TextBlock { Text = "Body" });
            panel.Children.Add(_body);
            Content = panel;
        }

        public string Subject
        {
            get { return _subject.Text; }
        }

        public string Body
        {
            get { return _body.Text; }
        }
    }
}
