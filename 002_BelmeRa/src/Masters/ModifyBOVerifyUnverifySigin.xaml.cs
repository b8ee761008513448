/*
 * Shows a signature image in a window whose title and group header both take the given header
 * text, keeping the raw bytes on the image control beside the converted image source.
 */
using AppControls;
using DevExpress.Xpf.Core;
using BelmeRa.Model;
using Microsoft.Win32;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace BelmeRa.Masters
{
    public partial class ModifyBOVerifyUnverifySign : DXWindow
    {
        public ModifyBOVerifyUnverifySign(string vHeader, byte[] vSignImageByte)
        {
            InitializeComponent();
            this.Title = vHeader;
            layoutControlGroup1.Header = vHeader;
            extImgSign.ImageByteArray = vSignImageByte;
            extImgSign.ImageSource = MyMethods.ConvertByteToImageSource(vSignImageByte);
        }
    }
}
