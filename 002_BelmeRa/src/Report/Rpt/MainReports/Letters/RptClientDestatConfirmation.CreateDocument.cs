/*
 * Builds and exports client letters from a DevExpress report, with layout and output chosen by
 * report parameters. CreateDocument first sets the letterhead, margins, page numbering and letter
 * body text. It then builds the document normally, exports one PDF, or splits the data into one
 * group per firm, branch and client and handles each group in turn. CreateRTF does the same
 * per-client split for the RTF path: it writes a signed file for each client and adds a
 * pipe-separated line of mail details to an entry named by a timestamp. Both methods share the
 * reportObj and letterList fields, and the per-client loops replace DataSource as they go.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraPrinting;
using System.ServiceModel;


namespace BelmeRa.Report.Rpt.MainReports.Letters
{
	public partial class RptClientDestatConfirmation : DevExpress.XtraReports.UI.XtraReport
	{
		public override void CreateDocument(bool buildPagesInBackground)
		{
			try
			{
				// _Param is cast with as, so a parameter of another type gives null, and the later
				// NDPID or REPORTOUTPUTTYPE access then throws; the general catch turns that into
				// a FaultException.
				var _Param = Parameters["parameterreportparam"].Value as Model.Reports.RptClientDestatLettersParamSC;
				reportObj = this;
				letterList = DataSource as List<Model.Reports.RptClientDematLettersSC>;
				// A print-all value of the string "NULL" keeps the full letterhead layout. Any
				// other value blanks the header, footer and logo parameters and can give the top
				// margin a set height.
				if (Convert.ToString(Parameters["parameterprintall"].Value) == "NULL")
				{
					if (_Param.NDPID == 48800)
					{
						pictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(595.1456f, 0.0f);
						pictureBox2.SizeF = new System.Drawing.SizeF(185.4995f, 61.0f);
						pictureBox2.Sizing = ImageSizeMode.ZoomImage;
					}
					pictureBox2.ImageUrl = MainMDI.GetCompanyLogoFullName;
					// The powered-by image is kept only when the parameter is exactly "Yes".
					// Otherwise bottom alignment is turned off and the image URL is cleared, which
					// also decides how [#LbackStart] is handled further down.
					if (string.IsNullOrWhiteSpace(Convert.ToString(Parameters["parameterispowereddby"].Value)) || Convert.ToString(Parameters["parameterispowereddby"].Value) != "Yes")
					{
						isAllowAlignToBottom = false;
						pictureBox1.ImageUrl = string.Empty;
					}
				}
				else
				{
					isAllowAlignToBottom = false;
					parameterpagebody.Value = string.Empty;
					parameterpagemiddle.Value = string.Empty;
					parameterfootercompanyaddress.Value = string.Empty;
					parameterfootercompanyemail.Value = string.Empty;
					parameterfootercompanyphone.Value = string.Empty;
					parameterlastbackdontshowhere.Value = string.Empty;
					parameterfootercompanyregnumberdp.Value = string.Empty;
					parameterfooterpannumber.Value = string.Empty;
					pictureBox2.ImageUrl = null;
					// Only a positive header height replaces the top margin; zero or a negative
					// value keeps the designed height.
					if (Convert.ToInt32(Parameters["parameterheaderheight"].Value) > 0)
					{
						topMarginBand1.HeightF = Convert.ToInt32(Parameters["parameterheaderheight"].Value);
					}
				}
				if (!(bool)Parameters["parameterispageno"].Value)
				{
					label36.Visible = false;
					pageInfo1.Visible = false;
					label33.Visible = false;
					label35.Visible = false;
				}
				label32.Text = string.Empty;
				if (Convert.ToInt64(Parameters["parameteroutputtype"].Value) != 16000)
				{
					xrTable1.Dispose();
				}
				// label32 was emptied just above, so [#SerialNo] is replaced with an empty string
				// here.
				label34.Text = label34.Text.Replace("[#ClientLoopStart]", xrTableCell3.Text);
				label34.Text = label34.Text.Replace("[#SerialNo]", label32.Text);
				label26.Text = string.Empty;

				// With a powered-by image, the text after the [#LbackStart] marker moves to
				// label26 and the body is cut at the marker. The check is > 0, so a marker at
				// index 0, or no marker (-1), leaves the body as it is. Without an image the
				// marker is simply removed.
				if (!string.IsNullOrWhiteSpace(pictureBox1.ImageUrl))
				{
					int _LastBackIndex = label34.Text.IndexOf("[#LbackStart]");
					if (_LastBackIndex > 0)
					{
						pictureBox1.Visible = true;
						label26.Text = label34.Text.Substring(_LastBackIndex + 16);
						label34.Text = label34.Text.Substring(0, _LastBackIndex);
					}
				}
				else
				{
					label34.Text = label34.Text.Replace("[#LbackStart]", "");
				}
				if (_Param.REPORTOUTPUTTYPE == (Model.Reports.ReportOutputType)Model.FilterFieldTypes.PDF)
				{
					if (!_Param.ISCLIENTWISEPDF)
					{
						string savepdfpath = string.Format("{0}{1}", parameterpdffilelocation.Value, parameterpdffilename.Value);
						// base.CreateDocument is called with false so all pages are built before
						// ExportToPdf writes the single file at location plus file name.
						base.CreateDocument(false);
						this.ExportToPdf(savepdfpath);
					}
					else
					{
						letterList = DataSource as List<Model.Reports.RptClientDematLettersSC>;
						var _FilePath = Convert.ToString(Parameters["parameterpdffilelocation"].Value);
						var _FileName = Convert.ToString(parameterpdffilename.Value);
						// The rows are ordered by NGBID and grouped by the joined firm, branch and
						// client key, and the first row of each group is kept as that client's
						// representative. The Where below then gathers every row for that client.
						// For example, rows for clients A, A, B give two passes: A with two rows
						// and B with one.
						var _GroupWise = letterList.OrderBy(d => d.NGBID).GroupBy(d => string.Concat(d.NFIRMNUMBER, "_", d.CBRANCHCODE, "_", d.CCLIENTBOID)).Select(d => d.FirstOrDefault()).ToList();
						foreach (var grpItem in _GroupWise)
						{
							var _SelectedItems = letterList.Where(d => d.NFIRMNUMBER == grpItem.NFIRMNUMBER && d.CBRANCHCODE == grpItem.CBRANCHCODE && d.CCLIENTBOID == grpItem.CCLIENTBOID).ToList();
							if (_SelectedItems != null && _SelectedItems.Count > 0)
							{
								// Replacing DataSource for each group means each exported file
								// holds one client's letters, named location plus client BOID.
								// Pages.Clear empties the pages before the next client.
								this.DataSource = _SelectedItems;
								var _ExportFilePath = string.Format("{0}{1}", _FilePath, grpItem.CCLIENTBOID);
								this.ExportToPdf(_ExportFilePath);
								// WriteFileForDigital gets the exported path, the configured file
								// name and location + ".zip"; its result is not used.
								var isWritten = BelmeRa.Report.Helper.ReportFileHelper.WriteFileForDigital(_ExportFilePath, _FileName, _FilePath + ".zip");
								this.Pages.Clear();
							}
						}
					}
				}
				else if (_Param.REPORTOUTPUTTYPE == (Model.Reports.ReportOutputType)Model.FilterFieldTypes.RTF)
				{
					CreateRTF();
				}
				else if (_Param.REPORTOUTPUTTYPE == (Model.Reports.ReportOutputType)Model.FilterFieldTypes.ZIP)
				{
					List<Model.Reports.RptClientDematLettersSC> _LTRItems = DataSource as List<Model.Reports.RptClientDematLettersSC>;
					var _FilePath = Convert.ToString(Parameters["parameterpdffilelocation"].Value);
					var _FileName = Convert.ToString(parameterpdffilename.Value);
					var _GroupWise = _LTRItems.OrderBy(d => d.NGBID).GroupBy(d => string.Concat(d.NFIRMNUMBER, "_", d.CBRANCHCODE, "_", d.CCLIENTBOID)).Select(d => d.FirstOrDefault()).ToList();
					foreach (var grpItem in _GroupWise)
					{
						var _SelectedItems = _LTRItems.Where(d => d.NFIRMNUMBER == grpItem.NFIRMNUMBER && d.CBRANCHCODE == grpItem.CBRANCHCODE && d.CCLIENTBOID == grpItem.CCLIENTBOID).ToList();
						if (_SelectedItems != null)
						{
							if (_SelectedItems.Count > 0)
							{
								this.DataSource = _SelectedItems;
								this.Pages.Clear();
							}
						}
					}
				}
				// Every other output type (IMAGE, and the Email its screen shows in a tab) builds
				// the normal document. The types above have already exported or written their
				// files.
				else
				{
					base.CreateDocument(buildPagesInBackground);
				}
			}
			catch (Model.CustomException ex)
			{
				// A CustomException passes on only its fault header, and any other exception
				// passes its full ToString text; both reach the caller as a FaultException.
				throw new FaultException("Error While Exporting Report:" + ex.FaultDetail.Header);
			}
			catch (Exception ex)
			{
				throw new FaultException("" + ex);
			}
		}

		private void CreateRTF()
		{
			try
			{
				letterList = DataSource as List<Model.Reports.RptClientDematLettersSC>;
				List<string> _DocumentList = new List<string>();
				string _FilePath = Convert.ToString(Parameters["parameterpdffilelocation"].Value);
				var _GroupWise = letterList.OrderBy(d => d.NGBID).GroupBy(d => string.Concat(d.NFIRMNUMBER, "_", d.CBRANCHCODE, "_", d.CCLIENTBOID)).Select(d => d.FirstOrDefault()).ToList();
				// The timestamp has seven fractional-second digits and names the .htm entry, which
				// is listed first in _DocumentList and receives each client's mail line.
				var _OutputFileWithTime = string.Format("{0:dd-MMM-yyyy-hh-mm-ss-fffffff}", DateTime.Now);
				_DocumentList.Add(_OutputFileWithTime + ".htm");
				foreach (var grpItem in _GroupWise)
				{
					var _SelectedItems = letterList.Where(d => d.NFIRMNUMBER == grpItem.NFIRMNUMBER && d.CBRANCHCODE == grpItem.CBRANCHCODE && d.CCLIENTBOID == grpItem.CCLIENTBOID).ToList();
					if (_SelectedItems != null)
					{
						if (_SelectedItems.Count > 0)
						{
							string _OutputFile = string.Empty;
							_OutputFile = string.Format(@"{0}", _FilePath);
							// The extension is the lower-case name returned by
							// ReportHelper.GetReportOutputType(), so _RTFPDFPath and _OutputFile
							// end up as the same path.
							string _RTFPDFPath = string.Format(@"{0}{1}.{2}", _FilePath, grpItem.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());

							_DocumentList.Add(string.Format(@"{0}.{1}", grpItem.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant()));

							_OutputFile = string.Format(@"{0}{1}.{2}", _OutputFile, grpItem.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());

							DevExpress.XtraPrinting.PdfExportOptions opts = reportObj.ExportOptions.Pdf;

							string _OpenPassword = string.Empty;
							// parameterpdfpageno picks the protection. 1 sets the client BOID as
							// open password, 3 sets CITPANNUMBERORIGNAL, and 2 passes null options
							// to the signing call. Any other non-zero value clears a password left
							// from an earlier client. With 0 the options pass unchanged.
							if (Convert.ToInt32(Parameters["parameterpdfpageno"].Value) != 0)
							{
								if (Convert.ToInt32(this.Parameters["parameterpdfpageno"].Value) == 1)
								{
									_OpenPassword = grpItem.CCLIENTBOID;
								}
								else if (Convert.ToInt32(this.Parameters["parameterpdfpageno"].Value) == 2)
								{
									opts = null;
								}
								else if (Convert.ToInt32(this.Parameters["parameterpdfpageno"].Value) == 3)
								{
									_OpenPassword = grpItem.CITPANNUMBERORIGNAL;
								}
								if (!string.IsNullOrEmpty(_OpenPassword))
								{
									opts.PasswordSecurityOptions.OpenPassword = _OpenPassword;
								}
								else if (opts != null)
								{
									opts.PasswordSecurityOptions.OpenPassword = string.Empty;
								}
							}

							ReportHelper.CreateDigitalSignature(this, _RTFPDFPath, opts, _SelectedItems);


							string _MailItemInfo = string.Empty;
							// The mail line is built in four steps into thirteen pipe-separated
							// fields: firm, batch, BOID, client name, timestamp, blank, output
							// path, blank, CC, BCC, email, CITPANNUMBERORIGNAL and branch.
							_MailItemInfo = string.Format("{0}|{1}|{2}"
								, Convert.ToString(grpItem.NFIRMNUMBER).Trim()
								, Parameters["parameterbatchnumber"].Value
								, grpItem.CCLIENTBOID
								);

							_MailItemInfo = string.Format("{0}|{1}|{2}|{3}"
								, _MailItemInfo
								, grpItem.CCLIENTNAME.Trim()
								, DateTime.Now.ToString("dd-MMM-yyyy HH:mm:ss")
								, string.Empty
								);

							_MailItemInfo = string.Format("{0}|{1}|{2}|{3}"
								, _MailItemInfo
								, _OutputFile
								, string.Empty
								, (grpItem.CEMAILADDRESSCC ?? string.Empty).Trim()
								);

							_MailItemInfo = string.Format("{0}|{1}|{2}|{3}|{4}"
								, _MailItemInfo
								, (grpItem.CEMAILADDRESSBCC ?? string.Empty).Trim()
								, grpItem.CEMAILADDRESSORIGNAL.Trim()
								, grpItem.CITPANNUMBERORIGNAL
								, grpItem.CBRANCHCODE
								);

							var isWritten = BelmeRa.Report.Helper.ReportFileHelper.WriteFileForDigital(_MailItemInfo, _OutputFileWithTime, _FilePath + ".zip");

						}
					}
				}
			}
			catch (Exception ex)
			{
				// Rethrowing with only the message drops the original exception type and stack
				// trace; CreateDocument's general catch then wraps it as a FaultException.
				throw new Exception(ex.Message);
			}
		}

		protected override void Dispose(bool disposing)
		{
			// The designer's components container is disposed only on an explicit dispose, before
			// the base report releases its own resources.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

	}
}
