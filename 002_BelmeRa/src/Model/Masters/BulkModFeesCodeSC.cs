/*
 * Carries fee code settings: the main code with its old and new descriptions, an option string, an
 * apply-to-all string, a cutoff date, an imported-client switch and a set of charge rules. Each
 * rule is a string flag beside an int amount of matching name, covering fixed amount, minimum,
 * maximum, percentage, per-certificate and free instructions. No code in this class links a flag
 * to its amount or checks one amount against another, so the caller decides which pairs apply and
 * what values make sense.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class BulkModFeesCodeSC : ModelBase<BulkModFeesCodeSC>
    {
        /// <summary>
        /// Stored as a string rather than a bool, so its meaning rests on the text the caller
        /// writes; null means it was never set.
        /// </summary>
        private string _CAPPLYTOALL;
        [DataMember]
        public string CAPPLYTOALL
        {
            get { return _CAPPLYTOALL; }
            set { SetValue(ref _CAPPLYTOALL, value, "CAPPLYTOALL"); }
        }

        private string _CFEESDESCRIPTION;
        [DataMember]
        public string CFEESDESCRIPTION
        {
            get { return _CFEESDESCRIPTION; }
            set { SetValue(ref _CFEESDESCRIPTION, value, "CFEESDESCRIPTION"); }
        }

        private string _CFEESMAINCODE;
        [DataMember]
        public string CFEESMAINCODE
        {
            get { return _CFEESMAINCODE; }
            set { SetValue(ref _CFEESMAINCODE, value, "CFEESMAINCODE"); }
        }

        /// <summary>
        /// Both discounts are strings, not numbers like the amounts below, so they travel as text
        /// and any arithmetic on them needs parsing first.
        /// </summary>
        private string _CFEMALEDISCOUNT;
        [DataMember]
        public string CFEMALEDISCOUNT
        {
            get { return _CFEMALEDISCOUNT; }
            set { SetValue(ref _CFEMALEDISCOUNT, value, "CFEMALEDISCOUNT"); }
        }

        private string _CFEMALEDISCOUNTFLAG;
        [DataMember]
        public string CFEMALEDISCOUNTFLAG
        {
            get { return _CFEMALEDISCOUNTFLAG; }
            set { SetValue(ref _CFEMALEDISCOUNTFLAG, value, "CFEMALEDISCOUNTFLAG"); }
        }

        /// <summary>
        /// Each FLAG string from here on pairs by name with an int amount further down; setting a
        /// flag leaves its amount untouched, and the reverse.
        /// </summary>
        private string _CFIXEDAMOUNTFLAG;
        [DataMember]
        public string CFIXEDAMOUNTFLAG
        {
            get { return _CFIXEDAMOUNTFLAG; }
            set { SetValue(ref _CFIXEDAMOUNTFLAG, value, "CFIXEDAMOUNTFLAG"); }
        }

        private string _CFREEINSTRUCTIONSFLAG;
        [DataMember]
        public string CFREEINSTRUCTIONSFLAG
        {
            get { return _CFREEINSTRUCTIONSFLAG; }
            set { SetValue(ref _CFREEINSTRUCTIONSFLAG, value, "CFREEINSTRUCTIONSFLAG"); }
        }

        private string _CMAXIMUMFLAG;
        [DataMember]
        public string CMAXIMUMFLAG
        {
            get { return _CMAXIMUMFLAG; }
            set { SetValue(ref _CMAXIMUMFLAG, value, "CMAXIMUMFLAG"); }
        }

        private string _CMINIMUMFLAG;
        [DataMember]
        public string CMINIMUMFLAG
        {
            get { return _CMINIMUMFLAG; }
            set { SetValue(ref _CMINIMUMFLAG, value, "CMINIMUMFLAG"); }
        }

        private string _CMUTUALFUNDDISCOUNT;
        [DataMember]
        public string CMUTUALFUNDDISCOUNT
        {
            get { return _CMUTUALFUNDDISCOUNT; }
            set { SetValue(ref _CMUTUALFUNDDISCOUNT, value, "CMUTUALFUNDDISCOUNT"); }
        }

        private string _CMUTUALFUNDDISCOUNTFLAG;
        [DataMember]
        public string CMUTUALFUNDDISCOUNTFLAG
        {
            get { return _CMUTUALFUNDDISCOUNTFLAG; }
            set { SetValue(ref _CMUTUALFUNDDISCOUNTFLAG, value, "CMUTUALFUNDDISCOUNTFLAG"); }
        }

        private string _CNEWFEESDESCRIPTION;
        [DataMember]
        public string CNEWFEESDESCRIPTION
        {
            get { return _CNEWFEESDESCRIPTION; }
            set { SetValue(ref _CNEWFEESDESCRIPTION, value, "CNEWFEESDESCRIPTION"); }
        }

        private string _COPTION;
        [DataMember]
        public string COPTION
        {
            get { return _COPTION; }
            set { SetValue(ref _COPTION, value, "COPTION"); }
        }

        private string _CPERCENTAGEFLAG;
        [DataMember]
        public string CPERCENTAGEFLAG
        {
            get { return _CPERCENTAGEFLAG; }
            set { SetValue(ref _CPERCENTAGEFLAG, value, "CPERCENTAGEFLAG"); }
        }

        private string _CPERCERTIFICATEFLAG;
        [DataMember]
        public string CPERCERTIFICATEFLAG
        {
            get { return _CPERCERTIFICATEFLAG; }
            set { SetValue(ref _CPERCERTIFICATEFLAG, value, "CPERCERTIFICATEFLAG"); }
        }

        /// <summary>
        /// Non-nullable, so an unset cutoff reads DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _DCUTOFFDATE;
        [DataMember]
        public DateTime DCUTOFFDATE
        {
            get { return _DCUTOFFDATE; }
            set { SetValue(ref _DCUTOFFDATE, value, "DCUTOFFDATE"); }
        }

        /// <summary>
        /// The only bool member in this class; it is false until set.
        /// </summary>
        private bool _IsImportedClient;
        [DataMember]
        public bool IsImportedClient
        {
            get { return _IsImportedClient; }
            set { SetValue(ref _IsImportedClient, value, "IsImportedClient"); }
        }

        /// <summary>
        /// NFEESCODE is an int while CFEESMAINCODE is a string; they are separate members and
        /// neither is derived from the other.
        /// </summary>
        private int _NFEESCODE;
        [DataMember]
        public int NFEESCODE
        {
            get { return _NFEESCODE; }
            set { SetValue(ref _NFEESCODE, value, "NFEESCODE"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// Amounts are whole numbers only, so a fee of 12.50 cannot be held as such, and each
        /// amount reads 0 when unset.
        /// </summary>
        private int _NFIXEDAMOUNT;
        [DataMember]
        public int NFIXEDAMOUNT
        {
            get { return _NFIXEDAMOUNT; }
            set { SetValue(ref _NFIXEDAMOUNT, value, "NFIXEDAMOUNT"); }
        }

        private int _NFREEINSTRUCTIONS;
        [DataMember]
        public int NFREEINSTRUCTIONS
        {
            get { return _NFREEINSTRUCTIONS; }
            set { SetValue(ref _NFREEINSTRUCTIONS, value, "NFREEINSTRUCTIONS"); }
        }

        /// <summary>
        /// Nothing keeps NMINIMUM at or below NMAXIMUM; a minimum of 500 with a maximum of 100 is
        /// stored exactly as given.
        /// </summary>
        private int _NMAXIMUM;
        [DataMember]
        public int NMAXIMUM
        {
            get { return _NMAXIMUM; }
            set { SetValue(ref _NMAXIMUM, value, "NMAXIMUM"); }
        }

        private int _NMINIMUM;
        [DataMember]
        public int NMINIMUM
        {
            get { return _NMINIMUM; }
            set { SetValue(ref _NMINIMUM, value, "NMINIMUM"); }
        }

        /// <summary>
        /// The percentage is an int, so 2.5 percent cannot be stored as such; 0 is both its default
        /// and a valid value.
        /// </summary>
        private int _NPERCENTAGE;
        [DataMember]
        public int NPERCENTAGE
        {
            get { return _NPERCENTAGE; }
            set { SetValue(ref _NPERCENTAGE, value, "NPERCENTAGE"); }
        }

        /// <summary>
        /// Like every other property in this class it is marked DataMember, so all of them are
        /// serialized.
        /// </summary>
        private int _NPERCERTIFICATE;
        [DataMember]
        public int NPERCERTIFICATE
        {
            get { return _NPERCERTIFICATE; }
            set { SetValue(ref _NPERCERTIFICATE, value, "NPERCERTIFICATE"); }
        }
    }
}
