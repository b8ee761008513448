/*
 * Builds holding-transfer CSV lines for an account-closing transfer and writes them to a folder
 * that depends on configuration. CreateCSV reads the transfer detail grid into a list, picks a
 * delete or update action code from the transfer code, investor category and account status, and
 * formats one CSV line per grid row through MyMethods.GetCSV. All settings come from
 * User.Current.ApplicationValues, and folder and file names come from User.Current.FutureDate. The
 * output is a ".HLD" file, or, for the extinguish/merger case with exchange id 323, a zipped CSV
 * plus a callback CSV taken from the class's arlCDKCSV lines.
 */
namespace BelmeRa.Masters.Client
{
    using AppControls;
    using BelmeRa.Model;
    using BelmeRa.Model.Masters.Client;
    using BelmeRa.Model.Transactions;
    using Ionic.Zip;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using System.Windows.Media.TextFormatting;

    /// <summary>
    /// Interaction logic for AccountClosingTrfOnetoMany.xaml
    /// </summary>
    public partial class AccountClosingTrfOnetoMany : BaseControl, IBaseControl
    {
        #region Method Region

        private void CreateCSV()
        {
            // Only these two transfer codes skip output when the grid is empty. For any other code
            // an empty grid still reaches File.WriteAllLines, which writes an empty file.
            if ((this.AccountData.CTRANSFERCODE == User.Current.ApplicationValues.TransferCodeCloseAccountWithoutHolding || this.AccountData.CTRANSFERCODE == User.Current.ApplicationValues.TransferCodeExtinguishMergerDeMerger) && this.transferDetailDataSource.Records.Count() == 0)
            {
                return;
            }
            try
            {
                List<AcClsISINDetails> dataSourceGrid = new List<AcClsISINDetails>();
                // GetDataSource fills the list passed by ref, and each entry becomes one CSV line
                // below.
                this.transferDetailDataSource.GetDataSource(ref dataSourceGrid);
                string strActionType0 = null;
                string strActionType1 = null;
                string strActionType   = null;

                // The pair at index 0 holds the delete action and the pair at index 1 holds the
                // update action. The CDSL pair stays in force unless the normal-investor flag
                // below is on.
                strActionType0 = User.Current.ApplicationValues.IfCDSLDeleteICTransactionAction;
                strActionType1 = User.Current.ApplicationValues.IfCDSLUpdateICTransactionAction;
                strActionType = strActionType1;
                if (User.Current.ApplicationValues.CreateNormalInvestorICTransactionIsActive == true)
                {
                    // Non-corporate investors are routed to the RTA actions only while
                    // trading-member instant transfer is permitted; every other case falls back to
                    // CDSL.
                    if (AccountData.CINVESTORCATEGORYCODE != User.Current.ApplicationValues.InvestorCategoryCodeForCorporates && User.Current.ApplicationValues.TradingMemberInstantTransferPermitted == true)
                    {
                        strActionType0 = User.Current.ApplicationValues.IfRTADeleteICTransactionAction;
                        strActionType1 = User.Current.ApplicationValues.IfRTAUpdateICTransactionAction;
                    }
                    else
                    {
                        strActionType0 = User.Current.ApplicationValues.IfCDSLDeleteICTransactionAction;
                        strActionType1 = User.Current.ApplicationValues.IfCDSLUpdateICTransactionAction;
                    }

                    // These checks run after the category check and override it when they match,
                    // so their order decides the result. The corporate BO-id group with normal
                    // status forces RTA.
                    if (this.AccountData.CCLIENTBOIDGRP == User.Current.ApplicationValues.ClientBoIdGroupForCorporatesInD0
                    && this.AccountData.NCOUNTERSTATUSGRP == User.Current.ApplicationValues.AccountStatusForNormalAccountInD0)
                    {
                        strActionType0 = User.Current.ApplicationValues.IfRTADeleteICTransactionAction;
                        strActionType1 = User.Current.ApplicationValues.IfRTAUpdateICTransactionAction;
                    }

                    // The same corporate group with PMS, frozen, suspense or negative-pick-list
                    // status forces CDSL again, even if an earlier block chose RTA.
                    if (this.AccountData.CCLIENTBOIDGRP == User.Current.ApplicationValues.ClientBoIdGroupForCorporatesInD0
                    && (this.AccountData.NCOUNTERSTATUSGRP == User.Current.ApplicationValues.AccountStatusPMSInD0
                                                                    || this.AccountData.NCOUNTERSTATUSGRP == User.Current.ApplicationValues.AccountStatusFrozenInD0
                                                                    || this.AccountData.NCOUNTERSTATUSGRP == User.Current.ApplicationValues.AccountStatusSuspenceInD0
                                                                    || this.AccountData.NCOUNTERSTATUSGRP == User.Current.ApplicationValues.AccountStatusNegativePickListInD0))
                    {
                        strActionType0 = User.Current.ApplicationValues.IfCDSLDeleteICTransactionAction;
                        strActionType1 = User.Current.ApplicationValues.IfCDSLUpdateICTransactionAction;
                    }
                }

                // Extinguish/merger transfers take the delete action from index 0, and every other
                // transfer code takes the update action. This replaces the default set just above.
                strActionType = (this.AccountData.CTRANSFERCODE == User.Current.ApplicationValues.TransferCodeExtinguishMergerDeMerger)
                                    ? strActionType0 : strActionType1;

                List<string> arlCSV = new List<string>();
                foreach (AcClsISINDetails objClsIsin in dataSourceGrid)
                {
                    // DEXECUTIONDATE and CREQUESTEDCLOSUREDATE are read with .Value, so a missing
                    // value throws InvalidOperationException, while a missing approval date
                    // becomes an empty string. With the CDSL delete action the exchange id is sent
                    // as 0 and one flag is blank instead of "A". The value flag is "R" only above
                    // 500000, so 600000 gives "R" and exactly 500000 gives "N".
                    arlCSV.Add(MyMethods.GetCSV(
                        this.AccountData.NFIRMNUMBER, strActionType, 0,
                        this.AccountData.DEXECUTIONDATE.Value.ToString(User.Current.ApplicationValues.DateFormat),
                        this.AccountData.CCLIENTBOID, this.AccountData.DEXECUTIONDATE.Value.ToString(User.Current.ApplicationValues.DateFormat),
                        (strActionType == User.Current.ApplicationValues.IfCDSLDeleteICTransactionAction) ? 0 : this.AccountData.NEXACHANGEID,
                        2, (strActionType == User.Current.ApplicationValues.IfCDSLDeleteICTransactionAction) ? "" : "A", "C", "C",
                        5, objClsIsin.ROWNO, objClsIsin.CISINCODE, objClsIsin.NQUANTITY,
                        (this.TransactionType == User.Current.ApplicationValues.TransactionTypeIdCloseAccountWithSameClientSameDP)
                            ? this.AccountData.TRANSFERTOCLIENTID : objClsIsin.CCOUNTERCDSLBOID,
                        (this.AccountData.NVALUE > 500000.0) ? "R" : "N", 0, 0, 0, 0,
                        this.AccountData.CBRANCHCODE, User.Current.LoginName, "-", 0,
                        this.AccountData.CTRANSFERCODE,
                        (this.TransactionType == User.Current.ApplicationValues.TransactionTypeIdCloseAccountWithSameClientSameDP)
                            ? this.AccountData.CTRANSFERCODE : User.Current.ApplicationValues.TransactionTypeCodeDeMat,
                        this.AccountData.NINITIATEDBYDP, this.AccountData.CCLOSUREREASONCODE,
                        this.AccountData.CREQUESTEDCLOSUREDATE.Value.ToString(User.Current.ApplicationValues.DateFormat),
                        (this.AccountData.CCLOSUREAPPROVALDATE.HasValue) ? this.AccountData.CCLOSUREAPPROVALDATE.Value.ToString(User.Current.ApplicationValues.DateFormat) : string.Empty,
                        objClsIsin.NCONSIDERATIONAMT, this.AccountData.NTRANNO));
                }


                // The file name is the future date in MMddyy followed by ".HLD". It is used in
                // every case except the extinguish/merger case with exchange id 323.
                string strZipFile = User.Current.FutureDate.ToString("MMddyy") + ".HLD";
                if (User.Current.ApplicationValues.IsExternalIntegrationActive)
                {
                     // The last five characters of the shared path are dropped before the
                     // dd_MM_yyyy date folder and the Incoming\HOLDING subpath are appended.
                     string destinationPath = AppControls.MyMethods.GetSharedPath().Substring(0, AppControls.MyMethods.GetSharedPath().Length - 5) + User.Current.FutureDate.ToString("dd_MM_yyyy") + @"\Incoming\HOLDING";
                    // The callback folder stays under the shared path, for the Windows service
                    // application too.
                    string destinationPathCBK = destinationPath + @"\MISCELLANEOUS";
                    // For the Windows service application only the holding folder moves to
                    // SyncPath2, since the callback path was already built.
                    if (User.Current.ApplicationValues.IsWindowsServiceAppliccation)
                    {
                        destinationPath = User.Current.ApplicationValues.SyncPath2 + User.Current.FutureDate.ToString("dd_MM_yyy") + @"\Incoming\HOLDING";
                    }
                    
                    if (!Directory.Exists(destinationPath))
                    {
                        // Directory.CreateDirectory also creates any missing parent folders, so a
                        // new date folder is built in one call.
                        Directory.CreateDirectory(destinationPath);
                    }


                    if (!Directory.Exists(destinationPathCBK))
                    {
                        Directory.CreateDirectory(destinationPathCBK);
                    } 
                   
                    // This branch writes the same-named CSV twice: the grid lines go to the
                    // holding folder and the arlCDKCSV lines go to the callback folder.
                    if (this.AccountData.CTRANSFERCODE == User.Current.ApplicationValues.TransferCodeExtinguishMergerDeMerger && this.AccountData.NEXACHANGEID == 323)   //zip and cbk   
                    {
                        File.WriteAllLines(destinationPath + "\\323_CDSL_EXSHCBK_ZD5_HOLDING_" + User.Current.FutureDate.ToString("MMddyy") + "_0000000.csv", arlCSV);
                        File.WriteAllLines(destinationPathCBK + "\\323_CDSL_EXSHCBK_ZD5_HOLDING_" + User.Current.FutureDate.ToString("MMddyy") + "_0000000.csv", this.arlCDKCSV);
                        using (var zip = new Ionic.Zip.ZipFile())
                        {
                            zip.CompressionLevel = Ionic.Zlib.CompressionLevel.BestCompression;
                            // Entry names are always encoded as ISO-8859-1 instead of the default
                            // code page.
                            zip.AlternateEncoding = System.Text.Encoding.GetEncoding("ISO-8859-1");
                            zip.AlternateEncodingUsage = ZipOption.Always;
                            zip.Encryption = EncryptionAlgorithm.WinZipAes256;
                            string destinationPathZip = destinationPath + "\\323_CDSL_EXSHCBK_ZD5_HOLDING_" + User.Current.FutureDate.ToString("MMddyy") + "_0000000.csv";
                            zip.AddFile(destinationPathZip);
                            // The ZIP keeps the CSV's base name with a ".ZIP" extension and is
                            // saved next to it.
                            zip.Save(destinationPath + "\\323_CDSL_EXSHCBK_ZD5_HOLDING_" + User.Current.FutureDate.ToString("MMddyy") + "_0000000.ZIP");
                            // The plain CSV is deleted only after Save returns, so the holding
                            // folder ends up with only the ZIP while the callback folder keeps its
                            // CSV.
                            File.Delete(destinationPathZip);
                        }

                    }
                    else
                    {
                        File.WriteAllLines(destinationPath + "\\" + strZipFile, arlCSV);
                    }
                    
                }
                else
                {
                    // Without external integration the .HLD file goes to the Outgoing folder
                    // directly under the full shared path, and no folder is created first.
                    File.WriteAllLines(MyMethods.GetSharedPath() + "\\Outgoing\\" + strZipFile, arlCSV);
                }
            }
            catch (Exception e)
            {
                // A bare throw rethrows the exception with its original stack trace, so the caller
                // sees any failure from the date formatting or the file writes.
                throw;
            }
        }

        #endregion Method Region
    }
}
