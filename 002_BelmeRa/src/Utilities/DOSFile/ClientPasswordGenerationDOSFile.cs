/*
 * Builds a paged text file of client password letters on a background worker and writes it to a
 * stream the caller supplies. PrintDOSFile packs the records, stream and options into a list, and
 * the DoWork handler unpacks that list by position. Records are then taken in chunks and rendered
 * into the shared builder sbl, with a page end after every few records. Each chunk is encoded as
 * UTF-8, written, and cleared from sbl, and progress is reported after it. The line counter
 * intPageo carries across chunks, so pagination runs through the whole file, while the caller's
 * record list is emptied as it goes.
 */
using AppControls;
using BelmeRa.Model.AddOnUtility;
using BelmeRa.Report;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;

namespace BelmeRa.Utilities.DOSFile
{
    public  class ClientPasswordGenerationDOSFile : BaseDOSFile
    {
        /// <summary>
        /// Records still to remove from the list; it goes negative on the last chunk, e.g. 7
        /// records in chunks of 4 leave 3, then -1.
        /// </summary>
        int   _pPasswordCount;
        /// <summary>
        /// Starts at -1 for each run and AddLineTo66 raises it once per page end.
        /// </summary>
        long  _pTotalReports;
        int _pTotalClients;
        /// <summary>
        /// Size of the chunk last rendered by CreateHTMPPage, subtracted from _vActualEntry.
        /// </summary>
        int _pClientWriteCount;
        int _pTotalBytesWrite;
        /// <summary>
        /// Records not yet written, reported as the worker's progress.
        /// </summary>
        int _vActualEntry;
        int _vTotalEntry;
        int _vBaseSerialNo;
        int _vTotalBackupCount;
        int _vTotalCorpusCount;
        bool _vCorpusRecord;
        /// <summary>
        /// Column width that the series number, name, second address line and password are each
        /// padded to.
        /// </summary>
        int _MAXCharacterPerLine = 50 ;
        string tabTemplatePropertyName;
        // The HTML fragments of the letter are not in the source; each stands as its own name.
        const string HTMLRowWithString = nameof(HTMLRowWithString);
        const string HTMLDivNewPage = nameof(HTMLDivNewPage);
        const string HTMLTableHeaderNotBackup = nameof(HTMLTableHeaderNotBackup);
        const string HTMLTableHeaderBackup = nameof(HTMLTableHeaderBackup);

        public ClientPasswordGenerationDOSFile(int vMaxProgressCount, BaseControl vCurrParrent) : base(vMaxProgressCount)
        {
            vCurrParrent.AddTabItem(vLoader, vLoader.ReportTabHeader);
            bw.DoWork += Backgroundw_DoWork;
        }

        private void Backgroundw_DoWork(object sender, DoWorkEventArgs e)
        {
            // Positions are fixed by PrintDOSFile: 0 records, 1 stream, 2 options. A mismatch
            // makes the as casts yield null.
            List<object> TabList = (List<object>)e.Argument;
            GeretateClientPasswordDOSFile(TabList[1] as Stream, TabList[0] as List<PasswordDataSC>, TabList[2] as ClientPasswordGenerationSC);
            e.Result = (TabList[1] as Stream);
        }
        private void GeretateClientPasswordDOSFile(Stream FileWritingStream, List<PasswordDataSC> mlistPasswordSC, ClientPasswordGenerationSC mClientPasswordGenerationSC)
        {
            _pTotalReports = -1;
            _pPasswordCount = mlistPasswordSC.Count;
            _vActualEntry = mlistPasswordSC.Count;
            // Chunk size is 500 records, or half the count plus one for smaller lists, e.g. 7
            // records give chunks of 4, then 3. An empty list writes nothing.
            int DerivedCount = 500;
            if (_vActualEntry < 500)
            {
                DerivedCount = (_vActualEntry / 2) + 1;
            }
            while (mlistPasswordSC.Count > 0)
            {
                string vPageToPrint = CreateHTMPPage(mlistPasswordSC.Take(DerivedCount).ToList<PasswordDataSC>(), DerivedCount);
                byte[] Code = new System.Text.UTF8Encoding(true).GetBytes(vPageToPrint.ToString());
                FileWritingStream.Write(Code, 0, Code.Length);
                _pTotalBytesWrite = Code.Length;
                // Removes the rendered chunk from the caller's list, capped at the remaining count
                // so the short final chunk does not overrun.
                mlistPasswordSC.RemoveRange(0, _pPasswordCount < DerivedCount ? _pPasswordCount : DerivedCount);
                _pPasswordCount = _pPasswordCount - DerivedCount;
                // Progress is the remaining record count, e.g. 7, then 3, then 0.
                _vActualEntry = _vActualEntry - _pClientWriteCount;
                // Required because CreateHTMPPage returns the whole builder; without clearing,
                // each write would repeat all earlier chunks.
                System.Text.StringBuilder strHTMMPage = sbl.Clear();
                bw.ReportProgress(_vActualEntry);
            }
        }

