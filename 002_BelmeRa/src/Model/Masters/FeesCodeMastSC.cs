/*
 * A serializable pair of a string and an int, each set through the inherited SetValue with its
 * property name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class FeesCodeMastSC : ModelBase<FeesCodeMastSC>
    {
        private string _CNEWFEESDESCRIPTION;
        [DataMember]
        public string CNEWFEESDESCRIPTION
        {
            get { return _CNEWFEESDESCRIPTION; }
            set { SetValue(ref _CNEWFEESDESCRIPTION, value, "CNEWFEESDESCRIPTION"); }
        }

        /// <summary>
        /// NFEESCODE is a single int here, while FeeChargesDetSC declares a member of the same name
        /// as object[].
        /// </summary>
        private int _NFEESCODE;
        [DataMember]
        public int NFEESCODE
        {
            get { return _NFEESCODE; }
            set { SetValue(ref _NFEESCODE, value, "NFEESCODE"); }
        }
    }
}
