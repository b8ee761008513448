/*
 * Static pass-through layer between the screen and AccountClosingTrfOnetoManyAutoDAO. Each method
 * opens a new DAO in a using block, calls the DAO method of the same name, returns its bool
 * result, and passes the DAO's error text back in strErrMsg. Read methods copy the DAO's List
 * results into ObservableCollections, either ones the caller supplies or new ones, so bound UI
 * lists see each row. Write methods do the reverse, copying ObservableCollections into Lists
 * before the DAO call. No state is kept between calls, and on failure caller-supplied collections
 * are left untouched.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using BelmeRa.Model.Transactions;
using BelmeRa.DAO;
using BelmeRa.DAO.Masters.Client;
using BelmeRa.Model.Clients;

namespace BelmeRa.BLL.Client
{
    /// <summary>
    /// Holds only static methods. Each one creates and disposes its own DAO, so no connection or
    /// other resource outlives a call.
    /// </summary>
    public class AccountClosingTrfOnetoManyAutoBLL
    {
        /// <summary>
        /// Fetches completed transactions for strActionType filtered by strReferenceNo. It appends
        /// one ComboBoxData per row, passing Entitlement_Detail.ReferenceNo as the first argument
        /// and ChargeRefNo as the second. oCmbData is not cleared first, so calling twice with the
        /// same arguments adds every row twice. On failure nothing is added.
        /// </summary>
        public static bool FillComboboxItems(ObservableCollection<ComboBoxData> oCmbData, string strActionType, string strReferenceNo, out string strErrMsg)
        {
            // Declared outside the using block, but read only after the DAO reports success.
            List<Cdsl.AccountClose.ResTransactionCompletedList> oResList;
            using (AccountClosingTrfOnetoManyAutoDAO oAccountClosingTrfOnetoManyAutoDAO = new AccountClosingTrfOnetoManyAutoDAO())
            {
                if (oAccountClosingTrfOnetoManyAutoDAO.GetTransactionCompletedList(strActionType, strReferenceNo, out oResList, out strErrMsg) == true)
                {
                    foreach (Cdsl.AccountClose.ResTransactionCompletedList i in oResList)
                    {
                        // Entitlement_Detail is dereferenced without a check. A row whose
                        // Entitlement_Detail is null throws here, and the rows before it stay in
                        // oCmbData.
                        oCmbData.Add(new ComboBoxData(i.Entitlement_Detail.ReferenceNo, i.Entitlement_Detail.ChargeRefNo));
                    }
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Uses the same DAO query as FillComboboxItems, but passes "" instead of a reference
        /// number. The full response rows are appended rather than being reduced to value/text
        /// pairs, and the caller's collection is not cleared.
        /// </summary>
        public static bool GetTransactionCompletedList(ObservableCollection<Cdsl.AccountClose.ResTransactionCompletedList> oResTransactionCompletedData, string strActionType, out string strErrMsg)
        {
            using (AccountClosingTrfOnetoManyAutoDAO oAccountClosingTrfOnetoManyAutoDAO = new AccountClosingTrfOnetoManyAutoDAO())
            {
                List<Cdsl.AccountClose.ResTransactionCompletedList> oResList;

                if (oAccountClosingTrfOnetoManyAutoDAO.GetTransactionCompletedList(strActionType, "", out oResList, out strErrMsg) == true)
                {
                    foreach (var i in oResList)
                    {
                        oResTransactionCompletedData.Add(i);
                    }
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Builds reason-code choices. The value is the code, and the display text joins code and
        /// reason with " - ", so code "05" with reason "Closure" shows as "05 - Closure". Items are
        /// appended to whatever oCmbData already holds.
        /// </summary>
        public static bool GetTransferReasonList(ObservableCollection<ComboBoxData> oCmbData, out string strErrMsg)
        {
            using (AccountClosingTrfOnetoManyAutoDAO oAccountClosingTrfOnetoManyAutoDAO = new AccountClosingTrfOnetoManyAutoDAO())
            {
                List<Cdsl.ListOfReasonCodes.ResList> oListOfReasonCode;

                if (oAccountClosingTrfOnetoManyAutoDAO.GetTransferReasonList(out oListOfReasonCode, out strErrMsg) == true)
                {
                    foreach (var i in oListOfReasonCode)
                    {
                        oCmbData.Add(new ComboBoxData(i.ReasonCode, i.ReasonCode + " - " + i.Reason));
                    }
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Passes the request through unchanged and hands back the DAO's own list reference, not a
        /// copy. On failure oResEnquiryISIN is null, so callers must check the return value before
        /// using it.
        /// </summary>
        public static bool GetEnquiryISINDetailsList(Cdsl.EnquiryOfBOISINDetails.ReqEnquiryISINDetails oReq, out List<Cdsl.EnquiryOfBOISINDetails.ResList> oResEnquiryISIN, out string strErrMsg)
        {
            using (AccountClosingTrfOnetoManyAutoDAO oAccountClosingTrfOnetoManyAutoDAO = new AccountClosingTrfOnetoManyAutoDAO())
            {
                List<Cdsl.EnquiryOfBOISINDetails.ResList> oResEnquiryISINDetailsData;

                if (oAccountClosingTrfOnetoManyAutoDAO.GetEnquiryISINDetailsList(oReq, out oResEnquiryISINDetailsData, out strErrMsg) == true)
                {
                    oResEnquiryISIN = oResEnquiryISINDetailsData;
                    return true;
                }
                else
                {
                    oResEnquiryISIN = null;
                    return false;
                }
            }
        }
        /// <summary>
        /// Same pattern as GetEnquiryISINDetailsList, for the ISIN-level enquiry. On failure the
        /// output list is null.
        /// </summary>
        public static bool GetEnquiryISINList(Cdsl.EnquiryOfBOISIN.ReqEnquiryOfBOISIN oReq, out List<Cdsl.EnquiryOfBOISIN.ResList> oEnquiryISINData, out string strErrMsg)
        {
            using (AccountClosingTrfOnetoManyAutoDAO oAccountClosingTrfOnetoManyAutoDAO = new AccountClosingTrfOnetoManyAutoDAO())
            {
                List<Cdsl.EnquiryOfBOISIN.ResList> oResEnquiryISINData;

                if (oAccountClosingTrfOnetoManyAutoDAO.GetEnquiryISINList(oReq, out oResEnquiryISINData, out strErrMsg) == true)
                {
                    oEnquiryISINData = oResEnquiryISINData;
                    return true;
                }
                else
                {
                    oEnquiryISINData = null;
                    return false;
                }
            }
        }

        /// <summary>
        /// Saves a received transfer together with its ISIN rows and signatures. eOperation is
        /// forwarded unchanged to the DAO. Every ISIN row is sent, but signatures are filtered; for
        /// example, three signature rows where one has a blank CIMAGEPATH send only two.
        /// </summary>
        public static bool AddUpdateReceiveTransfer(ACCloseTrfOnetoMany oAcTransfer, ObservableCollection<AcClsISINDetails> oAcTransferISIN, ObservableCollection<Signatures> oSignature, OPERATIONS eOperation, out string strErrMsg)
        {
            // Copying into a List fixes which rows are sent before the DAO runs. The row objects
            // themselves are the same references the bound collection holds.
            List<AcClsISINDetails> oLstISIN = new List<AcClsISINDetails>();
            foreach (AcClsISINDetails oISIN in oAcTransferISIN)
            {
                oLstISIN.Add(oISIN);
            }
            List<Signatures> oLstSignature = new List<Signatures>();
            foreach (Signatures oSignatures in oSignature)
            {
                // Both the image type and the image path must be non-null and not just whitespace
                // for a signature to be kept.
                if (!string.IsNullOrWhiteSpace(oSignatures.CIMAGETYPE) && !string.IsNullOrWhiteSpace(oSignatures.CIMAGEPATH))
                    oLstSignature.Add(oSignatures);
            }
            using (AccountClosingTrfOnetoManyAutoDAO oAccountClosingTrfOnetoManyAutoDAO = new AccountClosingTrfOnetoManyAutoDAO())
            {
                if (oAccountClosingTrfOnetoManyAutoDAO.AddUpdateReceiveTransfer(oAcTransfer, oLstISIN, oLstSignature, eOperation, out strErrMsg) == true)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Builds a received-transfer enquiry with every request field set to "" and appends each
        /// returned row to the caller's collection without clearing it first.
        /// </summary>
        public static bool GetTransferReceivedList(ObservableCollection<Cdsl.EnquiryOfTransferOfHoldingReceived.ResEnquiryTOHReceived> oEnquiryTransferReceived, out string strErrMsg)
        {
            using (AccountClosingTrfOnetoManyAutoDAO oAccountClosingTrfOnetoManyAutoDAO = new AccountClosingTrfOnetoManyAutoDAO())
            {
                Cdsl.EnquiryOfTransferOfHoldingReceived.ReqEnquiryTOHReceived oReq = new Cdsl.EnquiryOfTransferOfHoldingReceived.ReqEnquiryTOHReceived();
                oReq.DpId = "";
                oReq.BenfAccountType = "";
                oReq.BenfAccountNo = "";
                oReq.RequestNo = "";
                oReq.ExpiryFromDate = "";
                oReq.ExpiryToDate = "";
                oReq.ExpiryFromTime = "";
                oReq.ExpiryToTime = "";
                oReq.TransactionStatus = "";
                List<Cdsl.EnquiryOfTransferOfHoldingReceived.ResEnquiryTOHReceived> oResList;
                // Calls the DAO's GetTransferReceivedListBO method, not a method of the same name
                // as this one.
                if (oAccountClosingTrfOnetoManyAutoDAO.GetTransferReceivedListBO(oReq, out oResList, out strErrMsg) == true)
                {
                    foreach (var i in oResList)
                    {
                        oEnquiryTransferReceived.Add(i);
                    }
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Prepares the ISIN and signature lists exactly as AddUpdateReceiveTransfer does. It then
        /// forwards blnSubmit and the operation to the DAO's AddUpdateAcTransfer.
        /// </summary>
        public static bool AddUpdateAcTransfer(ACCloseTrfOnetoMany oAcTransfer, ObservableCollection<AcClsISINDetails> oAcTransferISIN, ObservableCollection<Signatures> oSignature, bool blnSubmit, OPERATIONS eOsperation, out string strErrMsg)
        {
            List<AcClsISINDetails> oLstISIN = new List<AcClsISINDetails>();
            foreach (AcClsISINDetails oISIN in oAcTransferISIN)
            {
                oLstISIN.Add(oISIN);
            }
            List<Signatures> oLstSignature = new List<Signatures>();
            foreach (Signatures oSignatures in oSignature)
            {
                if (!string.IsNullOrWhiteSpace(oSignatures.CIMAGETYPE) && !string.IsNullOrWhiteSpace(oSignatures.CIMAGEPATH))
                    oLstSignature.Add(oSignatures);
            }

            using (AccountClosingTrfOnetoManyAutoDAO oAccountClosingTrfOnetoManyAutoDAO = new AccountClosingTrfOnetoManyAutoDAO())
            {
                if (oAccountClosingTrfOnetoManyAutoDAO.AddUpdateAcTransfer(oAcTransfer, oLstISIN, oLstSignature, blnSubmit, eOsperation, out strErrMsg) == true)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Loads one transfer record, keyed by strDecodedString, along with its ISIN and signature
        /// lists. On success, each list is copied into a new ObservableCollection, so each call
        /// returns fresh collections. On failure, all three outputs are null.
        /// </summary>
        public static bool GetAcTransferOISIN(string strDecodedString, out ACCloseTrfOnetoMany oAcTransfer, out ObservableCollection<AcClsISINDetails> oLstISIN, out ObservableCollection<Signatures> oLstSignature, out string strErrMsg)
        {
            using (AccountClosingTrfOnetoManyAutoDAO oAccountClosingTrfOnetoManyAutoDAO = new AccountClosingTrfOnetoManyAutoDAO())
            {
                ACCloseTrfOnetoMany oResData;
                List<AcClsISINDetails> oLstAcISIN;
                List<Signatures> oLstResSignature;
                if (oAccountClosingTrfOnetoManyAutoDAO.GetAcTransferOISIN(strDecodedString, out oResData, out oLstAcISIN, out oLstResSignature, out strErrMsg) == true)
                {
                    oAcTransfer = oResData;

                    oLstISIN = new ObservableCollection<AcClsISINDetails>();
                    oLstSignature = new ObservableCollection<Signatures>();

                    // If the DAO reports success but returns a null list, this foreach throws
                    // NullReferenceException.
                    foreach (AcClsISINDetails item in oLstAcISIN)
                    {
                        oLstISIN.Add(item);
                    }

                    foreach (Signatures i in oLstResSignature)
                    {
                        oLstSignature.Add(i);
                    }
                    return true;
                }
                else
                {
                    oAcTransfer = null;
                    oLstISIN = null;
                    oLstSignature = null;
                    return false;
                }
            }
        }
        /// <summary>
        /// Same shape as GetAcTransferOISIN, but the record type is ACOneToManyOffMarket and a
        /// nominee-details list is added. All four outputs are filled on success and all four are
        /// null on failure.
        /// </summary>
        public static bool GetAcTransferOISFIN(string strDecodedString, out ACOneToManyOffMarket oAcTransfer, out ObservableCollection<AccloseOnetoManyNommineeGridDetailsSC> oLstNomiDetails, out ObservableCollection<AcClsISINDetails> oLstISIN, out ObservableCollection<Signatures> oLstSignature, out string strErrMsg)
        {
            using (AccountClosingTrfOnetoManyAutoDAO oAccountClosingTransfer = new AccountClosingTrfOnetoManyAutoDAO())
            {
                ACOneToManyOffMarket oResData;
                List<AccloseOnetoManyNommineeGridDetailsSC> oLstResNomiDetails;
                List<AcClsISINDetails> oOLstAcISIN;
                List<Signatures> oLstResSignature;
                if (oAccountClosingTransfer.GetAcTransferOISFIN(strDecodedString, out oResData, out oLstResNomiDetails, out oOLstAcISIN, out oLstResSignature, out strErrMsg) == true)
                {
                    oAcTransfer = oResData;
                    oLstNomiDetails = new ObservableCollection<AccloseOnetoManyNommineeGridDetailsSC>();
                    oLstISIN = new ObservableCollection<AcClsISINDetails>();
                    oLstSignature = new ObservableCollection<Signatures>();

                    foreach (AccloseOnetoManyNommineeGridDetailsSC items in oLstResNomiDetails)
                    {
                        oLstNomiDetails.Add(items);
                    }

                    foreach (AcClsISINDetails item in oOLstAcISIN)
                    {
                        oLstISIN.Add(item);
                    }

                    foreach (Signatures i in oLstResSignature)
                    {
                        oLstSignature.Add(i);
                    }
                    return true;
                }
                else
                {
                    oAcTransfer = null;
                    oLstISIN = null;
                    oLstSignature = null;
                    oLstNomiDetails = null;
                    return false;
                }
            }
        }
     
        /// <summary>
        /// Mirrors GetAcTransferOISFIN, but the record type is ACOneToManyDemat and it calls the
        /// DAO's GetAcTransferOISFINM. Outputs are likewise all filled or all null.
        /// </summary>
        public static bool GetAcTransferOISFINM(string strDecodedString, out ACOneToManyDemat oAcTransfer, out ObservableCollection<AccloseOnetoManyNommineeGridDetailsSC> oLstNomiDetails, out ObservableCollection<AcClsISINDetails> oLstISIN, out ObservableCollection<Signatures> oLstSignature, out string strErrMsg)
        {
            using (AccountClosingTrfOnetoManyAutoDAO oAccountClosingTransfer = new AccountClosingTrfOnetoManyAutoDAO())
            {
                ACOneToManyDemat oResData;
                List<AccloseOnetoManyNommineeGridDetailsSC> oLstResNomiDetails;
                List<AcClsISINDetails> oOLstAcISIN;
                List<Signatures> oLstResSignature;
                if (oAccountClosingTransfer.GetAcTransferOISFINM(strDecodedString, out oResData, out oLstResNomiDetails, out oOLstAcISIN, out oLstResSignature, out strErrMsg) == true)
                {
                    oAcTransfer = oResData;
                    oLstNomiDetails = new ObservableCollection<AccloseOnetoManyNommineeGridDetailsSC>();
                    oLstISIN = new ObservableCollection<AcClsISINDetails>();
                    oLstSignature = new ObservableCollection<Signatures>();

                    foreach (AccloseOnetoManyNommineeGridDetailsSC items in oLstResNomiDetails)
                    {
                        oLstNomiDetails.Add(items);
                    }

                    foreach (AcClsISINDetails item in oOLstAcISIN)
                    {
                        oLstISIN.Add(item);
                    }

                    foreach (Signatures i in oLstResSignature)
                    {
                        oLstSignature.Add(i);
                    }
                    return true;
                }
                else
                {
                    oAcTransfer = null;
                    oLstISIN = null;
                    oLstSignature = null;
                    oLstNomiDetails = null;
                    return false;
                }
            }
        }

        /// <summary>
        /// Runs the account-statement request through the DAO and appends each ACCloseTrfOnetoMany
        /// to the caller's collection, which is not cleared first.
        /// </summary>
        public static bool GetAcTransferList(Cdsl.AccountStatement.ReqAccountStatement oReq, ObservableCollection<ACCloseTrfOnetoMany> oAcTransferLst, out string strErrMsg)
        {
            using (AccountClosingTrfOnetoManyAutoDAO oAccountClosingTrfOnetoManyAutoDAO = new AccountClosingTrfOnetoManyAutoDAO())
            {
                List<ACCloseTrfOnetoMany> oAcTransferList;
                if (oAccountClosingTrfOnetoManyAutoDAO.GetAcTransferList(oReq, out oAcTransferList, out strErrMsg) == true)
                {
                    foreach (var i in oAcTransferList)
                    {
                        oAcTransferLst.Add(i);
                    }
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
    }
}
