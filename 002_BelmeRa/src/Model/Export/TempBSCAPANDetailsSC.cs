/*
 * Declares a data-contract type with six strings, one decimal and one int, each in a private
 * backing field set through the inherited SetValue helper with the property name as a literal.
 * Strings start as null and the two numbers start at 0.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Export
{
    [DataContract]
    public class TempBSCAPANDetailsSC : ModelBase<TempBSCAPANDetailsSC>
    {
        private string _SapanParticulars;
        [DataMember]
        public string SapanParticulars
        {
            get { return _SapanParticulars; }
            set { SetValue(ref _SapanParticulars, value, "SapanParticulars"); }
        }

        private string _RowHeading;
        [DataMember]
        public string RowHeading
        {
            get { return _RowHeading; }
            set { SetValue(ref _RowHeading, value, "RowHeading"); }
        }

        /// <summary>
        /// Lowercase-first names here are serialized after SapanParticulars and RowHeading, because
        /// in ordinal order uppercase letters come before lowercase ones.
        /// </summary>
        private string _cebnumber;
        [DataMember]
        public string cebnumber
        {
            get { return _cebnumber; }
            set { SetValue(ref _cebnumber, value, "cebnumber"); }
        }

        private string _bangalorecode;
        [DataMember]
        public string bangalorecode
        {
            get { return _bangalorecode; }
            set { SetValue(ref _bangalorecode, value, "bangalorecode"); }
        }

        private string _bangaloretitle;
        [DataMember]
        public string bangaloretitle
        {
            get { return _bangaloretitle; }
            set { SetValue(ref _bangaloretitle, value, "bangaloretitle"); }
        }

        /// <summary>
        /// decimal keeps base-10 amounts exact, so 0.1m + 0.2m equals 0.3m, which double does not
        /// guarantee; an unset amount reads as 0.
        /// </summary>
        private decimal _glamount;
        [DataMember]
        public decimal glamount
        {
            get { return _glamount; }
            set { SetValue(ref _glamount, value, "glamount"); }
        }

        /// <summary>
        /// Plain int defaulting to 0, so an unset value cannot be told apart from an explicit zero.
        /// </summary>
        private int _scrolldownrow;
        [DataMember]
        public int scrolldownrow
        {
            get { return _scrolldownrow; }
            set { SetValue(ref _scrolldownrow, value, "scrolldownrow"); }
        }

        private string _bsdaaccount;
        [DataMember]
        public string bsdaaccount
        {
            get { return _bsdaaccount; }
            set { SetValue(ref _bsdaaccount, value, "bsdaaccount"); }
        }
    }
}
