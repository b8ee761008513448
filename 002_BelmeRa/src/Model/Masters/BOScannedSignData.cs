using System;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    /// <summary>
    /// One scanned signature row of a corporate or HUF client: the client, its running number among
    /// that client's rows, and the scanned image. ButtonTag ("BOID|number") ties a row's buttons to it.
    /// </summary>
    [DataContract]
    public class BOScannedSignData : ModelBase<BOScannedSignData>
    {
        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); OnPropertyChanged("ButtonTag"); }
        }

        private int _SpecialIndex;
        [DataMember]
        public int SpecialIndex
        {
            get { return _SpecialIndex; }
            set { SetValue(ref _SpecialIndex, value, "SpecialIndex"); OnPropertyChanged("ButtonTag"); }
        }

        public string ButtonTag
        {
            get { return CCLIENTBOID + "|" + SpecialIndex; }
        }

        private string _CIMAGEFILENAME;
        [DataMember]
        public string CIMAGEFILENAME
        {
            get { return _CIMAGEFILENAME; }
            set { SetValue(ref _CIMAGEFILENAME, value, "CIMAGEFILENAME"); }
        }

        private byte[] _POAImageByte;
        [DataMember]
        public byte[] POAImageByte
        {
            get { return _POAImageByte; }
            set { SetValue(ref _POAImageByte, value, "POAImageByte"); }
        }
    }
}
