/*
 * Carries eighteen serializable values: codes and names, a narration, flag-like strings, a
 * financial year, int and string numbers, two firm numbers, a nullable id, and series and own
 * codes. Each is stored through ModelBase's SetValue under its property name, and by default the
 * data contract serializer orders them by name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Utilities
{
    [DataContract]
    public class FinancialTransferToLDSC : ModelBase<FinancialTransferToLDSC>
    {
        private string _CBCODE;
        [DataMember]
        public string CBCODE
        {
            get { return _CBCODE; }
            set { SetValue(ref _CBCODE, value, "CBCODE"); }
        }

        /// <summary>
        /// CCHECKMINMAX, CPOSTGSTINLDSEPERATEAC and IUACT are plain strings; this class accepts any
        /// text in them and enforces no allowed set.
        /// </summary>
        private string _CCHECKMINMAX;
        [DataMember]
        public string CCHECKMINMAX
        {
            get { return _CCHECKMINMAX; }
            set { SetValue(ref _CCHECKMINMAX, value, "CCHECKMINMAX"); }
        }

        private string _CDSLCACCCODE;
        [DataMember]
        public string CDSLCACCCODE
        {
            get { return _CDSLCACCCODE; }
            set { SetValue(ref _CDSLCACCCODE, value, "CDSLCACCCODE"); }
        }

        private string _CDSLCACCNAME;
        [DataMember]
        public string CDSLCACCNAME
        {
            get { return _CDSLCACCNAME; }
            set { SetValue(ref _CDSLCACCNAME, value, "CDSLCACCNAME"); }
        }

        private string _CNARRATION;
        [DataMember]
        public string CNARRATION
        {
            get { return _CNARRATION; }
            set { SetValue(ref _CNARRATION, value, "CNARRATION"); }
        }

        private string _CPOSTGSTINLDSEPERATEAC;
        [DataMember]
        public string CPOSTGSTINLDSEPERATEAC
        {
            get { return _CPOSTGSTINLDSEPERATEAC; }
            set { SetValue(ref _CPOSTGSTINLDSEPERATEAC, value, "CPOSTGSTINLDSEPERATEAC"); }
        }

        private string _FIBSACCT;
        [DataMember]
        public string FIBSACCT
        {
            get { return _FIBSACCT; }
            set { SetValue(ref _FIBSACCT, value, "FIBSACCT"); }
        }

        /// <summary>
        /// The financial year is a string here, as in AuditTrailSC and BranchParamSC.
        /// </summary>
        private string _ICFINYEAR;
        [DataMember]
        public string ICFINYEAR
        {
            get { return _ICFINYEAR; }
            set { SetValue(ref _ICFINYEAR, value, "ICFINYEAR"); }
        }

        /// <summary>
        /// IJVNUMBER and ILDJVNO are ints while LASTNUMBER and LDLASTNUMBER are strings, so moving
        /// a value between them needs parsing or formatting. An int holds at most 2,147,483,647, so
        /// a larger number fits only the string fields.
        /// </summary>
        private int _IJVNUMBER;
        [DataMember]
        public int IJVNUMBER
        {
            get { return _IJVNUMBER; }
            set { SetValue(ref _IJVNUMBER, value, "IJVNUMBER"); }
        }

        private int _ILDJVNO;
        [DataMember]
        public int ILDJVNO
        {
            get { return _ILDJVNO; }
            set { SetValue(ref _ILDJVNO, value, "ILDJVNO"); }
        }

        private string _IUACT;
        [DataMember]
        public string IUACT
        {
            get { return _IUACT; }
            set { SetValue(ref _IUACT, value, "IUACT"); }
        }

        private string _LASTNUMBER;
        [DataMember]
        public string LASTNUMBER
        {
            get { return _LASTNUMBER; }
            set { SetValue(ref _LASTNUMBER, value, "LASTNUMBER"); }
        }

        /// <summary>
        /// LDFIRMNUMBER is a string and NFIRMNUMBER an int, so the two firm numbers cannot be
        /// compared directly; an unset NFIRMNUMBER reads 0 and an unset LDFIRMNUMBER reads null.
        /// </summary>
        private string _LDFIRMNUMBER;
        [DataMember]
        public string LDFIRMNUMBER
        {
            get { return _LDFIRMNUMBER; }
            set { SetValue(ref _LDFIRMNUMBER, value, "LDFIRMNUMBER"); }
        }

        private string _LDLASTNUMBER;
        [DataMember]
        public string LDLASTNUMBER
        {
            get { return _LDLASTNUMBER; }
            set { SetValue(ref _LDLASTNUMBER, value, "LDLASTNUMBER"); }
        }

        /// <summary>
        /// This is a nullable 64-bit value, so it holds values beyond the int range and keeps null
        /// distinct from 0.
        /// </summary>
        private long? _NDPID;
        [DataMember]
        public long? NDPID
        {
            get { return _NDPID; }
            set { SetValue(ref _NDPID, value, "NDPID"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private string _OWNCODE;
        [DataMember]
        public string OWNCODE
        {
            get { return _OWNCODE; }
            set { SetValue(ref _OWNCODE, value, "OWNCODE"); }
        }

        private string _SERIESCODE;
        [DataMember]
        public string SERIESCODE
        {
            get { return _SERIESCODE; }
            set { SetValue(ref _SERIESCODE, value, "SERIESCODE"); }
        }
    }
}
