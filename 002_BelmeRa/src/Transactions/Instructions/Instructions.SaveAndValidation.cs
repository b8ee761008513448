/*
 * Builds per-row instruction text from the grid, checks the form before saving, and starts the
 * save either on the server or through an upload control. IsInputValid runs first: it calls XML()
 * to make sure at least one row yields text, and it calls Validation(), which also sets IsBlank.
 * Save compares neighbouring InstructionISIN rows for BseMF and BseEq. A new instruction is then
 * staged for upload for four NDPID values or sent by SendSave, and a modify waits for a
 * confirmation. SendSave calls XML() again, and the server result arrives in
 * Transaction_SaveInstructionCompleted.
 */
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace BelmeRa.Transactions.Instructions
{
    /// <summary>
    /// Interaction logic for Instructions.xaml
    /// </summary>
    public partial class Instructions : BaseControl
    {
        /// <summary>
        /// Returns one line per changed ISIN row, joined with Environment.NewLine, in a layout
        /// chosen by CurrWindowType. An empty string means there were no rows to send or the window
        /// type has no layout. Before building any text it writes the relationship choice back into
        /// CurrInstructions and txtRelationshipDesc, so every call, including the checks in
        /// IsInputValid, has that side effect.
        /// </summary>
        private string XML()
        {
            // The relationship code is copied for PHYSICAL_DEMAT with either of the two reason
            // codes, and for DEMAT_PHYSICAL only with the first of them. Any other combination
            // leaves CRELATIONSHIPCODE and CREMARKS as they were.
            if (((CurrInstructions.CTRANSFERREASONCODE == A.cfe94212e3(79175) || CurrInstructions.CTRANSFERREASONCODE == A.cfe94212e3(79180)) && iCurrMace == Model.Masters.Instructions.PHYSICAL_DEMAT) || (CurrInstructions.CTRANSFERREASONCODE == A.cfe94212e3(79175) && iCurrMace == Model.Masters.Instructions.DEMAT_PHYSICAL))
            {
                // With no item selected nothing is copied, and the earlier values stay in place.
                if (cboRelationship.SelectedItem != null)
                {
                    CurrInstructions.CRELATIONSHIPCODE = (cboRelationship.SelectedItem as ComboBoxData).CValueMember;
                    // The description box receives the same CValueMember as the code, and CREMARKS
                    // is then read from that box, so all three end up holding the same value.
                    txtRelationshipDesc.Text = (cboRelationship.SelectedItem as ComboBoxData).CValueMember;
                    CurrInstructions.CREMARKS = txtRelationshipDesc.Text;
                }
            }
            // Stays empty for any window type that has no case below.
            string strResultframe = string.Empty;
            // Keys are the row objects themselves, so each row appears at most once. The order of
            // the output lines follows the dictionary's enumeration.
            Dictionary<InstructionISINSC, RowState> ISinRows = new Dictionary<InstructionISINSC, RowState>();
            if (operations.CurrFormState == FormStates.View)
            {
                // In view mode the grid is not asked for states. Each stored row's CurrentRowState
                // text is parsed by name into RowState, and a name that is not a RowState member
                // makes Enum.Parse throw.
                ISinRows = InstructionISIN.ToDictionary(m => m, m => (RowState)Enum.Parse(typeof(RowState), m.CurrentRowState));
            }
            else
            {
                // While editing, the grid's own row states are used and rows marked RowState.I are
                // dropped, so only those rows never reach the output.
                ISinRows = dgvInstructionsDetailsView.GetRowStates<InstructionISINSC>(true).Where(m => m.Value != RowState.I).ToDictionary(m => m.Key, m => m.Value);
            }
            // No rows means no text, and IsInputValid treats that empty result as a form without
            // usable rows.
            if (ISinRows.Count <= 0)
            {
                return string.Empty;
            }
            string strNseExchid = string.Empty;
            string strMarketCode = string.Empty;
            string strSettlementNo = string.Empty;
            // nSeq is not changed anywhere below, so the sequence piece written by both BSE
            // layouts reads NSE/0/ followed by strNseExchid.
            int nSeq = 0;
            // The three values set here feed every layout as the exchange id, the market code and
            // the settlement number.
            if (IsNseCM)
            {
                // NCORPSETTLEMENT's text must be at least six characters long or Substring throws.
                // For 12345678 the first two characters give "12", the fifth and sixth give "56",
                // and the whole text "12345678" becomes the settlement number.
                strNseExchid = Convert.ToString(CurrInstructions.NCORPSETTLEMENT).Substring(0, 2);
                strMarketCode = Convert.ToString(CurrInstructions.NCORPSETTLEMENT).Substring(4, 2);
                strSettlementNo = Convert.ToString(CurrInstructions.NCORPSETTLEMENT);
            }
            else
            {
                // For either of the two transfer options tested here, the exchange id is the text
                // "0", and the market code and settlement number both take the fixed value
                // A.cfe94212e3(7757). Otherwise the exchange id comes from MyMaking(CEXCHANGEID)
                // and the market code from CMARKETCODE.
                strNseExchid = Convert.ToString(CurrInstructions.CTRANSFEROPTION == A.cfe94212e3(79187) || CurrInstructions.CTRANSFEROPTION == A.cfe94212e3(79204) ? 0 : MyMaking(CurrInstructions.CEXCHANGEID));
                strMarketCode = CurrInstructions.CTRANSFEROPTION == A.cfe94212e3(79187) || CurrInstructions.CTRANSFEROPTION == A.cfe94212e3(79204) ? A.cfe94212e3(7757) : CurrInstructions.CMARKETCODE;
                // Outside those two options the settlement number is the year text followed by the
                // number, so CSETTLEMENTYEAR "24" with NSETTLEMENTNUMBER 105 gives "24105".
                strSettlementNo = CurrInstructions.CTRANSFEROPTION == A.cfe94212e3(79187) || CurrInstructions.CTRANSFEROPTION == A.cfe94212e3(79204) ? A.cfe94212e3(7757) : CurrInstructions.CSETTLEMENTYEAR + Convert.ToString(CurrInstructions.NSETTLEMENTNUMBER);
            }
            // The layout depends only on CurrWindowType. NseCM and NseFOEM share one layout, and
            // BseEq and BseMF each have their own.
            switch (CurrWindowType)
            {
                case WindowType.NseCM:
                case WindowType.NseFOEM:
                    {
                        // Each line is a run of KEY=value pairs in which every key after the first
                        // starts with a semicolon, so COMPANYID has no leading separator. Most
                        // keys stay empty, and only the fields with a value appended carry row or
                        // instruction data. DATERECEIVED carries CDPID and CCLIENTID written back
                        // to back, and CCCODEID and SYMBOL carry the literal DEMAT.
                        strResultframe = string.Join(Environment.NewLine,
                            ISinRows.Select(m => "COMPANYID=" +
                            ";EXCHANGECODE=" +
                            ";SEBISTATUS=" + strNseExchid +
                            ";Sequencenuber=" +
                            ";RECORDTYPE=" +
                            ";ISINCODE=" + m.Key.CISINCODE +
                            ";ISINNAME=" +
                            ";REFERENCE=" +
                            ";CMSETTLEMENT=" + strSettlementNo +
                            ";SETTNUMBER=" +
                            ";SETTTYPE=" + strMarketCode +
                            ";TRADETYPE=" +
                            ";TRADEDATE=" +
                            ";TRADEPRICE=" + m.Key.CCFT +
                            ";CMCLIENTID=" + m.Key.CBOID +
                            ";CMCMID=" +
                            ";CCCODEID=" + "DEMAT" +
                            ";FOCLIENTID=" +
                            ";SRN=" +
                            ";FOCLIENTNO=" +
                            ";COCODE=" +
                            ";INSTRUMENT=" + "ST" +
                            ";SYMBOL=" + "DEMAT" +
                            ";EXPIRYDATE=" +
                            ";STRIKE=" +
                            ";METHOD=" +
                            ";SALEDATE=" +
                            ";SALEVALUE=" +
                            ";COL66=" + strNseExchid +
                            ";COL67=" +
                            ";COL68=" +
                            ";COL69=" +
                            ";COL70=" + CurrInstructions.CMARKETTYPE +
                            ";COL71=" +
                            ";COL72=" +
                            ";COL73=" +
                            ";ISINREMARKS=" +
                            ";CSGLNO=" +
                            ";DATERECEIVED=" + "" + m.Key.CDPID + "" + m.Key.CCLIENTID + "" +
                            ";BOSENDERNAME=" + CurrInstructions.ENTER_PAN_TRF +
                            ";BOSENDERADD1=" + CurrInstructions.FIRSTHOLDER_PAN +
                            ";BOSENDERADD2=" + CurrInstructions.SECONDHOLDER_PAN +
                            ";BOSENDERADD3=" + CurrInstructions.THIRDHOLDER_PAN +
                            ";BOSENDERCITY=" + CurrInstructions.CSTAMPDUTYPAID +
                            ";BOSENDERPINCODE=" + CurrInstructions.CEXECUTIONBROKERCODE +
                            ";BOSENDERPHONENO=" +
                            ";BOSENDERCOUNTRY=" +
                            ";BORECEIVERDPID=" + CurrInstructions.NBRANCHID +
                            ";BORECEIVERCLIENTID=" +
                            ";BORECEIVERNAME=" +
                            ";BORECEIVERADD1=" +
                            ";BORECEIVERADD2=" +
                            ";BORECEIVERADD3=" +
                            ";BORECEIVERCITY=" +
                            ";BORECEIVERPINCODE=" +
                            ";BORECEIVERPHONENO=" +
                            ";BORECEIVERCOUNTRY=" +
                            ";SIGNATORY1NAME=" + CurrInstructions.SECOND_CPOLMANAGMENT +
                            ";SIGNATORY2NAME=" +
                            ";SIGNATORY3NAME=" +
                            ";BODEMATREQNO=" +
                            ";BODEMATREQDATE=" +
                            ";SENDDEMATREQUESTDATE=" +
                            ";RECEIVEDEMATREQUESTDATE=" +
                            ";LASTUPDATEDON=" +
                            ";LASTUPDATEDBY=" +
                            ";RECORDSTATUS=" +
                            ";CONFIRMEDON=" +
                            ";CONFIRMEDBY=" +
                            ";COL101=" +
                            ";COL102=" +
                            ";COL103=" +
                            ";COL104=" +
                            ";COL105=" +
                            ";COL106=" +
                            ";COL107=" +
                            ";COL108=" +
                            ";COL109=" +
                            ";COL110=" +
                            ";COL111=" +
                            ";COL112=" +
                            ";COL113=" +
                            ";COL114=" +
                            ";COL115=" +
                            ";COL116=" +
                            ";COL117=" +
                            ";COL118=" +
                            ";COL119=" +
                            ";COL120=" +
                            ";COL121=" +
                            ";COL122=" +
                            ";COL123=" +
                            ";COL124=" +
                            ";COL125=" +
                            ";COL126=" +
                            ";COL127=" +
                            ";COL128=" +
                            ";COL129=" +
                            ";COL130=" +
                            ";COL131=" +
                            ";COL132=" +
                            ";COL133=" +
                            ";COL134=" +
                            ";COL135=" +
                            ";COL136=" +
                            ";COL137=" +
                            ";COL138=" +
                            ";COL139=" +
                            ";COL140=" +
                            ";COL141=" +
                            ";COL142=" +
                            ";COL143=" +
                            ";COL144=" +
                            ";COL145=" +
                            ";COL146=" +
                            ";COL147=" +
                            ";COL148=" +
                            ";COL149=" +
                            ";COL150=" +
                            ";COL151=" +
                            ";COL152=" +
                            ";COL153=" +
                            ";COL154=" +
                            ";COL155=" +
                            ";COL156=" +
                            ";COL157=" +
                            ";COL158=" +
                            ";COL159=" +
                            ";COL160=" +
                            ";COL161=" +
                            ";COL162=" +
                            ";COL163=" +
                            ";COL164=" +
                            ";COL165=" +
                            ";COL166=" +
                            ";COL167=" +
                            ";COL168=" +
                            ";COL169=" +
                            ";COL170=" +
                            ";COL171=" +
                            ";COL172=" +
                            ";COL173=" +
                            ";COL174=" +
                            ";COL175=" +
                            ";COL176=" +
                            ";COL177=" +
                            ";COL178=" +
                            ";COL179=" +
                            ";COL180=" +
                            ";COL181=" +
                            ";COL182=" +
                            ";COL183=" +
                            ";COL184=" +
                            ";COL185=" +
                            ";COL186=" +
                            ";COL187=" +
                            ";COL188=" +
                            ";COL189=" +
                            ";COL190=" +
                            ";COL191=" +
                            ";COL192=" +
                            ";COL193=" +
                            ";COL194=" +
                            ";COL195=" +
                            ";COL196=" +
                            ";COL197=" +
                            ";COL198=" +
                            ";COL199=" +
                            ";COL200=" +
                            ";COL201="
                            ).ToArray());
                        break;
                    }
                // This layout is positional: fields are separated by semicolons in a fixed order
                // and have no names, so inserting or removing a field shifts every later position.
                case WindowType.BseEq:
                    {
                        bool isFirstOption = CurrInstructions.CTRANSFEROPTION == A.cfe94212e3(79257);
                        bool isSecondOption = CurrInstructions.CTRANSFEROPTION == A.cfe94212e3(79310);
                        // Each line starts with the firm number, the exchange id, the letter C and
                        // the ISIN. After NBENENO the separator is a vertical bar instead of a
                        // semicolon. Each line ends with the sequence piece, a semicolon and
                        // today's date in dd/MM/yyyy form.
                        strResultframe = string.Join(Environment.NewLine,
                            ISinRows.Select(m =>
                           Convert.ToString(Company.Current.NFIRMNUMBER) + ";" +
                            strNseExchid + ";" +
                            "C" + ";" +
                            m.Key.CISINCODE + ";" +
                            "0" + ";" +
                            "DEMAT" + ";" +
                            strNseExchid + ";" +
                            m.Key.CCFT.ToString() + ";" +
                            "0" + ";" +
                            m.Key.CCID + ";" +
                            "" + ";" +
                            m.Key.CDPID.ToString() + ";" +
                            m.Key.CCLIENTID.ToString() + ";" +
                            m.Key.CBOID.ToString() + ";" +
                            CurrInstructions.FIRSTHOLDER_PAN + ";" +
                            CurrInstructions.FIRSTHOLDER_NAME + ";" +
                            CurrInstructions.SECOND_PAN + ";" +
                            CurrInstructions.SECOND_NAME + ";" +
                            CurrInstructions.THIRD_PAN + ";" +
                            CurrInstructions.THIRD_NAME + ";" +
                            CurrInstructions.CSTAMPDUTYPAID + ";" +
                            CurrInstructions.CEXECUTIONBROKERCODE + ";" +
                            "" + ";" +
                            "" + ";" +
                            "" + ";" +
                            "" + ";" +
                            "11009" + ";" +
                            CurrInstructions.NBRANCHCODE + ";" +
                            CurrInstructions.ENTER_PAN_TRF + ";" +
                            CurrInstructions.SECOND_CPOLMANAGMENT + ";" +
                            CurrInstructions.SECOND_FIRSTNAME + ";" +
                            CurrInstructions.SECOND_MIDDLENAME + ";" +
                            CurrInstructions.SECOND_LASTNAME + ";" +
                            "" + ";" +
                            "" + ";" +
                            "" + ";" +
                            "" + ";" +
                            "" + ";" +
                            "" + ";" +
                            CurrInstructions.NBENENO + "|" +
                            "" + ";" +
                            ("NSE/" + nSeq + "/" + Convert.ToString(strNseExchid) + ";" + System.DateTime.Now.ToString("dd/MM/yyyy"))));
                        break;
                    }
                case WindowType.BseMF:
                    {
                        // The result is written into three fields as the text True or False,
                        // because a bool joined to a string becomes its name.
                        bool isTransferMatch = CurrInstructions.CTRANSFEROPTION == A.cfe94212e3(79223) || CurrInstructions.CTRANSFEROPTION == A.cfe94212e3(79240);
                        // Here the keys follow each other with no separator, so a line reads like
                        // COMPANYID=<firm>EXCHANGECODE=<exchid>. Semicolons appear only where they
                        // are written explicitly, such as between each holder PAN and name in the
                        // BOSENDER fields and as COL153's value. Many COL fields repeat
                        // strNseExchid, and COL179 and COL181 carry the same NSE/0 sequence and
                        // date text.
                        strResultframe = string.Join(Environment.NewLine,
                            ISinRows.Select(m => "COMPANYID=" + Convert.ToString(Company.Current.NFIRMNUMBER) +
                            "EXCHANGECODE=" + strNseExchid +
                            "SEBISTATUS=" + "C" +
                            "Sequencenuber=" + CurrInstructions.NBVNUMBER +
                            "RECORDTYPE=" + A.cfe94212e3(39413) +
                            "ISINCODE=" + m.Key.CISINCODE +
                            "ISINNAME=" + m.Key.CISINSHORTNAME +
                            "REFERENCE=" + CurrInstructions.CREFERENCENO +
                            "CMSETTLEMENT=" + strNseExchid +
                            "SETTNUMBER=" + Convert.ToString(strSettlementNo) +
                            "SETTTYPE=" + Convert.ToString(strMarketCode) +
                            "TRADETYPE=" + strNseExchid +
                            "TRADEDATE=" + CurrInstructions.DEXECUTIONDATE +
                            "TRADEPRICE=" + strNseExchid +
                            "CMCLIENTID=" + "" + m.Key.CDPID + "" + m.Key.CCLIENTID + "" +
                            "CMCMID=" + m.Key.CCMIDBOID +
                            "CCCODEID=" + strNseExchid +
                            "FOCLIENTID=" + strNseExchid +
                            "SRN=" + strNseExchid +
                            "FOCLIENTNO=" + strNseExchid +
                            "COCODE=" + strNseExchid +
                            "INSTRUMENT=" + strNseExchid +
                            "SYMBOL=" + strNseExchid +
                            "EXPIRYDATE=" + strNseExchid +
                            "STRIKE=" + strNseExchid +
                            "METHOD=" + strNseExchid +
                            "SALEDATE=" + CurrInstructions.DEXECUTIONDATE +
                            "SALEVALUE=" + m.Key.NQUANTITY +
                            "COL66=" + strNseExchid +
                            "COL67=" + strNseExchid +
                            "COL68=" + CurrInstructions.CREFERENCENO +
                            "COL69=" + CurrInstructions.CACCOUNTTYPE +
                            "COL70=" + strNseExchid +
                            "COL71=" + CurrInstructions.CTRANSACTIONTYPE +
                            "COL72=" + CurrInstructions.CSETTLEMENTTYPEINC +
                            "COL73=" + strNseExchid +
                            "ISINREMARKS=" + CurrInstructions.ENTER_PAN_TRF +
                            "CSGLNO=" + CurrInstructions.CBROKERID +
                            "DATERECEIVED=" + DateTime.Now.ToString("dd/MM/yyyy") +
                            "BOSENDERNAME=" + CurrInstructions.FIRSTHOLDER_PAN + ";" + CurrInstructions.FIRSTHOLDER_NAME + ";" +
                            "BOSENDERADD1=" + CurrInstructions.SECOND_PAN + ";" + CurrInstructions.SECOND_NAME + ";" +
                            "BOSENDERADD2=" + CurrInstructions.THIRD_PAN + ";" + CurrInstructions.THIRD_NAME + ";" +
                            "BOSENDERADD3=" + "" +
                            "BOSENDERCITY=" + "" +
                            "BOSENDERPINCODE=" + "" +
                            "BOSENDERPHONENO=" + "" +
                            "BOSENDERCOUNTRY=" + CurrInstructions.NBRANCHCODE +
                            "BORECEIVERDPID=" + "" +
                            "BORECEIVERCLIENTID=" + "" +
                            "BORECEIVERNAME=" + "" +
                            "BORECEIVERADD1=" + "" +
                            "BORECEIVERADD2=" + "" +
                            "BORECEIVERADD3=" + isTransferMatch +
                            "BORECEIVERCITY=" + CurrInstructions.ENTER_PAN_TRF +
                            "BORECEIVERPINCODE=" + CurrInstructions.NBENENO +
                            "BORECEIVERPHONENO=" + CurrInstructions.SECOND_CPOLMANAGMENT +
                            "BORECEIVERCOUNTRY=" + CurrInstructions.SECOND_FIRSTNAME + ";" + CurrInstructions.SECOND_MIDDLENAME + ";" + CurrInstructions.SECOND_LASTNAME +
                            "SIGNATORY1NAME=" + CurrInstructions.SECOND_ACCOUNTCODE +
                            "SIGNATORY2NAME=" + "" +
                            "SIGNATORY3NAME=" + "" +
                            "BODEMATREQNO=" + "" +
                            "BODEMATREQDATE=" + "" +
                            "SENDDEMATREQUESTDATE=" + "" +
                            "RECEIVEDEMATREQUESTDATE=" + "" +
                            "LASTUPDATEDON=" + "" +
                            "LASTUPDATEDBY=" + "" +
                            "RECORDSTATUS=" + "" +
                            "CONFIRMEDON=" + "" +
                            "CONFIRMEDBY=" + "" +
                            "COL101=" + "" +
                            "COL102=" + "" +
                            "COL103=" + "" +
                            "COL104=" + "" +
                            "COL105=" + "" +
                            "COL106=" + "" +
                            "COL107=" + "" +
                            "COL108=" + "" +
                            "COL109=" + "" +
                            "COL110=" + "" +
                            "COL111=" + "" +
                            "COL112=" + "" +
                            "COL113=" + "" +
                            "COL114=" + "" +
                            "COL115=" + "" +
                            "COL116=" + "" +
                            "COL117=" + "" +
                            "COL118=" + "" +
                            "COL119=" + "" +
                            "COL120=" + "" +
                            "COL121=" + "" +
                            "COL122=" + "" +
                            "COL123=" + "" +
                            "COL124=" + "" +
                            "COL125=" + "" +
                            "COL126=" + "" +
                            "COL127=" + "" +
                            "COL128=" + "" +
                            "COL129=" + "" +
                            "COL130=" + "" +
                            "COL131=" + "" +
                            "COL132=" + "" +
                            "COL133=" + "" +
                            "COL134=" + "" +
                            "COL135=" + "" +
                            "COL136=" + "" +
                            "COL137=" + "" +
                            "COL138=" + "" +
                            "COL139=" + "" +
                            "COL140=" + "" +
                            "COL141=" + "" +
                            "COL142=" + "" +
                            "COL143=" + "" +
                            "COL144=" + "" +
                            "COL145=" + "" +
                            "COL146=" + "" +
                            "COL147=" + "" +
                            "COL148=" + "" +
                            "COL149=" + "" +
                            "COL150=" + "" +
                            "COL151=" + "" +
                            "COL152=" + "" +
                            "COL153=" + ";" +
                            CurrInstructions.CTRANSFEROPTION + CurrInstructions.CMARKETTYPE +
                            "COL154=" + "" + CurrInstructions.CTRANSFEROPTION +
                            "COL155=" + "" + CurrInstructions.CMARKETTYPE +
                            "COL156=" + "" + CurrInstructions.CTRANSFEROPTION +
                            "COL157=" + "" + CurrInstructions.CMARKETTYPE +
                            "COL158=" + "" + CurrInstructions.CTRANSFEROPTION + "" + CurrInstructions.CREASONCODE +
                            "COL159=" + "" + A.cfe94212e3(39439) +
                            "COL160=" + "" + strNseExchid +
                            "COL161=" + "" + strNseExchid +
                            "COL162=" + "" + strNseExchid +
                            "COL163=" + "" + strNseExchid +
                            "COL164=" + "" + strNseExchid +
                            "COL165=" + "" + CurrInstructions.NTRANSFERQTY +
                            "COL166=" + "" + CurrInstructions.NUSERCATEGORY +
                            "COL167=" + "" + strNseExchid +
                            "COL168=" + "" + strNseExchid +
                            "COL169=" + "" + strNseExchid +
                            "COL170=" + "" + strNseExchid +
                            "COL171=" + "" + strNseExchid +
                            "COL172=" + "" + strNseExchid +
                            "COL173=" + "" + strNseExchid +
                            "COL174=" + "" + strNseExchid +
                            "COL175=" + "" + strNseExchid +
                            "COL176=" + "" + "0" +
                            "COL177=" + "" + CurrInstructions.CTRANSFEROPTION + CurrInstructions.CMARKETTYPE +
                            "COL178=" + "" + CurrInstructions.CEXCHTRXNO +
                            "COL179=" + "" + ("NSE/" + nSeq + "/" + Convert.ToString(strNseExchid) + ";" + System.DateTime.Now.ToString("dd/MM/yyyy")) +
                            "COL180=" + "" + CurrInstructions.CUTRANSID +
                            "COL181=" + "" + ("NSE/" + nSeq + "/" + Convert.ToString(strNseExchid) + ";" + System.DateTime.Now.ToString("dd/MM/yyyy")) +
                            "COL182=" + "" + strNseExchid +
                            "COL183=" + "" + strNseExchid +
                            "COL184=" + "" + strNseExchid +
                            "COL185=" + "" + strNseExchid + System.Convert.ToString(strNseExchid) + System.Convert.ToString(strNseExchid) +
                            "COL186=" + "" + strNseExchid +
                            "COL187=" + "" + strNseExchid +
                            "COL188=" + "" + strNseExchid +
                            "COL189=" + "" + strNseExchid +
                            "COL190=" + "" + strNseExchid +
                            "COL191=" + "" + strNseExchid +
                            "COL192=" + "" + strNseExchid +
                            "COL193=" + "" + strNseExchid +
                            "COL194=" + "" + strNseExchid +
                            "COL195=" + "" + strNseExchid +
                            "COL196=" + "" + strNseExchid +
                            "COL197=" + "" + strNseExchid +
                            "COL198=" + "" + strNseExchid +
                            "COL199=" + "" + strNseExchid +
                            "COL200=" + "" + strNseExchid +
                            "COL201=" + "" + strNseExchid +
                            "COL202=" + "" + strNseExchid +
                            "COL203=" + "" + strNseExchid +
                            "COL204=" + "" + strNseExchid +
                            "COL205=" + "" + strNseExchid +
                            "COL206=" + "" + isTransferMatch +
                            "COL207=" + "" + isTransferMatch).ToArray());
                        break;
                    }
                // Any other window type leaves strResultframe empty, which IsInputValid then
                // reports in the same way as missing rows.
                default:
                    {
                        break;
                    }
            }
            return strResultframe;
        }
        /// <summary>
        /// Records the button action through AppHelpers.InsertCrud, checks neighbouring rows for
        /// BseMF and BseEq, and then starts the save. True only means that an upload, a server call
        /// or a confirmation was started, because the server result arrives later through events.
        /// </summary>
        private bool Save()
        {
            // UID must fit in a 16-bit integer for Convert.ToInt16 to succeed. The last argument
            // is 1 when IsBranchLogin equals A.cfe94212e3(4407) and 0 otherwise.
            AppHelpers.InsertCrud(Company.Current.NFIRMNUMBER, Convert.ToInt16(UID), Title, operations.CurrButtonState.ToString(), User.Current.IsBranchLogin == A.cfe94212e3(4407) ? 1 : 0);

            string strMessage = string.Empty;
            if (CurrWindowType == WindowType.BseMF || CurrWindowType == WindowType.BseEq)
            {
                // The row comparison applies only while adding or updating. In any other state it
                // is skipped, and the message is cleared just below.
                if (operations.CurrFormState == FormStates.AddingNew || operations.CurrFormState == FormStates.UpdatingPrevious)
                {
                    // An empty list skips the comparison entirely.
                    if (InstructionISIN.Count != 0)
                    {
                        // Starting at index 1 compares each row with the one before it, so a
                        // single row never sets a message. Each mismatch writes the same text, so
                        // the result only shows that some neighbouring pair differed, not which
                        // pair.
                        for (int i = 1; i < InstructionISIN.Count; i++)
                        {
                            if (this.CurrWindowType == WindowType.BseMF)
                            {
                                // For BseMF all rows must share CCMIDBOID. Rows with values X, X
                                // and Y differ at index 2 and set the message.
                                if (InstructionISIN[i].CCMIDBOID != InstructionISIN[i - 1].CCMIDBOID)
                                {
                                    strMessage = A.cfe94212e3(79359);
                                }
                            }
                            else if (this.CurrWindowType == WindowType.BseEq)
                            {
                                // For BseEq neighbouring rows must agree on CNSDLDPID,
                                // CNSDLCLIENTID, CCUSPADPID and CCUSPABOID. A difference in any
                                // one of them sets the same message.
                                if (InstructionISIN[i].CNSDLDPID != InstructionISIN[i - 1].CNSDLDPID)
                                {
                                    strMessage = A.cfe94212e3(79372);
                                }
                                if (InstructionISIN[i].CNSDLCLIENTID != InstructionISIN[i - 1].CNSDLCLIENTID)
                                {
                                    strMessage = A.cfe94212e3(79372);
                                }
                                if (InstructionISIN[i].CCUSPADPID != InstructionISIN[i - 1].CCUSPADPID)
                                {
                                    strMessage = A.cfe94212e3(79372);
                                }
                                if (InstructionISIN[i].CCUSPABOID != InstructionISIN[i - 1].CCUSPABOID)
                                {
                                    strMessage = A.cfe94212e3(79372);
                                }
                            }
                        }
                        // A message equal to A.cfe94212e3(79383) stops the save. Save, SaveAndNew
                        // and Delete are disabled, Edit, Close and Cancel are enabled, and false
                        // is returned.
                        if (strMessage == A.cfe94212e3(79383))
                        {
                            strMessage = string.Empty;
                            operations.SetEnable(ButtonType.Save, false);
                            operations.SetEnable(ButtonType.SaveAndNew, false);
                            operations.SetEnable(ButtonType.Edit, true);
                            operations.SetEnable(ButtonType.Close, true);
                            operations.SetEnable(ButtonType.Cancel, true);
                            operations.SetEnable(ButtonType.Delete, false);
                            return false;
                        }
                        else if (strMessage == A.cfe94212e3(79359))
                        {
                            // For this message an alert is shown, but control falls through to the
                            // save below without stopping.
                            MyMessageBox msgBox = MyMessageHelper.ShowAlertMessage(string.Format(A.cfe94212e3(79408)), null);
                        }
                        else
                        {
                            if (strMessage == A.cfe94212e3(79372))
                            {
                                // The same applies here: the BseEq mismatch alert is shown and the
                                // save still continues.
                                MyMessageBox msgBox = MyMessageHelper.ShowAlertMessage(string.Format(A.cfe94212e3(79499)), null);
                            }
                        }
                    }
                }
                // Cleared so that the later steps start without a leftover message.
                strMessage = string.Empty;
            }
            // Only a new instruction goes on without confirmation. Every other form state goes
            // through the confirmation dialog.
            if (operations.CurrFormState == FormStates.AddingNew)
            {
                // For these four NDPID values nothing is sent through SendSave here. Instead, a
                // line is appended to the local log file and the generated text is queued on the
                // upload control.
                if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
                {
                    // The three arguments become the window name, the file-name part and the group
                    // name in OffMktToFile.
                    OffMktToFile(A.cfe94212e3(3611), A.cfe94212e3(3618), A.cfe94212e3(79633));
                    // The control gets its handler address before AddItem is called, and it is
                    // made visible so the queued item can be seen.
                    UploadInstruction.WebHandlerUri = ServiceFactory.GetWebHandlerUri(A.cfe94212e3(35693));
                    UploadInstruction.Visibility = Visibility.Visible;
                    ProcessPath = System.String.Empty;
                    // ProcessPath is cleared and then filled from GetUploadFileName. That name is
                    // passed to AddItem along with the text.
                    ProcessPath = GetUploadFileName();
                    // A fresh XML() call supplies the text, which again copies the relationship
                    // choice into CurrInstructions.
                    UploadInstruction.AddItem(XML(), ProcessPath, true);
                }
                else
                {
                    // Any other NDPID sends the new instruction to the server at once.
                    SendSave();
                }
            }
            else
            {
                // The handler is attached before the dialog is shown so that the answer reaches
                // MessageHelper_Closed.
                MyMessageHelper.Closed += MessageHelper_Closed;
                MyMessageHelper.ShowConfirmation(A.cfe94212e3(79689));
            }
            // Also returned after a row-mismatch alert, and while a modify is still waiting for
            // confirmation.
            return true;
        }

        // The server save that Add sends at once and a confirmed modify sends from MessageHelper_Closed.
        private void SendSave()
        {
            InstructionsParam CurrParam = new InstructionsParam();
            // iclooseslip takes one of two fixed values depending on IsCompleteDetailsNoFormat.
            if (IsCompleteDetailsNoFormat)
            {
                CurrParam.iclooseslip = A.cfe94212e3(4407);
            }
            else
            {
                CurrParam.iclooseslip = A.cfe94212e3(10297);
            }
            // These values come straight from CurrInstructions, while CalledFrom is a fixed value.
            CurrParam.CEDISSLIP = CurrInstructions.CEDISSLIP;
            CurrParam.CSTAMPDUTYPAID = CurrInstructions.CSTAMPDUTYPAID;
            CurrParam.CalledFrom = A.cfe94212e3(79680);
            CurrParam.CEPFLAG = CurrInstructions.CEPFLAG;
            // IsLoading is set before the asynchronous call starts and is not cleared in this
            // method.
            IsLoading = true;

            // The window type sent is the same value that chose the text layout in XML().
            CurrParam.WindowType = CurrWindowType;

            // The completion handler is attached before SaveInstructionAsync is called, so the
            // result of this call is not missed.
            Transac.SaveInstructionCompleted += Transaction_SaveInstructionCompleted;
            // XML() runs again here, so the sent text reflects the grid at send time, and the
            // relationship fields are rewritten once more. The text is serialized and sent
            // together with the current form state and CurrInstructions.Clone().
            Transac.SaveInstructionAsync(CurrParam, operations.GetCurrentFormState(), SerializationHelper.Serialize(XML()), CurrInstructions.Clone());
            // CurrMessageID is cleared as soon as the call has started, without waiting for its
            // result.
            CurrMessageID = string.Empty;
        }
        /// <summary>
        /// Appends one line to a daily file under the application's base directory. The file name
        /// combines exge with today's date, and the line combines win, today's date, the current
        /// time and GroupName with fixed separators.
        /// </summary>
        private void OffMktToFile(string win, string exge, string GroupName)
        {
            // Turning DateTime.Now into text and parsing it back drops the fractions of a second
            // before the time is formatted.
            var c = win + A.cfe94212e3(7419) + DateTime.Today.ToString(A.cfe94212e3(7434)) + A.cfe94212e3(7455) +
            Convert.ToDateTime(DateTime.Now.ToString()).ToString(A.cfe94212e3(7472)) + A.cfe94212e3(7489) + GroupName;
            // FileMode.Append creates the file when it is missing and writes at its end.
            // FileShare.ReadWrite lets other handles read and write the file meanwhile, and the
            // using block closes it after the single line.
            using (StreamWriter writer = new StreamWriter(System.IO.File.Open(AppDomain.CurrentDomain.BaseDirectory + A.cfe94212e3(7512) + exge + DateTime.Today.ToString(A.cfe94212e3(7551)) + A.cfe94212e3(7568),
                System.IO.FileMode.Append, System.IO.FileAccess.Write, System.IO.FileShare.ReadWrite)))
            {
                writer.WriteLine(c);
            }
        }
        /// <summary>
        /// Runs the checks in a fixed order and stops at the first failure: control rules, grid
        /// rows, non-empty XML() output, per-row Validation, the blank-settlement confirmation, and
        /// then any pending warning. Validation must run before the IsBlank test because Validation
        /// is what sets IsBlank.
        /// </summary>
        private bool IsInputValid()
        {
            // A failure here returns false without a message from this method.
            if (!MyValidationHelper.IsValid(this))
            {
                return false;
            }
            // The message depends on OldFormState. Any state other than UpdatingPrevious or
            // AddingNew returns false with no message.
            if (!MyValidationHelper.HasValidRows(dgvInstructionsDetailsView))
            {
                if (operations.OldFormState == FormStates.UpdatingPrevious)
                {
                    ShowInformation(A.cfe94212e3(79722));
                }
                else if (operations.OldFormState == FormStates.AddingNew)
                {
                    ShowInformation(A.cfe94212e3(79791));
                }
                return false;
            }
            // This catches forms whose changed rows are all RowState.I, or whose window type has
            // no layout, since XML() returns empty text in both cases.
            if (string.IsNullOrWhiteSpace(XML()))
            {
                if (operations.OldFormState == FormStates.UpdatingPrevious)
                {
                    ShowInformation(A.cfe94212e3(79722));
                }
                else if (operations.OldFormState == FormStates.AddingNew)
                {
                    ShowInformation(A.cfe94212e3(79791));
                }
                return false;
            }
            // Validation shows its own message before returning false.
            if (!Validation())
            {
                return false;
            }
            if (IsBlank)
            {
                // A row with no settlement year or number is allowed only after confirmation. A
                // DialogResult of false ends the check with false.
                var msgBox = MyMessageHelper.ShowConfirmation(string.Format(A.cfe94212e3(79846), Environment.NewLine));
                if (MyMessageHelper.DialogResult == false)
                {
                    return false;
                }
            }
            // A warning set elsewhere blocks the save even after the blank-settlement
            // confirmation: WarningMessage is shown and false is returned.
            if (IsWarning)
            {
                ShowInformation(WarningMessage);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Walks every row of InstructionISIN, not only the changed grid rows, and stops at the
        /// first row missing a required value, showing a message and returning false. A missing
        /// settlement never fails this check; it is only recorded in IsBlank for IsInputValid to
        /// confirm.
        /// </summary>
        private bool Validation()
        {
            // Reset at the start so that an earlier run's result does not carry over.
            IsBlank = false;
            foreach (InstructionISINSC row in InstructionISIN)
            {
                if (CurrWindowType == WindowType.BseMF)
                {
                    // For BseMF each row needs CCMIDBOID. The message ends with the row's
                    // CISINSHORTNAME so that the row can be found.
                    if (string.IsNullOrWhiteSpace(row.CCMIDBOID))
                    {
                        ShowInformation(A.cfe94212e3(79953) + row.CISINSHORTNAME);
                        return false;
                    }
                }
                // The quantity and CCID checks apply only when their grid column is visible. The
                // first two both test NQUANTITY but show different messages. A null value becomes
                // empty text through Convert.ToString and so counts as missing.
                if (dgvInstructionsDetails.Columns[A.cfe94212e3(31573)].Visible)
                {
                    if (string.IsNullOrWhiteSpace(Convert.ToString(row.NQUANTITY)))
                    {
                        ShowInformation(A.cfe94212e3(64002));
                        return false;
                    }
                }
                if (dgvInstructionsDetails.Columns[A.cfe94212e3(31621)].Visible)
                {
                    if (string.IsNullOrWhiteSpace(Convert.ToString(row.NQUANTITY)))
                    {
                        ShowInformation(A.cfe94212e3(55103));
                        return false;
                    }
                }
                if (dgvInstructionsDetails.Columns[A.cfe94212e3(52806)].Visible)
                {
                    // CCID is required only when its column is shown.
                    if (string.IsNullOrWhiteSpace(Convert.ToString(row.NCCID)))
                    {
                        ShowInformation(A.cfe94212e3(64163));
                        return false;
                    }
                }
                // Only a row missing both settlement year and settlement number sets IsBlank. A
                // row with either value filled does not.
                if (string.IsNullOrWhiteSpace(Convert.ToString(row.CSETTLEMENTYEAR)))
                {
                    if (string.IsNullOrWhiteSpace(Convert.ToString(row.NSETTLEMENTNUMBER)))
                    {
                        IsBlank = true;
                    }
                }
            }
            // Reaching this point means every required value was present, though IsBlank may still
            // be true.
            return true;
        }
    }
}
