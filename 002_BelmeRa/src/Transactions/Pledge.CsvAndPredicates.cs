/*
 * Produces the CSV line for one ISIN row of the current pledge and holds the predicates used to
 * locate rows. The header values come from PledgeData and dpFirmNo, and each row adds its own
 * quantity, value and exchange fields. The predicates compare against prevISIN, prevSequenceNo and
 * PledgeData.PRFNO, which must already hold the wanted values.
 */
using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Transactions;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Input;

namespace BelmeRa.Transactions
{
    /// <summary>
    /// Interaction logic for Pledge.xaml
    /// </summary>
    public partial class Pledge : BaseControl
    {
        /// <summary>
        /// The key gives the row's fields, and the value gives its RowState for the subtype column.
        /// </summary>
        string ConvertToCSVString(KeyValuePair<PledgeISINSC, AppControls.RowState> a)
        {
            string txnSubtype = "";
            // When formOperations reports the Authorization state, every row's subtype is
            // Authorization; in any other state it is the row's RowState name.
            if (this.formOperations.GetCurrentFormState() != FormStates.Authorization.ToString())
                txnSubtype = a.Value.ToString();
            else
                txnSubtype = FormStates.Authorization.ToString();

            // Entries map to columns by position, so changing the order changes the file layout.
            // Dates use dd-MMM-yy, except the receipt date, which keeps four year digits.
            // DPLEDGEEXPDATE.Value requires the expiry date to be present. Null strings are
            // replaced by empty ones, and the member ids and final exchange id are trimmed.
            var rec = new object[] { txnSubtype,
                            this.dpFirmNo.SelectedFirmNumber,
                            PledgeData.PRFNO,
                            PledgeData.CPLEDGORBOID,
                            PledgeData.CPLEDGEEBOID,
                            PledgeData.CAGREEMENTNO,
                            PledgeData.DTRANSACTIONDATE.ToString("dd-MMM-yy"),
                            PledgeData.DDATEOFPLEDGE.ToString("dd-MMM-yy"),

                            PledgeData.DPLEDGEEXPDATE.Value.ToString("dd-MMM-yy"),
                            PledgeData.CPLEDGECODE,
                            PledgeData.CPLEDGESUBCODE,
                            PledgeData.CSECURITYTYPE,
                            a.Key.CISINCODE,
                            a.Key.NQUANTITY,
                            a.Key.NPLEDGEVALUE,
                            PledgeData.CMAKER,
                            "",
                            "0",
                            PledgeData.NTRANSACTION,
                            a.Key.NSUBTRANSACTION,
                            PledgeData.CLOCKINID,
                            PledgeData.DDATEOFRECEIPT.ToString("dd-MMM-yyyy"),
                            a.Key.CEXCHANGEDID,
                            a.Key.NCCID,
                            a.Key.CUCC == null ? string.Empty : a.Key.CUCC,
                            a.Key.CSEGMENTCODE == null ? string.Empty : a.Key.CSEGMENTCODE,
                            a.Key.CCMID == null ? string.Empty : a.Key.CCMID.Trim(),
                            a.Key.CTMID == null ? string.Empty : a.Key.CTMID.Trim(),
                            a.Key.CIdentifier == null ? string.Empty : a.Key.CIdentifier,
                            
                            PledgeData.CREASONCODE,
                            a.Key.CEXCHANGEDID == null ? string.Empty : a.Key.CEXCHANGEDID.Trim(),
                        };

            // The assembled array is turned into the returned line by MyMethods.GetCSV.
            return AppControls.MyMethods.GetCSV(rec);
        }

        /// <summary>
        /// The ISIN test trims both values, so "X1 " equals "X1"; a null value on either side
        /// throws.
        /// </summary>
        bool PredicateRepositoryLine(PledgeISINSC line) => line.CISINCODE.Trim() == prevISIN.Trim();
        /// <summary>
        /// Sequence-number match against prevSequenceNo, repeated by the three methods that follow.
        /// </summary>
        bool PredicatePledgeSeqNo(PledgeSC line) => line.NPLEDGESEQUENCENO == prevSequenceNo;

        private bool IsExistingData(PledgeSC pledgeLine)
        {
            return pledgeLine.NPLEDGESEQUENCENO == prevSequenceNo;
        }

        bool IsExisitingDataMaster(PledgeSC pledgeLine)
        {
            return pledgeLine.NPLEDGESEQUENCENO == prevSequenceNo;
        }

        bool IsExistdata(PledgeSC pledgeLine)
        {
            return pledgeLine.NPLEDGESEQUENCENO == prevSequenceNo;
        }

        /// <summary>
        /// True for the line whose NSERIALNO equals the current PRFNO.
        /// </summary>
        bool PredicateNEXTSERIAL(PledgeSC x)
        {
            return x.NSERIALNO == PledgeData.PRFNO;
        }

        /// <summary>
        /// Puts the CISINCODE cell of dgvISINView into edit mode.
        /// </summary>
        private void ShowISINPopup()
        {
            this.dgvISINView.ShowEditor("CISINCODE"); 
        }
    }
}
