/*
 * Pairs an integer id with raw image bytes in a serializable data contract.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Helpers
{
    [DataContract]
    public class ImageSourceSC : ModelBase<ImageSourceSC>
    {
        private int _Id;
        [DataMember]
        public int Id
        {
            get { return _Id; }
            set { SetValue(ref _Id, value, "Id"); }
        }

        /// <summary>
        /// DataContractSerializer writes this array as base64 text; the value is null when unset.
        /// </summary>
        private byte[] _ImageData;
        [DataMember]
        public byte[] ImageData
        {
            get { return _ImageData; }
            set { SetValue(ref _ImageData, value, "ImageData"); }
        }
    }
}
