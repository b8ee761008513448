/*
 * Holds one string and three integer codes as data-contract members, each assigned through
 * SetValue from ModelBase<SubStatusMasterSC>.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class SubStatusMasterSC : ModelBase<SubStatusMasterSC>
    {
        private string _CCUSTOMERSTATUS;
        [DataMember]
        public string CCUSTOMERSTATUS
        {
            get { return _CCUSTOMERSTATUS; }
            set { SetValue(ref _CCUSTOMERSTATUS, value, "CCUSTOMERSTATUS"); }
        }

        /// <summary>
        /// All three codes are non-nullable ints, so any code not set reads as 0. Nothing here ties
        /// the codes to each other or to CCUSTOMERSTATUS.
        /// </summary>
        private int _NCUSTOMERPRODUCTNO;
        [DataMember]
        public int NCUSTOMERPRODUCTNO
        {
            get { return _NCUSTOMERPRODUCTNO; }
            set { SetValue(ref _NCUSTOMERPRODUCTNO, value, "NCUSTOMERPRODUCTNO"); }
        }

        private int _NCUSTOMERSTATUSCODE;
        [DataMember]
        public int NCUSTOMERSTATUSCODE
        {
            get { return _NCUSTOMERSTATUSCODE; }
            set { SetValue(ref _NCUSTOMERSTATUSCODE, value, "NCUSTOMERSTATUSCODE"); }
        }

        private int _NCUSTOMERSUBSTATUSCODE;
        [DataMember]
        public int NCUSTOMERSUBSTATUSCODE
        {
            get { return _NCUSTOMERSUBSTATUSCODE; }
            set { SetValue(ref _NCUSTOMERSUBSTATUSCODE, value, "NCUSTOMERSUBSTATUSCODE"); }
        }
    }
}
