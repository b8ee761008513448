/*
 * Holds image data as a BitmapSource, a byte array and an ImageSource, and each setter raises a
 * change notification with the property's name. Image and ScannedImage can only be set from inside
 * this assembly, while ImageByte is publicly settable; nothing here keeps the three in sync.
 */
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace AppControls
{
    public class ScannerSetting : SettingsBase
    {
        private BitmapSource _image;
        public BitmapSource Image
        {
            get { return _image; }
            internal set
            {
                _image = value;
                NotifyPropertyChanged("Image");
            }
        }

        private byte[] _ImageByte;
        public byte[] ImageByte
        {
            get { return _ImageByte; }
            set
            {
                _ImageByte = value;
                NotifyPropertyChanged("ImageByte");
            }
        }

        private ImageSource _ScannedImage;
        public ImageSource ScannedImage
        {
            get { return _ScannedImage; }
            internal set
            {
                _ScannedImage = value;
                NotifyPropertyChanged("ScannedImage");
            }
        }
        
    }
}
