/*
 * Builds the comma-separated payloads used when saving verified instructions, one builder per
 * instruction channel, and defines the row-matching predicates used by the control. Each builder
 * reads a single InstructionVerifySC row, puts the firm selector's DPID first, and ends with the
 * checker values from CurrInstructionVerifyParam, so the record combines row data with
 * screen-level state. All four pass their values to MyMethods.GetCSV by position. This means the
 * order of arguments defines the layout of each record. Adding, removing or reordering an argument
 * shifts every field after it.
 */
using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Transactions;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Transactions.Instructions
{
    public partial class InstructionVerify : BaseControl
    {
        #region Save

        /// <summary>
        /// Builds the walk-in inter-DP record. It is the only builder that formats DEXECUTIONDATE
        /// through GetString() rather than the explicit "MM-dd-yyyy" pattern, so its date text
        /// depends on that helper. CCMID comes straight after CSETTLEMENTTYPE, and CPOAINSTRUCTION
        /// comes after NIMPBATCHNO.
        /// </summary>
        private string GetCSVForWalkinInterDpRP(InstructionVerifySC InstructionVerifySC)
        {
            // The string.Empty after NVALUE holds a fixed slot, so CREVERIFY and later fields keep
            // their positions. The last two values come from CurrInstructionVerifyParam, not from
            // the row, so that parameter must be populated before this is called.
            return MyMethods.GetCSV
                 (
                         btnFirmSelection.SelectedDPID,
                         InstructionVerifySC.CSERIALNO,
                         InstructionVerifySC.DEXECUTIONDATE.GetString(),
                         InstructionVerifySC.CCLIENTBOID,
                         InstructionVerifySC.CISINCODE,
                         InstructionVerifySC.CISINSHORTNAME,
                         InstructionVerifySC.NQUANTITY,
                         Data.GetExchangeID(InstructionVerifySC.CEXCHANGECODE),
                         InstructionVerifySC.CMARKETTYPEDESC,
                         InstructionVerifySC.CSETTLEMENTTYPE,
                         InstructionVerifySC.CCMID,
                         InstructionVerifySC.NCLOSINGRATE,
                         InstructionVerifySC.NVALUE,
                         string.Empty,
                         InstructionVerifySC.CREVERIFY,
                         InstructionVerifySC.CCLIENTNAME,
                         InstructionVerifySC.NTRANSACTION,
                         InstructionVerifySC.NSUBTRANSACTION,
                         InstructionVerifySC.CMAKER,
                         InstructionVerifySC.CCHECKER,
                         InstructionVerifySC.NENTRYMETHOD,
                         InstructionVerifySC.NFIRMNUMBER,
                         InstructionVerifySC.NIMPBATCHNO,
                         InstructionVerifySC.CPOAINSTRUCTION,
                         InstructionVerifySC.CREJECTED,
                         InstructionVerifySC.CREMARKS,
                         InstructionVerifySC.CDORMANTVERIFY,
                         InstructionVerifySC.CDORMANTCHECKER,
                         InstructionVerifySC.CVERIFYSTATUS,
                         CurrInstructionVerifyParam.CRECHECKER,
                         CurrInstructionVerifyParam.CDORMANTCHECKER
                 );
        }


        /// <summary>
        /// Builds the hard-copy record. It follows the walk-in layout but adds two slots. A blank
        /// comes before CCMID, and CEARLYPAYINBOID comes after NENTRYMETHOD. This makes the record
        /// two fields longer, and every later field sits further along.
        /// </summary>
        private string GetCSVForHardCopyRP(InstructionVerifySC InstructionVerifySC)
        {
            // A date such as 7 March 2024 is written as 03-07-2024 under this pattern, with the
            // month first.
            return MyMethods.GetCSV(
                btnFirmSelection.SelectedDPID,
                InstructionVerifySC.CSERIALNO,
                InstructionVerifySC.DEXECUTIONDATE.ToString("MM-dd-yyyy"),
                InstructionVerifySC.CCLIENTBOID,
                InstructionVerifySC.CISINCODE,
                InstructionVerifySC.CISINSHORTNAME,
                InstructionVerifySC.NQUANTITY,
                Data.GetExchangeID(InstructionVerifySC.CEXCHANGECODE),
                InstructionVerifySC.CMARKETTYPEDESC,
                InstructionVerifySC.CSETTLEMENTTYPE,
                string.Empty,
                InstructionVerifySC.CCMID,
                InstructionVerifySC.NCLOSINGRATE,
                InstructionVerifySC.NVALUE,               
                string.Empty,
                InstructionVerifySC.CREVERIFY,
                InstructionVerifySC.CCLIENTNAME,
                InstructionVerifySC.NTRANSACTION,
                InstructionVerifySC.NSUBTRANSACTION,
                InstructionVerifySC.CMAKER,
                InstructionVerifySC.CCHECKER,
                InstructionVerifySC.NENTRYMETHOD,
                InstructionVerifySC.CEARLYPAYINBOID,
                InstructionVerifySC.NFIRMNUMBER,                
                InstructionVerifySC.NIMPBATCHNO,
                InstructionVerifySC.CPOAINSTRUCTION,
                InstructionVerifySC.CREJECTED,
                InstructionVerifySC.CREMARKS,
                InstructionVerifySC.CDORMANTVERIFY,
                InstructionVerifySC.CDORMANTCHECKER,
                InstructionVerifySC.CVERIFYSTATUS,
                CurrInstructionVerifyParam.CRECHECKER,
                CurrInstructionVerifyParam.CDORMANTCHECKER
                );
        }

        /// <summary>
        /// Builds the EDIS inter-BOID record. CCOUNTERCDSLBOID takes the slot that CCMID holds in
        /// the walk-in record. COUNTERCLIENTNAME comes before NIMPBATCHNO. CPOAINSTRUCTION is not
        /// included. NTRANSFERREASONCODE and CTRANSFERREASONDESCRIPTION follow CREMARKS.
        /// </summary>
        private string GetCSVForEDISInterBOIDRP(InstructionVerifySC InstructionVerifySC)
        {
            // The trailing CVERIFYSTATUS, CRECHECKER and CDORMANTCHECKER keep the same relative
            // order as in the other builders. However, their absolute positions differ because of
            // the extra transfer-reason fields.
            return MyMethods.GetCSV
           (
            btnFirmSelection.SelectedDPID,
                InstructionVerifySC.CSERIALNO,
                InstructionVerifySC.DEXECUTIONDATE.ToString("MM-dd-yyyy"),
                InstructionVerifySC.CCLIENTBOID,
                InstructionVerifySC.CISINCODE,
                InstructionVerifySC.CISINSHORTNAME,
                InstructionVerifySC.NQUANTITY,
                Data.GetExchangeID(InstructionVerifySC.CEXCHANGECODE),
                InstructionVerifySC.CMARKETTYPEDESC,
                InstructionVerifySC.CSETTLEMENTTYPE,
                InstructionVerifySC.CCOUNTERCDSLBOID,
                InstructionVerifySC.NCLOSINGRATE,
                InstructionVerifySC.NVALUE,
                string.Empty,
                InstructionVerifySC.CREVERIFY,
                InstructionVerifySC.CCLIENTNAME,
                InstructionVerifySC.NTRANSACTION,
                InstructionVerifySC.NSUBTRANSACTION,
                InstructionVerifySC.CMAKER,
                InstructionVerifySC.CCHECKER,
                InstructionVerifySC.NENTRYMETHOD,
                InstructionVerifySC.NFIRMNUMBER,
                InstructionVerifySC.COUNTERCLIENTNAME,
                InstructionVerifySC.NIMPBATCHNO,
                InstructionVerifySC.CREJECTED,
                InstructionVerifySC.CREMARKS,
                InstructionVerifySC.NTRANSFERREASONCODE,
                InstructionVerifySC.CTRANSFERREASONDESCRIPTION,
                InstructionVerifySC.CDORMANTVERIFY,
                InstructionVerifySC.CDORMANTCHECKER,
                InstructionVerifySC.CVERIFYSTATUS,
                CurrInstructionVerifyParam.CRECHECKER,
                CurrInstructionVerifyParam.CDORMANTCHECKER
        );
        }

        /// <summary>
        /// Builds the EDIS inter-NSDL record. In place of one counterparty field, it writes two:
        /// COUNTERNSDLDPID and COUNTERNSDLCLID. COUNTERCLIENTNAME comes after NIMPBATCHNO rather
        /// than before it, and CPOAINSTRUCTION is not included.
        /// </summary>
        private string GetCSVForEDISInterNsdlRP(InstructionVerifySC InstructionVerifySC)
        {
            // The counterparty DP ID and client ID must stay adjacent and in this order, because
            // each field is read by its position.
            return MyMethods.GetCSV(
                btnFirmSelection.SelectedDPID,
                InstructionVerifySC.CSERIALNO,
                InstructionVerifySC.DEXECUTIONDATE.ToString("MM-dd-yyyy"),
                InstructionVerifySC.CCLIENTBOID,
                InstructionVerifySC.CISINCODE,
                InstructionVerifySC.CISINSHORTNAME,
                InstructionVerifySC.NQUANTITY,
                Data.GetExchangeID(InstructionVerifySC.CEXCHANGECODE),
                InstructionVerifySC.CMARKETTYPEDESC,
                InstructionVerifySC.CSETTLEMENTTYPE,
                InstructionVerifySC.COUNTERNSDLDPID,
                InstructionVerifySC.COUNTERNSDLCLID,
                InstructionVerifySC.NCLOSINGRATE,
                InstructionVerifySC.NVALUE,
                string.Empty,
                InstructionVerifySC.CREVERIFY,
                InstructionVerifySC.CCLIENTNAME,
                InstructionVerifySC.NTRANSACTION,
                InstructionVerifySC.NSUBTRANSACTION,
                InstructionVerifySC.CMAKER,
                InstructionVerifySC.CCHECKER,
                InstructionVerifySC.NENTRYMETHOD,
                InstructionVerifySC.NFIRMNUMBER,
                InstructionVerifySC.NIMPBATCHNO,
                InstructionVerifySC.COUNTERCLIENTNAME,
                InstructionVerifySC.CREJECTED,
                InstructionVerifySC.CREMARKS,
                InstructionVerifySC.CDORMANTVERIFY,
                InstructionVerifySC.CDORMANTCHECKER,
                InstructionVerifySC.CVERIFYSTATUS,
                CurrInstructionVerifyParam.CRECHECKER,
                CurrInstructionVerifyParam.CDORMANTCHECKER
            );
        }

        #endregion Save

        /// <summary>
        /// Matches a FamilyMasterSC entry whose CBRANCHCODE equals the branch code in
        /// CurrInstructionVerifyParam. It returns true for every entry that shares that code, not
        /// only the first.
        /// </summary>
        private bool IsDefaultFirm(FamilyMasterSC itm) => itm.CBRANCHCODE == CurrInstructionVerifyParam.CBRANCHCODE;

        /// <summary>
        /// Uses the same test as IsDefaultFirm, comparing CBRANCHCODE with
        /// CurrInstructionVerifyParam. Both predicates therefore select the same entries for any
        /// given list.
        /// </summary>
        private bool IsDefaultCompany(FamilyMasterSC itm) => itm.CBRANCHCODE == CurrInstructionVerifyParam.CBRANCHCODE;

        /// <summary>
        /// Matches a row whose CSERIALNO equals InstructionVerifySC.CSERIALNO. That name is not a
        /// parameter here, so it resolves at class scope rather than to itm.
        /// </summary>
        private bool IsSameSerialNo(InstructionVerifySC itm) => itm.CSERIALNO == InstructionVerifySC.CSERIALNO;
    }
}
