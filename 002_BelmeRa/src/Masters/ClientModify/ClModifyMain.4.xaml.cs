using AppControls;
using DevExpress.Xpf.Editors;
using BelmeRa.HelpersRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Controls;

namespace BelmeRa.Masters.ClientModify
{
    public partial class ClModifyMain : BaseControl
    {

        #region Private Methods

        private void GetClientList(string StartsWith, string SearchString)
        {
            this.IsLoading = true;

            string safeStartsWith = (StartsWith ?? string.Empty).Replace("'", "''");

            _HService.GetClientListAsync(

            Company.IsMultiDP ? 0 : Company.CurrentFirmNumber

              , c34de06fe1889f9997995847125bab603.IsChecked.GetValueOrDefault() ? " [ccid] like '" + safeStartsWith : " clientname like '" + safeStartsWith
              , true,
               SearchString);
        }

        private void FormLoad1()
        {
            ComboBoxSource comSource = new ComboBoxSource();
            comSource.Add(new ComboBoxData { DisplayMember = "Yes", CValueMember = "Y" });
            comSource.Add(new ComboBoxData { DisplayMember = "No", CValueMember = "N" });
            comSource.Add(new ComboBoxData { DisplayMember = "Hexa Network Limited (CM)", CValueMember = "HNLCM" });

            c215281f9019dd4dcf83034f2d6ef18d2.cmbNomineeOption1.ItemsSource = comSource;
            c215281f9019dd4dcf83034f2d6ef18d2.cmbNomineeOption2.ItemsSource = comSource;
            c215281f9019dd4dcf83034f2d6ef18d2.cmbNomineeOption3.ItemsSource = comSource;
            c215281f9019dd4dcf83034f2d6ef18d2.cmbNomineeOption4.ItemsSource = comSource;
            c215281f9019dd4dcf83034f2d6ef18d2.cmbNomineeOption5.ItemsSource = comSource;
            c215281f9019dd4dcf83034f2d6ef18d2.cmbNomineeOption6.ItemsSource = comSource;
            c215281f9019dd4dcf83034f2d6ef18d2.cmbNomineeOption7.ItemsSource = comSource;
            c215281f9019dd4dcf83034f2d6ef18d2.cmbNomineeOption8.ItemsSource = comSource;
            c215281f9019dd4dcf83034f2d6ef18d2.cmbNomineeOption9.ItemsSource = comSource;
            c215281f9019dd4dcf83034f2d6ef18d2.cmbNomineeOption10.ItemsSource = comSource;
            c215281f9019dd4dcf83034f2d6ef18d2.cmbNomineeOption11.ItemsSource = comSource;
            c215281f9019dd4dcf83034f2d6ef18d2.cmbNomineeOption12.ItemsSource = comSource;
            c215281f9019dd4dcf83034f2d6ef18d2.cmbNomineeOption13.ItemsSource = comSource;
            c215281f9019dd4dcf83034f2d6ef18d2.cmbNomineeOption14.ItemsSource = comSource;
            c215281f9019dd4dcf83034f2d6ef18d2.cmbNomineeOption15.ItemsSource = comSource;
            c215281f9019dd4dcf83034f2d6ef18d2.cmbNomineeOption16.ItemsSource = comSource;
            c215281f9019dd4dcf83034f2d6ef18d2.cmbNomineeOption17.ItemsSource = comSource;
            c215281f9019dd4dcf83034f2d6ef18d2.cmbNomineeOption18.ItemsSource = comSource;
            c215281f9019dd4dcf83034f2d6ef18d2.cmbNomineeOption19.ItemsSource = comSource;
            c215281f9019dd4dcf83034f2d6ef18d2.cmbNomineeOption20.ItemsSource = comSource;
            c215281f9019dd4dcf83034f2d6ef18d2.cmbNomineeOption21.ItemsSource = comSource;
            c215281f9019dd4dcf83034f2d6ef18d2.cmbNomineeOption22.ItemsSource = comSource;
            c215281f9019dd4dcf83034f2d6ef18d2.cmbNomineeOption23.ItemsSource = comSource;
            c215281f9019dd4dcf83034f2d6ef18d2.cmbNomineeOption24.ItemsSource = comSource;
            c215281f9019dd4dcf83034f2d6ef18d2.cmbNomineeOption25.ItemsSource = comSource;
            c215281f9019dd4dcf83034f2d6ef18d2.cmbNomineeOption26.ItemsSource = comSource;
            c215281f9019dd4dcf83034f2d6ef18d2.cmbNomineeOption27.ItemsSource = comSource;
            c215281f9019dd4dcf83034f2d6ef18d2.cmbNomineeOption28.ItemsSource = comSource;
            c215281f9019dd4dcf83034f2d6ef18d2.cmbNomineeOption29.ItemsSource = comSource;
            c215281f9019dd4dcf83034f2d6ef18d2.cmbNomineeOption30.ItemsSource = comSource;
            c215281f9019dd4dcf83034f2d6ef18d2.cmbNomineeOption31.ItemsSource = comSource;
            c215281f9019dd4dcf83034f2d6ef18d2.cmbNomineeOption32.ItemsSource = comSource;
            c215281f9019dd4dcf83034f2d6ef18d2.cmbNomineeOption33.ItemsSource = comSource;
            c215281f9019dd4dcf83034f2d6ef18d2.cmbNomineeOption34.ItemsSource = comSource;
            c215281f9019dd4dcf83034f2d6ef18d2.cmbNomineeOption35.ItemsSource = comSource;
            c215281f9019dd4dcf83034f2d6ef18d2.cmbNomineeOption36.ItemsSource = comSource;
            c215281f9019dd4dcf83034f2d6ef18d2.cmbNomineeOption37.ItemsSource = comSource;
            c215281f9019dd4dcf83034f2d6ef18d2.cmbNomineeOption38.ItemsSource = comSource;
            c215281f9019dd4dcf83034f2d6ef18d2.cmbNomineeOption39.ItemsSource = comSource;
            c215281f9019dd4dcf83034f2d6ef18d2.cmbNomineeOption40.ItemsSource = comSource;


            ComboBoxSource comSource1 = new ComboBoxSource();

            comSource1.Add(new ComboBoxData { DisplayMember = "Yes", CValueMember = "Y" });
            comSource1.Add(new ComboBoxData { DisplayMember = "No", CValueMember = "N" });

            c6728ca86461108772932d6f5db236d63.cmbTaxDetails.ItemsSource = comSource1;
            c6728ca86461108772932d6f5db236d63.cmbJoinHldSing.ItemsSource = comSource1;

            cf502d142faea26ecefc45ded310636da.cmbTaxDetails.ItemsSource = comSource1;
            cf502d142faea26ecefc45ded310636da.cmbJoinHldSing.ItemsSource = comSource1;

            c2238014266ed6fc06c735be321bcc8a5.cmbTaxDetails.ItemsSource = comSource1;
            c2238014266ed6fc06c735be321bcc8a5.cmbJoinHldSing.ItemsSource = comSource1;

            ca339f4f4eba855187f0ee5f72b0c4a66.cmbTaxDetails.ItemsSource = comSource1;
            ca339f4f4eba855187f0ee5f72b0c4a66.cmbJoinHldSing.ItemsSource = comSource1;

            ce5e3cb562b30f1be6ae60f9dab763c8e.cmbTaxDetails.ItemsSource = comSource1;
            ce5e3cb562b30f1be6ae60f9dab763c8e.cmbJoinHldSing.ItemsSource = comSource1;

            c8e255bf5f86cb267b696bd3450a6afaa.cmbTaxDetails.ItemsSource = comSource1;
            c8e255bf5f86cb267b696bd3450a6afaa.cmbJoinHldSing.ItemsSource = comSource1;

            c2c150c838d7c0d23b2db0102fdba2dcd.cmbTaxDetails.ItemsSource = comSource1;
            c2c150c838d7c0d23b2db0102fdba2dcd.cmbJoinHldSing.ItemsSource = comSource1;

            c73e2fdda5c84db0d151dd4487929e3bb.cmbTaxDetails.ItemsSource = comSource1;
            c73e2fdda5c84db0d151dd4487929e3bb.cmbJoinHldSing.ItemsSource = comSource1;

            c23f60765fe7657a7a931a6c22b16d09d.cmbTaxDetails.ItemsSource = comSource1;
            c23f60765fe7657a7a931a6c22b16d09d.cmbJoinHldSing.ItemsSource = comSource1;
        }

