// Stand-in for the WIA (Windows Image Acquisition) scanner COM library, as AppControls.MyScannerService
// calls it. There is no scanner device here: ShowAcquireImage fails as WIA does when no device is found.
using System.Runtime.InteropServices;

namespace WIA
{
    public enum WiaDeviceType
    {
        UnspecifiedDeviceType = 0
    }

    public enum WiaImageIntent
    {
        UnspecifiedIntent = 0
    }

    public enum WiaImageBias
    {
        MaximizeQuality = 131072
    }

    /// <summary>The acquire dialog of the scanner library.</summary>
    public class CommonDialog
    {
        /// <summary>The COM error code that WIA reports when no scanner device is available.</summary>
        private const int NoDeviceAvailable = -2145320939;

        /// <summary>Asks the device for an image in the given format (a WIA format id).</summary>
        public ImageFile ShowAcquireImage(WiaDeviceType DeviceType, WiaImageIntent Intent, WiaImageBias Bias, string FormatID)
        {
            throw new COMException("No scanner device is available.", NoDeviceAvailable);
        }
    }

    /// <summary>An acquired image.</summary>
    public class ImageFile
    {
        public Vector FileData { get; set; }
    }

    /// <summary>The bytes of an acquired image.</summary>
    public class Vector
    {
        public object BinaryData { get; set; }
    }
}
