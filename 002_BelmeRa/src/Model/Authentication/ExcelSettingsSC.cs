/*
 * Carries font families, font sizes and several text settings for headers, columns, and odd and
 * even rows as a serializable data contract. Every setter passes through ModelBase.SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Authentication
{
    [DataContract]
    public class ExcelSettingsSC : ModelBase<ExcelSettingsSC>
    {
        /// <summary>
        /// ColFSize is a nullable int, so null marks a column font size that was never supplied,
        /// which is distinct from an explicit 0.
        /// </summary>
        private int? _ColFSize;
        [DataMember]
        public int? ColFSize
        {
            get { return _ColFSize; }
            set { SetValue(ref _ColFSize, value, "ColFSize"); }
        }

        private string _ColFontFamily;
        [DataMember]
        public string ColFontFamily
        {
            get { return _ColFontFamily; }
            set { SetValue(ref _ColFontFamily, value, "ColFontFamily"); }
        }

        private string _ColHeaderB;
        [DataMember]
        public string ColHeaderB
        {
            get { return _ColHeaderB; }
            set { SetValue(ref _ColHeaderB, value, "ColHeaderB"); }
        }

        private string _ColHeaderF;
        [DataMember]
        public string ColHeaderF
        {
            get { return _ColHeaderF; }
            set { SetValue(ref _ColHeaderF, value, "ColHeaderF"); }
        }

        private string _HeadFontFamily;
        [DataMember]
        public string HeadFontFamily
        {
            get { return _HeadFontFamily; }
            set { SetValue(ref _HeadFontFamily, value, "HeadFontFamily"); }
        }

        private string _HeaderF;
        [DataMember]
        public string HeaderF
        {
            get { return _HeaderF; }
            set { SetValue(ref _HeaderF, value, "HeaderF"); }
        }

        /// <summary>
        /// Unlike the column and row sizes, HeaderFSize is a non-nullable double. It cannot be left
        /// unset, reads 0 by default, and can carry a fractional size such as 10.5.
        /// </summary>
        private double _HeaderFSize;
        [DataMember]
        public double HeaderFSize
        {
            get { return _HeaderFSize; }
            set { SetValue(ref _HeaderFSize, value, "HeaderFSize"); }
        }

        /// <summary>
        /// RowEvenB and RowOddB are separate strings, so even and odd rows can differ. Nothing here
        /// requires either one to be set.
        /// </summary>
        private string _RowEvenB;
        [DataMember]
        public string RowEvenB
        {
            get { return _RowEvenB; }
            set { SetValue(ref _RowEvenB, value, "RowEvenB"); }
        }

        /// <summary>
        /// RowFSize follows ColFSize: it is a nullable int that stays null when not supplied.
        /// </summary>
        private int? _RowFSize;
        [DataMember]
        public int? RowFSize
        {
            get { return _RowFSize; }
            set { SetValue(ref _RowFSize, value, "RowFSize"); }
        }

        private string _RowOddB;
        [DataMember]
        public string RowOddB
        {
            get { return _RowOddB; }
            set { SetValue(ref _RowOddB, value, "RowOddB"); }
        }
    }
}
