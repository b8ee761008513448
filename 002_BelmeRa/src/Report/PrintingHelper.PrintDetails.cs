/*
 * Builds the transaction detail section of a fixed-width text report in the shared lReport buffer,
 * and counts printed lines in lineCount so page breaks can be inserted. PrintPageHeader writes an
 * optional form feed and a dashed column-header box. Print_Details groups the rows by ISIN,
 * client, short name, transaction type and counter settlement id. For each group it prints heading
 * lines, one line per row with running debit, credit and balance, wrapped description text, and a
 * totals block. Text is appended only while lbReportFinished is true, and pages break through
 * PrintFooter followed by Print_PageHeader.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelmeRa;
using BelmeRa.BLL;
using BelmeRa.Model;
using BelmeRa.Model.Reports;

namespace BelmeRa.Report
{
public partial class PrintingHelper
{
/// <summary>
/// The form-feed line is skipped for monthly bills, but lineCount still rises by 4 in every case.
/// The box is 140 dashes wide in the current format and 104 in the old one.
/// </summary>
private void PrintPageHeader(int lnColumnNo, string lcIsin, bool IsOnlyGroupHeader = false)
{
string valueString = string.Empty;
string valueString1 = string.Empty;

ExecProcDos(valueString1, Strings.PSPACE, IsOnlyGroupHeader, true);

if (isMonthlyBill == false)
{
valueString = PRINT.PRINTPAGEFORMFEED + lcIsin;
lReport.AppendLine(lcDosstr + valueString);
}

if (IsPrintOldDosFormat == false)
{
valueString = blankText.PadRight(140, '-');
lReport.AppendLine(lcDosstr + valueString);
valueString = PRINT.SEPARATOR + blankText.PadRight(2, ' ') + Strings.PSPACE
+ blankText.PadRight(8, ' ') + Strings.PSPACE + blankText.PadRight(15, ' ')
+ Strings.PSPACE + blankText.PadRight(5, ' ') + Strings.PSEPARATOR;
lReport.AppendLine(lcDosstr + valueString);
valueString = blankText.PadRight(140, '-');
lReport.AppendLine(lcDosstr + valueString);
}
else
{
valueString = blankText.PadRight(104, '-');
lReport.AppendLine(lcDosstr + valueString);
valueString = PRINT.OLDDOSSEPARATOR + blankText.PadRight(2, ' ') + Strings.PSPACE
+ blankText.PadRight(8, ' ') + Strings.PSPACE + blankText.PadRight(15, ' ')
+ Strings.PSPACE + blankText.PadRight(6, ' ') + Strings.PSEPARATOR;
lReport.AppendLine(lcDosstr + valueString);
valueString = blankText.PadRight(104, '-');
lReport.AppendLine(lcDosstr + valueString);
}
lineCount = lineCount + 4;
}

/// <summary>
/// Returns false when the rows form no group, and true otherwise. IsClientPrinted and
/// lastGroupFieldValue carry over between calls and decide whether a call starts by closing the
/// previous page.
/// </summary>
private bool Print_Details(string cPrevPageGroupFieldValue, string cPrevPageGroupFieldValue1, string cPrevPageGroupFieldValue2, List<vwRptTranAllSC> BelmeRaInstance, List<vwRptTranAllSC> lcSubString, bool pnPrintFlag = false, string cFieldvalue = "")
{
double nDebit = 0, nCredit = 0, nReqQty = 0;
string cCrdr = string.Empty;
string cCradd = string.Empty;
string cCrAddress = string.Empty;
double nTotDebit = 0, nTotCredit = 0, nBalance = 0;
string cDripopulated = string.Empty;
string cProductCode = string.Empty;
string cMarketType = string.Empty;
string cReference1 = string.Empty;
string cReference2 = string.Empty;
string cReference3 = string.Empty;
string cRolloverMonth = string.Empty;
List<vwRptTranAllSC> dtTranCheque = lcSubString;
var group = from rows in dtTranCheque
group rows by new
{
rows.cIsincode,
rows.cClientBoId,
rows.cIsinShortname,
rows.cTransactiontype,
rows.CCOUNTERSETTLEMENTID
} into sett
select sett;
// An empty input returns before any shared state or output is touched.
if (group.ToList().Count == 0) return false;
if (IsClientPrinted == true && lbReportFinished == true)
{
// && binds tighter than ||, so this breaks the page when lbPageSkip is
// true, or when 12 more lines (7 + 5) would pass lnPageLength. Even then it
// only breaks if cFieldvalue matches the value kept from the last call.
if (lineCount + 7 + 5 > lnPageLength && lbPageSkip == false || lbPageSkip == true)
{
if (lastGroupFieldValue == cFieldvalue)
{
PrintFooter(0, 0);
pnPrintFlag = true;
}
}
}
if (IsClientPrinted == false)
{
pnPrintFlag = true;
}
if (lbReportFinished == true)
{
// When the grouping value changes from a non-empty previous value, the old page gets a footer and
// the header call below starts a new page.
if (lastGroupFieldValue != cFieldvalue && lastGroupFieldValue != string.Empty)
{
PrintFooter(0, 0);
pnPrintFlag = true;
}
}
// Saved so that the next call can compare its cFieldvalue against this one.
lastGroupFieldValue = cFieldvalue;
if (lbReportFinished == true)
{
Print_PageHeader(cPrevPageGroupFieldValue, cPrevPageGroupFieldValue1, cPrevPageGroupFieldValue2, pnPrintFlag, Strings.HOLD_TOTAL_DEPOSITORY_HOLDING);
}
cPrevPageGroupFieldValue = lastGroupFieldValue;
string cString = string.Empty;
cb6be4ce5f7b9299d3418449203773c10 = false;

foreach (var sett in group)
{
cDripopulated = sett.Key.cIsincode;
cMarketType = sett.Key.cClientBoId;
cReference2 = sett.Key.cIsinShortname;
cb6be4ce5f7b9299d3418449203773c10 = false;
pnPrintFlag = false;
cReference1 = sett.Key.cTransactiontype;
if (lbReportFinished == true)
{
// Each heading line first checks that one line is still free on the page.
if (lineCount + 1 > lnPageLength)
{
PrintFooter(0, 0);
pnPrintFlag = true;
Print_PageHeader(cPrevPageGroupFieldValue, cPrevPageGroupFieldValue1, cPrevPageGroupFieldValue2, pnPrintFlag, Strings.HOLD_TOTAL_DEPOSITORY_HOLDING);
}
cString = (lbIsDos == true ? InitM + InitBold : lcDosstr) + Strings.PISINCODE + cDripopulated + Strings.PSHORTNAME + cReference2 + (lbIsDos == true ? InitBoldRelease + InitSmallPageHeader : string.Empty);
lReport.AppendLine(cString);
lineCount++;
if (lineCount + 1 > lnPageLength)
{
PrintFooter(0, 0);
pnPrintFlag = true;
Print_PageHeader(cPrevPageGroupFieldValue, cPrevPageGroupFieldValue1, cPrevPageGroupFieldValue2, pnPrintFlag, Strings.HOLD_TOTAL_DEPOSITORY_HOLDING);
}
cString = (lbIsDos == true ? InitM + InitBold : lcDosstr) + cReference1 + (lbIsDos == true ? InitBoldRelease + InitSmallPageHeader : string.Empty);
lReport.AppendLine(cString);
lineCount++;
}
cReference1 = sett.Key.cTransactiontype;
nDebit = 0;
nCredit = 0;
// This walks only the non-total rows of this group. The ISIN check below always matches for
// these rows.
foreach (var BelmeRaInstanceRow in sett.Where(a=>a.cCdslDescription!=Strings.TOTAL_HOLDING_STRING).ToList())
{
// Per-row amounts are reset so each detail line shows only its own quantity. nTotDebit and
// nTotCredit keep summing across the group. For example, a credit of 100 followed by a debit of 30
// prints balances of 100 and then 70.
nDebit = 0;
nCredit = 0;
cCrdr = BelmeRaInstanceRow.cDrCr;
nReqQty = Convert.ToDouble(BelmeRaInstanceRow.nQuantity);
// A row whose cDrCr equals Strings.EMPTY_STRING is counted as a debit, and any other value as a
// credit.
if (cCrdr == Strings.EMPTY_STRING )
{
nDebit = nReqQty;
nTotDebit += nDebit;
}
else
{
nCredit = nReqQty;
nTotCredit += nCredit;
}
nBalance = nTotCredit - nTotDebit;
if (cDripopulated == BelmeRaInstanceRow.cIsincode)
{
cProductCode = BelmeRaInstanceRow.cCdslDescription.Trim();
// The description is padded to 60 and cut to its first 59 characters. Settlement rows get the DRN
// number appended, and the result is cut to 59 again.
cCradd = BelmeRaInstanceRow.cCdslDescription.Trim().PadRight(60, ' ').Substring(0, 59);
if (cReference1 == TRANTYPE.TRAN_SETTLEMENT)
{
cCradd = cCradd.Trim() + Strings.PSPACE + Convert.ToInt64(BelmeRaInstanceRow.nDrnNumber).ToString();
}
cCradd = cCradd.PadRight(60, ' ').Substring(0, 59);
cCrAddress = String.Format(Formats.FORMAT, BelmeRaInstanceRow.dTransactiondate);
cRolloverMonth = BelmeRaInstanceRow.CCOUNTERSETTLEMENTID.PadRight(13, ' ');
// A blank transaction number becomes 8 spaces so the following columns stay aligned.
cReference3 = (string.IsNullOrWhiteSpace(BelmeRaInstanceRow.nCdslTransactionNo) ? string.Empty.PadLeft(8) : String.Format(Formats.FORMAT1, Convert.ToInt64(BelmeRaInstanceRow.nCdslTransactionNo)).PadRight(8, ' ')
);

pnPrintFlag = false;
if (lbReportFinished == true)
{
if (lineCount + 1 > lnPageLength)
{
PrintFooter(0, 0);
pnPrintFlag = true;
Print_PageHeader(cPrevPageGroupFieldValue, cPrevPageGroupFieldValue1, cPrevPageGroupFieldValue2, pnPrintFlag, Strings.HOLD_TOTAL_DEPOSITORY_HOLDING);
}

// Zero amounts print as blank padding rather than a number.
cString = cCrAddress + Strings.PSPACE + cReference3 + Strings.PSPACE + cRolloverMonth + Strings.PSPACE
+ cCradd.PadRight(60, ' ') + Strings.PSEPARATOR +
((nDebit == 0) ? Strings.PSPACE.PadLeft(11, ' ') : (String.Format(Formats.FORMAT3, nDebit)).PadLeft(11, ' ')) +
((nCredit == 0) ? Strings.PSPACE.PadLeft(11, ' ') : (String.Format(Formats.FORMAT3, nCredit)).PadLeft(11, ' '))
+ Strings.PSEPARATOR +
((nBalance == 0) ? Strings.PSPACE.PadLeft(10, ' ') : (String.Format(Formats.FORMAT2, nBalance)).PadLeft(10, ' '));
lReport.AppendLine(lcDosstr + cString);
lineCount++;
}
// Characters 0 to 58 already appeared on the detail line. Continuation lines start at index 59 and
// take up to 60 characters each, indented by 34 spaces. For a 130-character text, the loop prints
// characters 59 to 118, then 119 to 129, and stops once lnStart reaches 178. It also stops at the
// first blank chunk.
cProductCode = cProductCode.Trim();
int lnTotLen = cProductCode.Length;
int z = 0;
int lnStart = 58;
string cprodinner = string.Empty;
z = lnStart;
while (z < lnTotLen)
{
cprodinner = cProductCode.Substring(lnStart + 1, ((lnTotLen - lnStart) > 60) ? 60 : (lnTotLen - lnStart - 1));
if (cprodinner.Trim() == string.Empty)
{
break;
}
else
{
pnPrintFlag = false;
if (lbReportFinished == true)
{
if (lineCount + 1 > lnPageLength)
{
PrintFooter(0, 0);
pnPrintFlag = true;
// Unlike the other breaks, this one passes Strings.PSPACE as the last header argument.
Print_PageHeader(cPrevPageGroupFieldValue, cPrevPageGroupFieldValue1, cPrevPageGroupFieldValue2, pnPrintFlag, Strings.PSPACE);
}
cString = Strings.PSPACE.PadLeft(34, ' ') + cprodinner.Trim();
lReport.AppendLine(lcDosstr + cString);
lineCount++;
}
}
lnStart = lnStart + 60;
z = lnStart;
}
}
cb6be4ce5f7b9299d3418449203773c10 = true;
}
pnPrintFlag = false;
if (lbReportFinished == true)
{
// Three lines are reserved: the underline, the total line, and the closing underline written after
// the totals reset.
if (lineCount + 3 > lnPageLength)
{
PrintFooter(0, 0);
pnPrintFlag = true;
Print_PageHeader(cPrevPageGroupFieldValue, cPrevPageGroupFieldValue1, cPrevPageGroupFieldValue2, pnPrintFlag, Strings.HOLD_TOTAL_DEPOSITORY_HOLDING);
}

// The underline is lnPageWidth + 28 characters wide.
cString = Strings.PUNDERLINE.PadLeft(lnPageWidth + 13 + 15, '_');
lReport.AppendLine(lcDosstr + cString);
lineCount++;
// The debit total is padded to 24 and the credit total to 11, and zero totals print as blanks.
cString = Strings.PSPACE.PadLeft(41, ' ') + (Strings.PCAPTION) + Strings.PSPACE.PadLeft(38, ' ') +
(nTotDebit == 0 ? Strings.PSPACE.PadLeft(24, ' ') : string.Format(Formats.FORMAT3, nTotDebit).PadLeft(24, ' ')) +
(nTotCredit == 0 ? Strings.PSPACE.PadLeft(11, ' ') : string.Format(Formats.FORMAT3, nTotCredit).PadLeft(11, ' '));
lReport.AppendLine(lcDosstr + cString);
lineCount++;
}
// Totals are reset here, so each group's total line covers only that group's rows.
IsClientPrinted = true;
nTotDebit = 0;
nTotCredit = 0;
nDebit = 0;
nCredit = 0;
if (lbReportFinished == true)
{
cString = Strings.PUNDERLINE.PadLeft(lnPageWidth + 13 + 15, '_');
lReport.AppendLine(lcDosstr + cString);
lineCount++;
}
}
pnPrintFlag = false;
return true;
}
}
}
