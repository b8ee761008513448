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
			/// Builds the 64-column CSV line for one security row. Each array index is a fixed
			/// column position, so inserting or reordering an entry shifts every later column.
			/// </summary>
			internal string BuildCsvLine(KeyValuePair<InstructionISINSC, RowState> x)
			{
				Instructions owner = exportContext.owner;
				object[] array = new object[64];
				array[0] = owner.cmbCMMailbackFormatCode.SelectedFirmNumber;
				string result;
				// A row already in the first state keeps it in every form state. In Add mode every
				// other row gets the second state. Otherwise, rows not in the second state get the
				// third code.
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
				array[1] = result;
				array[2] = owner.CurrInstructions.NSLIPNO;
				array[3] = owner.CurrInstructions.DHOLDINGDATE.GetString();
				array[4] = owner.CurrInstructions.CCLIENTBOID;
				array[5] = owner.CurrInstructions.DDATEOFEXECUTION.GetString();
				array[6] = exportContext.exchangeCode;
				// A selection is required; with none, or a non-ComboBoxData item, this throws.
				array[7] = (owner.cboCOtherDetails.SelectedItem as ComboBoxData).COtherDetails;
				array[8] = exportContext.marketType;
				array[9] = exportContext.settlementNumber;
				array[10] = A.cfe94212e3(7757);
				array[11] = A.cfe94212e3(41692);
				// A zero sub-transaction number means the row has none yet. A new one is derived
				// from the largest number across all export rows, and the shared counter is passed
				// by reference so its state carries across rows of the same export. Max throws if
				// rows is empty.
				array[12] = (x.Key.NSUBTRANSACTION == 0) ? owner.NextSubTransactionNumber(exportContext.rows.Max((KeyValuePair<InstructionISINSC, RowState> x1) => x1.Key.NSUBTRANSACTION), ref exportContext.subTransactionNumber) : x.Key.NSUBTRANSACTION;
				array[13] = x.Key.CISINCODE;
				array[14] = x.Key.NQUANTITY;
				array[15] = x.Key.CCMIDBOID;
				array[16] = owner.GetCurrentBOID();
				array[17] = A.cfe94212e3(8237);
				array[18] = User.EntryMethod;
				array[19] = A.cfe94212e3(8237);
				// Add mode always writes 0 in place of the current transaction number.
				array[20] = (owner.operations.CurrFormState == FormStates.AddingNew) ? 0 : owner.CurrInstructions.NTRANSACTION;
				array[21] = owner.CurrInstructions.CBRANCHCODE;
				array[22] = User.Current.LoginName;
				array[23] = A.cfe94212e3(7757);
				array[24] = owner.CurrInstructions.NINSTMODE;
				array[25] = owner.CurrInstructions.CTRANSFERREASONCODE;

				string transferOption = owner.CurrInstructions.CTRANSFEROPTION;
				// isOtherOption only matters outside the RBI branch, and isRbiSkipOption only
				// inside it. Together they drive columns 26 to 28, 29, 55, 59 and 60.
				bool isOtherOption = transferOption == A.cfe94212e3(79187) || transferOption == A.cfe94212e3(79204);
				bool isRbiSkipOption = transferOption == A.cfe94212e3(79240);

				string result2;
				// IsRBI is tested before IsOffMarket here and in the next two blocks, so an
				// instruction flagged as both takes the RBI branch.
				if (owner.IsRBI)
				{
					result2 = isRbiSkipOption ? string.Empty : exportContext.exchangeCode;
				}
				else if (owner.IsOffMarket)
				{
					result2 = string.Empty;
				}
				else
				{
					result2 = isOtherOption ? A.cfe94212e3(8237) : owner.ConvertExchange(Convert.ToString(x.Key.CCOUNTEREXCHANGEID)).ToString();
				}
				array[26] = result2;

				string result3;
				if (owner.IsRBI)
				{
					result3 = isRbiSkipOption ? A.cfe94212e3(7757) : exportContext.marketType;
				}
				else if (owner.IsOffMarket)
				{
					result3 = string.Empty;
				}
				else
				{
					result3 = isOtherOption ? A.cfe94212e3(7757) : Convert.ToString(x.Key.CCOUNTERMARKETTYPE).Trim();
				}
				array[27] = result3;

				string result4;
				if (owner.IsRBI)
				{
					result4 = isRbiSkipOption ? A.cfe94212e3(7757) : exportContext.settlementNumber;
				}
				else if (owner.IsOffMarket)
				{
					result4 = string.Empty;
				}
				else
				{
					// Year text and number are joined without a separator, so year Y with number
					// 42 gives Y42.
					result4 = isOtherOption ? A.cfe94212e3(7757) : string.Concat(x.Key.CSETTLEMENTYEAR, x.Key.NSETTLEMENTNUMBER.ToString());
				}
				array[28] = result4;

				string result5;
				// Under RBI with the skip option, isDisplayBOId is ignored.
				if (owner.IsRBI && isRbiSkipOption)
				{
					result5 = A.cfe94212e3(10297);
				}
				else
				{
					result5 = isDisplayBOId ? A.cfe94212e3(4407) : A.cfe94212e3(10297);
				}
				array[29] = result5;
				array[30] = A.cfe94212e3(7757);
				array[31] = owner.CurrInstructions.CDORMANTVERIFY;
				array[32] = owner.CurrInstructions.CAPPLYLATEFEE;
				array[33] = owner.CurrInstructions.CREMARKS;
				array[34] = (owner.CurrInstructions.CCASHTRANSFER == A.cfe94212e3(601785)) ? A.cfe94212e3(77395) : owner.CurrInstructions.CCASHTRANSFER;
				// PadRight only widens to four characters; longer slip numbers pass through uncut.
				array[35] = owner.CurrInstructions.CSLIPNO.PadRight(4);
				array[36] = owner.IsRBI ? A.cfe94212e3(4407) : A.cfe94212e3(10297);
				array[37] = owner.CurrInstructions.NCONSIDERATIONAMT.GetValueOrDefault();
				array[38] = x.Key.DINSTPAYMENTDATE;
				array[39] = x.Key.CINSTPAYMENTMODE;
				// The null-conditional keeps absent payment fields null rather than throwing.
				array[40] = x.Key.CINSTPAYMENTBANKAC?.Replace(A.cfe94212e3(9902), A.cfe94212e3(7757));
				array[41] = x.Key.CINSTPAYMENTBANKNAME?.Replace(A.cfe94212e3(9902), A.cfe94212e3(7757));
				array[42] = x.Key.CINSTPAYMENTBANKBRANCH?.Replace(A.cfe94212e3(9902), A.cfe94212e3(7757));
				array[43] = x.Key.CINSTPAYMENTTRANSFREE?.Replace(A.cfe94212e3(9902), A.cfe94212e3(7757));
				array[44] = x.Key.CINSTPAYMENTCHEQUENUMBER?.Replace(A.cfe94212e3(9902), A.cfe94212e3(7757));
				array[45] = x.Key.NCONAMT;

				string result6;
				// The relationship code is sent only for these two transfer reasons and is blank
				// otherwise.
				if (owner.CurrInstructions.CTRANSFERREASONCODE == A.cfe94212e3(79175) || owner.CurrInstructions.CTRANSFERREASONCODE == A.cfe94212e3(79180))
				{
					result6 = owner.CurrInstructions.CRELATIONSHIPCODE;
				}
				else
				{
					result6 = string.Empty;
				}
				array[46] = result6;
				array[47] = 0;
				array[48] = x.Key.NCCID;
				array[49] = (x.Key.CUCC == null) ? string.Empty : x.Key.CUCC;
				array[50] = (x.Key.CSEGMENTCODE == null) ? string.Empty : x.Key.CSEGMENTCODE;
				array[51] = (x.Key.CCMID == null) ? string.Empty : x.Key.CCMID;
				array[52] = (x.Key.CTMID == null) ? string.Empty : x.Key.CTMID;
				array[53] = (x.Key.CIdentifier == null) ? string.Empty : x.Key.CIdentifier;
				array[54] = owner.GetSetteledStockExchangeCode(owner.CurrInstructions.CEXCHANGEID);

				string result7;
				if (!owner.IsRBI)
				{
					result7 = isOtherOption ? string.Empty : owner.GetSetteledStockExchangeCode(Convert.ToString(x.Key.CCOUNTEREXCHANGEID)).ToString();
				}
				else
				{
					result7 = isRbiSkipOption ? string.Empty : owner.GetSetteledStockExchangeCode(owner.CurrInstructions.CEXCHANGEID).ToString();
				}
				array[55] = result7;
				array[56] = A.cfe94212e3(7757);
				array[57] = (x.Key.CCUSPAFLAG == null) ? string.Empty : x.Key.CCUSPAFLAG;
				array[58] = (x.Key.CCUSPABOID == null) ? string.Empty : x.Key.CCUSPABOID;
				array[59] = isOtherOption ? A.cfe94212e3(41249) : owner.GetStockExchangeCode(owner.CurrInstructions.CEXCHANGEID);

				string result9;
				if (owner.IsOffMarket)
				{
					result9 = string.Empty;
				}
				else
				{
					result9 = isOtherOption ? A.cfe94212e3(7757) : owner.GetStockExchangeCode(x.Key.CCOUNTEREXCHANGEID);
				}
				array[60] = result9;
				array[61] = (x.Key.CUCCEXCHANGEID == A.cfe94212e3(8237)) ? string.Empty : x.Key.CUCCEXCHANGEID;
				array[62] = owner.CurrInstructions.DDATEOFRECEIPT.ToString(A.cfe94212e3(37761));
				array[63] = owner.CurrInstructions.CDELAYREASON;
				return MyMethods.GetCSV(array);
			}
		}
	}
}
