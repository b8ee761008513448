/*
 * Carries two serializable counts, total clients and total reports, each an int that reads 0 until
 * set.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Utilities
{
    [DataContract]
    public class EmailStatSC : ModelBase<EmailStatSC>
    {
        private int _NTOTALCLIENTS;
        [DataMember]
        public int NTOTALCLIENTS
        {
            get { return _NTOTALCLIENTS; }
            set { SetValue(ref _NTOTALCLIENTS, value, "NTOTALCLIENTS"); }
        }

        /// <summary>
        /// The two totals are set independently, and nothing here relates one to the other.
        /// </summary>
        private int _NTOTALREPORTS;
        [DataMember]
        public int NTOTALREPORTS
        {
            get { return _NTOTALREPORTS; }
            set { SetValue(ref _NTOTALREPORTS, value, "NTOTALREPORTS"); }
        }
    }
}
