/*
 * Describes one imported margin instruction row picked for deletion, as a serializable data
 * contract. Each property keeps a private field and writes it through the base SetValue, passing
 * the property name as a string literal that does not follow a rename. It repeats the row members
 * of MarginImportedfromJallaLorDetailSC, leaving out the batch type, date and file type, adding
 * COMPANYCODE, and making NBATCHNO nullable. Under DataContractSerializer only the DataMember
 * properties travel, and their names are the wire names, so renaming one changes the contract for
 * every caller.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.AddOnUtility
{
    [DataContract]
    public class DeleteMarginInstructionImportedfromJallaLorSC : ModelBase<DeleteMarginInstructionImportedfromJallaLorSC>
    {
        private string _CCERTNO;
        [DataMember]
        public string CCERTNO
        {
            get { return _CCERTNO; }
            set { SetValue(ref _CCERTNO, value, "CCERTNO"); }
        }

        private string _CCLIENTCODE;
        [DataMember]
        public string CCLIENTCODE
        {
            get { return _CCLIENTCODE; }
            set { SetValue(ref _CCLIENTCODE, value, "CCLIENTCODE"); }
        }

        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private string _CDMTDPID;
        [DataMember]
        public string CDMTDPID
        {
            get { return _CDMTDPID; }
            set { SetValue(ref _CDMTDPID, value, "CDMTDPID"); }
        }

        private string _CFILENAME;
        [DataMember]
        public string CFILENAME
        {
            get { return _CFILENAME; }
            set { SetValue(ref _CFILENAME, value, "CFILENAME"); }
        }

        /// <summary>
        /// CTOTALMARGIN (string) and NTOTALMARGIN (int?) are separate fields. Setting one never
        /// changes the other, so code that fills both must keep them in step itself.
        /// </summary>
        private string _CTOTALMARGIN;
        [DataMember]
        public string CTOTALMARGIN
        {
            get { return _CTOTALMARGIN; }
            set { SetValue(ref _CTOTALMARGIN, value, "CTOTALMARGIN"); }
        }

        /// <summary>
        /// Nullable, so a row with no import time holds null rather than DateTime.MinValue.
        /// </summary>
        private DateTime? _DIMPORT;
        [DataMember]
        public DateTime? DIMPORT
        {
            get { return _DIMPORT; }
            set { SetValue(ref _DIMPORT, value, "DIMPORT"); }
        }

        /// <summary>
        /// This is int? here but int in MarginImportedfromJallaLorDetailSC. Copying a detail row
        /// into this class converts implicitly. Copying the other way needs a rule for null; for
        /// example, GetValueOrDefault turns null into 0.
        /// </summary>
        private int? _NBATCHNO;
        [DataMember]
        public int? NBATCHNO
        {
            get { return _NBATCHNO; }
            set { SetValue(ref _NBATCHNO, value, "NBATCHNO"); }
        }

        /// <summary>
        /// Like the other int? members, null means no value, while 0 is a distinct real value.
        /// </summary>
        private int? _NREF990;
        [DataMember]
        public int? NREF990
        {
            get { return _NREF990; }
            set { SetValue(ref _NREF990, value, "NREF990"); }
        }

        private int? _NTOTALMARGIN;
        [DataMember]
        public int? NTOTALMARGIN
        {
            get { return _NTOTALMARGIN; }
            set { SetValue(ref _NTOTALMARGIN, value, "NTOTALMARGIN"); }
        }

        private int? _NTRANSDEMATQTY;
        [DataMember]
        public int? NTRANSDEMATQTY
        {
            get { return _NTRANSDEMATQTY; }
            set { SetValue(ref _NTRANSDEMATQTY, value, "NTRANSDEMATQTY"); }
        }

        private string _REFNO;
        [DataMember]
        public string REFNO
        {
            get { return _REFNO; }
            set { SetValue(ref _REFNO, value, "REFNO"); }
        }

        /// <summary>
        /// Present only in this class and not in MarginImportedfromJallaLorDetailSC, so a mapper
        /// from detail rows has to take it from another source.
        /// </summary>
        private string _COMPANYCODE;
        [DataMember]
        public string COMPANYCODE
        {
            get { return _COMPANYCODE; }
            set { SetValue(ref _COMPANYCODE, value, "COMPANYCODE"); }
        }

        private string _CTOTALMARGINLD;
        [DataMember]
        public string CTOTALMARGINLD
        {
            get { return _CTOTALMARGINLD; }
            set { SetValue(ref _CTOTALMARGINLD, value, "CTOTALMARGINLD"); }
        }

        /// <summary>
        /// C2TOTALMARGIN through C8TOTALMARGIN are seven independent strings. Nothing here sums,
        /// parses or validates them, so any numeric meaning comes from the code that reads them.
        /// </summary>
        private string _C2TOTALMARGIN;
        [DataMember]
        public string C2TOTALMARGIN
        {
            get { return _C2TOTALMARGIN; }
            set { SetValue(ref _C2TOTALMARGIN, value, "C2TOTALMARGIN"); }
        }

        private string _C3TOTALMARGIN;
        [DataMember]
        public string C3TOTALMARGIN
        {
            get { return _C3TOTALMARGIN; }
            set { SetValue(ref _C3TOTALMARGIN, value, "C3TOTALMARGIN"); }
        }

        private string _C4TOTALMARGIN;
        [DataMember]
        public string C4TOTALMARGIN
        {
            get { return _C4TOTALMARGIN; }
            set { SetValue(ref _C4TOTALMARGIN, value, "C4TOTALMARGIN"); }
        }

        private string _C5TOTALMARGIN;
        [DataMember]
        public string C5TOTALMARGIN
        {
            get { return _C5TOTALMARGIN; }
            set { SetValue(ref _C5TOTALMARGIN, value, "C5TOTALMARGIN"); }
        }

        private string _C6TOTALMARGIN;
        [DataMember]
        public string C6TOTALMARGIN
        {
            get { return _C6TOTALMARGIN; }
            set { SetValue(ref _C6TOTALMARGIN, value, "C6TOTALMARGIN"); }
        }

        private string _C7TOTALMARGIN;
        [DataMember]
        public string C7TOTALMARGIN
        {
            get { return _C7TOTALMARGIN; }
            set { SetValue(ref _C7TOTALMARGIN, value, "C7TOTALMARGIN"); }
        }

        private string _C8TOTALMARGIN;
        [DataMember]
        public string C8TOTALMARGIN
        {
            get { return _C8TOTALMARGIN; }
            set { SetValue(ref _C8TOTALMARGIN, value, "C8TOTALMARGIN"); }
        }
    }
}
