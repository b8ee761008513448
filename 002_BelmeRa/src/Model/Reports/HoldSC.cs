/*
 * Carries one row of holding data as a data contract: three text members, two double values and
 * one int. Each is kept in a private field and assigned by passing that field by ref, with the
 * property's name, to the inherited SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class HoldSC : ModelBase<HoldSC>
    {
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
        /// NRATE is an int while NAMT and NHOLDINGQTY are double, so a value with a fractional part
        /// cannot be stored here. This class computes nothing from the three.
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
