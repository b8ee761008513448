/*
 * Builds the text of client letters listing rejected or modified entries, one letter per client
 * ID, in the shared m_objStringBuilder. PrintInternalRejectionAndClientModifyLetterSC fills
 * class-level company and addressee fields from the parameter object and each client row. It then
 * passes that client's detail rows to addreportDetails, which lays them out as fixed-width lines
 * chosen by lcReportName and adds a footer. Both methods count lines in m_intLinesOnPage against
 * intLengthPerPage and call WriteClientLetter and PrintLetterHeader when a page break is needed.
 * The builder is not cleared here, so the returned string holds everything appended to it so far.
 */
using System;
using System.Collections.Generic;
using BelmeRa.BLL;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using System.Linq;
using System.Text;

namespace BelmeRa.Report.PrintFile
{
    public partial class PrintingLetters
    {
        private string PrintInternalRejectionAndClientModifyLetterSC(List<RptInternalRejectionAndClientModifyLetterSC> lstPaySlips, List<RptInternalRejectionAndClientModifyLetterSC> lstPaySlipFields,

            RptInternalRejectionAndClientModifyLetterParamSC ObjField)
        {
            // A page holds 66 lines. Each client's detail rows and footer are fitted against this
            // limit.
            intLengthPerPage = 66;
            lNCounter = 0;
            addresseeName = "";
            addresseeId = "";
            // With _pageState at -1, 70 marks a page with nothing printed yet. addreportDetails
            // resets it to 0 at the first header, and the final flush below checks against 70.
            if (_pageState == -1)
            {
                m_intLinesOnPage = 70;
            }

            // Each cast to CompanySC works only if ObjField's runtime type derives from CompanySC;
            // otherwise it throws InvalidCastException.
            compAddress1 = ((CompanySC)ObjField).CADDRESS1;
            compAddress2 = ((CompanySC)ObjField).CADDRESS2;
            compAddress3 = ((CompanySC)ObjField).CADDRESS3;
            companyCityLine = string.Format("{0}, {1} {2}", ((CompanySC)ObjField).CCITY.Trim(), ((CompanySC)ObjField).CPIN.Trim(), ((CompanySC)ObjField).CSTATE.Trim());
            // Only the non-blank parts are joined. For example, telephone "T", no fax, email "E"
            // and no website give ",T,email-E,".
            companyContactText =
                (((CompanySC)ObjField).CTELEPHONE.Trim() != "" ? "," + ((CompanySC)ObjField).CTELEPHONE.Trim() + "," : "") +
                (((CompanySC)ObjField).CFAX.Trim() != "" ? "FAX-" + ((CompanySC)ObjField).CFAX.Trim() + "," : "") +
                (((CompanySC)ObjField).CEMAIL.Trim() != "" ? "email-" + ((CompanySC)ObjField).CEMAIL.Trim() + "," : "") +
                (((CompanySC)ObjField).CWEBSITE.Trim() != "" ? "website-" + ((CompanySC)ObjField).CWEBSITE.Trim() + "," : "");

            companyPanText = ((CompanySC)ObjField).CITPANNUMBER.Trim() != "" ? "PAN-" + ((CompanySC)ObjField).CITPANNUMBER + ",/" : "";
            companyRegText = ((CompanySC)ObjField).CCIN.Trim() != "" ? "CIN-" + ((CompanySC)ObjField).CCIN.Trim() + ",/" : "";

            // The flag is true exactly when the CPrePrinted parameter is "N".
            companyPreprinted = (Company.Parameters.CPrePrinted == "N" ? true : false);

            reportTopLines = Company.Parameters.NReportTop;
            omitAddresseeBlock = false;

            lbPageSkip = ((ReportBaseSC)ObjField).PAGESKIP;
            foreach (RptInternalRejectionAndClientModifyLetterSC CData in lstPaySlips)
            {
                    RptInternalRejectionAndClientModifyLetterSC CData1 = CData;

                // Collects every detail row for this client ID. Those rows become the body of one
                // letter.
                List<RptInternalRejectionAndClientModifyLetterSC> LData = lstPaySlipFields
                    .Where(x => x.CCLIENTBOID == CData1.CCLIENTBOID).ToList();

                if (LData.Count > 0)
                {
                    addresseeId = CData1.CCLIENTBOID.ToString();
                    addresseeName = CData1.CCLIENTNAME.ToString();
                    // PadRight only widens an address part to 30 characters. Longer text is kept
                    // whole.
                    addresseeAddress1 = CData1.CCLIENTADDRESS1.PadRight(30, ' ');
                    addresseeAddress2 = CData1.CCLIENTADDRESS2.PadRight(30, ' ');
                    addresseeAddress3 = CData1.CCLIENTADDRESS3.PadRight(30, ' ');
                    addresseeCityPin = CData1.CCLIENTCITYPIN.PadRight(30, ' ');
                    addresseeStateCountry = (CData1.CCLIENTSTATE.Trim() + (String.IsNullOrWhiteSpace(CData1.CCLIENTCOUNTRY) ? "" : "," + CData1.CCLIENTCOUNTRY.Trim())).PadRight(30, ' ');
                    addresseePhone = "";
                    dpIdText = ((CompanySC)ObjField).NDPID.ToString();
                    clientIdText = CData1.CCLIENTBOID;
                    // A 16-character ID is shortened to its last 8 characters. For example,
                    // "1234567800001111" gives "00001111".
                    if (addresseeId.Trim().Length == 16)
                    {
                        clientIdText = CData1.CCLIENTBOID.Substring(8,8);
                    }
                    if (!string.IsNullOrEmpty(CData1.CCLIENTTELEPHONENO)) addresseePhone = CData1.CCLIENTTELEPHONENO.Trim() + "" ;
                    // If there is no telephone number, the text starts with ",FAX-".
                    if (!string.IsNullOrEmpty(CData1.CCLIENTFAXNO)) addresseePhone = addresseePhone + ",FAX-" + CData1.CCLIENTFAXNO.Trim();

                    c9c4af798435ea7afdc33e29e976105e7 = false;
                    // lNCounter adds up the detail rows printed across all clients.
                    this.lNCounter = this.lNCounter + LData.Count;
                    addreportDetails(LData);
                }
                // This removes rows from the caller's list. A BOID repeated in lstPaySlips finds
                // an empty LData on its second pass, and the Count check above then skips it.
                lstPaySlipFields.RemoveAll(x => x.CCLIENTBOID == CData1.CCLIENTBOID);
            }

            // After the last client, a page that has lines on it but was never written out (below
            // the 70 marker) is flushed, but only when lRecordCount is at most 2.
            if ((lRecordCount <= 2) && (m_intLinesOnPage >= 0 & m_intLinesOnPage < 70))
            {
                WriteClientLetter(0, 0);
            }

            return m_objStringBuilder.ToString();
        }

