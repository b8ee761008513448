/*
 * Holds one rejection reason as a data contract set through the inherited SetValue: a numeric code
 * with its description and remarks, tied to a transaction number.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class InstructionRejectReasonDetailsSC : ModelBase<InstructionRejectReasonDetailsSC>
    {
        private string _CREASONDESC;
        [DataMember]
        public string CREASONDESC
        {
            get { return _CREASONDESC; }
            set { SetValue(ref _CREASONDESC, value, "CREASONDESC"); }
        }

        private string _CREMARKS;
        [DataMember]
        public string CREMARKS
        {
            get { return _CREMARKS; }
            set { SetValue(ref _CREMARKS, value, "CREMARKS"); }
        }

        /// <summary>
        /// NREASONCODE is an int, and the description is not looked up from it here, so the caller
        /// must fill in both.
        /// </summary>
        private int _NREASONCODE;
        [DataMember]
        public int NREASONCODE
        {
            get { return _NREASONCODE; }
            set { SetValue(ref _NREASONCODE, value, "NREASONCODE"); }
        }

        /// <summary>
        /// NTRANSACTION defaults to 0 when it is not sent.
        /// </summary>
        private int _NTRANSACTION;
        [DataMember]
        public int NTRANSACTION
        {
            get { return _NTRANSACTION; }
            set { SetValue(ref _NTRANSACTION, value, "NTRANSACTION"); }
        }
    }
}
