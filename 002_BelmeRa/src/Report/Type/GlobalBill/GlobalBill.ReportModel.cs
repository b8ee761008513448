/*
 * Produces the global bill output for each selected client entry by sending it to one of three
 * report paths. Client-list entries get their own report unless the output type is multiple
 * digital. With multiple digital output, each entry gets a numbered subfolder and its own
 * clientwise run. All other entries fall through to a clientwise run over the shared Tempmodel.
 */
using AppControls;
using BelmeRa.BLL;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Controls;
using Ionic.Zip;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Controls;

namespace BelmeRa.Report.Type.GlobalBill
{
    public partial class GlobalBill : BaseControl, IBaseControl
    {
        private void CreateReportModel(
            List<GlobalBillMainSC> Tempmodel,
            GlobalBillSC Mainmodel,
            string ReportTitle,
            string folderPath,
            string zipFolderPath,
            string filename,
            string subFileName)
        {
            // Counts the numbered subfolders so each multiple digital entry gets its own folder,
            // starting at GlobalBill1.
            int splitNo = 1;
            foreach (var item in _ClientSelected)
            {
                // Compares the enum values as strings, so this branch covers every output type
                // except Multiple_Digital.
                if (GlobalBillSC.REPORTOUTPUTTYPE.ToString() != Convert.ToString(ReportOutputType.Multiple_Digital))
                {
                    switch (item.Identity)
                    {
                        case ReportIdentity.ReportClientList:
                            ReportModel _model = new ReportModel();
                            _model.CallXtraReportClientlist(item.DataList as List<ReportClientListSC>, folderPath, item.FileName, GlobalBillSC,
                                _Company, this, _ClientSelected, "Client List", "Client Status Info From: " + Extensions.GetString(Mainmodel.DFROMDATE) + " To: " + Extensions.GetString(Mainmodel.DTODATE));
                            // Skips the shared clientwise run, so a client-list entry yields only
                            // its client list report.
                            continue;
                    }
                }
                else
                {
                    if (GlobalBillSC.REPORTOUTPUTTYPE == ReportOutputType.Multiple_Digital)
                    {
                        //Multiple Digital folder creation.

                        if (GlobalBillSC.IsMultipleDigital)
                        {
                            // The name is appended straight to folderPath with no separator, so
                            // folderPath needs a trailing separator for the folder to land inside
                            // it.
                            if (!Directory.Exists(folderPath + "GlobalBill" + splitNo.ToString()))
                            {
                                DirectoryInfo df = Directory.CreateDirectory(folderPath + "GlobalBill" + splitNo.ToString());
                            }


                            RunClientwise(
                                item.DataList as List<GlobalBillMainSC>,
                                Mainmodel,
                                item.FileName,
                                folderPath + "GlobalBill" + splitNo.ToString().Trim(),
                                zipFolderPath,
                                filename,
                                subFileName);

                            splitNo++;

                            // Skips the shared run at the end of the loop, so this entry is not
                            // also reported over Tempmodel.
                            continue;
                        }

                    }
                }


                // Reached by every entry not handled above, so this shared run repeats once for
                // each such entry with the same inputs.
                RunClientwise(
                    Tempmodel,
                    Mainmodel,
                    ReportTitle,
                    folderPath,
                    zipFolderPath,
                    filename,
                    subFileName);

            }

        }
    }
}
