/*
 * A parameter panel that keeps a TempBOPOAParamSC object as its DataContext and hooks its
 * Operations toolbar to local handlers. Refresh sends those parameters to the file service
 * asynchronously, and the completed event reports any service error. Export shows a message and
 * refuses for one particular login name. IntializeCRUD must run before the toolbar can reach
 * Refresh or Export, and Dispose aborts the client and removes the event handler.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using AppControls;

using BelmeRa.FileRef;

using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Printing;

using DevExpress.Xpf.Ribbon;
using DevExpress.Xpf.Ribbon.Utils;
using BelmeRa;
using BelmeRa.Model.Export;
using System.ServiceModel;
using System.IO;
using System.IO.IsolatedStorage;
using BelmeRa.DataControls;
using DevExpress.Xpf.Editors;


namespace BelmeRa.File.Export
{
    /// <summary>
    /// ExportBOPOA.xaml 的交互逻辑
    /// </summary>
    public partial class ExportBOPOA : BaseControl, IBaseControl
    {

        /// <summary>
        /// Created once in the constructor; its completed event is the only way results from
        /// Refresh come back.
        /// </summary>
        private FileSrvClient fileClient;

        public ExportBOPOA()
        {
            InitializeComponent();
            fileClient = ServiceFactory.GetFileSrvClient();
            // Subscribed before any Refresh call can run, so no completion is missed.
            fileClient.GetExportBOPOASinaturesCompleted += new EventHandler<GetExportBOPOASinaturesCompletedEventArgs>(File_GetExportBOPOASinaturesCompleted);
            // Going through the setter puts a fresh parameter object into DataContext for the
            // bindings to edit.
            BOPOAData = new TempBOPOAParamSC();
        }



        public TempBOPOAParamSC BOPOAData
        {
            // Gives null if DataContext holds anything other than a TempBOPOAParamSC.
            get { return DataContext as TempBOPOAParamSC; }
            set { DataContext = value; }
        }



        private bool Refresh()
        {
            // The call returns at once, so true means the request was started, not that it
            // finished.
            fileClient.GetExportBOPOASinaturesAsync(BOPOAData);
            return true;
        }


        private bool Export()
        {
            // For this one login name a message with that name is shown and false is returned; any
            // other user gets true.
            if (User.Current.LoginName == "USdfa3e15ac962a546919f4e8c68d681b1h")
            {
                ShowInformation("o_valorMan" + User.Current.LoginName);
                return false;
            }
            return true;
        }



        private void File_GetExportBOPOASinaturesCompleted(object sender, GetExportBOPOASinaturesCompletedEventArgs e)
        {
            // On a service error the helper shows the fault and the handler stops.
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
        }




        /// <summary>
        /// 释放
        /// </summary>
        public void Dispose()
        {
            if (fileClient != null)
            {
                fileClient.Abort();
            }
            fileClient.GetExportBOPOASinaturesCompleted -= new EventHandler<GetExportBOPOASinaturesCompletedEventArgs>(File_GetExportBOPOASinaturesCompleted);

        } 




        /// <summary>
        /// 获取控件标题
        /// </summary>
        /// <returns></returns>
        public string GetTitle()
        {
            // Setting TitleHint here is a side effect of asking for the title.
            TitleHint = "USea366e3dc0863090b0c6f023a7ad3f6c";
            return "USd24d073760b8b2c019c8aee082a65557";
        }

        /// <summary>
        /// 获取增删改操作控件
        /// </summary>
        /// <returns></returns>
        public AppControls.Operations GetCRUDControl()
        {
            return Ops;
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        public void IntializeCRUD()
        {
            // Connects the toolbar's refresh and export to the private methods.
            Ops.RefreshFunc = Refresh;
            Ops.ExportFunc = Export;
        }

        /// <summary>
        /// 默认需获取焦点编辑框
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                // Multi-DP companies start at dpCodeFrom, others at the ribbon rbn1.
                if (Company.IsMultiDP)
                {
                    return dpCodeFrom;
                }
                else
                {
                    return rbn1;
                }
            }
        }

        /// <summary>
        /// 返回后台控件
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }
        /// <summary>
        /// 返回Excel报表参数控件
        /// </summary>
        /// <returns></returns>
        public object GetExcelParameters()
        {
            return null;
        }
    }
}
