/*
 * Holds one value, NFEESCODE, as a short, so it accepts only -32,768 to 32,767; a wider int must
 * be cast before assignment, and an unchecked cast of 40,000 wraps to -25,536.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class ChargesListSC : ModelBase<ChargesListSC>
    {
        private short _NFEESCODE;
        [DataMember]
        public short NFEESCODE
        {
            get { return _NFEESCODE; }
            set { SetValue(ref _NFEESCODE, value, "NFEESCODE"); }
        }
    }
}