        /// <summary>
        /// Appends one block per record to sbl and returns all of sbl, including any padding and
        /// headers added by AddLineTo66.
        /// </summary>
        private string CreateHTMPPage(List<PasswordDataSC> mlistPasswordSC, int vPageRecordCount)
        {
            _pClientWriteCount = mlistPasswordSC.Count;

            if (mlistPasswordSC.Count > 0)
            {
                StringBuilder strbData = new StringBuilder();

                string clientseriesNO = string.Empty;
                string clientName = string.Empty;
                string clientAddressLine1 = string.Empty, clientAddressLine2 = string.Empty, clientAddressLine3 = string.Empty;
                string clientDetails = string.Empty;
                string clientDIS = string.Empty;
                int vRecordIndex = 0;

                foreach (PasswordDataSC vItem in mlistPasswordSC)
                {

                    strbData = new StringBuilder();
                    


                    // PadRight throws on null, so the series number, name, second address line and
                    // password must be set.
                    clientseriesNO = string.Format("{0}", vItem.CCLIENTBOID.PadRight(_MAXCharacterPerLine));
                    clientName = string.Format("{0}", vItem.CCLIENTNAME.PadRight(_MAXCharacterPerLine));
                    clientAddressLine1 = vItem.CCLIENTADDRESS1;
                    // Address and password share one line as two 50-character columns, e.g. a
                    // 12-character address gets 38 spaces before the password.
                    clientAddressLine2 = string.Format("{0}{1}", vItem.CCLIENTADDRESS2.PadRight(_MAXCharacterPerLine), vItem.CPASSWORD.PadRight(_MAXCharacterPerLine)); 
                    // The third address line is optional and, when present, is followed by a
                    // comma; city and state are joined by a comma.
                    clientAddressLine3 = string.Format("{0}{1},{2}",
                        string.IsNullOrEmpty(vItem.CCLIENTADDRESS3) ? string.Empty : string.Join("", vItem.CCLIENTADDRESS3, ","),
                        vItem.CCLIENTCITY, vItem.CCLIENTSTATE);
                    clientDIS = string.Format("{0},{1}",
                        vItem.CCLIENTCOUNTRY,
                        vItem.CCLIENTPINCODE);
                    clientDetails = string.Format("{0}{1}",
                                string.IsNullOrEmpty(vItem.CCLIENTTELEPHONENO) ? string.Empty : string.Join("", "Ph:", vItem.CCLIENTTELEPHONENO),
                                string.IsNullOrEmpty(vItem.CCLIENTFAXNO) ? string.Empty : string.Join("", "Fax: ", vItem.CCLIENTFAXNO));
                    
                    strbData.AppendLine(HTMLRowWithString);
                    strbData.AppendLine(HTMLRowWithString);
                    strbData.AppendLine(HTMLRowWithString);
                    strbData.AppendLine(HTMLRowWithString);
                    strbData.AppendLine(HTMLRowWithString);
                    strbData.AppendLine(HTMLRowWithString);
                    strbData.AppendLine(HTMLRowWithString);
                    strbData.AppendLine(clientseriesNO);
                    strbData.AppendLine(clientName);
                    strbData.AppendLine(clientAddressLine1);
                    strbData.AppendLine(clientAddressLine2);
                    strbData.AppendLine(clientAddressLine3);
                    strbData.AppendLine(clientDIS);
                    strbData.AppendLine(clientDetails);


                    // AppendLine adds a break after the block's own final break, so each record
                    // takes 7 + 7 + 1 = 15 lines, the amount counted next.
                    sbl.AppendLine(strbData.ToString());
                    intPageo = intPageo + 7 + 7 + 1;

                    // A page that starts at 2 lines reaches 62 after four records, which ends it.
                    if (intPageo >= 60)
                    {
                        AddLineTo66(0, 0);
                    }
                    vRecordIndex++;
                    if (vRecordIndex > mlistPasswordSC.Count)
                        break;
                }
            }

            return sbl.ToString();
        }
        /// <summary>
        /// Pads the page to 66 lines, then opens a new page with a divider and a table header. The
        /// only call passes zeros, so padding starts from intPageo.
        /// </summary>
        private void AddLineTo66(int vActualEntry = 0, int cNoLineToWrite = 0)
        {
            string AddEmptyLine = string.Empty;
            int vBaseTotal = 0;
            int mbaseline = 0;
            _pTotalReports++;
            mbaseline = cNoLineToWrite > 0 ? cNoLineToWrite : intPageo;
            if (mbaseline < 66)
            {
                vBaseTotal = mbaseline;
                // Adds one row for each value from the baseline through 66 inclusive, e.g. a
                // baseline of 62 adds 5 rows.
                while (vBaseTotal <= 66)
                {
                    AddEmptyLine = HTMLRowWithString;
                    sbl.AppendLine(AddEmptyLine);
                    vBaseTotal++;
                    intPageo++;
                }
            }
            
            AddEmptyLine = HTMLRowWithString;
            StringBuilder strblAddEmptyLine = sbl.AppendLine(AddEmptyLine);
            intPageo++;
            // The count restarts, and the divider and header then bring it to 2 for the next page.
            intPageo = 0;

            AddEmptyLine = HTMLDivNewPage;
            StringBuilder strblAddEmptyLine2 = sbl.AppendLine(AddEmptyLine);
            intPageo++;
            if (!_vCorpusRecord)
                AddEmptyLine = HTMLTableHeaderNotBackup;
            else
                AddEmptyLine = HTMLTableHeaderBackup;
            sbl.AppendLine(AddEmptyLine);
            intPageo++;
        }
        public void PrintDOSFile(List<PasswordDataSC> mlistPasswordSC, Stream FileWritingStream, ClientPasswordGenerationSC mClientPasswordGenerationSC)
        {
            // Item order must match the indexes read in Backgroundw_DoWork.
            List<object> TabList = new List<object>();
            TabList.Add(mlistPasswordSC);
            TabList.Add(FileWritingStream);
            TabList.Add(mClientPasswordGenerationSC);
            tabTemplatePropertyName = "ClientPasswordGeneration";
            // Returns at once; the list is emptied and the stream written on the worker thread.
            bw.RunWorkerAsync(TabList);
        }
    }
}
