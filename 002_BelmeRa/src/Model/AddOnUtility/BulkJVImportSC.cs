/*
 * Holds, as one data contract, document and file names, format and option text, a series and a
 * number, a record count, an import date and several further strings. Properties are set one by
 * one through SetValue, and none is computed from another.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.AddOnUtility
{
    [DataContract]
    public class BulkJVImportSC : ModelBase<BulkJVImportSC>
    {
        private string _CDOCUMENT;
        [DataMember]
        public string CDOCUMENT
        {
            get { return _CDOCUMENT; }
            set { SetValue(ref _CDOCUMENT, value, "CDOCUMENT"); }
        }

        private string _CFILENAME;
        [DataMember]
        public string CFILENAME
        {
            get { return _CFILENAME; }
            set { SetValue(ref _CFILENAME, value, "CFILENAME"); }
        }

        private string _CIMPORTFORMAT;
        [DataMember]
        public string CIMPORTFORMAT
        {
            get { return _CIMPORTFORMAT; }
            set { SetValue(ref _CIMPORTFORMAT, value, "CIMPORTFORMAT"); }
        }

        private string _CIMPORTJVTEXT;
        [DataMember]
        public string CIMPORTJVTEXT
        {
            get { return _CIMPORTJVTEXT; }
            set { SetValue(ref _CIMPORTJVTEXT, value, "CIMPORTJVTEXT"); }
        }

        private string _CJVSERIES;
        [DataMember]
        public string CJVSERIES
        {
            get { return _CJVSERIES; }
            set { SetValue(ref _CJVSERIES, value, "CJVSERIES"); }
        }

        private string _COPTION;
        [DataMember]
        public string COPTION
        {
            get { return _COPTION; }
            set { SetValue(ref _COPTION, value, "COPTION"); }
        }

        /// <summary>
        /// NJVNUMBER is a string, unlike the int RECORDS, so it keeps any leading zeros or letters
        /// a caller puts in and is null when unset.
        /// </summary>
        private string _NJVNUMBER;
        [DataMember]
        public string NJVNUMBER
        {
            get { return _NJVNUMBER; }
            set { SetValue(ref _NJVNUMBER, value, "NJVNUMBER"); }
        }

        /// <summary>
        /// RECORDS is the only int here and defaults to 0; CORRECORDS below is a separate string
        /// and is not derived from it.
        /// </summary>
        private int _RECORDS;
        [DataMember]
        public int RECORDS
        {
            get { return _RECORDS; }
            set { SetValue(ref _RECORDS, value, "RECORDS"); }
        }

        /// <summary>
        /// CDETAIL1 and the members after it are declared out of name order. A data-contract
        /// serializer ignores declaration order and writes members without an Order alphabetically,
        /// so CDETAIL1 goes out before CDOCUMENT, and CBANKACRECONCILE goes out before both.
        /// </summary>
        private string _CDETAIL1;
        [DataMember]
        public string CDETAIL1
        {
            get { return _CDETAIL1; }
            set { SetValue(ref _CDETAIL1, value, "CDETAIL1"); }
        }

        /// <summary>
        /// Non-nullable, so an object never given a date carries DateTime.MinValue.
        /// </summary>
        private DateTime _IMPORT_DATE;
        [DataMember]
        public DateTime IMPORT_DATE
        {
            get { return _IMPORT_DATE; }
            set { SetValue(ref _IMPORT_DATE, value, "IMPORT_DATE"); }
        }

        private string _CORRECORDS;
        [DataMember]
        public string CORRECORDS
        {
            get { return _CORRECORDS; }
            set { SetValue(ref _CORRECORDS, value, "CORRECORDS"); }
        }

        /// <summary>
        /// CCASHREC, CCHEQREC, CCHEQBOUNCEREC and CBANKACRECONCILE are plain strings with no link
        /// among them, and each is null until set.
        /// </summary>
        private string _CCASHREC;
        [DataMember]
        public string CCASHREC
        {
            get { return _CCASHREC; }
            set { SetValue(ref _CCASHREC, value, "CCASHREC"); }
        }

        private string _CCHEQREC;
        [DataMember]
        public string CCHEQREC
        {
            get { return _CCHEQREC; }
            set { SetValue(ref _CCHEQREC, value, "CCHEQREC"); }
        }

        private string _CCHEQBOUNCEREC;
        [DataMember]
        public string CCHEQBOUNCEREC
        {
            get { return _CCHEQBOUNCEREC; }
            set { SetValue(ref _CCHEQBOUNCEREC, value, "CCHEQBOUNCEREC"); }
        }

        private string _CBANKACRECONCILE;
        [DataMember]
        public string CBANKACRECONCILE
        {
            get { return _CBANKACRECONCILE; }
            set { SetValue(ref _CBANKACRECONCILE, value, "CBANKACRECONCILE"); }
        }
    }
}
