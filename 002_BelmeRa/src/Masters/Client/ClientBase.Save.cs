/*
 * Saves a client record from the ClientBase control. Save first recodes the back-office
 * CUSERDEFINED5 value by joining its first three characters with the formatted client status. It
 * then marks the control as loading and chooses a route by the current company's NDPID. For four
 * NDPID values it fills a ClientParamSC, queues each non-blank encoded attachment on
 * ucUploadControl1 under a newly generated name, and starts the upload. For every other company it
 * sends the parameters to SaveClientDetailsAsync, and the result comes back through
 * Master_SaveClientDetailsCompleted. Save returns true on both routes without waiting for either
 * to finish.
 */
using AppControls;
using BelmeRa.MastersRef;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Masters.Client;
using DevExpress.Xpf.Grid;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Linq;
using System.IO;

namespace BelmeRa.Masters.Client
{
    public partial class ClientBase : BaseControl
    {
        /// <summary>
        /// Holds the most recent name from Extensions.GenerateUploadFileName; each queued
        /// attachment overwrites it, so after an upload it holds the last generated name.
        /// </summary>
        private string strClientFileName;
        /// <summary>
        /// Set to 0 at the start of every Save, on both routes.
        /// </summary>
        private int iTrayID;
        /// <summary>
        /// Set to 0 only on the upload route.
        /// </summary>
        private int oldFreeze;
        /// <summary>
        /// Set to false only on the upload route.
        /// </summary>
        private bool iMode;

