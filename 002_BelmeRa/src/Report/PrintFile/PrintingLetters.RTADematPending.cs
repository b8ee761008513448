/*
 * Builds the printable text of the pending demat request letters. For each entry in the first list
 * it picks the rows of the second list that share its client BOID, DP id and branch, and sorts
 * them. It fills the shared addressee fields from that entry and hands the rows to
 * PrintSchemewise. PrintSchemewise appends detail, total and closing lines to m_objStringBuilder,
 * adding 1 to m_intLinesOnPage per line. It calls WriteClientLetter and PrintLetterHeader whenever
 * the next lines would pass intLengthPerPage. Matched rows are removed from the second list after
 * each entry, and the text gathered in the builder is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using System.Windows.Controls;

namespace BelmeRa.Report.PrintFile
{
    public partial class PrintingLetters
    {
        private string printingletters(List<ReportRTAPendingSC> BaseDataReportDematLetter, List<ReportRTAPendingSC> BaseDataReportDematLetterSCWISE, RRptRTADematLetterSC SelectedLetter)
        {
            
            // Page length is 66 lines; the counters and addressee id/name are reset on every call
            // so nothing carries over from an earlier run.
            intLengthPerPage = 66;
            lNCounter = 0;
            addresseeId = string.Empty;
            addresseeName = string.Empty;
            if (_pageState == -1)
            {//beginning of the report , so 
                // 70 is above the page length of 66, so the first record cannot trigger a page
                // break. PrintSchemewise resets it to 0 while _pageState is
                // still -1.
                m_intLinesOnPage = 70;///just assume a number, make sure no next page is printed at beging
            }
            
            // Company address and contact fields are taken once from the selected letter and
            // shared by every letter built in this call.
            compAddress1 =SelectedLetter.CADDRESS1;
            compAddress2 = SelectedLetter.CADDRESS2;
            compAddress3 = SelectedLetter.CADDRESS3;
            // Joins city, PIN and state with hyphens after trimming each, for example
            // "City-400001-State".
            companyCityLine =string.Format("{0}-{1}-{2}", SelectedLetter.CCITY.Trim(),SelectedLetter.CPIN.Trim(),SelectedLetter.CSTATE.Trim());
            // Each contact part is added with its label and a trailing newline only when its
            // trimmed value is not blank, so an absent fax leaves no empty line.
            companyContactText = (SelectedLetter.CTELEPHONE.Trim()==""?"":"Telephone No: "+SelectedLetter.CTELEPHONE.Trim()+"\n")
                + (SelectedLetter.CFAX.Trim()== ""?"": "Fax No:" +SelectedLetter.CFAX.Trim()+ "\n")
                + (SelectedLetter.CEMAIL.Trim()==""?"":"E-Mail Id: "+SelectedLetter.CEMAIL.Trim()+"\n")
                + (SelectedLetter.CWEBSITE.Trim()==""?"":"Website :"+SelectedLetter.CWEBSITE.Trim() +"\n");
            
            // PAN and CIN lines follow the same rule: blank values give an empty string rather
            // than a labelled empty line.
            companyPanText = SelectedLetter.CITPANNUMBER.Trim() != "" ? "Company PAN 		: " + SelectedLetter.CITPANNUMBER + "\n" :"";
            companyRegText = SelectedLetter.CCIN.Trim() != "" ? "CIN 		: " + SelectedLetter.CCIN.Trim() + "\n" : "";
            
            // Only the exact value "Y" turns on preprinted mode; any other value, including
            // lowercase "y", gives false.
            companyPreprinted = Company.Parameters.CPrePrinted == "Y"? true : false;
            reportTopLines = Company.Parameters.NReportTop;
            omitAddresseeBlock = false;
            lbPageSkip = SelectedLetter.PAGESKIP;


            // Each entry of the first list selects its own group of scheme-wise rows; an entry
            // with no remaining rows prints nothing.
            foreach (var SelectedRTA in BaseDataReportDematLetter)
            {
                // The sort order matters because PrintSchemewise writes one line per consecutive
                // run of equal keys, so rows of the same RTA and request must be adjacent.
                var selectedSCRip = BaseDataReportDematLetterSCWISE.Where(x=> x.CCLIENTBOID== SelectedRTA.CCLIENTBOID && x.CDPID == SelectedRTA.CDPID
&& x.CBRANCH == SelectedRTA.CBRANCH).OrderBy(c => c.NRTAID).ThenBy(c => c.NDEMATREQUESTNUMBER).ThenBy(c=>c.CISINSHORTNAME).ThenBy(c => c.CISINCODE).ThenBy(c => c.CRTAADATTENTION).ThenBy(c=>c.CRTACITY)
                    .ToList();
                if (selectedSCRip.Count > 0)
                {
                    addresseeId = SelectedRTA.NRTAID.ToString();
                    addresseeName = SelectedRTA.CRTAFIRSTNAME.ToString();
                    // PadRight fills the address lines to 30 characters; longer values are kept
                    // whole, not cut.
                    addresseeAddress1 = SelectedRTA.CRTAADDRESS1.PadRight(30,' ');
                    addresseeAddress2 = SelectedRTA.CRTAADDRESS2.PadRight(30, ' ');
                    addresseeAddress3 = SelectedRTA.CRTAADDRESS3.PadRight(30, ' ');
                    // The ZIP is appended after " - " only when present, so a city without ZIP
                    // prints alone, still padded to 30.
                    addresseeCityPin =(SelectedRTA.CRTACITY.Trim()+(string.IsNullOrWhiteSpace(SelectedRTA.CRTAZIP)?"":" - "+SelectedRTA.CRTAZIP.Trim())).PadRight(30, ' ');
                    addresseeStateCountry = (SelectedRTA.CRTASTATE.Trim()+(string.IsNullOrWhiteSpace(SelectedRTA.CRTACOUNTRY)?"":" , "+SelectedRTA.CRTACOUNTRY.Trim())).PadRight(30, ' ');
                    addresseePhone = string.Empty;
                    
                    periodFromDate = SelectedLetter.DFROMDATE.ToString("dd/MM/yyyy");
                    periodToDate= SelectedLetter.DTODATE.ToString("dd/MM/yyyy");
                    isPeriodLetter = SelectedLetter.IsPeriaod;
                    pendingPeriod = SelectedLetter.nPendingPeriod;
                    // The phone text starts empty and gains the "Telephone No: " label from
                    // whichever of the two numbers is present first.
                    if (!string.IsNullOrEmpty(SelectedRTA.CRTAPHONE1.Trim()))
                    {

                        addresseePhone = "Telephone No: " + SelectedRTA.CRTAPHONE1.Trim();
                    }
                    if (!string.IsNullOrEmpty(SelectedRTA.CRTAPHONE2.Trim()))
                    {
                        // When both numbers exist they are joined with " , "; when only the second
                        // exists it takes the label itself.
                        addresseePhone = addresseePhone + (!string.IsNullOrEmpty(SelectedRTA.CRTAPHONE1.Trim())?" , " : "Telephone No: ")+SelectedRTA.CRTAPHONE2.Trim(); 
                    }
                    c9c4af798435ea7afdc33e29e976105e7 = false;
                    // lNCounter sums the matched row counts of every entry printed in this call.
                    lNCounter = lNCounter + selectedSCRip.Count;
                    PrintSchemewise(selectedSCRip);
                    

                  
                }
                
                // Removing the matched rows means a later entry with the same BOID, DP id and
                // branch finds no rows and is skipped, so each group prints only once.
                int t = BaseDataReportDematLetterSCWISE.RemoveAll(x => x.CCLIENTBOID == SelectedRTA.CCLIENTBOID && x.CDPID == SelectedRTA.CDPID
&& x.CBRANCH == SelectedRTA.CBRANCH);
            }

            // The trailing WriteClientLetter runs only if the counter left the 70 start value and
            // stayed in 0..69, that is, if at least one line was counted.
            if (lRecordCount <= 2 && m_intLinesOnPage >= 0 && m_intLinesOnPage < 70)
            {
                WriteClientLetter(0, 0);
            }

            // Returns the whole builder text; the builder is not cleared here, so anything already
            // appended to it is part of the result.
            return m_objStringBuilder.ToString();
        }
        
        
        /// <summary>
        /// Writes one detail line per consecutive run of rows with the same client BOID, request
        /// number and RTA id+address1. Then it writes the total and closing blocks. Every
        /// AppendLine adds 1 to m_intLinesOnPage so page breaks stay right.
        /// </summary>
        private void PrintSchemewise(List<ReportRTAPendingSC> BaseDataReportDematLetterSCWISE)
        {
            // Holds the RTA id joined with address1 of the previous row; while it is empty the
            // loop treats the row as the first one.
            string PrevIRTAIDAdd = string.Empty;
           string DPrintString  =string.Empty;

            string PrevSecurityId = string.Empty ;
            long NREQNoAll=0;
            string Tempt5=string.Empty;string TempHoldingDate=string.Empty;
            string ShortscipName=string.Empty;
            long TempLPno=0;
            int CountAll=0;
            double TempDematReqQty=0.0, NDematReqQtyAll=0.0;

            foreach (ReportRTAPendingSC SCWISE in BaseDataReportDematLetterSCWISE)
            {
                
                // With a page length of 66, a count of 65 still fits one more line (66 is not
                // above 66), while 66 forces a new page. The start value 70 always triggers this
                // on the first row.
                if ((m_intLinesOnPage + 1) > intLengthPerPage || PrevIRTAIDAdd == string.Empty)
                   
                {//next page or first record, so header followed by client header
                    // A negative _pageState means nothing has been printed yet, so there is no
                    // earlier page to close.
                    if (_pageState >= 0)
                    {
                        WriteClientLetter(0,0);
                    }
                    // At the very start the assumed 70 is cleared to 0 before the first header is
                    // written.
                    if (m_intLinesOnPage == 70 && _pageState == -1)
                    {
                        m_intLinesOnPage = 0;
                    }
                    PrintLetterHeader(PrintingLetters.Tabs, PrevIRTAIDAdd, "", "");
                }
                
                // A run ends when the BOID, the request number or the RTA key changes; the line
                // printed is the finished previous run, never the current row.
                if ((PrevSecurityId != SCWISE.CCLIENTBOID || NREQNoAll != SCWISE.NDEMATREQUESTNUMBER || SCWISE.NRTAID.ToString() + SCWISE.CRTAADDRESS1.ToString() != PrevIRTAIDAdd) && PrevIRTAIDAdd != string.Empty)//diferent client print details
                {
                    // Columns: count right-aligned in 5, BOID, request number in 8, date, short
                    // name padded to 20, ISIN, quantity in 20 and age in 5.
                    DPrintString = string.Format("{0}{1}", "",string.Format("{0,5}",CountAll).PadRight(5, ' '));
                    DPrintString += " "+PrevSecurityId + " ";
                    DPrintString +=string.Format("{0,5}",NREQNoAll).PadLeft(8, ' ') + " ";
                    DPrintString +=TempHoldingDate + " "+ShortscipName.PadRight(20, ' '); 
                    // The format "########0" prints the quantity as a whole number, for example
                    // 1250 as "1250" right-aligned; a zero total prints 20 blanks instead of "0".
                    DPrintString +=" "+Tempt5  + " "+(NDematReqQtyAll==0.0?"".PadLeft(20) :string.Format("{0,15:########0}",NDematReqQtyAll)).PadLeft(20, ' ')+" "+ string.Format("{0,5}",TempLPno);
                    

                    m_objStringBuilder.AppendLine(DPrintString);
                    
                    m_intLinesOnPage = m_intLinesOnPage + 1;
                    
                    PrevSecurityId = SCWISE.CCLIENTBOID;
                    NREQNoAll = SCWISE.NDEMATREQUESTNUMBER;
                    
                    // Only the run quantity is cleared; TempDematReqQty keeps the running total
                    // for the total line.
                    NDematReqQtyAll=0;
                }
               
                
                // The key is updated after the comparison above, so that comparison always sees
                // the previous row.
                PrevIRTAIDAdd = SCWISE.NRTAID.ToString() + SCWISE.CRTAADDRESS1.ToString();

                // Seeds the previous BOID and request number from the first row so the match below
                // succeeds for it.
                if (PrevSecurityId == string.Empty && NREQNoAll ==0 )
                {
                    PrevSecurityId = SCWISE.CCLIENTBOID;  //first time
                    NREQNoAll = SCWISE.NDEMATREQUESTNUMBER;
                }
                if (PrevSecurityId == SCWISE.CCLIENTBOID )
                {

                    // Date, ISIN, name and age are overwritten by each row of the run, so the
                    // printed line shows the values of its last row.
                    if (NREQNoAll == SCWISE.NDEMATREQUESTNUMBER)
                    {
                        TempHoldingDate = SCWISE.DDRNSETUPDATE.ToString("dd/MM/yyyy");
                        Tempt5 = SCWISE.CISINCODE;
                        ShortscipName= SCWISE.CISINSHORTNAME;//for security short name  
                        TempLPno=SCWISE.NAGE;
                        
                        NDematReqQtyAll =NDematReqQtyAll+ SCWISE.NDEMATREQQTY;
                        TempDematReqQty = TempDematReqQty + SCWISE.NDEMATREQQTY;
                        CountAll++;
                    }
                    
                }

            }

            // The last run is never printed inside the loop, so it is written here after making
            // room for one more line.
            if ((m_intLinesOnPage + 1) > intLengthPerPage  )
            {
                //next page
                WriteClientLetter(0, 0);
                PrintLetterHeader(PrintingLetters.Tabs, PrevIRTAIDAdd, "", "");
            }
            

            DPrintString = string.Format("{0}{1}", "", string.Format("{0,5}", CountAll).PadRight(5, ' '));
            DPrintString += " " + PrevSecurityId + " ";
            DPrintString += string.Format("{0,5}", NREQNoAll).PadLeft(8, ' ') + " ";
            DPrintString += TempHoldingDate + " " + ShortscipName.PadRight(20, ' ');            
            DPrintString += " " + Tempt5 + " " + (NDematReqQtyAll == 0.0 ? "".PadLeft(20) : string.Format("{0,15:########0}", NDematReqQtyAll)).PadLeft(20, ' ') + " " + string.Format("{0,5}", TempLPno);

            m_objStringBuilder.AppendLine(DPrintString);
            m_intLinesOnPage = m_intLinesOnPage + 1;

            // Three lines follow (rule, total, rule); a new header is written first when they
            // would not fit, but only when there is a non-zero total.
            if ((m_intLinesOnPage + 3) > intLengthPerPage && TempDematReqQty>0.0)
               
            {
                //next page
                if (_pageState > 0)
                {
                    //new page(form feed) after footer then print header2 and client header
                    WriteClientLetter(0, 0);
                    
                }
                PrintLetterHeader(PrintingLetters.Tabs, PrevIRTAIDAdd, "", "");//WHEN NEW PAGE PRINT CLIENT
            }
            
            // The rule is intPageNoPosition + 28 underscores wide.
            DPrintString = "".PadLeft(intPageNoPosition+13 + 15, '_');
            var s = m_objStringBuilder.AppendLine(DPrintString);
            m_intLinesOnPage = m_intLinesOnPage + 1;

            
           
            // The blank columns add up to the width of the detail columns, so the total lines up
            // under the quantity column.
            DPrintString ="".PadRight(5,  ' ')+" "+ "".PadLeft(16, ' ') + " " + "".PadLeft(8, ' ') + " " +
                "".PadLeft(11, ' ') + " " +
                "".PadRight(20, ' ')+" "+(TempDematReqQty == 0.0 ? "".PadLeft(20) : string.Format("{0,15:########0}", TempDematReqQty)).PadLeft(20, ' ');

            m_objStringBuilder.AppendLine(DPrintString);
            m_intLinesOnPage = m_intLinesOnPage + 1;

            DPrintString = "".PadLeft(intPageNoPosition + 13 + 15, '_');
            m_objStringBuilder.AppendLine(DPrintString);
            m_intLinesOnPage = m_intLinesOnPage + 1;
            //------------------------------------------------------
            if ((m_intLinesOnPage + 11) > intLengthPerPage  )
            {//not to break the footer  so print footer and new page
                //next page
                if (_pageState > 0)
                {
                    //new page(form feed) after footer then print header2 and client header
                    WriteClientLetter(0, 0);
                   
                }
                PrintLetterHeader(PrintingLetters.Tabs, PrevIRTAIDAdd, "", "");//WHEN NEW PAGE PRINT CLIENT
            }
                                        
            DPrintString = "";
            var v6 = m_objStringBuilder.AppendLine(DPrintString);
            m_intLinesOnPage = m_intLinesOnPage + 1;
            DPrintString = "";
            m_objStringBuilder.AppendLine(DPrintString);
            m_intLinesOnPage = m_intLinesOnPage + 1;
            DPrintString = "";
            var v7 = m_objStringBuilder.AppendLine(DPrintString);
            m_intLinesOnPage = m_intLinesOnPage + 1;
            // The escape byte and 0x02 are sent as a line of their own and counted like any other
            // line.
            DPrintString =string.Format("\x1B" + "\x02");
            m_objStringBuilder.AppendLine(DPrintString);
            m_intLinesOnPage = m_intLinesOnPage + 1;
            DPrintString = "";
            var v8 = m_objStringBuilder.AppendLine(DPrintString);
            m_intLinesOnPage = m_intLinesOnPage + 1;
            DPrintString = "";
            m_objStringBuilder.AppendLine(DPrintString);
            m_intLinesOnPage = m_intLinesOnPage + 1;
            // The company name is wrapped in the InitM, InitBold, InitBoldRelease and
            // InitSmallPageHeader strings, and the whole line counts as one.
            DPrintString = ""+InitM+ InitBold +Company.Current.CCOMPANYNAME+InitBoldRelease+ InitSmallPageHeader;
            var v9 = m_objStringBuilder.AppendLine(DPrintString);
            m_intLinesOnPage = m_intLinesOnPage + 1;

            DPrintString = " ";
            var v0 = m_objStringBuilder.AppendLine(DPrintString);
            m_intLinesOnPage = m_intLinesOnPage + 1;
            DPrintString = " ";
            var v1 = m_objStringBuilder.AppendLine(DPrintString);
            m_intLinesOnPage = m_intLinesOnPage + 1;
            DPrintString = "";
            var v10 = m_objStringBuilder.AppendLine(DPrintString);
            m_intLinesOnPage = m_intLinesOnPage + 1 ;
        }

    }
}
