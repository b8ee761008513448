/*
 * Provides a page with a fixed title and no toolbar, back stage, focus target or Excel parameters.
 * InitializeComponent loads its markup, and every other interface member returns null or does
 * nothing.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Core;
using BelmeRa.FileRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using BelmeRa.Model.Helpers;
using AppControls;

namespace BelmeRa.File.Export
{
    public partial class ExportAutoSchedular : BaseControl, IBaseControl
    {
        public ExportAutoSchedular()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Nothing is subscribed or held by this control, so there is nothing to release.
        /// </summary>
        public void Dispose()
        {
            
        }

        public string GetTitle()
        {
            return "Export Auto Schedular";
        }

        public Operations GetCRUDControl()
        {
            return null;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
        }

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get { return null; }
        }

        public object GetExcelParameters()
        {
            return null;
        }
    }
}
