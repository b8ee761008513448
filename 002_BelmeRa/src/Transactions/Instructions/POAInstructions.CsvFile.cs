/*
 * Builds the comma-separated record for one instruction line from the current header
 * (CurrPOAInstruction) and one row of the grid's item source, in a fixed order of 64 fields. The
 * header supplies slip, dates, exchange and transfer data, and the row item supplies client, ISIN,
 * quantity, counterparty and payment details. The row's RowState and the form's add/edit state
 * decide the row's action code and transaction number, and a sub-transaction number is fetched
 * only for new rows.
 */
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Transactions;
using BelmeRa.Transactions.Instructions;
using BelmeRa.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Input;
using System.Windows.Markup;

namespace BelmeRa.Transactions.Instructions
{public partial class POAInstructions : BaseControl, IBaseControl, IComponentConnector
{
      #region Private Mehods

/// <summary>
/// message is passed by ref only to GetNextSubTransaction. itemSource must be non-empty when the
/// item's sub-transaction is 0, since Max throws on an empty sequence.
/// </summary>
private string GetCsvFile(KeyValuePair<POAInstructionISINSC, RowState> row, bool applyFlag, IEnumerable<KeyValuePair<POAInstructionISINSC, RowState>> itemSource, ref string message)
{
	POAInstructionISINSC item = row.Key;
	// Field order is positional, so inserting or moving an element shifts every later column. The
	// second field repeats the row state only for one code; otherwise it uses a second code when
	// adding new, and a third code when editing unless the state already equals the second. When
	// CTRANSFEROPTION equals the fixed option code, exchange, market and settlement fields drop to
	// 0 or fixed literals instead of lookups. A zero NSUBTRANSACTION becomes the next number after
	// the highest in itemSource. Transaction number is 0 while adding new. lookupexchange must
	// have a ComboBoxData selected. Bank fields have one substring replaced, and null stays null.
	// The slip number is padded to four characters, and a null consideration amount becomes 0.
	return MyMethods.GetCSV(new object[64] { firmSelector.SelectedFirmNumber, (row.Value.ToString() == A.cfe94212e3(8476)) ? A.cfe94212e3(8476) : ((parentForm.CurrFormState != FormStates.AddingNew) ? ((row.Value.ToString() == A.cfe94212e3(8473)) ? A.cfe94212e3(8473) : A.cfe94212e3(9899)) : A.cfe94212e3(8473)), CurrPOAInstruction.NSLIPNO, CurrPOAInstruction.DHOLDINGDATE.GetString(), item.CCLIENTBOID, CurrPOAInstruction.DDATEOFEXECUTION.GetString(), (CurrPOAInstruction.CTRANSFEROPTION != A.cfe94212e3(79187)) ? GetExchangeNumber(CurrPOAInstruction.CEXCHANGEID) : 0, (lookupexchange.SelectedItem as ComboBoxData).COtherDetails, (CurrPOAInstruction.CTRANSFEROPTION != A.cfe94212e3(79187)) ? CurrPOAInstruction.CMARKETCODE : A.cfe94212e3(7757), (CurrPOAInstruction.CTRANSFEROPTION != A.cfe94212e3(79187)) ? (CurrPOAInstruction.CSETTLEMENTYEAR + Convert.ToString(CurrPOAInstruction.NSETTLEMENTNUMBER)) : A.cfe94212e3(7757), A.cfe94212e3(7757), A.cfe94212e3(41692), (item.NSUBTRANSACTION == 0) ? GetNextSubTransaction(itemSource.Max((KeyValuePair<POAInstructionISINSC, RowState> x) => x.Key.NSUBTRANSACTION), ref message) : item.NSUBTRANSACTION, item.CISINCODE, item.NQUANTITY, item.CCMIDBOID, GetInstructionStatus(), A.cfe94212e3(8237), User.EntryMethod, A.cfe94212e3(8237), (parentForm.CurrFormState == FormStates.AddingNew) ? 0 : CurrPOAInstruction.NTRANSACTION, item.CBRANCHCODE, User.Current.LoginName, A.cfe94212e3(7757), CurrPOAInstruction.NINSTMODE, CurrPOAInstruction.CTRANSFERREASONCODE, (CurrPOAInstruction.CTRANSFEROPTION != A.cfe94212e3(79187)) ? GetExchangeNumber(item.CCOUNTEREXCHANGEID).ToString() : A.cfe94212e3(8237), (CurrPOAInstruction.CTRANSFEROPTION != A.cfe94212e3(79187)) ? Convert.ToString(item.CCOUNTERMARKETTYPE).Trim() : A.cfe94212e3(7757), (CurrPOAInstruction.CTRANSFEROPTION != A.cfe94212e3(79187)) ? (item.CSETTLEMENTYEAR + item.NSETTLEMENTNUMBER.ToString()) : A.cfe94212e3(7757), applyFlag ? A.cfe94212e3(4407) : A.cfe94212e3(10297), A.cfe94212e3(7757), CurrPOAInstruction.CDORMANTVERIFY, CurrPOAInstruction.CAPPLYLATEFEE, CurrPOAInstruction.CREMARKS, (CurrPOAInstruction.CCASHTRANSFER == A.cfe94212e3(601785)) ? A.cfe94212e3(77395) : CurrPOAInstruction.CCASHTRANSFER, CurrPOAInstruction.CSLIPNO.PadRight(4), A.cfe94212e3(10297), CurrPOAInstruction.NCONSIDERATIONAMT ?? 0, item.DINSTPAYMENTDATE, item.CINSTPAYMENTMODE, item.CINSTPAYMENTBANKAC?.Replace(A.cfe94212e3(9902), A.cfe94212e3(7757)), item.CINSTPAYMENTBANKNAME?.Replace(A.cfe94212e3(9902), A.cfe94212e3(7757)), item.CINSTPAYMENTBANKBRANCH?.Replace(A.cfe94212e3(9902), A.cfe94212e3(7757)), item.CINSTPAYMENTTRANSFREE?.Replace(A.cfe94212e3(9902), A.cfe94212e3(7757)), item.CINSTPAYMENTCHEQUENUMBER?.Replace(A.cfe94212e3(9902), A.cfe94212e3(7757)), item.NCONAMT, ((CurrPOAInstruction.CTRANSFERREASONCODE == A.cfe94212e3(79175)) || (CurrPOAInstruction.CTRANSFERREASONCODE == A.cfe94212e3(79180))) ? CurrPOAInstruction.CRELATIONSHIPCODE : A.cfe94212e3(8237), 0, item.NCCID, item.CUCC, item.CSEGMENTCODE, item.CCMID, item.CTMID, item.CIdentifier, (CurrPOAInstruction.CTRANSFEROPTION != A.cfe94212e3(79187)) ? GetExchangeSegmentId(CurrPOAInstruction.CEXCHANGEID) : 0, (CurrPOAInstruction.CTRANSFEROPTION != A.cfe94212e3(79187)) ? GetExchangeSegmentId(item.CCOUNTEREXCHANGEID).ToString() : "", CurrPOAInstruction.CPOAID, (item.CCUSPAFLAG != null) ? item.CCUSPAFLAG : A.cfe94212e3(10297), (item.CCUSPABOID != null) ? item.CCUSPABOID : string.Empty, (CurrPOAInstruction.CTRANSFEROPTION != A.cfe94212e3(79187)) ? GetExchangeName(CurrPOAInstruction.CEXCHANGEID) : A.cfe94212e3(41249), (CurrPOAInstruction.CTRANSFEROPTION != A.cfe94212e3(79187)) ? GetExchangeName(item.CCOUNTEREXCHANGEID) : A.cfe94212e3(7757), (item.CUCCEXCHANGEID == A.cfe94212e3(8237)) ? string.Empty : item.CUCCEXCHANGEID, CurrPOAInstruction.DDATEOFRECEIPT.ToString(A.cfe94212e3(37761)), CurrPOAInstruction.CDELAYREASON });
}
#endregion
}
}
