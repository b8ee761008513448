/*
 * Builds one CSV export line for a single instruction row by filling a fixed 64-slot field array
 * and handing it to MyMethods.GetCSV. Values come from three sources: the owning Instructions
 * control (current instruction, form state, combo selections), the shared export context (exchange
 * code, market type, settlement number, all rows, running subtransaction counter), and the row key
 * itself. Counter-side fields branch on whether the owner is RBI, off-market or neither, and on
 * the instruction's transfer option. The only shared state written back is
 * exportContext.subTransactionNumber, when a row has no subtransaction number.
 */
using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Model.Transactions;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using SaveFileDialog = Microsoft.Win32.SaveFileDialog;

namespace BelmeRa.Transactions.Instructions
{
	/// <summary>
	/// Interaction logic for Instructions.xaml
	/// </summary>
	public partial class Instructions : BaseControl
	{
		private sealed partial class CsvRowContext
		{
			/// <summary>
			/// The key carries the per-ISIN row data; the value's string form only feeds the action
			/// code in slot 1.
			/// </summary>
			internal string BuildCsvLine(KeyValuePair<InstructionISINSC, RowState> x)
			{
				Instructions owner = exportContext.owner;
				// Array index is column position in the output, and every index from 0 to 63 is
				// assigned below, so moving an assignment reorders the exported columns.
				object[] csvFields = new object[64];
				csvFields[0] = owner.cmbCMMailbackFormatCode.SelectedFirmNumber;
				string result;
				// A row state matching the first constant is always passed through; otherwise,
				// when not adding new, the second constant passes through and anything else
				// becomes the third, while in adding-new mode the second constant is forced.
				if (x.Value.ToString() == A.cfe94212e3(8476))
				{
					result = A.cfe94212e3(8476);
				}
				else if (owner.operations.CurrFormState != FormStates.AddingNew)
				{
					result = (x.Value.ToString() == A.cfe94212e3(8473)) ? A.cfe94212e3(8473) : A.cfe94212e3(9899);
				}
				else
				{
					result = A.cfe94212e3(8473);
				}
				csvFields[1] = result;
				csvFields[2] = owner.CurrInstructions.NSLIPNO;
				csvFields[3] = owner.CurrInstructions.DHOLDINGDATE.GetString();
				csvFields[4] = owner.CurrInstructions.CCLIENTBOID;
				csvFields[5] = owner.CurrInstructions.DDATEOFEXECUTION.GetString();
				csvFields[6] = exportContext.exchangeCode;
				csvFields[7] = (owner.cboCOtherDetails.SelectedItem as ComboBoxData).COtherDetails;
				csvFields[8] = exportContext.marketType;
				csvFields[9] = exportContext.settlementNumber;
				csvFields[10] = A.cfe94212e3(7757);
				csvFields[11] = A.cfe94212e3(41692);
				// Unnumbered rows (0) get a number from NextSubTransactionNumber, given the
				// highest subtransaction among all export rows and the shared counter by ref, so
				// every unnumbered row in one export draws from the same counter.
				csvFields[12] = (x.Key.NSUBTRANSACTION == 0) ? owner.NextSubTransactionNumber(exportContext.rows.Max((KeyValuePair<InstructionISINSC, RowState> x1) => x1.Key.NSUBTRANSACTION), ref exportContext.subTransactionNumber) : x.Key.NSUBTRANSACTION;
				csvFields[13] = x.Key.CISINCODE;
				csvFields[14] = x.Key.NQUANTITY;
				csvFields[15] = x.Key.CCMIDBOID;
				csvFields[16] = owner.GetCurrentBOID();
				csvFields[17] = A.cfe94212e3(8237);
				csvFields[18] = User.EntryMethod;
				csvFields[19] = A.cfe94212e3(8237);
				// Adding-new mode always exports 0 here; otherwise the stored transaction number.
				csvFields[20] = (owner.operations.CurrFormState == FormStates.AddingNew) ? 0 : owner.CurrInstructions.NTRANSACTION;
				csvFields[21] = owner.CurrInstructions.CBRANCHCODE;
				csvFields[22] = User.Current.LoginName;
				csvFields[23] = A.cfe94212e3(7757);
				csvFields[24] = owner.CurrInstructions.NINSTMODE;
				csvFields[25] = owner.CurrInstructions.CTRANSFERREASONCODE;

				string transferOption = owner.CurrInstructions.CTRANSFEROPTION;
				// These two flags drive the counter-side slots 26 to 29 and 55, 59 and 60.
				bool isOtherOption = transferOption == A.cfe94212e3(79187) || transferOption == A.cfe94212e3(79204);
				bool isRbiSkipOption = transferOption == A.cfe94212e3(79240);

				string counterExchangeCode;
				// RBI reuses the export's own exchange code unless the skip option is set,
				// off-market leaves it empty, and any other case converts the row's counter
				// exchange id unless an "other" option substitutes a constant.
				if (owner.IsRBI)
				{
					counterExchangeCode = isRbiSkipOption ? string.Empty : exportContext.exchangeCode;
				}
				else if (owner.IsOffMarket)
				{
					counterExchangeCode = string.Empty;
				}
				else
				{
					counterExchangeCode = isOtherOption ? A.cfe94212e3(8237) : owner.ConvertExchange(Convert.ToString(x.Key.CCOUNTEREXCHANGEID)).ToString();
				}
				csvFields[26] = counterExchangeCode;

				string counterMarketType;
				if (owner.IsRBI)
				{
					counterMarketType = isRbiSkipOption ? A.cfe94212e3(7757) : exportContext.marketType;
				}
				else if (owner.IsOffMarket)
				{
					counterMarketType = string.Empty;
				}
				else
				{
					counterMarketType = isOtherOption ? A.cfe94212e3(7757) : Convert.ToString(x.Key.CCOUNTERMARKETTYPE).Trim();
				}
				csvFields[27] = counterMarketType;

				string counterSettlementNumber;
				if (owner.IsRBI)
				{
					counterSettlementNumber = isRbiSkipOption ? A.cfe94212e3(7757) : exportContext.settlementNumber;
				}
				else if (owner.IsOffMarket)
				{
					counterSettlementNumber = string.Empty;
				}
				else
				{
					// Year and number are concatenated as text, e.g. year "24" with number 105
					// gives "24105".
					counterSettlementNumber = isOtherOption ? A.cfe94212e3(7757) : string.Concat(x.Key.CSETTLEMENTYEAR, x.Key.NSETTLEMENTNUMBER.ToString());
				}
				csvFields[28] = counterSettlementNumber;

				string result5;
				// With the RBI skip option this slot is fixed; otherwise isDisplayBOId chooses
				// between the two constants.
				if (owner.IsRBI && isRbiSkipOption)
				{
					result5 = A.cfe94212e3(10297);
				}
				else
				{
					result5 = isDisplayBOId ? A.cfe94212e3(4407) : A.cfe94212e3(10297);
				}
				csvFields[29] = result5;
				csvFields[30] = A.cfe94212e3(7757);
				csvFields[31] = owner.CurrInstructions.CDORMANTVERIFY;
				csvFields[32] = owner.CurrInstructions.CAPPLYLATEFEE;
				csvFields[33] = owner.CurrInstructions.CREMARKS;
				csvFields[34] = (owner.CurrInstructions.CCASHTRANSFER == A.cfe94212e3(601785)) ? A.cfe94212e3(77395) : owner.CurrInstructions.CCASHTRANSFER;
				// PadRight only widens: a two-character slip number becomes four characters, a
				// longer one is left as is.
				csvFields[35] = owner.CurrInstructions.CSLIPNO.PadRight(4);
				csvFields[36] = owner.IsRBI ? A.cfe94212e3(4407) : A.cfe94212e3(10297);
				csvFields[37] = owner.CurrInstructions.NCONSIDERATIONAMT.GetValueOrDefault();
				csvFields[38] = x.Key.DINSTPAYMENTDATE;
				csvFields[39] = x.Key.CINSTPAYMENTMODE;
				// Null payment fields stay null through ?.; otherwise each occurrence of one
				// constant is replaced by another, the same for all five payment text fields.
				csvFields[40] = x.Key.CINSTPAYMENTBANKAC?.Replace(A.cfe94212e3(9902), A.cfe94212e3(7757));
				csvFields[41] = x.Key.CINSTPAYMENTBANKNAME?.Replace(A.cfe94212e3(9902), A.cfe94212e3(7757));
				csvFields[42] = x.Key.CINSTPAYMENTBANKBRANCH?.Replace(A.cfe94212e3(9902), A.cfe94212e3(7757));
				csvFields[43] = x.Key.CINSTPAYMENTTRANSFREE?.Replace(A.cfe94212e3(9902), A.cfe94212e3(7757));
				csvFields[44] = x.Key.CINSTPAYMENTCHEQUENUMBER?.Replace(A.cfe94212e3(9902), A.cfe94212e3(7757));
				csvFields[45] = x.Key.NCONAMT;

				string relationshipCode;
				// Relationship code is exported only for two transfer reason codes and is empty
				// for all others.
				if (owner.CurrInstructions.CTRANSFERREASONCODE == A.cfe94212e3(79175) || owner.CurrInstructions.CTRANSFERREASONCODE == A.cfe94212e3(79180))
				{
					relationshipCode = owner.CurrInstructions.CRELATIONSHIPCODE;
				}
				else
				{
					relationshipCode = string.Empty;
				}
				csvFields[46] = relationshipCode;
				csvFields[47] = 0;
				csvFields[48] = x.Key.NCCID;
				// Null row strings are written as empty so the column is still present.
				csvFields[49] = (x.Key.CUCC == null) ? string.Empty : x.Key.CUCC;
				csvFields[50] = (x.Key.CSEGMENTCODE == null) ? string.Empty : x.Key.CSEGMENTCODE;
				csvFields[51] = (x.Key.CCMID == null) ? string.Empty : x.Key.CCMID;
				csvFields[52] = (x.Key.CTMID == null) ? string.Empty : x.Key.CTMID;
				csvFields[53] = (x.Key.CIdentifier == null) ? string.Empty : x.Key.CIdentifier;
				csvFields[54] = owner.GetSetteledStockExchangeCode(owner.CurrInstructions.CEXCHANGEID);

				string counterSettledExchangeCode;
				// Non-RBI rows resolve from the row's counter exchange; RBI rows resolve from the
				// instruction's own exchange, each blanked by its own option flag.
				if (!owner.IsRBI)
				{
					counterSettledExchangeCode = isOtherOption ? string.Empty : owner.GetSetteledStockExchangeCode(Convert.ToString(x.Key.CCOUNTEREXCHANGEID)).ToString();
				}
				else
				{
					counterSettledExchangeCode = isRbiSkipOption ? string.Empty : owner.GetSetteledStockExchangeCode(owner.CurrInstructions.CEXCHANGEID).ToString();
				}
				csvFields[55] = counterSettledExchangeCode;
				csvFields[56] = A.cfe94212e3(7757);
				csvFields[57] = (x.Key.CCUSPAFLAG == null) ? string.Empty : x.Key.CCUSPAFLAG;
				csvFields[58] = (x.Key.CCUSPABOID == null) ? string.Empty : x.Key.CCUSPABOID;
				csvFields[59] = isOtherOption ? A.cfe94212e3(41249) : owner.GetStockExchangeCode(owner.CurrInstructions.CEXCHANGEID);

				string counterStockExchangeCode;
				// Only off-market blanks this slot; RBI rows still take the row's counter exchange
				// unless an "other" option applies.
				if (owner.IsOffMarket)
				{
					counterStockExchangeCode = string.Empty;
				}
				else
				{
					counterStockExchangeCode = isOtherOption ? A.cfe94212e3(7757) : owner.GetStockExchangeCode(x.Key.CCOUNTEREXCHANGEID);
				}
				csvFields[60] = counterStockExchangeCode;
				// A UCC exchange id equal to this constant is written as empty.
				csvFields[61] = (x.Key.CUCCEXCHANGEID == A.cfe94212e3(8237)) ? string.Empty : x.Key.CUCCEXCHANGEID;
				csvFields[62] = owner.CurrInstructions.DDATEOFRECEIPT.ToString(A.cfe94212e3(37761));
				csvFields[63] = owner.CurrInstructions.CDELAYREASON;
				// GetCSV turns the 64 values into the returned line.
				return MyMethods.GetCSV(csvFields);
			}
		}
	}
}
