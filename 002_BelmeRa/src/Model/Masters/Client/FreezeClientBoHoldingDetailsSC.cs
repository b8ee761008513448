/*
 * Carries one holding row as a data contract: two strings and an int quantity, each a property
 * whose setter passes its backing field and its own name to the inherited SetValue. NHOLDINGQTY
 * defaults to 0 when unset and, being an int, holds at most 2,147,483,647.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class FreezeClientBoHoldingDetailsSC : ModelBase<FreezeClientBoHoldingDetailsSC>
    {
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

        private int _NHOLDINGQTY;
        [DataMember]
        public int NHOLDINGQTY
        {
            get { return _NHOLDINGQTY; }
            set { SetValue(ref _NHOLDINGQTY, value, "NHOLDINGQTY"); }
        }
    }
}
