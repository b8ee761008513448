/*
 * Acquires one image through the Windows Image Acquisition common dialog and wraps the result for
 * the caller. Scan asks for JPEG data at maximum quality from any device type. It decodes the
 * returned bytes into a BitmapImage and stores both the bytes and the image in a new
 * ScannerSetting. Errors are shown to the user through MyMessageHelper instead of being thrown, so
 * callers must check the result for null or for missing image data.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using WIA;

namespace AppControls
{
    public class MyScannerService
    {
        private enum WiaDeviceType
        {
            UnspecifiedDeviceType = 0,
            ScannerDeviceType = 1,
            CameraDeviceType = 2,
            VideoDeviceType = 3
        }
        private enum WiaImageBias
        {
            MinimizeSize = 65536,
            MaximizeQuality = 131072
        }
        private enum WiaImageIntent
        {
            UnspecifiedIntent = 0,
            ColorIntent = 1,
            GrayscaleIntent = 2,
            TextIntent = 4
        }

        /// <summary>
        /// GUID strings that identify WIA image formats; Scan passes the JPEG one.
        /// </summary>
        private class FormatID
        {
            public const string wiaFormatBMP =  "{B96B3CAB-0728-11D3-9D7B-0000F81EF32E}" ;
            public const string wiaFormatPNG =  "{B96B3CAF-0728-11D3-9D7B-0000F81EF32E}" ;
            public const string wiaFormatGIF =  "{B96B3CB0-0728-11D3-9D7B-0000F81EF32E}" ;
            public const string wiaFormatJPEG = "{B96B3CAE-0728-11D3-9D7B-0000F81EF32E}" ;
            public const string wiaFormatTIFF =  "{B96B3CB1-0728-11D3-9D7B-0000F81EF32E}" ;
        }



        public ScannerSetting Scan()
        {
            // Stays null if the dialog throws, so a failed acquisition returns null, while a
            // dialog that returns no file yields a setting with no image.
            ScannerSetting scannerSetting = null;
            try
            {
                CommonDialog dialog = new CommonDialog();

                ImageFile vFile = dialog.ShowAcquireImage(WIA.WiaDeviceType.UnspecifiedDeviceType, WIA.WiaImageIntent.UnspecifiedIntent, WIA.WiaImageBias.MaximizeQuality, FormatID.wiaFormatJPEG);
                scannerSetting=new ScannerSetting();
                if (vFile != null)
                {
                    BitmapImage bitmapImage = new BitmapImage();
                    WIA.Vector v = vFile.FileData;

                    byte[] value = (byte[])v.BinaryData;
                    MemoryStream stream = new MemoryStream(value);
                    bitmapImage.BeginInit();
                    // OnLoad decodes the whole image during EndInit, so the image no longer
                    // depends on the MemoryStream afterwards.
                    bitmapImage.CacheOption = BitmapCacheOption.OnLoad;
                    bitmapImage.StreamSource = stream;
                    bitmapImage.EndInit();
                    WriteableBitmap wb = new WriteableBitmap(bitmapImage);
                    // The raw bytes from WIA and the decoded image are both kept; ScannedImage and
                    // Image refer to the same BitmapImage.
                    scannerSetting.ImageByte = value;
                    scannerSetting.ScannedImage=bitmapImage;
                    scannerSetting.Image = bitmapImage;
                }
            }
            catch (COMException ex2)
            {
                //handled CASE where SCANNER IS NOT FOUND!
                if (ex2.ErrorCode == -2145320939)
                {
                    MyMessageHelper.ShowError("Scanner Not Found");
                }
                else
                {
                    // Any other COM failure shows its message, inner exception and numeric error
                    // code in one dialog.
                    MyMessageHelper.ShowError(ex2.Message + Environment.NewLine + ex2.InnerException + Environment.NewLine + " Error Code :- \" " + ex2.ErrorCode + " \"");
                }
            }
            catch (Exception ex3)
            {
                // Non-COM failures, such as a decode error after the setting was created, are also
                // only reported; in that case the partly filled setting is still returned.
                MyMessageHelper.ShowError(ex3.Message + Environment.NewLine + ex3.InnerException);
            }

            return scannerSetting;

        }
    }
}
