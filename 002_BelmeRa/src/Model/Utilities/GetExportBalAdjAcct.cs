/*
 * Carries one balance adjustment account as a data contract. It holds identifying strings, three
 * decimal figures, a text form of the difference, two decimals named temp1 and temp2, and
 * BALACCTSUM. Each property setter hands its backing field and its own name to SetValue from
 * ModelBase. DataContractSerializer carries only members marked DataMember and uses the property
 * names as member names, so renaming a property changes the contract.
 */
using System.Runtime.Serialization;

namespace BelmeRa.Model.Utilities
{
    /// <summary>A balance adjustment account that ExportOpeningBalance offers, and the totals it shows for the chosen one.</summary>
    [DataContract]
    public class GetExportBalAdjAcct : ModelBase<GetExportBalAdjAcct>
    {
        private string _BALACCT;
        [DataMember]
        public string BALACCT
        {
            get { return _BALACCT; }
            // Each setter passes its own property name as a string literal, so a rename must
            // update that literal as well.
            set { SetValue(ref _BALACCT, value, "BALACCT"); }
        }

        private string _CACCOUNTCODE;
        [DataMember]
        public string CACCOUNTCODE
        {
            get { return _CACCOUNTCODE; }
            set { SetValue(ref _CACCOUNTCODE, value, "CACCOUNTCODE"); }
        }

        private string _CACCOUNTNAME;
        [DataMember]
        public string CACCOUNTNAME
        {
            get { return _CACCOUNTNAME; }
            set { SetValue(ref _CACCOUNTNAME, value, "CACCOUNTNAME"); }
        }

        private string _CFINANCIALYEAR;
        [DataMember]
        public string CFINANCIALYEAR
        {
            get { return _CFINANCIALYEAR; }
            set { SetValue(ref _CFINANCIALYEAR, value, "CFINANCIALYEAR"); }
        }

        /// <summary>
        /// Unset decimals read as 0. Nothing in this class derives NDIFFERENCE or STRDIFFER from
        /// TOTALDEBIT and TOTALCREDIT, so both keep whatever a caller assigns.
        /// </summary>
        private decimal _TOTALDEBIT;
        [DataMember]
        public decimal TOTALDEBIT
        {
            get { return _TOTALDEBIT; }
            set { SetValue(ref _TOTALDEBIT, value, "TOTALDEBIT"); }
        }

        private decimal _TOTALCREDIT;
        [DataMember]
        public decimal TOTALCREDIT
        {
            get { return _TOTALCREDIT; }
            set { SetValue(ref _TOTALCREDIT, value, "TOTALCREDIT"); }
        }

        private decimal _NDIFFERENCE;
        [DataMember]
        public decimal NDIFFERENCE
        {
            get { return _NDIFFERENCE; }
            set { SetValue(ref _NDIFFERENCE, value, "NDIFFERENCE"); }
        }

        private string _STRDIFFER;
        [DataMember]
        public string STRDIFFER
        {
            get { return _STRDIFFER; }
            set { SetValue(ref _STRDIFFER, value, "STRDIFFER"); }
        }

        /// <summary>
        /// temp1 and temp2 are DataMember properties like the rest, so they travel with every
        /// serialized instance.
        /// </summary>
        private decimal _temp1;
        [DataMember]
        public decimal temp1
        {
            get { return _temp1; }
            set { SetValue(ref _temp1, value, "temp1"); }
        }

        private decimal _temp2;
        [DataMember]
        public decimal temp2
        {
            get { return _temp2; }
            set { SetValue(ref _temp2, value, "temp2"); }
        }

        private decimal _BALACCTSUM;
        [DataMember]
        public decimal BALACCTSUM
        {
            get { return _BALACCTSUM; }
            set { SetValue(ref _BALACCTSUM, value, "BALACCTSUM"); }
        }
    }
}