        private void AddSearchPanel1(IList DetailGRid)
        {
            SearchPanel.Initialize(DetailGRid, "ClientId");
            SearchPanel.SetColumnNames(new string[] {
                "",
                "Client Name",
                "Client System Id"
            });
            SearchPanel.SetColumnWidth(new int[] {
                10,
                130,
                300});

            SearchPanel.ShowSearchPanel();
        }

        private string CData(object temp)
        {
            if (temp is object[])
                return Convert.ToString((temp as object[])[1]);
            return Convert.ToString(temp);
        }

        private System.Windows.Controls.Control CurrentArguments(object temp)
        {
            if (temp is object[])
                return ((object[])temp)[0] as System.Windows.Controls.Control;
            return null;
        }

        private void AssignOwners()
        {
            c62fea54be72ece0217fee141c8eb27c7.CurrParent = this;
            c6728ca86461108772932d6f5db236d63.CurrParent = this;
            cf502d142faea26ecefc45ded310636da.CurrParent = this;
            c2238014266ed6fc06c735be321bcc8a5.CurrParent = this;
            ca339f4f4eba855187f0ee5f72b0c4a66.CurrParent = this;
            ce5e3cb562b30f1be6ae60f9dab763c8e.CurrParent = this;
            c8e255bf5f86cb267b696bd3450a6afaa.CurrParent = this;
            c2c150c838d7c0d23b2db0102fdba2dcd.CurrParent = this;
            c73e2fdda5c84db0d151dd4487929e3bb.CurrParent = this;
            c23f60765fe7657a7a931a6c22b16d09d.CurrParent = this;

            c215281f9019dd4dcf83034f2d6ef18d2.CurrParent = this;
            c6ba1d5c664e00a093e5d2186b2dea3b1.CurrParent = this;

            c172d127e74ddbc1cf078fa6b1aea3b10.CurrParent = this;
            c2962763d5617c478bcbf958aaf644e7d.CurrParent = this;

            ca1620106cc422525c83fe0c3fa25555d.CurrParent = this;
            c8e8fb05d64cbf971074068546ed5dcda.CurrParent = this;
            c7bc65a59607f0ea6839cdca7efa7ecc6.CurrParent = this;
            c9e0055f4e2e249913f6a6354c07e5075.CurrParent = this;
            cf9fcbda61a9f84a4080ac4ee46cd5ee8.CurrParent = this;
            c37c9773b09fae1052cc7666fe89e858e.CurrParent = this;
            c6bf040c3fdef88373d91a164c14fcb9d.CurrParent = this;
            ca9d4bb7800ed702356b178921b8128bf.CurrParent = this;
            cc40660506507b3f136a6172f3014fd65.CurrParent = this;
        }

