/*
 * Carries five back-office string settings of a client as a data contract, and each setter goes
 * through the inherited SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class BackOfficeFourthSC : ModelBase<BackOfficeFourthSC>
    {
        private string _CCASPREFERDP;
        [DataMember]
        public string CCASPREFERDP
        {
            get { return _CCASPREFERDP; }
            set { SetValue(ref _CCASPREFERDP, value, "CCASPREFERDP"); }
        }

        /// <summary>
        /// CCASFLAG and CCASMODE have the same names and types in BackOfficeSecondSC, so both
        /// contracts serialize them under identical member names. Each class holds its own values,
        /// and nothing here keeps them in step.
        /// </summary>
        private string _CCASFLAG;
        [DataMember]
        public string CCASFLAG
        {
            get { return _CCASFLAG; }
            set { SetValue(ref _CCASFLAG, value, "CCASFLAG"); }
        }

        private string _CCASMODE;
        [DataMember]
        public string CCASMODE
        {
            get { return _CCASMODE; }
            set { SetValue(ref _CCASMODE, value, "CCASMODE"); }
        }

        private string _CCATEGORY;
        [DataMember]
        public string CCATEGORY
        {
            get { return _CCATEGORY; }
            set { SetValue(ref _CCATEGORY, value, "CCATEGORY"); }
        }

        private string _CGSTSTATE;
        [DataMember]
        public string CGSTSTATE
        {
            get { return _CGSTSTATE; }
            set { SetValue(ref _CGSTSTATE, value, "CGSTSTATE"); }
        }
    }
}
