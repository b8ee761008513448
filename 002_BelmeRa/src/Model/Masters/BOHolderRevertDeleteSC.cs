/*
 * Pairs a client identifier with a revert selection flag for serialization; until set they read 0
 * and false.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class BOHolderRevertDeleteSC : ModelBase<BOHolderRevertDeleteSC>
    {
        /// <summary>
        /// Unlike the string CCLIENTBOID in the sibling classes, this one is an int, so it holds no
        /// leading zeros and no letters.
        /// </summary>
        private int _CCLIENTBOID;
        [DataMember]
        public int CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private bool _cselectedtoRevert;
        [DataMember]
        public bool cselectedtoRevert
        {
            get { return _cselectedtoRevert; }
            set { SetValue(ref _cselectedtoRevert, value, "cselectedtoRevert"); }
        }
    }
}
