/*
 * Builds one delimited export line per verification instruction, in four layouts that differ only
 * in which fields appear and in what order. Each method passes the currently selected DP ID from
 * CmbDp, then fields of the given InstructionVerifySC record, then the two checker values from
 * CurrInstructionVerifyParam, to MyMethods.GetCSV and returns its string. Because values are
 * passed by position, reordering, adding or removing an argument shifts every later column in the
 * output.
 */
using AppControls;
using BelmeRa.Model.Transactions;

namespace BelmeRa.Transactions.Instructions;

/// <summary>
///     Interaction logic for InstructionVerifyGalvetro.xaml
/// </summary>
public partial class InstructionVerifyGalvetro
{
    /// <summary>
    /// Base layout: this is the only method that formats the execution date with GetString() rather
    /// than STANDARD_DATE_FORMAT, and the exchange code is converted through Data.GetExchangeID
    /// instead of being written as is.
    /// </summary>
    private string ExportToCSVGalvetro(InstructionVerifySC i)
    {
        return MyMethods.GetCSV(CmbDp.SelectedDPID, i.CSERIALNO, i.DEXECUTIONDATE.GetString(), i.CCLIENTBOID, i.CISINCODE, i.CISINSHORTNAME, i.NQUANTITY,
            Data.GetExchangeID(i.CEXCHANGECODE), i.CMARKETTYPEDESC, i.CSETTLEMENTTYPE, i.CCMID, i.NCLOSINGRATE, i.NVALUE, string.Empty, i.CREVERIFY, i.CCLIENTNAME,
            i.NTRANSACTION, i.NSUBTRANSACTION, i.CMAKER, i.CCHECKER, i.NENTRYMETHOD, i.NFIRMNUMBER, i.NIMPBATCHNO, i.CPOAINSTRUCTION, i.CREJECTED, i.CREMARKS,
            i.CDORMANTVERIFY, i.CDORMANTCHECKER, i.CVERIFYSTATUS, CurrInstructionVerifyParam.CRECHECKER, CurrInstructionVerifyParam.CDORMANTCHECKER
        );
    }

    /// <summary>
    /// Like the base layout but with an empty column after the settlement type and the early pay-in
    /// BO ID after the entry method.
    /// </summary>
    private string ExportToCSVGalvetroCI(InstructionVerifySC i)
    {
        return MyMethods.GetCSV(CmbDp.SelectedDPID, i.CSERIALNO, i.DEXECUTIONDATE.ToString(STANDARD_DATE_FORMAT), i.CCLIENTBOID, i.CISINCODE, i.CISINSHORTNAME,
            i.NQUANTITY, Data.GetExchangeID(i.CEXCHANGECODE), i.CMARKETTYPEDESC, i.CSETTLEMENTTYPE, string.Empty, i.CCMID, i.NCLOSINGRATE, i.NVALUE, string.Empty,
            i.CREVERIFY, i.CCLIENTNAME, i.NTRANSACTION, i.NSUBTRANSACTION, i.CMAKER, i.CCHECKER, i.NENTRYMETHOD, i.CEARLYPAYINBOID, i.NFIRMNUMBER, i.NIMPBATCHNO,
            i.CPOAINSTRUCTION, i.CREJECTED, i.CREMARKS, i.CDORMANTVERIFY, i.CDORMANTCHECKER, i.CVERIFYSTATUS, CurrInstructionVerifyParam.CRECHECKER,
            CurrInstructionVerifyParam.CDORMANTCHECKER
        );
    }

    /// <summary>
    /// Puts the counterparty CDSL BO ID where the base layout has the CM ID, adds the counter
    /// client name and the transfer reason code and description, and has no POA instruction column.
    /// </summary>
    private string ExportToCSVGalvetroOU(InstructionVerifySC i)
    {
        return MyMethods.GetCSV(CmbDp.SelectedDPID, i.CSERIALNO, i.DEXECUTIONDATE.ToString(STANDARD_DATE_FORMAT), i.CCLIENTBOID, i.CISINCODE, i.CISINSHORTNAME,
            i.NQUANTITY, Data.GetExchangeID(i.CEXCHANGECODE), i.CMARKETTYPEDESC, i.CSETTLEMENTTYPE, i.CCOUNTERCDSLBOID, i.NCLOSINGRATE, i.NVALUE, string.Empty,
            i.CREVERIFY, i.CCLIENTNAME, i.NTRANSACTION, i.NSUBTRANSACTION, i.CMAKER, i.CCHECKER, i.NENTRYMETHOD, i.NFIRMNUMBER, i.COUNTERCLIENTNAME, i.NIMPBATCHNO,
            i.CREJECTED, i.CREMARKS, i.NTRANSFERREASONCODE, i.CTRANSFERREASONDESCRIPTION, i.CDORMANTVERIFY, i.CDORMANTCHECKER, i.CVERIFYSTATUS,
            CurrInstructionVerifyParam.CRECHECKER, CurrInstructionVerifyParam.CDORMANTCHECKER
        );
    }

    /// <summary>
    /// Splits the counterparty into NSDL DP ID and client ID columns, has no CM ID or POA
    /// instruction column, and places the counter client name after the batch number.
    /// </summary>
    private string ExportToCSVGalvetroOUTwo(InstructionVerifySC i)
    {
        return MyMethods.GetCSV(CmbDp.SelectedDPID, i.CSERIALNO, i.DEXECUTIONDATE.ToString(STANDARD_DATE_FORMAT), i.CCLIENTBOID, i.CISINCODE, i.CISINSHORTNAME,
            i.NQUANTITY, Data.GetExchangeID(i.CEXCHANGECODE), i.CMARKETTYPEDESC, i.CSETTLEMENTTYPE, i.COUNTERNSDLDPID, i.COUNTERNSDLCLID, i.NCLOSINGRATE, i.NVALUE, string.Empty,
            i.CREVERIFY, i.CCLIENTNAME, i.NTRANSACTION, i.NSUBTRANSACTION, i.CMAKER, i.CCHECKER, i.NENTRYMETHOD, i.NFIRMNUMBER, i.NIMPBATCHNO, i.COUNTERCLIENTNAME,
            i.CREJECTED, i.CREMARKS, i.CDORMANTVERIFY, i.CDORMANTCHECKER, i.CVERIFYSTATUS, CurrInstructionVerifyParam.CRECHECKER, CurrInstructionVerifyParam.CDORMANTCHECKER
        );
    }
}
