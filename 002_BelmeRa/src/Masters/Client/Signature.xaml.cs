/*
 * A WPF user control that keeps its DocumentsReceivedSC record in DataContext, exposed through the
 * Data property.
 */
namespace BelmeRa.Masters.Client
{
    using System.Windows.Controls;

    public partial class Signature : UserControl
    {
        public Signature()
        {
            this.InitializeComponent();
        }

        public BelmeRa.Model.Masters.Client.DocumentsReceivedSC Data
        {
            get
            {
                // Returns null, rather than throwing, when DataContext is empty or holds another
                // type.
                return this.DataContext as BelmeRa.Model.Masters.Client.DocumentsReceivedSC;
            }
            set
            {
                this.DataContext = value;
            }
        }

        public void Clear()
        {
            // Setting Data to null also empties DataContext.
            this.Data = null;
            this.SignatureDate = null;
        }
    }
}
