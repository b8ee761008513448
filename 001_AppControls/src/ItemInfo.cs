/*
 * Describes one item to upload: a display name, an open stream, the stream's length and an
 * optional content string, each tagged with a new GUID string as UID. One constructor takes a
 * caller's stream; the other opens the named file itself. Both leave the stream open until Dispose
 * closes it and clears the fields. Progress raises PropertyChanged on every set so bound views
 * refresh.
 */
using System;
using System.IO;
using System.ComponentModel;

namespace AppControls
{
    public class ItemInfo : System.ComponentModel.INotifyPropertyChanged
    {
        //this should be a guid value
        public string UID {get;set;}
        private string _Name;
        private long _Size;
        private UploadDataState _State;
        private Stream _Stream;
        private string _FullFileName;
        private string _CContent;
        private int _Progress;
        public int Progress
        {
            set
            {
                _Progress = value;
                // Raised directly rather than through OnPropertyChanged, and raised even when the
                // value is unchanged.
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("Progress"));
            }
            get { return _Progress; }
        }
        public ItemInfo(string name, Stream stream, string vContent = null)
        {
            _Name = name;
            _Stream = stream;
            // Size is read once here, so a stream that cannot report its length fails
            // construction, and a null stream throws.
            _Size = stream.Length;
            _CContent = vContent;
            // Only a FileStream carries a path, so for other streams, such as a MemoryStream,
            // FullFileName stays null.
            if (stream is FileStream)
                _FullFileName = ((FileStream)stream).Name;
            // The GUID's default string form, 32 hex digits in hyphenated groups, is 36
            // characters.
            UID = Convert.ToString(System.Guid.NewGuid());
        }
        public ItemInfo(string UploadFileName,string UploadFullFileName)
        {
            _Name = UploadFileName;
            _FullFileName = UploadFullFileName;
            FileInfo _TempFileInfo = new FileInfo(UploadFullFileName);
            // OpenRead throws if the file is missing or locked; the handle it opens is held until
            // Dispose.
            _Stream = _TempFileInfo.OpenRead();
            _Size = _Stream.Length;
            UID= Convert.ToString(System.Guid.NewGuid());
        }
        public string Name
        {
            get { return _Name; }
        }

        public long Size
        {
            get { return _Size; }
        }

        public UploadDataState State
        {
            get
            { return _State; }
        }

        public Stream Stream
        {
            get
            {
                return _Stream;
            }
        }

        public enum UploadDataState
        {
            Normal,
            Uploading,
            Uploaded
        }
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public string FullFileName
        {
            get { return _FullFileName; }
        }

        public string CContent
        {
            get
            {
                return _CContent;
            }
        }
        /// <summary>
        /// The using block disposes the stream even if clearing fails; setting _Stream to null
        /// afterwards makes a second call a no-op on a null resource.
        /// </summary>
        public void Dispose()
        {
            using (_Stream)
            {
                _Name = null;
                _Size = 0;
                _State = ItemInfo.UploadDataState.Normal;
                _FullFileName = null;
                _CContent = null;
            }
            _Stream = null;
        }
    }
}
