/*
 * Upload control that only turns on total upload progress; its GetUploadItem returns null whatever
 * item it is given.
 */
using DevExpress.Xpf.Core;
using Renci.SshNet;
using System.Runtime.Remoting.Messaging;
using System.Windows;
using System.Windows.Controls;

namespace AppControls
{
    public class MyUploadControl2 : UploadControl
    {
        public MyUploadControl2()
        {
            this.ShowTotalUploadProgress = true;
        }

        public object GetUploadItem(ItemInfo info)
        {
            return null;
        }
    }
}
