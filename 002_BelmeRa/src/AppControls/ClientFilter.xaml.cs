/*
 * Shows a grid of client filter rows fetched from the main report service. The constructor gets a
 * service client, binds a new ClientFilterSC as the data context and starts one asynchronous
 * column request. The completion handler detaches itself, reports any service error, and otherwise
 * unpacks the compressed result into the grid. The remaining members answer the IBaseControl
 * queries with null, no-ops or a fixed title.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Microsoft.Win32;

using BelmeRa.Model;
using BelmeRa.Model.Reports;
using AppControls;
using BelmeRa.MainReportRef;
using BelmeRa;

namespace AppControls
{
    public partial class ClientFilter : BaseControl, IBaseControl
    {
        MainReportSrvClient vMainReportSrvClient;
        /// <summary>
        /// Reads and writes DataContext directly, so the getter yields null when DataContext holds
        /// any other type.
        /// </summary>
        public ClientFilterSC mClientFilterSC
        {
            get
            {
                return this.DataContext as ClientFilterSC;
            }
            set
            {
                this.DataContext = value;
            }
        }

        public ClientFilter()
        {
            InitializeComponent();
            vMainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
            mClientFilterSC = new ClientFilterSC();
            LoadClientFilter();
        }

        private void LoadClientFilter()
        {
            IsLoading = true;
            // The handler is subscribed just before the call so the single completion event
            // reaches it; IsLoading stays true until then.
            vMainReportSrvClient.GetClientFilterColumnsCompleted += new EventHandler<GetClientFilterColumnsCompletedEventArgs>(vMainReportSrvClient_GetClientFilterColumnsCompleted);
            vMainReportSrvClient.GetClientFilterColumnsAsync(0, "", "GetClientFilterColumns", "", null);
        }

        void vMainReportSrvClient_GetClientFilterColumnsCompleted(object sender, GetClientFilterColumnsCompletedEventArgs e)
        {
            IsLoading = false;
            // The handler detaches before the error check, so both the error path and the success
            // path leave no handler behind, and a later load subscribes only once. Removal works
            // with a new delegate because delegates compare by target and method.
            vMainReportSrvClient.GetClientFilterColumnsCompleted -= new EventHandler<GetClientFilterColumnsCompletedEventArgs>(vMainReportSrvClient_GetClientFilterColumnsCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            ListContainer vMListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
            // The result deserializes to a ListContainer whose first source, at index 0, is cast
            // to the list of filter rows shown in the grid.
            base_grid.ItemsSource = (List<ClientFilterSC>)vMListContainer.GetSourceOfType<List<ClientFilterSC>>(0);
        }


        public MyBackStage GetBackStageControl()
        {
            return null;
        }
        public object GetExcelParameters()
        {
            return null;
        }
        public void Dispose()
        {
        }
        public string GetTitle()
        {
            return "CLIENTFILTERREPORT";
        }


        public Operations GetCRUDControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
        }

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                return null;
            }
        }
    }
}
