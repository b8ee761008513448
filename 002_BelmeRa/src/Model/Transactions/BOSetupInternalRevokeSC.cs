/*
 * Holds branch, client, family, maker and verifier values, a reject date and a firm number as
 * serializable properties, with no logic.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class BOSetupInternalRevokeSC : ModelBase<BOSetupInternalRevokeSC>
    {
        private string _CBRANCHCODE;
        [DataMember]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        /// <summary>
        /// Unlike the string CCLIENTBOID in the other models, this one is an int. Leading zeros are
        /// lost and nothing above 2,147,483,647 fits, so copying a string value in needs a parse
        /// that can fail.
        /// </summary>
        private int _CCLIENTBOID;
        [DataMember]
        public int CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private string _CFAMILYCODE;
        [DataMember]
        public string CFAMILYCODE
        {
            get { return _CFAMILYCODE; }
            set { SetValue(ref _CFAMILYCODE, value, "CFAMILYCODE"); }
        }

        /// <summary>
        /// CMAKER and CVERIFY are independent strings. Nothing here requires them to differ or to
        /// be set together.
        /// </summary>
        private string _CMAKER;
        [DataMember]
        public string CMAKER
        {
            get { return _CMAKER; }
            set { SetValue(ref _CMAKER, value, "CMAKER"); }
        }

        private string _CVERIFY;
        [DataMember]
        public string CVERIFY
        {
            get { return _CVERIFY; }
            set { SetValue(ref _CVERIFY, value, "CVERIFY"); }
        }

        /// <summary>
        /// DREJECTDATE is nullable, so null marks it as unset. The non-nullable dates in other
        /// models fall back to DateTime.MinValue instead.
        /// </summary>
        private DateTime? _DREJECTDATE;
        [DataMember]
        public DateTime? DREJECTDATE
        {
            get { return _DREJECTDATE; }
            set { SetValue(ref _DREJECTDATE, value, "DREJECTDATE"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }
    }
}
