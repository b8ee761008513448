/*
 * A user control whose Data property reads and writes its DataContext, so bindings in its markup
 * use a DocumentsReceivedSC as their source.
 */
using DevExpress.Xpf.Editors;
using BelmeRa.Model.Masters.Client;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Interaction logic for PanCard.xaml
    /// </summary>
    public partial class PanCard : UserControl
    {
        #region [Declaration]  
            public DocumentsReceivedSC Data
            {
                // Because of the "as" cast, this returns null rather than throwing when
                // DataContext holds another type or nothing.
                get { return this.DataContext as DocumentsReceivedSC; }
                set { this.DataContext = value; }
            } 
        #endregion

        #region [Constructor]
            public PanCard()
            {
                InitializeComponent();       
            } 
        #endregion

        public void Clear()
        {
            // This sets DataContext to null, so bindings that rely on it lose their source record.
            this.Data = null;
            this.txtPanNo=null;
            this.cuxPanDate=null;
        }
    }


}