        private void CheckClientReg(string CReg)
        {
            this.cabced224e1bc9afd2276110cb476609f.IsEnabled = true;

            this.cba922e2099bda90da68f9457bc9d21b8.IsEnabled = false;
            if (this.cabced224e1bc9afd2276110cb476609f != null)
            {
                if (this.cabced224e1bc9afd2276110cb476609f.Text.Trim() != "")
                    this.cabced224e1bc9afd2276110cb476609f.Text = "";

                MyControlManager.SetStringLength(this.cabced224e1bc9afd2276110cb476609f, CReg);
                this.cabced224e1bc9afd2276110cb476609f.Focus();
            }
        }

        private void ClearAllData()
        {
            this.Data = new ClientBaseSC();
            c62fea54be72ece0217fee141c8eb27c7.ClearData();
            c6728ca86461108772932d6f5db236d63.ClearData();
            cf502d142faea26ecefc45ded310636da.ClearData();
            c2238014266ed6fc06c735be321bcc8a5.ClearData();
            ca339f4f4eba855187f0ee5f72b0c4a66.ClearData();
            ce5e3cb562b30f1be6ae60f9dab763c8e.ClearData();
            c8e255bf5f86cb267b696bd3450a6afaa.ClearData();
            c2c150c838d7c0d23b2db0102fdba2dcd.ClearData();
            c73e2fdda5c84db0d151dd4487929e3bb.ClearData();
            c23f60765fe7657a7a931a6c22b16d09d.ClearData();
            c2238014266ed6fc06c735be321bcc8a5.ClearData();
            c7bc65a59607f0ea6839cdca7efa7ecc6.ClearData();
            c215281f9019dd4dcf83034f2d6ef18d2.ClearData();
            cf9fcbda61a9f84a4080ac4ee46cd5ee8.ClearData();
            c172d127e74ddbc1cf078fa6b1aea3b10.ClearData();
            c2962763d5617c478bcbf958aaf644e7d.ClearData();
            ca1620106cc422525c83fe0c3fa25555d.ClearData();
            c6ba1d5c664e00a093e5d2186b2dea3b1.ClearData();
            c37c9773b09fae1052cc7666fe89e858e.ClearData();
            c6bf040c3fdef88373d91a164c14fcb9d.ClearData();
            cc40660506507b3f136a6172f3014fd65.ClearData();
            ca9d4bb7800ed702356b178921b8128bf.ClearData();
        }

        private void SetCheckEdit(bool val)
        {
            MyExtendedMethods.FindAllChildren<CheckEdit>(cc8dbf66907889097764b0c569354da2c, null).ForEach((c) =>
            {
                c.IsChecked = val;
            }
            );
        }

        private void SetUnCheckEdit(bool val)
        {
            MyExtendedMethods.FindAllChildren<CheckEdit>(cc8dbf66907889097764b0c569354da2c, null).ForEach((c) =>
            {
                c.IsChecked = val;
            }
           );
        }

        private void SetAllCheckEdit(bool val)
        {
            MyExtendedMethods.FindAllChildren<CheckEdit>(cc8dbf66907889097764b0c569354da2c, null).ForEach((c) =>

            {
                c.IsChecked = val;
            }
            );
        }

        private void WriteLog(string C_Data, string C_CheckResult, string C_SurrogateSlno)
        {
            using (StreamWriter logWriter = new StreamWriter(File.Open(AppDomain.CurrentDomain.BaseDirectory + @"\" + C_CheckResult + DateTime.Today.ToString("ddMMyyy") + @"_Error.txt", FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                string logText = C_Data + " : " + "" + DateTime.Today.ToString("dd-MM-yyyy") + " : " + "" + DateTime.Now.ToString("hh:mm:ss") + " : " + "Upload : " + C_SurrogateSlno;
                logWriter.WriteLine(logText);
                logWriter.Close();
            }
        }

        #endregion

    }
}