        private void addreportDetails(List<RptInternalRejectionAndClientModifyLetterSC> LData)
        {
            string OpenDate = string.Empty;
            string AcDetails = string.Empty;

            RptInternalRejectionAndClientModifyLetterSC CData;

            // OpenDate starts empty, so the first row always prints a header. After that it holds
            // the previous row's client ID, not a date.
            foreach (RptInternalRejectionAndClientModifyLetterSC LData1 in LData)
            {
                CData = LData1;

                if (lcReportName == "CMPRC")
                {
                    branchName = CData.CBRANCHNAME;
                }
                

                // SEGMENT2 saves 2 lines per row for its possible Remarks line. Other reports save
                // 1 line.
                if (m_intLinesOnPage + (lcReportName == "SEGMENT2" ? 2 : 1) > intLengthPerPage || OpenDate == string.Empty)
                {
                    // WriteClientLetter runs only when _pageState is not -1. In the -1 mode, the
                    // 70 marker is cleared to 0 instead.
                    if (_pageState >= 0)
                        WriteClientLetter(0, 0);
                    if (m_intLinesOnPage == 70 && _pageState == -1)
                        m_intLinesOnPage = 0;

                    PrintLetterHeader("Transaction Number", OpenDate, CData.DREJECTDATE.ToString("dd/MM/yyyy"), "");
                }

                OpenDate = CData.CCLIENTBOID;

                if (lcReportName == "CMPRC")
                {
                    AcDetails = "Remarks    : " + CData.CREMARKS;
                }
                if (lcReportName == "SEGMENT2" || lcReportName == "SEGMENT3" ||
                    lcReportName == "SEGMENT4" || lcReportName == "SEGMENT5")
                {
                    // Fixed columns: DRF number 16, ISIN short name 25, quantity right-aligned in
                    // 12 (blank when zero, so 150 becomes nine spaces then "150"), a 10-character
                    // date, then the rejection text with no padding.
                    AcDetails = CData.CDRFNUMBER.PadRight(16, ' ').Substring(0, 16) +
                                (CData.CISINSHORTNAME ?? "").PadRight(25, ' ').Substring(0, 25) +
                                (CData.NQUANTITY == 0 ? "".PadLeft(12) : string.Format("{0}", CData.NQUANTITY)).PadLeft(12, ' ') +
                                CData.DREJECTDATE.ToString("dd/MM/yyyy") +
                                CData.CREJECTIONDESC;
                }
                if (lcReportName == "CMREJ")
                {
                    // Columns: short name 4, serial number 16, description 20, date, then the
                    // trimmed rejection text. PadRight followed by Substring both pads short
                    // values and cuts long ones.
                    AcDetails = (CData.CISINSHORTNAME ?? "").Trim().PadRight(4, ' ').Substring(0, 4) +
                                string.Format("{0}", CData.NSERIALNO).PadRight(16, ' ').Substring(0, 16) +
                                CData.CDESCRIPTION.Trim().PadRight(20, ' ').Substring(0, 20) +
                                CData.DREJECTDATE.ToString("dd/MM/yyyy") +
                                CData.CREJECTIONDESC.Trim();
                }
                if (lcReportName == "SEGMENT7")
                {
                    // Like the SEGMENT layouts, but the PRF number leads and the ISIN code is
                    // inserted with no padding, so the columns after it move with its length.
                    AcDetails = CData.CPRFNUMBER.PadRight(16, ' ').Substring(0, 16) +
                                CData.CISINCODE +
                                (CData.CISINSHORTNAME ?? "").PadRight(25, ' ').Substring(0, 25) +
                                (CData.NQUANTITY == 0 ? "".PadLeft(12) : string.Format("{0}", CData.NQUANTITY)).PadLeft(12, ' ') +
                                CData.DREJECTDATE.ToString("dd/MM/yyyy") +
                                CData.CREJECTIONDESC;
                }


                m_objStringBuilder.AppendLine(AcDetails);
                m_intLinesOnPage++;
                if (lcReportName == "SEGMENT2" || lcReportName == "CMREJ")
                {
                    // An empty but non-null remark still prints "Remarks: ".
                    if (CData.CREMARKS != null)
                    {
                        AcDetails = "Remarks: " + CData.CREMARKS;
                        StringBuilder Report1 = m_objStringBuilder.AppendLine(AcDetails);
                        m_intLinesOnPage++;
                    }
                }

            }


            if (m_intLinesOnPage + 13 > intLengthPerPage)
            {
                // This test uses > 0 while the row loop uses >= 0, so a _pageState of 0 gets a new
                // header here without a WriteClientLetter call.
                if (_pageState > 0)
                    WriteClientLetter(0, 0);

                PrintLetterHeader("Transaction Number", OpenDate, "", "");
            }
            // Print dash lines at the end

            AcDetails = "".PadLeft(intPageNoPosition + 13 + 15, '_');
            StringBuilder Report2 = m_objStringBuilder.AppendLine(AcDetails);
            m_intLinesOnPage++;
            // print disclaimer at the end
            AcDetails = "";
            if (lcReportName == "SEGMENT7")
            {
                // The SEGMENT7 disclaimer is a blank line and then two long text lines, each
                // counted as one line on the page.
                StringBuilder Report3 = m_objStringBuilder.AppendLine(AcDetails);
                m_intLinesOnPage++;
                AcDetails = "                 Candidates selected for appropriation of the Securities/Mutual Funds may please use" +
                            "the enclosed Demat Form for the purpose. The Demat Form may please be filled in all respects" +
                            " to avoid rejection.";
                m_objStringBuilder.AppendLine(AcDetails);
                m_intLinesOnPage++;

                AcDetails = " Loss arising out of any discrepancy between the name, address and other details recorded " +
                            "with the Depository Participant and your depository account will be solely on your account.";
                m_objStringBuilder.AppendLine(AcDetails);
                m_intLinesOnPage++;
            }
            if (lcReportName == "CMPRC")
            {
                AcDetails = "";
                m_objStringBuilder.AppendLine(AcDetails);
                m_intLinesOnPage++;
                AcDetails = "";
                m_objStringBuilder.AppendLine(AcDetails);
                m_intLinesOnPage++;
            }
            //Default Print
            {
                AcDetails = "";
                m_objStringBuilder.AppendLine(AcDetails);
                m_intLinesOnPage++;
                AcDetails = "";
                m_objStringBuilder.AppendLine(AcDetails);
                m_intLinesOnPage++;
                AcDetails = "";
                m_objStringBuilder.AppendLine(AcDetails);
                m_intLinesOnPage++;
                AcDetails = "";
                m_objStringBuilder.AppendLine(AcDetails);
                m_intLinesOnPage++;
                // The company name line is wrapped in the printer control strings InitM, InitBold,
                // InitBoldRelease and InitSmallPageHeader. Each counts as one page line no matter
                // how wide it prints.
                AcDetails = "                       " + InitM + InitBold + Company.Current.CCOMPANYNAME + InitBoldRelease + InitSmallPageHeader;
                StringBuilder Report4 = m_objStringBuilder.AppendLine(AcDetails);
                m_intLinesOnPage++;
                AcDetails = "";
                StringBuilder Report5 = m_objStringBuilder.AppendLine(AcDetails);
                m_intLinesOnPage++;
                AcDetails = "";
                m_objStringBuilder.AppendLine(AcDetails);
                m_intLinesOnPage++;
                AcDetails = "";
                m_objStringBuilder.AppendLine(AcDetails);
                m_intLinesOnPage++;
                AcDetails = "            ";
                StringBuilder Report6 = m_objStringBuilder.AppendLine(AcDetails);
                m_intLinesOnPage++;
            }

        }
    }
}
