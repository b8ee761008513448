/*
 * Event argument types for uploads. One exposes byte counts and a percentage through read-only
 * properties over internal fields, so only this assembly can fill them. The other wraps the
 * ItemInfo an event concerns.
 */
using System;

namespace AppControls
{
    public class UploadControlProgressChangedArgs : EventArgs
    {
        internal long _BytesReceived;
        internal long _BytesSent;
        internal long _TotalBytesToReceive;
        internal long _TotalBytesToSend;
        /// <summary>
        /// Not derived from the byte counts here; whoever fills these fields sets it.
        /// </summary>
        internal int _ProgressPercentage;

        public long BytesReceived
        {
            get { return _BytesReceived; }
        }
        public long BytesSent
        {
            get { return _BytesSent; }
        }
        public long TotalBytesToReceive
        {
            get { return _TotalBytesToReceive; }
        }
        public long TotalBytesToSend
        {
            get { return _TotalBytesToSend; }
        }
        public int ProgressPercentage
        {
            get { return _ProgressPercentage; }
        }
    }
    public class UploadItemEventArgs : EventArgs
    {
        private ItemInfo _ItemInfo;
        /// <summary>
        /// Stores the reference as given; a null item is accepted.
        /// </summary>
        public UploadItemEventArgs(ItemInfo itemInfo)
        {
            _ItemInfo = itemInfo;
        }

        public ItemInfo ItemInfo
        {
            get { return _ItemInfo; }
        }
    }
}