        /// <summary>
        /// Throws FormatException if the recoded CUSERDEFINED5 text is not numeric. It returns true
        /// as soon as the upload has started or the asynchronous save has been requested.
        /// </summary>
        private Boolean Save()
        {
            // A null CUSERDEFINED5 skips the recode entirely and leaves the value null.
            if (ucBackOfficeII.Data.CUSERDEFINED5 != null)
            {
                // The value is recoded only if it contains one of the three strings returned by
                // A.cfe94212e3. Any other text passes through unchanged.
                if (ucBackOfficeII.Data.CUSERDEFINED5.Contains(A.cfe94212e3(23172)) || ucBackOfficeII.Data.CUSERDEFINED5.Contains(A.cfe94212e3(8237)) || ucBackOfficeII.Data.CUSERDEFINED5.Contains(A.cfe94212e3(20568)))
                {
                    // CUIDSTATUS is trimmed before formatting, so a null status throws
                    // NullReferenceException here.
                    string strIDStatus = string.Format(A.cfe94212e3(9929), Data.CUIDSTATUS.Trim());
                    // A formatted status longer than three characters leaves CUSERDEFINED5
                    // unchanged. This keeps the joined number to at most six digits.
                    if (strIDStatus.Length <= 3)
                    {
                        // The length test uses the trimmed value. Three characters or fewer take
                        // the padding branch.
                        if (ucBackOfficeII.Data.CUSERDEFINED5.ToString().Trim().Length <= 3)
                        {
                            // A short code is right-padded with zeros to three digits and the
                            // status is appended. For example, "12" with status "5" gives "120" +
                            // "5" = 1205. Leading zeros are lost through Int32, so "012" + "3"
                            // becomes 123.
                            string txt = ucBackOfficeII.Data.CUSERDEFINED5.ToString().Trim().PadRight(3, '0');
                            // Three digits and a status of at most three stay within Int32, as
                            // in the new-client default. Non-digit text throws FormatException.
                            ucBackOfficeII.Data.CUSERDEFINED5 = Convert.ToInt32(txt.ToString().Substring(0, 3) + strIDStatus).ToString();
                        }
                        else
                        {
                            // Longer values keep only their first three characters, so "45678"
                            // with status "2" gives "456" + "2" = 4562. This Substring reads the
                            // untrimmed text, so leading spaces count among the three characters.
                            // Convert.ToInt32 accepts surrounding white space, so " 45" + "2"
                            // parses as 452.
                            ucBackOfficeII.Data.CUSERDEFINED5 = Convert.ToInt32(ucBackOfficeII.Data.CUSERDEFINED5.ToString().Substring(0, 3) + strIDStatus).ToString();
                        }
                    }
                }
            }

            // Set before either route starts its asynchronous work; nothing in this method clears
            // it again.
            IsLoading = true;
            iTrayID = 0;

            // Only these four NDPID values take the upload route. Every other company saves
            // directly through the service.
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                oldFreeze = 0; iMode = false;
                // Shows the upload message before any file is queued.
                ShowUploadMessage(A.cfe94212e3(3611), A.cfe94212e3(3618), A.cfe94212e3(40560));
                // Points the upload control at the web handler that ServiceFactory resolves for
                // this key, then makes the control visible.
                ucUploadControl1.WebHandlerUri = ServiceFactory.GetWebHandlerUri(A.cfe94212e3(35693));
                ucUploadControl1.Visibility = Visibility.Visible;
                // Any attachment that is present replaces this name before it is used. If none is
                // present, this name is the one that remains.
                strClientFileName = string.Empty; strClientFileName = Extensions.GenerateUploadFileName();

                // This ClientParamSC is built only for the upload route. Its ImportFileName
                // properties are filled below, and it is not passed to SaveClientDetailsAsync
                // here.
                ClientParamSC _clntData = GetClientParamSC();

                // Each block follows the same pattern. Blank or null content is skipped and its
                // name property keeps the value GetClientParamSC gave it. Otherwise a new name is
                // generated, stored on the parameter object, and used as the key under which the
                // content's stream is added to the upload control.
                if (!string.IsNullOrWhiteSpace(_clntData.iCImportFileName1))
                {
                    strClientFileName = string.Empty; strClientFileName = Extensions.GenerateUploadFileName();
                    _clntData.ImportFileName1 = A.cfe94212e3(469420) + strClientFileName;
                    Stream lcImgStream = _clntData.iCImportFileName1.ConvertToStream();
                    ucUploadControl1.AddFile(_clntData.ImportFileName1, lcImgStream);
                }
                if (!string.IsNullOrWhiteSpace(_clntData.iCImportFileName2))
                {
                    strClientFileName = string.Empty; strClientFileName = Extensions.GenerateUploadFileName();
                    _clntData.ImportFileName2 = A.cfe94212e3(469433);
                    Stream lcImgStream = _clntData.iCImportFileName2.ConvertToStream();
                    ucUploadControl1.AddFile(_clntData.ImportFileName2, lcImgStream);
                }
                if (!string.IsNullOrWhiteSpace(_clntData.iCImportFileName3))
                {
                    strClientFileName = string.Empty; strClientFileName = Extensions.GenerateUploadFileName();
                    _clntData.ImportFileName3 = A.cfe94212e3(469464);
                    Stream lcImgStream = _clntData.iCImportFileName3.ConvertToStream();
                    ucUploadControl1.AddFile(_clntData.ImportFileName3, lcImgStream);
                }
                if (!string.IsNullOrWhiteSpace(_clntData.iCImportFileName4))
                {
                    strClientFileName = string.Empty; strClientFileName = Extensions.GenerateUploadFileName();
                    _clntData.ImportFileName4 = A.cfe94212e3(469495) + strClientFileName;
                    Stream lcImgStream = _clntData.iCImportFileName4.ConvertToStream();
                    ucUploadControl1.AddFile(_clntData.ImportFileName4, lcImgStream);
                }
                if (!string.IsNullOrWhiteSpace(_clntData.iCImportFileName5))
                {
                    strClientFileName = string.Empty; strClientFileName = Extensions.GenerateUploadFileName();
                    _clntData.ImportFileName5 = A.cfe94212e3(469508) + strClientFileName;
                    Stream lcImgStream = _clntData.iCImportFileName5.ConvertToStream();
                    ucUploadControl1.AddFile(_clntData.ImportFileName5, lcImgStream);
                }
                if (!string.IsNullOrWhiteSpace(_clntData.iCImportFileName6))
                {
                    strClientFileName = string.Empty; strClientFileName = Extensions.GenerateUploadFileName();
                    _clntData.ImportFileName6 = A.cfe94212e3(469521) + strClientFileName;
                    Stream lcImgStream = _clntData.iCImportFileName6.ConvertToStream();
                    ucUploadControl1.AddFile(_clntData.ImportFileName6, lcImgStream);
                }
                if (!string.IsNullOrWhiteSpace(_clntData.iCImportFileName7))
                {
                    strClientFileName = string.Empty; strClientFileName = Extensions.GenerateUploadFileName();
                    _clntData.ImportFileName7 = A.cfe94212e3(469534) + strClientFileName;
                    Stream lcImgStream = _clntData.iCImportFileName7.ConvertToStream();
                    ucUploadControl1.AddFile(_clntData.ImportFileName7, lcImgStream);
                }
                // The nominee detail blocks use the same pattern but store their names in the
                // NOMINEE2ANDNOMINEE3 properties rather than an ImportFileName property.
                if (!string.IsNullOrWhiteSpace(_clntData.CNOMINEE2ANDNOMINEE3DETAILS))
                {
                    strClientFileName = string.Empty; strClientFileName = Extensions.GenerateUploadFileName();
                    _clntData.NOMINEE2ANDNOMINEE3 = A.cfe94212e3(154571) + strClientFileName;
                    Stream lcImgStream = _clntData.CNOMINEE2ANDNOMINEE3DETAILS.ConvertToStream();
                    ucUploadControl1.AddFile(_clntData.NOMINEE2ANDNOMINEE3, lcImgStream);
                }
                if (!string.IsNullOrWhiteSpace(_clntData.CNOMINEE2ANDNOMINEE3GUARDIANDETAILS))
                {
                    strClientFileName = string.Empty; strClientFileName = Extensions.GenerateUploadFileName();
                    _clntData.NOMINEE2ANDNOMINEE3GUARDIAN = A.cfe94212e3(469547) + strClientFileName;
                    Stream lcImgStream = _clntData.CNOMINEE2ANDNOMINEE3GUARDIANDETAILS.ConvertToStream();
                    ucUploadControl1.AddFile(_clntData.NOMINEE2ANDNOMINEE3GUARDIAN, lcImgStream);
                }
                if (!string.IsNullOrWhiteSpace(_clntData.iCImportFileName9))
                {
                    strClientFileName = string.Empty; strClientFileName = Extensions.GenerateUploadFileName();
                    _clntData.ImportFileName9 = A.cfe94212e3(469578) + strClientFileName;
                    Stream lcImgStream = _clntData.iCImportFileName9.ConvertToStream();
                    ucUploadControl1.AddFile(_clntData.ImportFileName9, lcImgStream);
                }
                if (!string.IsNullOrWhiteSpace(_clntData.iCImportFileName10))
                {
                    strClientFileName = string.Empty; strClientFileName = Extensions.GenerateUploadFileName();
                    _clntData.ImportFileName10 = A.cfe94212e3(469595) + strClientFileName;
                    Stream lcImgStream = _clntData.iCImportFileName10.ConvertToStream();
                    ucUploadControl1.AddFile(_clntData.ImportFileName10, lcImgStream);
                }
                if (!string.IsNullOrWhiteSpace(_clntData.iCImportFileName11))
                {
                    strClientFileName = string.Empty; strClientFileName = Extensions.GenerateUploadFileName();
                    _clntData.ImportFileName11 = A.cfe94212e3(469606) + strClientFileName;
                    Stream lcImgStream = _clntData.iCImportFileName11.ConvertToStream();
                    ucUploadControl1.AddFile(_clntData.ImportFileName11, lcImgStream);
                }
                if (!string.IsNullOrWhiteSpace(_clntData.iCImportFileName12))
                {
                    strClientFileName = string.Empty; strClientFileName = Extensions.GenerateUploadFileName();
                    _clntData.ImportFileName12 = A.cfe94212e3(469625) + strClientFileName;
                    Stream lcImgStream = _clntData.iCImportFileName12.ConvertToStream();
                    ucUploadControl1.AddFile(_clntData.ImportFileName12, lcImgStream);
                }
                if (!string.IsNullOrWhiteSpace(_clntData.iCImportFileName13))
                {
                    strClientFileName = string.Empty; strClientFileName = Extensions.GenerateUploadFileName();
                    _clntData.ImportFileName13 = A.cfe94212e3(469640) + strClientFileName;
                    Stream lcImgStream = _clntData.iCImportFileName13.ConvertToStream();
                    ucUploadControl1.AddFile(_clntData.ImportFileName13, lcImgStream);
                }
                if (!string.IsNullOrWhiteSpace(_clntData.iCImportFileName14))
                {
                    strClientFileName = string.Empty; strClientFileName = Extensions.GenerateUploadFileName();
                    _clntData.ImportFileName14 = A.cfe94212e3(469673) + strClientFileName;
                    Stream lcImgStream = _clntData.iCImportFileName14.ConvertToStream();
                    ucUploadControl1.AddFile(_clntData.ImportFileName14, lcImgStream);
                }
                // Called once after every present attachment has been queued, including when none
                // were added.
                ucUploadControl1.StartUpload(A.cfe94212e3(7757));
            }
            else
            {
                // Subscribed before the asynchronous call starts, so the completion handler is in
                // place when the result arrives.
                _MastersSrvClient.SaveClientDetailsCompleted += new EventHandler<SaveClientDetailsCompletedEventArgs>(Master_SaveClientDetailsCompleted);
                // Sends a fresh ClientParamSC together with the firm number from Data, the tray ID
                // from GetTrayID, and null user state.
                _MastersSrvClient.SaveClientDetailsAsync(GetClientParamSC(), Data.NFIRMNUMBER, GetTrayID(), null);
            }
            // Reached on both routes once the work is started, not once it is done. Callers learn
            // the outcome only through the completion handler or the upload control.
            return true;
        }
    }
}
