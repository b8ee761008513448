/*
 * Holds a set of integer measurements: label width and height, rows and columns, and row and
 * column margins, plus a CPRINTBOID string. This class does not fix their units.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Utilities
{
    [DataContract]
    public class MeasurementSC : ModelBase<MeasurementSC>
    {
        /// <summary>
        /// CPRINTBOID is the only member that is not a number, and it defaults to null.
        /// </summary>
        private string _CPRINTBOID;
        [DataMember]
        public string CPRINTBOID
        {
            get { return _CPRINTBOID; }
            set { SetValue(ref _CPRINTBOID, value, "CPRINTBOID"); }
        }

        /// <summary>
        /// Every measurement is an int, so it cannot hold fractional sizes, and each reads 0 when
        /// unset.
        /// </summary>
        private int _NCOLMARGIN;
        [DataMember]
        public int NCOLMARGIN
        {
            get { return _NCOLMARGIN; }
            set { SetValue(ref _NCOLMARGIN, value, "NCOLMARGIN"); }
        }

        /// <summary>
        /// NLABELCOLS and NLABELROWS are plain counts that nothing here keeps above zero, so any
        /// code that divides by them has to check for zero first.
        /// </summary>
        private int _NLABELCOLS;
        [DataMember]
        public int NLABELCOLS
        {
            get { return _NLABELCOLS; }
            set { SetValue(ref _NLABELCOLS, value, "NLABELCOLS"); }
        }

        private int _NLABELHEIGHT;
        [DataMember]
        public int NLABELHEIGHT
        {
            get { return _NLABELHEIGHT; }
            set { SetValue(ref _NLABELHEIGHT, value, "NLABELHEIGHT"); }
        }

        private int _NLABELROWS;
        [DataMember]
        public int NLABELROWS
        {
            get { return _NLABELROWS; }
            set { SetValue(ref _NLABELROWS, value, "NLABELROWS"); }
        }

        private int _NLABELWIDTH;
        [DataMember]
        public int NLABELWIDTH
        {
            get { return _NLABELWIDTH; }
            set { SetValue(ref _NLABELWIDTH, value, "NLABELWIDTH"); }
        }

        private int _NROWMARGIN;
        [DataMember]
        public int NROWMARGIN
        {
            get { return _NROWMARGIN; }
            set { SetValue(ref _NROWMARGIN, value, "NROWMARGIN"); }
        }
    }
}
