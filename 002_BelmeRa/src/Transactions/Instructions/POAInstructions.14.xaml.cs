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
/// Builds one positional record for a security row, so the order of the 64 values is the field
/// layout and must not shift. message is passed by ref so GetNextSubTransaction can report back
/// through it.
/// </summary>
private string GetCsvFile(KeyValuePair<POAInstructionISINSC, RowState> row, bool applyFlag, IEnumerable<KeyValuePair<POAInstructionISINSC, RowState>> itemSource, ref string message)
{
	POAInstructionISINSC item = row.Key;
	// The second field keeps the row's 8476 state as is. In Add mode it is always 8473. Otherwise
	// it stays 8473 only if the row already holds that state, and every other state becomes 9899.
	return MyMethods.GetCSV(new object[64] { firmSelector.SelectedFirmNumber, (row.Value.ToString() == ResourceStrings.Get(8476)) ? ResourceStrings.Get(8476) : ((parentForm.CurrFormState != FormStates.AddingNew) ? ((row.Value.ToString() == ResourceStrings.Get(8473)) ? ResourceStrings.Get(8473) : ResourceStrings.Get(9899)) : ResourceStrings.Get(8473)), CurrPOAInstruction.NSLIPNO, CurrPOAInstruction.DHOLDINGDATE.GetString(), item.CCLIENTBOID, CurrPOAInstruction.DDATEOFEXECUTION.GetString(), (CurrPOAInstruction.CTRANSFEROPTION != ResourceStrings.Get(79187)) ? GetExchangeNumber(CurrPOAInstruction.CEXCHANGEID) : 0, (lookupexchange.SelectedItem as ComboBoxData).COtherDetails, (CurrPOAInstruction.CTRANSFEROPTION != ResourceStrings.Get(79187)) ? CurrPOAInstruction.CMARKETCODE : ResourceStrings.Get(7757), (CurrPOAInstruction.CTRANSFEROPTION != ResourceStrings.Get(79187)) ? (CurrPOAInstruction.CSETTLEMENTYEAR + Convert.ToString(CurrPOAInstruction.NSETTLEMENTNUMBER)) : ResourceStrings.Get(7757), ResourceStrings.Get(7757), ResourceStrings.Get(41692), (item.NSUBTRANSACTION == 0) ? GetNextSubTransaction(itemSource.Max((KeyValuePair<POAInstructionISINSC, RowState> x) => x.Key.NSUBTRANSACTION), ref message) : item.NSUBTRANSACTION, item.CISINCODE, item.NQUANTITY, item.CCMIDBOID, GetInstructionStatus(), ResourceStrings.Get(8237), User.EntryMethod, ResourceStrings.Get(8237), (parentForm.CurrFormState == FormStates.AddingNew) ? 0 : CurrPOAInstruction.NTRANSACTION, item.CBRANCHCODE, User.Current.LoginName, ResourceStrings.Get(7757), CurrPOAInstruction.NINSTMODE, CurrPOAInstruction.CTRANSFERREASONCODE, (CurrPOAInstruction.CTRANSFEROPTION != ResourceStrings.Get(79187)) ? GetExchangeNumber(item.CCOUNTEREXCHANGEID).ToString() : ResourceStrings.Get(8237), (CurrPOAInstruction.CTRANSFEROPTION != ResourceStrings.Get(79187)) ? Convert.ToString(item.CCOUNTERMARKETTYPE).Trim() : ResourceStrings.Get(7757), (CurrPOAInstruction.CTRANSFEROPTION != ResourceStrings.Get(79187)) ? (item.CSETTLEMENTYEAR + item.NSETTLEMENTNUMBER.ToString()) : ResourceStrings.Get(7757), applyFlag ? ResourceStrings.Get(4407) : ResourceStrings.Get(10297), ResourceStrings.Get(7757), CurrPOAInstruction.CDORMANTVERIFY, CurrPOAInstruction.CAPPLYLATEFEE, CurrPOAInstruction.CREMARKS, (CurrPOAInstruction.CCASHTRANSFER == ResourceStrings.Get(601785)) ? ResourceStrings.Get(77395) : CurrPOAInstruction.CCASHTRANSFER, CurrPOAInstruction.CSLIPNO.PadRight(4), ResourceStrings.Get(10297), CurrPOAInstruction.NCONSIDERATIONAMT ?? 0m, item.DINSTPAYMENTDATE, item.CINSTPAYMENTMODE, item.CINSTPAYMENTBANKAC?.Replace(ResourceStrings.Get(9902), ResourceStrings.Get(7757)), item.CINSTPAYMENTBANKNAME?.Replace(ResourceStrings.Get(9902), ResourceStrings.Get(7757)), item.CINSTPAYMENTBANKBRANCH?.Replace(ResourceStrings.Get(9902), ResourceStrings.Get(7757)), item.CINSTPAYMENTTRANSFREE?.Replace(ResourceStrings.Get(9902), ResourceStrings.Get(7757)), item.CINSTPAYMENTCHEQUENUMBER?.Replace(ResourceStrings.Get(9902), ResourceStrings.Get(7757)), item.NCONAMT, ((CurrPOAInstruction.CTRANSFERREASONCODE == ResourceStrings.Get(79175)) || (CurrPOAInstruction.CTRANSFERREASONCODE == ResourceStrings.Get(79180))) ? CurrPOAInstruction.CRELATIONSHIPCODE : ResourceStrings.Get(8237), 0, item.NCCID, item.CUCC, item.CSEGMENTCODE, item.CCMID, item.CTMID, item.CIdentifier, (CurrPOAInstruction.CTRANSFEROPTION != ResourceStrings.Get(79187)) ? GetExchangeSegmentId(CurrPOAInstruction.CEXCHANGEID) : 0, (CurrPOAInstruction.CTRANSFEROPTION != ResourceStrings.Get(79187)) ? GetExchangeSegmentId(item.CCOUNTEREXCHANGEID).ToString() : "", CurrPOAInstruction.CPOAID, (item.CCUSPAFLAG != null) ? item.CCUSPAFLAG : ResourceStrings.Get(10297), (item.CCUSPABOID != null) ? item.CCUSPABOID : string.Empty, (CurrPOAInstruction.CTRANSFEROPTION != ResourceStrings.Get(79187)) ? GetExchangeName(CurrPOAInstruction.CEXCHANGEID) : ResourceStrings.Get(41249), (CurrPOAInstruction.CTRANSFEROPTION != ResourceStrings.Get(79187)) ? GetExchangeName(item.CCOUNTEREXCHANGEID) : ResourceStrings.Get(7757), (item.CUCCEXCHANGEID == ResourceStrings.Get(8237)) ? string.Empty : item.CUCCEXCHANGEID, CurrPOAInstruction.DDATEOFRECEIPT.ToString(ResourceStrings.Get(37761)), CurrPOAInstruction.CDELAYREASON });
}
#endregion
}
}
