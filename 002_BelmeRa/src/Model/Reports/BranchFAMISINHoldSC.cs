/*
 * Holds fourteen data-contract properties, nine strings, three ints and two doubles, each backed
 * by a private field and assigned through the inherited SetValue with the property name as a
 * literal. The class computes nothing, so any link between NAMT, NHOLDINGQTY and NRATE is left to
 * the code that fills it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class BranchFAMISINHoldSC : ModelBase<BranchFAMISINHoldSC>
    {
        /// <summary>
        /// The three address lines are separate strings, each null until set.
        /// </summary>
        private string _CADDRESS1;
        [DataMember]
        public string CADDRESS1
        {
            get { return _CADDRESS1; }
            set { SetValue(ref _CADDRESS1, value, "CADDRESS1"); }
        }

        private string _CADDRESS2;
        [DataMember]
        public string CADDRESS2
        {
            get { return _CADDRESS2; }
            set { SetValue(ref _CADDRESS2, value, "CADDRESS2"); }
        }

        private string _CADDRESS3;
        [DataMember]
        public string CADDRESS3
        {
            get { return _CADDRESS3; }
            set { SetValue(ref _CADDRESS3, value, "CADDRESS3"); }
        }

        private string _CBFAMISINNAME;
        [DataMember]
        public string CBFAMISINNAME
        {
            get { return _CBFAMISINNAME; }
            set { SetValue(ref _CBFAMISINNAME, value, "CBFAMISINNAME"); }
        }

        private string _CBRFAMISINCODE;
        [DataMember]
        public string CBRFAMISINCODE
        {
            get { return _CBRFAMISINCODE; }
            set { SetValue(ref _CBRFAMISINCODE, value, "CBRFAMISINCODE"); }
        }

        /// <summary>
        /// Declared int here, while BillZoomSC, BranchHoldZoomSC and POAClientDetailsSC declare
        /// CCLIENTBOID as a string. Values therefore move between them only through conversion, and
        /// leading zeros in a string value do not survive parsing into an int.
        /// </summary>
        private int _CCLIENTBOID;
        [DataMember]
        public int CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private string _CHOLDINGTYPEDESCRIPTION;
        [DataMember]
        public string CHOLDINGTYPEDESCRIPTION
        {
            get { return _CHOLDINGTYPEDESCRIPTION; }
            set { SetValue(ref _CHOLDINGTYPEDESCRIPTION, value, "CHOLDINGTYPEDESCRIPTION"); }
        }

        private string _CISINCODE;
        [DataMember]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        private string _CISINSHORTNAME;
        [DataMember]
        public string CISINSHORTNAME
        {
            get { return _CISINSHORTNAME; }
            set { SetValue(ref _CISINSHORTNAME, value, "CISINSHORTNAME"); }
        }

        /// <summary>
        /// INDEX is an ordinary int member serialized like the rest; it reads 0 until set.
        /// </summary>
        private int _INDEX;
        [DataMember]
        public int INDEX
        {
            get { return _INDEX; }
            set { SetValue(ref _INDEX, value, "INDEX"); }
        }

        /// <summary>
        /// NAMT and NHOLDINGQTY are doubles, so they accept fractional values such as 2.5.
        /// </summary>
        private double _NAMT;
        [DataMember]
        public double NAMT
        {
            get { return _NAMT; }
            set { SetValue(ref _NAMT, value, "NAMT"); }
        }

        private double _NHOLDINGQTY;
        [DataMember]
        public double NHOLDINGQTY
        {
            get { return _NHOLDINGQTY; }
            set { SetValue(ref _NHOLDINGQTY, value, "NHOLDINGQTY"); }
        }

        /// <summary>
        /// NRATE is an int, so a rate with a fraction cannot be kept: casting 12.5 to int gives 12.
        /// </summary>
        private int _NRATE;
        [DataMember]
        public int NRATE
        {
            get { return _NRATE; }
            set { SetValue(ref _NRATE, value, "NRATE"); }
        }
    }
}
