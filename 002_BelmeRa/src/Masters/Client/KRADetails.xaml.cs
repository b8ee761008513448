using BelmeRa.Model.Masters.Client;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace BelmeRa.Masters.Client
{
    public class KRADetails : UserControl, IComponentConnector
    {
        private ClientBase mCurrParent;
        internal DevExpress.Xpf.LayoutControl.LayoutControl layoutControl;
        internal ComboBoxEdit cboEntityType;
        internal TextEdit txtKraHeader01;
        internal DateEdit dtKraHeader02;
        internal TextEdit txtKraHeader03;
        internal ComboBoxEdit cboKraHeader04;
        internal ComboBoxEdit cboKraHeader05;
        internal DXTabItem tabIndividual;
        internal DXTabItem tabIndFirstHolder;
        internal ComboBoxEdit cboFirst01;
        internal TextEdit txtFirst02;
        internal ComboBoxEdit cboFirst03;
        internal ComboBoxEdit cboFirst04;
        internal DateEdit dtFirst05;
        internal TextEdit txtFirst06;
        internal ComboBoxEdit cboFirst07;
        internal ComboBoxEdit cboFirst08;
        internal ComboBoxEdit cboFirst09;
        internal ComboBoxEdit cboFirst10;
        internal TextEdit txtFirst11;
        internal TextEdit txtFirst12;
        internal TextEdit txtFirst13;
        internal TextEdit txtFirst14;
        internal ComboBoxEdit cboFirst15;
        internal TextEdit txtFirst16;
        internal ComboBoxEdit cboFirst17;
        internal TextEdit txtFirst18;
        internal ComboBoxEdit cboFirst19;
        internal ComboBoxEdit cboFirst20;
        internal DateEdit dtFirst21;
        internal TextEdit txtFirst22;
        internal ComboBoxEdit cboFirst23;
        internal ComboBoxEdit cboFirst24;
        internal TextEdit txtFirst25;
        internal DateEdit dtFirst26;
        internal ComboBoxEdit cboFirst27;
        internal ComboBoxEdit cboFirst28;
        internal TextEdit txtFirst29;
        internal TextEdit txtFirst30;
        internal ComboBoxEdit cboFirst31;
        internal DateEdit dtFirst32;
        internal TextEdit txtFirst33;
        internal TextEdit txtFirst34;
        internal TextEdit txtFirst35;
        internal ComboBoxEdit cboFirst36;
        internal ComboBoxEdit cboFirst37;
        internal ComboBoxEdit cboFirst38;
        internal ComboBoxEdit cboFirst39;
        internal ComboBoxEdit cboFirst40;
        internal TextEdit txtFirst41;
        internal TextEdit txtFirst42;
        internal TextEdit txtFirst43;
        internal TextEdit txtFirst44;
        internal TextEdit txtFirst45;
        internal TextEdit txtFirst46;
        internal TextEdit txtFirst47;
        internal DXTabItem tabIndSecondHolder;
        internal ComboBoxEdit cboSecond01;
        internal TextEdit txtSecond02;
        internal ComboBoxEdit cboSecond03;
        internal ComboBoxEdit cboSecond04;
        internal DateEdit dtSecond05;
        internal TextEdit txtSecond06;
        internal ComboBoxEdit cboSecond07;
        internal ComboBoxEdit cboSecond08;
        internal ComboBoxEdit cboSecond09;
        internal ComboBoxEdit cboSecond10;
        internal TextEdit txtSecond11;
        internal TextEdit txtSecond12;
        internal TextEdit txtSecond13;
        internal TextEdit txtSecond14;
        internal ComboBoxEdit cboSecond15;
        internal TextEdit txtSecond16;
        internal ComboBoxEdit cboSecond17;
        internal TextEdit txtSecond18;
        internal ComboBoxEdit cboSecond19;
        internal ComboBoxEdit cboSecond20;
        internal DateEdit dtSecond21;
        internal TextEdit txtSecond22;
        internal ComboBoxEdit cboSecond23;
        internal ComboBoxEdit cboSecond24;
        internal TextEdit txtSecond25;
        internal DateEdit dtSecond26;
        internal ComboBoxEdit cboSecond27;
        internal ComboBoxEdit cboSecond28;
        internal TextEdit txtSecond29;
        internal TextEdit txtSecond30;
        internal ComboBoxEdit cboSecond31;
        internal DateEdit dtSecond32;
        internal TextEdit txtSecond33;
        internal TextEdit txtSecond34;
        internal TextEdit txtSecond35;
        internal ComboBoxEdit cboSecond36;
        internal ComboBoxEdit cboSecond37;
        internal ComboBoxEdit cboSecond38;
        internal ComboBoxEdit cboSecond39;
        internal ComboBoxEdit cboSecond40;
        internal TextEdit txtSecond41;
        internal TextEdit txtSecond42;
        internal TextEdit txtSecond43;
        internal TextEdit txtSecond44;
        internal TextEdit txtSecond45;
        internal TextEdit txtSecond46;
        internal TextEdit txtSecond47;
        internal DXTabItem tabIndThirdHolder;
        internal ComboBoxEdit cboThird01;
        internal TextEdit txtThird02;
        internal ComboBoxEdit cboThird03;
        internal ComboBoxEdit cboThird04;
        internal DateEdit dtThird05;
        internal TextEdit txtThird06;
        internal ComboBoxEdit cboThird07;
        internal ComboBoxEdit cboThird08;
        internal ComboBoxEdit cboThird09;
        internal ComboBoxEdit cboThird10;
        internal TextEdit txtThird11;
        internal TextEdit txtThird12;
        internal TextEdit txtThird13;
        internal TextEdit txtThird14;
        internal ComboBoxEdit cboThird15;
        internal TextEdit txtThird16;
        internal ComboBoxEdit cboThird17;
        internal TextEdit txtThird18;
        internal ComboBoxEdit cboThird19;
        internal ComboBoxEdit cboThird20;
        internal DateEdit dtThird21;
        internal TextEdit txtThird22;
        internal ComboBoxEdit cboThird23;
        internal ComboBoxEdit cboThird24;
        internal TextEdit txtThird25;
        internal DateEdit dtThird26;
        internal ComboBoxEdit cboThird27;
        internal ComboBoxEdit cboThird28;
        internal TextEdit txtThird29;
        internal TextEdit txtThird30;
        internal ComboBoxEdit cboThird31;
        internal DateEdit dtThird32;
        internal TextEdit txtThird33;
        internal TextEdit txtThird34;
        internal TextEdit txtThird35;
        internal ComboBoxEdit cboThird36;
        internal ComboBoxEdit cboThird37;
        internal ComboBoxEdit cboThird38;
        internal ComboBoxEdit cboThird39;
        internal ComboBoxEdit cboThird40;
        internal TextEdit txtThird41;
        internal TextEdit txtThird42;
        internal TextEdit txtThird43;
        internal TextEdit txtThird44;
        internal TextEdit txtThird45;
        internal TextEdit txtThird46;
        internal TextEdit txtThird47;
        internal DXTabItem tabNonIndividual;
        internal DXTabItem tabNonIndHolder;
        internal ComboBoxEdit cboNonInd01;
        internal TextEdit txtNonInd02;
        internal ComboBoxEdit cboNonInd03;
        internal ComboBoxEdit cboNonInd04;
        internal DateEdit dtNonInd05;
        internal TextEdit txtNonInd06;
        internal ComboBoxEdit cboNonInd07;
        internal DateEdit dtNonInd08;
        internal TextEdit txtNonInd09;
        internal ComboBoxEdit cboNonInd10;
        internal ComboBoxEdit cboNonInd11;
        internal ComboBoxEdit cboNonInd12;
        internal ComboBoxEdit cboNonInd13;
        internal TextEdit txtNonInd14;
        internal TextEdit txtNonInd15;
        internal TextEdit txtNonInd16;
        internal ComboBoxEdit cboNonInd17;
        internal TextEdit txtNonInd18;
        internal ComboBoxEdit cboNonInd19;
        internal ComboBoxEdit cboNonInd20;
        internal DateEdit dtNonInd21;
        internal TextEdit txtNonInd22;
        internal ComboBoxEdit cboNonInd23;
        internal ComboBoxEdit cboNonInd24;
        internal TextEdit txtNonInd25;
        internal DateEdit dtNonInd26;
        internal ComboBoxEdit cboNonInd27;
        internal DateEdit dtNonInd28;
        internal TextEdit txtNonInd29;
        internal TextEdit txtNonInd30;
        internal TextEdit txtNonInd31;
        internal TextEdit txtNonInd32;
        internal ComboBoxEdit cboNonInd33;
        internal ComboBoxEdit cboNonInd34;
        internal TextEdit txtNonInd35;
        internal TextEdit txtNonInd36;
        internal TextEdit txtNonInd37;
        internal TextEdit txtNonInd38;
        internal TextEdit txtNonInd39;
        internal TextEdit txtNonInd40;
        internal DXTabItem tabNonIndDetails;
        internal System.Windows.Controls.Button BtnAddDetails;
        internal TextEdit txtNonIndDetail01;
        internal TextEdit txtNonIndDetail02;
        internal TextEdit txtNonIndDetail03;
        internal TextEdit txtNonIndDetail04;
        internal TextEdit txtNonIndDetail05;
        internal TextEdit txtNonIndDetail06;
        internal ComboBoxEdit cboNonIndDetail07;
        internal ComboBoxEdit cboNonIndDetail08;
        internal TextEdit txtNonIndDetail09;
        internal TextEdit txtNonIndDetail10;
        internal ComboBoxEdit cboNonIndDetail11;
        internal ComboBoxEdit cboNonIndDetail12;
        internal GridControl DgvKRAMasterNI;
        internal GridColumn colNonIndDetail1;
        internal GridColumn colNonIndDetail2;
        internal GridColumn colNonIndDetail3;
        internal AppControls.MyTableView DgvKRAMasterViewNI;
        internal DXTabItem tabCKYC;
        internal ComboBoxEdit cboCkycFirst01;
        internal ComboBoxEdit cboCkycFirst02;
        internal ComboBoxEdit cboCkycFirst03;
        internal ComboBoxEdit cboCkycFirst04;
        internal TextEdit txtCkycFirst05;
        internal ComboBoxEdit cboCkycFirst06;
        internal ComboBoxEdit cboCkycFirst07;
        internal TextEdit txtCkycFirst08;
        internal TextEdit txtCkycFirst09;
        internal ComboBoxEdit cboCkycFirst10;
        internal ComboBoxEdit cboCkycFirst11;
        internal ComboBoxEdit cboCkycFirst12;
        internal DateEdit dtCkycFirst13;
        internal TextEdit txtCkycFirst14;
        internal ComboBoxEdit cboCkycFirst15;
        internal ComboBoxEdit cboCkycFirst16;
        internal TextEdit txtCkycFirst17;
        internal ComboBoxEdit cboCkycSecond01;
        internal ComboBoxEdit cboCkycSecond02;
        internal ComboBoxEdit cboCkycSecond03;
        internal ComboBoxEdit cboCkycSecond04;
        internal TextEdit txtCkycSecond05;
        internal TextEdit txtCkycSecond06;
        internal ComboBoxEdit cboCkycSecond07;
        internal ComboBoxEdit cboCkycSecond08;
        internal TextEdit txtCkycSecond09;
        internal TextEdit txtCkycSecond10;
        internal ComboBoxEdit cboCkycSecond11;
        internal ComboBoxEdit cboCkycSecond12;
        internal ComboBoxEdit cboCkycSecond13;
        internal ComboBoxEdit cboCkycSecond14;
        internal DateEdit dtCkycSecond15;
        internal ComboBoxEdit cboCkycSecond16;
        internal TextEdit txtCkycSecond17;
        internal ComboBoxEdit cboCkycSecond18;
        internal ComboBoxEdit cboCkycSecond19;
        internal TextEdit txtCkycSecond20;
        internal TextEdit txtCkycSecond21;
        internal ComboBoxEdit cboCkycThird01;
        internal ComboBoxEdit cboCkycThird02;
        internal ComboBoxEdit cboCkycThird03;
        internal ComboBoxEdit cboCkycThird04;
        internal TextEdit txtCkycThird05;
        internal TextEdit txtCkycThird06;
        internal ComboBoxEdit cboCkycThird07;
        internal ComboBoxEdit cboCkycThird08;
        internal TextEdit txtCkycThird09;
        internal TextEdit txtCkycThird10;
        internal ComboBoxEdit cboCkycThird11;
        internal ComboBoxEdit cboCkycThird12;
        internal ComboBoxEdit cboCkycThird13;
        internal ComboBoxEdit cboCkycThird14;
        internal DateEdit dtCkycThird15;
        internal ComboBoxEdit cboCkycThird16;
        internal TextEdit txtCkycThird17;
        internal ComboBoxEdit cboCkycThird18;
        internal ComboBoxEdit cboCkycThird19;
        internal TextEdit txtCkycThird20;
        internal TextEdit txtCkycThird21;
        internal DXTabItem tabPOAGuardian;
        internal ComboBoxEdit cboGuardian01;
        internal ComboBoxEdit cboGuardian02;
        internal ComboBoxEdit cboGuardian03;
        internal ComboBoxEdit cboGuardian04;
        internal TextEdit txtGuardian05;
        internal TextEdit txtGuardian06;
        internal ComboBoxEdit cboGuardian07;
        internal ComboBoxEdit cboGuardian08;
        internal TextEdit txtGuardian09;
        internal TextEdit txtGuardian10;
        internal ComboBoxEdit cboGuardian11;
        internal ComboBoxEdit cboGuardian12;
        internal ComboBoxEdit cboGuardian13;
        internal ComboBoxEdit cboGuardian14;
        internal DateEdit dtGuardian15;
        internal ComboBoxEdit cboGuardian16;
        internal ComboBoxEdit cboGuardian17;
        internal ComboBoxEdit cboGuardian18;
        internal ComboBoxEdit cboGuardian19;
        internal TextEdit txtGuardian20;
        internal TextEdit txtGuardian21;
        internal ComboBoxEdit cboGuardian22;
        internal ComboBoxEdit cboGuardian23;
        internal ComboBoxEdit cboGuardian24;
        internal ComboBoxEdit cboGuardian25;
        internal TextEdit txtGuardian26;
        internal TextEdit txtGuardian27;
        internal ComboBoxEdit cboGuardian28;
        internal ComboBoxEdit cboGuardian29;
        internal TextEdit txtGuardian30;
        internal TextEdit txtGuardian31;
        internal ComboBoxEdit cboGuardian32;
        internal ComboBoxEdit cboGuardian33;
        internal ComboBoxEdit cboGuardian34;
        internal ComboBoxEdit cboGuardian35;
        internal DateEdit dtGuardian36;
        internal ComboBoxEdit cboGuardian37;
        internal ComboBoxEdit cboGuardian38;
        internal ComboBoxEdit cboGuardian39;
        internal ComboBoxEdit cboGuardian40;
        internal TextEdit txtGuardian41;
        internal TextEdit txtGuardian42;

        private bool _contentLoaded;

        public KRADetails()
        {
            this.InitializeComponent();
            this.Data = new KRADetailsSC();
            this.Data1 = new CKYCDetailsSC();
            this.Data2 = new POAGardianSC();
            this.Data3 = new KRANonIndHolderSC();
            this.mKraNonIndSC = new KraNonIndSC();
            this.KRADetailsSCList =
                new System.Collections.ObjectModel.ObservableCollection<KraNonIndSC>();
        }

        public KRADetailsSC Data
        {
            get
            {
                return ((KRADetailsSC)(this.DataContext));
            }
            set
            {
                this.DataContext = value;
            }
        }

        public KRANonIndHolderSC Data3
        {
            get
            {
                return ((KRANonIndHolderSC)(((System.Windows.FrameworkElement)(this.tabNonIndHolder)).DataContext));
            }
            set
            {
                ((System.Windows.FrameworkElement)(this.tabNonIndHolder)).DataContext = value;
            }
        }

        public CKYCDetailsSC Data1
        {
            get
            {
                return ((CKYCDetailsSC)(((System.Windows.FrameworkElement)(this.tabCKYC)).DataContext));
            }
            set
            {
                ((System.Windows.FrameworkElement)(this.tabCKYC)).DataContext = value;
            }
        }

        public POAGardianSC Data2
        {
            get
            {
                return ((POAGardianSC)(((System.Windows.FrameworkElement)(this.tabPOAGuardian)).DataContext));
            }
            set
            {
                ((System.Windows.FrameworkElement)(this.tabPOAGuardian)).DataContext = value;
            }
        }

        public KraNonIndSC mKraNonIndSC
        {
            get
            {
                return ((KraNonIndSC)(((System.Windows.FrameworkElement)(this.tabNonIndividual)).DataContext));
            }
            set
            {
                ((System.Windows.FrameworkElement)(this.tabNonIndividual)).DataContext = value;
            }
        }

        public System.Collections.ObjectModel.ObservableCollection<KraNonIndSC> KRADetailsSCList
        {
            get
            {
                return (this.DgvKRAMasterNI.ItemsSource as System.Collections.ObjectModel.ObservableCollection<KraNonIndSC>);
            }
            set
            {
                this.DgvKRAMasterNI.ItemsSource = value;
            }
        }

        public ClientBase CurrParent
        {
            get
            {
                return this.mCurrParent;
            }
            set
            {
                this.mCurrParent = value;
            }
        }

        public void SetIndFirstHolderEnableDisable(bool vValue)
        {
            this.cboFirst01.IsEnabled = vValue;
            this.txtFirst02.IsEnabled = vValue;
            this.cboFirst03.IsEnabled = vValue;
            this.cboFirst04.IsEnabled = vValue;
            this.dtFirst05.IsEnabled = vValue;
            this.txtFirst06.IsEnabled = vValue;
            this.cboFirst07.IsEnabled = vValue;
            this.cboFirst08.IsEnabled = vValue;
            this.cboFirst09.IsEnabled = vValue;
            this.cboFirst10.IsEnabled = vValue;
            this.txtFirst11.IsEnabled = vValue;
            this.txtFirst12.IsEnabled = vValue;
            this.txtFirst13.IsEnabled = vValue;
            this.txtFirst14.IsEnabled = vValue;
            this.cboFirst15.IsEnabled = vValue;
            this.txtFirst16.IsEnabled = vValue;
            this.cboFirst17.IsEnabled = vValue;
            this.txtFirst18.IsEnabled = vValue;
            this.cboFirst19.IsEnabled = vValue;
            this.cboFirst20.IsEnabled = vValue;
            this.dtFirst21.IsEnabled = vValue;
            this.txtFirst22.IsEnabled = vValue;
            this.cboFirst23.IsEnabled = vValue;
            this.cboFirst24.IsEnabled = vValue;
            this.txtFirst25.IsEnabled = vValue;
            this.dtFirst26.IsEnabled = vValue;
            this.cboFirst27.IsEnabled = vValue;
            this.cboFirst28.IsEnabled = vValue;
            this.txtFirst29.IsEnabled = vValue;
            this.txtFirst30.IsEnabled = vValue;
            this.cboFirst31.IsEnabled = vValue;
            this.dtFirst32.IsEnabled = vValue;
            this.txtFirst33.IsEnabled = vValue;
            this.txtFirst34.IsEnabled = vValue;
            this.txtFirst35.IsEnabled = vValue;
            this.cboFirst36.IsEnabled = vValue;
            this.cboFirst37.IsEnabled = vValue;
            this.cboFirst38.IsEnabled = vValue;
            this.cboFirst39.IsEnabled = vValue;
            this.cboFirst40.IsEnabled = vValue;
            this.txtFirst41.IsEnabled = vValue;
            this.txtFirst42.IsEnabled = vValue;
            this.txtFirst43.IsEnabled = vValue;
            this.txtFirst44.IsEnabled = vValue;
            this.txtFirst45.IsEnabled = vValue;
            this.txtFirst46.IsEnabled = vValue;
            this.txtFirst47.IsEnabled = vValue;
        }

        public void SetIndSecondHolderEnableDisable(bool vValue)
        {
            this.cboSecond01.IsEnabled = vValue;
            this.txtSecond02.IsEnabled = vValue;
            this.cboSecond03.IsEnabled = vValue;
            this.cboSecond04.IsEnabled = vValue;
            this.dtSecond05.IsEnabled = vValue;
            this.txtSecond06.IsEnabled = vValue;
            this.cboSecond07.IsEnabled = vValue;
            this.cboSecond08.IsEnabled = vValue;
            this.cboSecond09.IsEnabled = vValue;
            this.cboSecond10.IsEnabled = vValue;
            this.txtSecond11.IsEnabled = vValue;
            this.txtSecond12.IsEnabled = vValue;
            this.txtSecond13.IsEnabled = vValue;
            this.txtSecond14.IsEnabled = vValue;
            this.cboSecond15.IsEnabled = vValue;
            this.txtSecond16.IsEnabled = vValue;
            this.cboSecond17.IsEnabled = vValue;
            this.txtSecond18.IsEnabled = vValue;
            this.cboSecond19.IsEnabled = vValue;
            this.cboSecond20.IsEnabled = vValue;
            this.dtSecond21.IsEnabled = vValue;
            this.txtSecond22.IsEnabled = vValue;
            this.cboSecond23.IsEnabled = vValue;
            this.cboSecond24.IsEnabled = vValue;
            this.txtSecond25.IsEnabled = vValue;
            this.dtSecond26.IsEnabled = vValue;
            this.cboSecond27.IsEnabled = vValue;
            this.cboSecond28.IsEnabled = vValue;
            this.txtSecond29.IsEnabled = vValue;
            this.txtSecond30.IsEnabled = vValue;
            this.cboSecond31.IsEnabled = vValue;
            this.dtSecond32.IsEnabled = vValue;
            this.txtSecond33.IsEnabled = vValue;
            this.txtSecond34.IsEnabled = vValue;
            this.txtSecond35.IsEnabled = vValue;
            this.cboSecond36.IsEnabled = vValue;
            this.cboSecond37.IsEnabled = vValue;
            this.cboSecond38.IsEnabled = vValue;
            this.cboSecond39.IsEnabled = vValue;
            this.cboSecond40.IsEnabled = vValue;
            this.txtSecond41.IsEnabled = vValue;
            this.txtSecond42.IsEnabled = vValue;
            this.txtSecond43.IsEnabled = vValue;
            this.txtSecond44.IsEnabled = vValue;
            this.txtSecond45.IsEnabled = vValue;
            this.txtSecond46.IsEnabled = vValue;
            this.txtSecond47.IsEnabled = vValue;
        }

        public void SetIndThirdHolderEnableDisable(bool vValue)
        {
            this.cboThird01.IsEnabled = vValue;
            this.txtThird02.IsEnabled = vValue;
            this.cboThird03.IsEnabled = vValue;
            this.cboThird04.IsEnabled = vValue;
            this.dtThird05.IsEnabled = vValue;
            this.txtThird06.IsEnabled = vValue;
            this.cboThird07.IsEnabled = vValue;
            this.cboThird08.IsEnabled = vValue;
            this.cboThird09.IsEnabled = vValue;
            this.cboThird10.IsEnabled = vValue;
            this.txtThird11.IsEnabled = vValue;
            this.txtThird12.IsEnabled = vValue;
            this.txtThird13.IsEnabled = vValue;
            this.txtThird14.IsEnabled = vValue;
            this.cboThird15.IsEnabled = vValue;
            this.txtThird16.IsEnabled = vValue;
            this.cboThird17.IsEnabled = vValue;
            this.txtThird18.IsEnabled = vValue;
            this.cboThird19.IsEnabled = vValue;
            this.cboThird20.IsEnabled = vValue;
            this.dtThird21.IsEnabled = vValue;
            this.txtThird22.IsEnabled = vValue;
            this.cboThird23.IsEnabled = vValue;
            this.cboThird24.IsEnabled = vValue;
            this.txtThird25.IsEnabled = vValue;
            this.dtThird26.IsEnabled = vValue;
            this.cboThird27.IsEnabled = vValue;
            this.cboThird28.IsEnabled = vValue;
            this.txtThird29.IsEnabled = vValue;
            this.txtThird30.IsEnabled = vValue;
            this.cboThird31.IsEnabled = vValue;
            this.dtThird32.IsEnabled = vValue;
            this.txtThird33.IsEnabled = vValue;
            this.txtThird34.IsEnabled = vValue;
            this.txtThird35.IsEnabled = vValue;
            this.cboThird36.IsEnabled = vValue;
            this.cboThird37.IsEnabled = vValue;
            this.cboThird38.IsEnabled = vValue;
            this.cboThird39.IsEnabled = vValue;
            this.cboThird40.IsEnabled = vValue;
            this.txtThird41.IsEnabled = vValue;
            this.txtThird42.IsEnabled = vValue;
            this.txtThird43.IsEnabled = vValue;
            this.txtThird44.IsEnabled = vValue;
            this.txtThird45.IsEnabled = vValue;
            this.txtThird46.IsEnabled = vValue;
            this.txtThird47.IsEnabled = vValue;
        }

        public void SetCKYCFirstHolderEnableDisable(bool vValue)
        {
            this.cboCkycFirst01.IsEnabled = vValue;
            this.cboCkycFirst02.IsEnabled = vValue;
            this.cboCkycFirst03.IsEnabled = vValue;
            this.cboCkycFirst04.IsEnabled = vValue;
            this.txtCkycFirst05.IsEnabled = vValue;
            this.cboCkycFirst06.IsEnabled = vValue;
            this.cboCkycFirst07.IsEnabled = vValue;
            this.txtCkycFirst08.IsEnabled = vValue;
            this.txtCkycFirst09.IsEnabled = vValue;
            this.cboCkycFirst10.IsEnabled = vValue;
            this.cboCkycFirst11.IsEnabled = vValue;
            this.cboCkycFirst12.IsEnabled = vValue;
            this.dtCkycFirst13.IsEnabled = vValue;
            this.txtCkycFirst14.IsEnabled = vValue;
            this.cboCkycFirst15.IsEnabled = vValue;
            this.cboCkycFirst16.IsEnabled = vValue;
            this.txtCkycFirst17.IsEnabled = vValue;
        }

        public void SetNonIndHeaderDetailsEnableDisable(bool vValue)
        {
            this.cboNonInd01.IsEnabled = vValue;
            this.txtNonInd02.IsEnabled = vValue;
            this.cboNonInd03.IsEnabled = vValue;
            this.cboNonInd04.IsEnabled = vValue;
            this.dtNonInd05.IsEnabled = vValue;
            this.txtNonInd06.IsEnabled = vValue;
            this.cboNonInd07.IsEnabled = vValue;
            this.dtNonInd08.IsEnabled = vValue;
            this.txtNonInd09.IsEnabled = vValue;
            this.cboNonInd10.IsEnabled = vValue;
            this.cboNonInd11.IsEnabled = vValue;
            this.cboNonInd12.IsEnabled = vValue;
            this.cboNonInd13.IsEnabled = vValue;
            this.txtNonInd14.IsEnabled = vValue;
            this.txtNonInd15.IsEnabled = vValue;
            this.txtNonInd16.IsEnabled = vValue;
            this.cboNonInd17.IsEnabled = vValue;
            this.txtNonInd18.IsEnabled = vValue;
            this.cboNonInd19.IsEnabled = vValue;
            this.dtNonInd21.IsEnabled = vValue;
            this.txtNonInd22.IsEnabled = vValue;
            this.cboNonInd23.IsEnabled = vValue;
            this.cboNonInd24.IsEnabled = vValue;
            this.txtNonInd25.IsEnabled = vValue;
            this.dtNonInd26.IsEnabled = vValue;
            this.cboNonInd27.IsEnabled = vValue;
            this.dtNonInd28.IsEnabled = vValue;
            this.txtNonInd29.IsEnabled = vValue;
            this.txtNonInd30.IsEnabled = vValue;
            this.txtNonInd31.IsEnabled = vValue;
            this.txtNonInd32.IsEnabled = vValue;
            this.cboNonInd33.IsEnabled = vValue;
            this.cboNonInd34.IsEnabled = vValue;
            this.txtNonInd35.IsEnabled = vValue;
            this.txtNonInd36.IsEnabled = vValue;
            this.txtNonInd37.IsEnabled = vValue;
            this.txtNonInd38.IsEnabled = vValue;
            this.txtNonInd39.IsEnabled = vValue;
            this.txtNonInd40.IsEnabled = vValue;
            this.txtNonIndDetail01.IsEnabled = vValue;
            this.txtNonIndDetail02.IsEnabled = vValue;
            this.txtNonIndDetail03.IsEnabled = vValue;
            this.txtNonIndDetail04.IsEnabled = vValue;
            this.txtNonIndDetail05.IsEnabled = vValue;
            this.txtNonIndDetail06.IsEnabled = vValue;
            this.cboNonIndDetail07.IsEnabled = vValue;
            this.cboNonIndDetail08.IsEnabled = vValue;
            this.txtNonIndDetail09.IsEnabled = vValue;
            this.txtNonIndDetail10.IsEnabled = vValue;
            this.cboNonIndDetail11.IsEnabled = vValue;
            this.cboNonIndDetail12.IsEnabled = vValue;
        }

        public void SetKraEnableDisable(bool vValue)
        {
        }

        public void SetGridColumns(DevExpress.Utils.DefaultBoolean vValue, string ClientStatus = "")
        {
            if ((string.IsNullOrEmpty(ClientStatus) == false))
            {
                if (ClientStatus.Equals("189"))
                {
                    foreach (DevExpress.Xpf.Grid.GridColumn Column in this.DgvKRAMasterNI.Columns)
                    {
                        Column.AllowEditing = DevExpress.Utils.DefaultBoolean.True;
                    }
                }
            }
        }

        private void BtnAddDetails_Click(object sender, RoutedEventArgs e)
        {
            this.KRADetailsSCList.Add(this.mKraNonIndSC);
            this.DgvKRAMasterNI.ItemsSource = this.KRADetailsSCList;
            this.mKraNonIndSC = new KraNonIndSC();
        }

        private void DgvKRAMasterViewNI_FocusedRowChanged(object sender, DevExpress.Xpf.Grid.FocusedRowChangedEventArgs e)
        {
            this.mKraNonIndSC = (e.NewRow as KraNonIndSC);
        }

        internal void SetNull()
        {
            this.KRADetailsSCList = null;
            this.CurrParent = null;
            this.Data = null;
            this.Data1 = null;
            this.Data2 = null;
            this.Data3 = null;
            this.BtnAddDetails = null;
            this.cboFirst36 = null;
            this.cboSecond36 = null;
            this.cboThird36 = null;
            this.cboKraHeader04 = null;
            this.cboNonInd07 = null;
            this.cboFirst01 = null;
            this.cboSecond01 = null;
            this.cboThird01 = null;
            this.cboNonInd01 = null;
            this.cboFirst03 = null;
            this.cboSecond03 = null;
            this.cboThird03 = null;
            this.cboNonInd03 = null;
            this.cboFirst04 = null;
            this.cboSecond04 = null;
            this.cboThird04 = null;
            this.cboNonInd04 = null;
            this.cboNonIndDetail07 = null;
            this.cboFirst40 = null;
            this.cboSecond40 = null;
            this.cboThird40 = null;
            this.cboNonInd34 = null;
            this.cboEntityType = null;
            this.cboFirst38 = null;
            this.cboSecond38 = null;
            this.cboThird38 = null;
            this.cboFirst31 = null;
            this.cboSecond31 = null;
            this.cboThird31 = null;
            this.cboNonInd27 = null;
            this.cboFirst37 = null;
            this.cboSecond37 = null;
            this.cboThird37 = null;
            this.cboFirst27 = null;
            this.cboSecond27 = null;
            this.cboThird27 = null;
            this.cboFirst28 = null;
            this.cboSecond28 = null;
            this.cboThird28 = null;
            this.cboFirst24 = null;
            this.cboSecond24 = null;
            this.cboThird24 = null;
            this.cboNonInd24 = null;
            this.cboCkycFirst06 = null;
            this.cboCkycFirst01 = null;
            this.cboCkycFirst10 = null;
            this.cboCkycFirst11 = null;
            this.cboGuardian34 = null;
            this.cboFirst15 = null;
            this.cboSecond15 = null;
            this.cboThird15 = null;
            this.cboCkycFirst02 = null;
            this.cboGuardian13 = null;
            this.cboCkycFirst07 = null;
            this.cboCkycFirst03 = null;
            this.cboCkycSecond03 = null;
            this.cboCkycThird03 = null;
            this.cboGuardian03 = null;
            this.cboGuardian24 = null;
            this.cboCkycFirst04 = null;
            this.cboCkycSecond04 = null;
            this.cboGuardian04 = null;
            this.cboGuardian25 = null;
            this.cboCkycThird04 = null;
            this.cboGuardian18 = null;
            this.cboGuardian17 = null;
            this.cboGuardian38 = null;
            this.cboCkycSecond07 = null;
            this.cboCkycSecond01 = null;
            this.cboGuardian01 = null;
            this.cboCkycThird01 = null;
            this.cboGuardian22 = null;
            this.cboGuardian07 = null;
            this.cboGuardian28 = null;
            this.cboCkycThird07 = null;
            this.cboCkycSecond08 = null;
            this.cboGuardian08 = null;
            this.cboGuardian29 = null;
            this.cboCkycThird08 = null;
            this.cboCkycSecond12 = null;
            this.cboGuardian12 = null;
            this.cboGuardian33 = null;
            this.cboCkycThird12 = null;
            this.cboCkycFirst15 = null;
            this.cboGuardian39 = null;
            this.cboCkycSecond18 = null;
            this.cboCkycThird18 = null;
            this.cboCkycSecond13 = null;
            this.cboCkycThird13 = null;
            this.cboCkycSecond02 = null;
            this.cboGuardian02 = null;
            this.cboGuardian23 = null;
            this.cboCkycThird02 = null;
            this.cboCkycSecond11 = null;
            this.cboGuardian11 = null;
            this.cboGuardian32 = null;
            this.cboCkycThird11 = null;
            this.cboCkycSecond16 = null;
            this.cboGuardian16 = null;
            this.cboGuardian37 = null;
            this.cboCkycThird16 = null;
            this.cboCkycFirst16 = null;
            this.cboGuardian40 = null;
            this.cboGuardian19 = null;
            this.cboCkycSecond19 = null;
            this.cboCkycThird19 = null;
            this.cboCkycSecond14 = null;
            this.cboGuardian14 = null;
            this.cboGuardian35 = null;
            this.cboCkycThird14 = null;
            this.cboCkycFirst12 = null;
            this.cboFirst07 = null;
            this.cboSecond07 = null;
            this.cboThird07 = null;
            this.cboNonInd10 = null;
            this.cboFirst08 = null;
            this.cboSecond08 = null;
            this.cboThird08 = null;
            this.cboNonInd11 = null;
            this.cboFirst09 = null;
            this.cboSecond09 = null;
            this.cboThird09 = null;
            this.cboNonInd12 = null;
            this.cboFirst10 = null;
            this.cboSecond10 = null;
            this.cboThird10 = null;
            this.cboNonInd13 = null;
            this.cboFirst39 = null;
            this.cboSecond39 = null;
            this.cboThird39 = null;
            this.cboNonIndDetail12 = null;
            this.cboNonInd33 = null;
            this.cboFirst17 = null;
            this.cboSecond17 = null;
            this.cboThird17 = null;
            this.cboNonInd17 = null;
            this.cboFirst19 = null;
            this.cboSecond19 = null;
            this.cboThird19 = null;
            this.cboNonInd19 = null;
            this.cboFirst20 = null;
            this.cboSecond20 = null;
            this.cboThird20 = null;
            this.cboNonInd20 = null;
            this.cboNonIndDetail11 = null;
            this.cboFirst23 = null;
            this.cboSecond23 = null;
            this.cboThird23 = null;
            this.cboNonInd23 = null;
            this.cboNonIndDetail08 = null;
            this.cboKraHeader05 = null;
            this.txtFirst34 = null;
            this.txtSecond34 = null;
            this.txtThird34 = null;
            this.txtNonInd30 = null;
            this.txtFirst33 = null;
            this.txtSecond33 = null;
            this.txtThird33 = null;
            this.txtNonInd29 = null;
            this.txtFirst35 = null;
            this.txtSecond35 = null;
            this.txtThird35 = null;
            this.txtNonInd31 = null;
            this.colNonIndDetail2 = null;
            this.colNonIndDetail1 = null;
            this.colNonIndDetail3 = null;
            this.txtFirst29 = null;
            this.txtSecond29 = null;
            this.txtThird29 = null;
            this.txtNonIndDetail04 = null;
            this.txtNonIndDetail05 = null;
            this.txtNonIndDetail06 = null;
            this.txtKraHeader03 = null;
            this.txtFirst41 = null;
            this.txtSecond41 = null;
            this.txtThird41 = null;
            this.txtFirst02 = null;
            this.txtSecond02 = null;
            this.txtThird02 = null;
            this.txtNonInd02 = null;
            this.txtFirst06 = null;
            this.txtSecond06 = null;
            this.txtThird06 = null;
            this.txtNonInd06 = null;
            this.txtNonIndDetail09 = null;
            this.txtFirst22 = null;
            this.txtSecond22 = null;
            this.txtThird22 = null;
            this.txtNonInd22 = null;
            this.txtNonIndDetail03 = null;
            this.txtFirst30 = null;
            this.txtSecond30 = null;
            this.txtThird30 = null;
            this.txtNonInd16 = null;
            this.txtNonInd15 = null;
            this.txtFirst25 = null;
            this.txtSecond25 = null;
            this.txtThird25 = null;
            this.txtNonInd25 = null;
            this.txtFirst16 = null;
            this.txtSecond16 = null;
            this.txtThird16 = null;
            this.txtNonInd09 = null;
            this.txtFirst18 = null;
            this.txtSecond18 = null;
            this.txtThird18 = null;
            this.txtNonInd18 = null;
            this.txtNonIndDetail01 = null;
            this.txtFirst11 = null;
            this.txtSecond11 = null;
            this.txtThird11 = null;
            this.txtFirst13 = null;
            this.txtSecond13 = null;
            this.txtThird13 = null;
            this.txtFirst12 = null;
            this.txtSecond12 = null;
            this.txtThird12 = null;
            this.txtFirst14 = null;
            this.txtSecond14 = null;
            this.txtThird14 = null;
            this.txtNonIndDetail02 = null;
            this.txtNonInd14 = null;
            this.txtNonIndDetail10 = null;
            this.txtKraHeader01 = null;
            this.txtNonInd32 = null;
            this.dtKraHeader02 = null;
            this.dtFirst05 = null;
            this.dtSecond05 = null;
            this.dtThird05 = null;
            this.dtNonInd05 = null;
            this.dtNonInd08 = null;
            this.dtFirst32 = null;
            this.dtSecond32 = null;
            this.dtThird32 = null;
            this.dtNonInd28 = null;
            this.dtFirst21 = null;
            this.dtSecond21 = null;
            this.dtThird21 = null;
            this.dtNonInd21 = null;
            this.DgvKRAMasterNI = null;
            this.DgvKRAMasterViewNI = null;
            this.dtFirst26 = null;
            this.dtSecond26 = null;
            this.dtThird26 = null;
            this.dtNonInd26 = null;
            this.layoutControl = null;
            this.mKraNonIndSC = null;
            this.txtFirst47 = null;
            this.txtSecond47 = null;
            this.txtThird47 = null;
            this.txtNonInd40 = null;
            this.txtFirst42 = null;
            this.txtSecond42 = null;
            this.txtThird42 = null;
            this.txtNonInd35 = null;
            this.txtFirst46 = null;
            this.txtSecond46 = null;
            this.txtThird46 = null;
            this.txtNonInd39 = null;
            this.txtFirst45 = null;
            this.txtSecond45 = null;
            this.txtThird45 = null;
            this.txtNonInd38 = null;
            this.txtFirst44 = null;
            this.txtSecond44 = null;
            this.txtThird44 = null;
            this.txtNonInd37 = null;
            this.txtFirst43 = null;
            this.txtSecond43 = null;
            this.txtThird43 = null;
            this.txtNonInd36 = null;
            this.tabIndFirstHolder = null;
            this.tabIndividual = null;
            this.tabCKYC = null;
            this.tabPOAGuardian = null;
            this.tabNonIndividual = null;
            this.tabNonIndHolder = null;
            this.tabNonIndDetails = null;
            this.tabIndSecondHolder = null;
            this.tabIndThirdHolder = null;
            this.dtCkycFirst13 = null;
            this.txtCkycFirst09 = null;
            this.txtCkycFirst05 = null;
            this.txtCkycFirst08 = null;
            this.txtCkycSecond10 = null;
            this.txtGuardian10 = null;
            this.txtGuardian31 = null;
            this.txtCkycThird10 = null;
            this.txtCkycSecond09 = null;
            this.txtGuardian09 = null;
            this.txtGuardian30 = null;
            this.txtCkycThird09 = null;
            this.dtCkycSecond15 = null;
            this.dtGuardian15 = null;
            this.dtGuardian36 = null;
            this.dtCkycThird15 = null;
            this.txtCkycFirst17 = null;
            this.txtGuardian20 = null;
            this.txtCkycSecond20 = null;
            this.txtCkycThird20 = null;
            this.txtGuardian41 = null;
            this.txtCkycFirst14 = null;
            this.txtCkycSecond17 = null;
            this.txtCkycThird17 = null;
            this.txtCkycSecond05 = null;
            this.txtGuardian05 = null;
            this.txtGuardian26 = null;
            this.txtCkycThird05 = null;
            this.txtCkycSecond06 = null;
            this.txtGuardian06 = null;
            this.txtGuardian27 = null;
            this.txtCkycThird06 = null;
            this.txtGuardian21 = null;
            this.txtCkycSecond21 = null;
            this.txtCkycThird21 = null;
            this.txtGuardian42 = null;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (this._contentLoaded)
            {
                return;
            }
            this._contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/Stadium32;component/frontoffice/masters/client/kradetails.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1:
                    this.layoutControl = ((DevExpress.Xpf.LayoutControl.LayoutControl)(target));
                    return;
                case 2:
                    this.cboEntityType = ((ComboBoxEdit)(target));
                    return;
                case 3:
                    this.txtKraHeader01 = ((TextEdit)(target));
                    return;
                case 4:
                    this.dtKraHeader02 = ((DateEdit)(target));
                    return;
                case 5:
                    this.txtKraHeader03 = ((TextEdit)(target));
                    return;
                case 6:
                    this.cboKraHeader04 = ((ComboBoxEdit)(target));
                    return;
                case 7:
                    this.cboKraHeader05 = ((ComboBoxEdit)(target));
                    return;
                case 8:
                    this.tabIndividual = ((DXTabItem)(target));
                    return;
                case 9:
                    this.tabIndFirstHolder = ((DXTabItem)(target));
                    return;
                case 10:
                    this.cboFirst01 = ((ComboBoxEdit)(target));
                    return;
                case 11:
                    this.txtFirst02 = ((TextEdit)(target));
                    return;
                case 12:
                    this.cboFirst03 = ((ComboBoxEdit)(target));
                    return;
                case 13:
                    this.cboFirst04 = ((ComboBoxEdit)(target));
                    return;
                case 14:
                    this.dtFirst05 = ((DateEdit)(target));
                    return;
                case 15:
                    this.txtFirst06 = ((TextEdit)(target));
                    return;
                case 16:
                    this.cboFirst07 = ((ComboBoxEdit)(target));
                    return;
                case 17:
                    this.cboFirst08 = ((ComboBoxEdit)(target));
                    return;
                case 18:
                    this.cboFirst09 = ((ComboBoxEdit)(target));
                    return;
                case 19:
                    this.cboFirst10 = ((ComboBoxEdit)(target));
                    return;
                case 20:
                    this.txtFirst11 = ((TextEdit)(target));
                    return;
                case 21:
                    this.txtFirst12 = ((TextEdit)(target));
                    return;
                case 22:
                    this.txtFirst13 = ((TextEdit)(target));
                    return;
                case 23:
                    this.txtFirst14 = ((TextEdit)(target));
                    return;
                case 24:
                    this.cboFirst15 = ((ComboBoxEdit)(target));
                    return;
                case 25:
                    this.txtFirst16 = ((TextEdit)(target));
                    return;
                case 26:
                    this.cboFirst17 = ((ComboBoxEdit)(target));
                    return;
                case 27:
                    this.txtFirst18 = ((TextEdit)(target));
                    return;
                case 28:
                    this.cboFirst19 = ((ComboBoxEdit)(target));
                    return;
                case 29:
                    this.cboFirst20 = ((ComboBoxEdit)(target));
                    return;
                case 30:
                    this.dtFirst21 = ((DateEdit)(target));
                    return;
                case 31:
                    this.txtFirst22 = ((TextEdit)(target));
                    return;
                case 32:
                    this.cboFirst23 = ((ComboBoxEdit)(target));
                    return;
                case 33:
                    this.cboFirst24 = ((ComboBoxEdit)(target));
                    return;
                case 34:
                    this.txtFirst25 = ((TextEdit)(target));
                    return;
                case 35:
                    this.dtFirst26 = ((DateEdit)(target));
                    return;
                case 36:
                    this.cboFirst27 = ((ComboBoxEdit)(target));
                    return;
                case 37:
                    this.cboFirst28 = ((ComboBoxEdit)(target));
                    return;
                case 38:
                    this.txtFirst29 = ((TextEdit)(target));
                    return;
                case 39:
                    this.txtFirst30 = ((TextEdit)(target));
                    return;
                case 40:
                    this.cboFirst31 = ((ComboBoxEdit)(target));
                    return;
                case 41:
                    this.dtFirst32 = ((DateEdit)(target));
                    return;
                case 42:
                    this.txtFirst33 = ((TextEdit)(target));
                    return;
                case 43:
                    this.txtFirst34 = ((TextEdit)(target));
                    return;
                case 44:
                    this.txtFirst35 = ((TextEdit)(target));
                    return;
                case 45:
                    this.cboFirst36 = ((ComboBoxEdit)(target));
                    return;
                case 46:
                    this.cboFirst37 = ((ComboBoxEdit)(target));
                    return;
                case 47:
                    this.cboFirst38 = ((ComboBoxEdit)(target));
                    return;
                case 48:
                    this.cboFirst39 = ((ComboBoxEdit)(target));
                    return;
                case 49:
                    this.cboFirst40 = ((ComboBoxEdit)(target));
                    return;
                case 50:
                    this.txtFirst41 = ((TextEdit)(target));
                    return;
                case 51:
                    this.txtFirst42 = ((TextEdit)(target));
                    return;
                case 52:
                    this.txtFirst43 = ((TextEdit)(target));
                    return;
                case 53:
                    this.txtFirst44 = ((TextEdit)(target));
                    return;
                case 54:
                    this.txtFirst45 = ((TextEdit)(target));
                    return;
                case 55:
                    this.txtFirst46 = ((TextEdit)(target));
                    return;
                case 56:
                    this.txtFirst47 = ((TextEdit)(target));
                    return;
                case 57:
                    this.tabIndSecondHolder = ((DXTabItem)(target));
                    return;
                case 58:
                    this.cboSecond01 = ((ComboBoxEdit)(target));
                    return;
                case 59:
                    this.txtSecond02 = ((TextEdit)(target));
                    return;
                case 60:
                    this.cboSecond03 = ((ComboBoxEdit)(target));
                    return;
                case 61:
                    this.cboSecond04 = ((ComboBoxEdit)(target));
                    return;
                case 62:
                    this.dtSecond05 = ((DateEdit)(target));
                    return;
                case 63:
                    this.txtSecond06 = ((TextEdit)(target));
                    return;
                case 64:
                    this.cboSecond07 = ((ComboBoxEdit)(target));
                    return;
                case 65:
                    this.cboSecond08 = ((ComboBoxEdit)(target));
                    return;
                case 66:
                    this.cboSecond09 = ((ComboBoxEdit)(target));
                    return;
                case 67:
                    this.cboSecond10 = ((ComboBoxEdit)(target));
                    return;
                case 68:
                    this.txtSecond11 = ((TextEdit)(target));
                    return;
                case 69:
                    this.txtSecond12 = ((TextEdit)(target));
                    return;
                case 70:
                    this.txtSecond13 = ((TextEdit)(target));
                    return;
                case 71:
                    this.txtSecond14 = ((TextEdit)(target));
                    return;
                case 72:
                    this.cboSecond15 = ((ComboBoxEdit)(target));
                    return;
                case 73:
                    this.txtSecond16 = ((TextEdit)(target));
                    return;
                case 74:
                    this.cboSecond17 = ((ComboBoxEdit)(target));
                    return;
                case 75:
                    this.txtSecond18 = ((TextEdit)(target));
                    return;
                case 76:
                    this.cboSecond19 = ((ComboBoxEdit)(target));
                    return;
                case 77:
                    this.cboSecond20 = ((ComboBoxEdit)(target));
                    return;
                case 78:
                    this.dtSecond21 = ((DateEdit)(target));
                    return;
                case 79:
                    this.txtSecond22 = ((TextEdit)(target));
                    return;
                case 80:
                    this.cboSecond23 = ((ComboBoxEdit)(target));
                    return;
                case 81:
                    this.cboSecond24 = ((ComboBoxEdit)(target));
                    return;
                case 82:
                    this.txtSecond25 = ((TextEdit)(target));
                    return;
                case 83:
                    this.dtSecond26 = ((DateEdit)(target));
                    return;
                case 84:
                    this.cboSecond27 = ((ComboBoxEdit)(target));
                    return;
                case 85:
                    this.cboSecond28 = ((ComboBoxEdit)(target));
                    return;
                case 86:
                    this.txtSecond29 = ((TextEdit)(target));
                    return;
                case 87:
                    this.txtSecond30 = ((TextEdit)(target));
                    return;
                case 88:
                    this.cboSecond31 = ((ComboBoxEdit)(target));
                    return;
                case 89:
                    this.dtSecond32 = ((DateEdit)(target));
                    return;
                case 90:
                    this.txtSecond33 = ((TextEdit)(target));
                    return;
                case 91:
                    this.txtSecond34 = ((TextEdit)(target));
                    return;
                case 92:
                    this.txtSecond35 = ((TextEdit)(target));
                    return;
                case 93:
                    this.cboSecond36 = ((ComboBoxEdit)(target));
                    return;
                case 94:
                    this.cboSecond37 = ((ComboBoxEdit)(target));
                    return;
                case 95:
                    this.cboSecond38 = ((ComboBoxEdit)(target));
                    return;
                case 96:
                    this.cboSecond39 = ((ComboBoxEdit)(target));
                    return;
                case 97:
                    this.cboSecond40 = ((ComboBoxEdit)(target));
                    return;
                case 98:
                    this.txtSecond41 = ((TextEdit)(target));
                    return;
                case 99:
                    this.txtSecond42 = ((TextEdit)(target));
                    return;
                case 100:
                    this.txtSecond43 = ((TextEdit)(target));
                    return;
                case 101:
                    this.txtSecond44 = ((TextEdit)(target));
                    return;
                case 102:
                    this.txtSecond45 = ((TextEdit)(target));
                    return;
                case 103:
                    this.txtSecond46 = ((TextEdit)(target));
                    return;
                case 104:
                    this.txtSecond47 = ((TextEdit)(target));
                    return;
                case 105:
                    this.tabIndThirdHolder = ((DXTabItem)(target));
                    return;
                case 106:
                    this.cboThird01 = ((ComboBoxEdit)(target));
                    return;
                case 107:
                    this.txtThird02 = ((TextEdit)(target));
                    return;
                case 108:
                    this.cboThird03 = ((ComboBoxEdit)(target));
                    return;
                case 109:
                    this.cboThird04 = ((ComboBoxEdit)(target));
                    return;
                case 110:
                    this.dtThird05 = ((DateEdit)(target));
                    return;
                case 111:
                    this.txtThird06 = ((TextEdit)(target));
                    return;
                case 112:
                    this.cboThird07 = ((ComboBoxEdit)(target));
                    return;
                case 113:
                    this.cboThird08 = ((ComboBoxEdit)(target));
                    return;
                case 114:
                    this.cboThird09 = ((ComboBoxEdit)(target));
                    return;
                case 115:
                    this.cboThird10 = ((ComboBoxEdit)(target));
                    return;
                case 116:
                    this.txtThird11 = ((TextEdit)(target));
                    return;
                case 117:
                    this.txtThird12 = ((TextEdit)(target));
                    return;
                case 118:
                    this.txtThird13 = ((TextEdit)(target));
                    return;
                case 119:
                    this.txtThird14 = ((TextEdit)(target));
                    return;
                case 120:
                    this.cboThird15 = ((ComboBoxEdit)(target));
                    return;
                case 121:
                    this.txtThird16 = ((TextEdit)(target));
                    return;
                case 122:
                    this.cboThird17 = ((ComboBoxEdit)(target));
                    return;
                case 123:
                    this.txtThird18 = ((TextEdit)(target));
                    return;
                case 124:
                    this.cboThird19 = ((ComboBoxEdit)(target));
                    return;
                case 125:
                    this.cboThird20 = ((ComboBoxEdit)(target));
                    return;
                case 126:
                    this.dtThird21 = ((DateEdit)(target));
                    return;
                case 127:
                    this.txtThird22 = ((TextEdit)(target));
                    return;
                case 128:
                    this.cboThird23 = ((ComboBoxEdit)(target));
                    return;
                case 129:
                    this.cboThird24 = ((ComboBoxEdit)(target));
                    return;
                case 130:
                    this.txtThird25 = ((TextEdit)(target));
                    return;
                case 131:
                    this.dtThird26 = ((DateEdit)(target));
                    return;
                case 132:
                    this.cboThird27 = ((ComboBoxEdit)(target));
                    return;
                case 133:
                    this.cboThird28 = ((ComboBoxEdit)(target));
                    return;
                case 134:
                    this.txtThird29 = ((TextEdit)(target));
                    return;
                case 135:
                    this.txtThird30 = ((TextEdit)(target));
                    return;
                case 136:
                    this.cboThird31 = ((ComboBoxEdit)(target));
                    return;
                case 137:
                    this.dtThird32 = ((DateEdit)(target));
                    return;
                case 138:
                    this.txtThird33 = ((TextEdit)(target));
                    return;
                case 139:
                    this.txtThird34 = ((TextEdit)(target));
                    return;
                case 140:
                    this.txtThird35 = ((TextEdit)(target));
                    return;
                case 141:
                    this.cboThird36 = ((ComboBoxEdit)(target));
                    return;
                case 142:
                    this.cboThird37 = ((ComboBoxEdit)(target));
                    return;
                case 143:
                    this.cboThird38 = ((ComboBoxEdit)(target));
                    return;
                case 144:
                    this.cboThird39 = ((ComboBoxEdit)(target));
                    return;
                case 145:
                    this.cboThird40 = ((ComboBoxEdit)(target));
                    return;
                case 146:
                    this.txtThird41 = ((TextEdit)(target));
                    return;
                case 147:
                    this.txtThird42 = ((TextEdit)(target));
                    return;
                case 148:
                    this.txtThird43 = ((TextEdit)(target));
                    return;
                case 149:
                    this.txtThird44 = ((TextEdit)(target));
                    return;
                case 150:
                    this.txtThird45 = ((TextEdit)(target));
                    return;
                case 151:
                    this.txtThird46 = ((TextEdit)(target));
                    return;
                case 152:
                    this.txtThird47 = ((TextEdit)(target));
                    return;
                case 153:
                    this.tabNonIndividual = ((DXTabItem)(target));
                    return;
                case 154:
                    this.tabNonIndHolder = ((DXTabItem)(target));
                    return;
                case 155:
                    this.cboNonInd01 = ((ComboBoxEdit)(target));
                    return;
                case 156:
                    this.txtNonInd02 = ((TextEdit)(target));
                    return;
                case 157:
                    this.cboNonInd03 = ((ComboBoxEdit)(target));
                    return;
                case 158:
                    this.cboNonInd04 = ((ComboBoxEdit)(target));
                    return;
                case 159:
                    this.dtNonInd05 = ((DateEdit)(target));
                    return;
                case 160:
                    this.txtNonInd06 = ((TextEdit)(target));
                    return;
                case 161:
                    this.cboNonInd07 = ((ComboBoxEdit)(target));
                    return;
                case 162:
                    this.dtNonInd08 = ((DateEdit)(target));
                    return;
                case 163:
                    this.txtNonInd09 = ((TextEdit)(target));
                    return;
                case 164:
                    this.cboNonInd10 = ((ComboBoxEdit)(target));
                    return;
                case 165:
                    this.cboNonInd11 = ((ComboBoxEdit)(target));
                    return;
                case 166:
                    this.cboNonInd12 = ((ComboBoxEdit)(target));
                    return;
                case 167:
                    this.cboNonInd13 = ((ComboBoxEdit)(target));
                    return;
                case 168:
                    this.txtNonInd14 = ((TextEdit)(target));
                    return;
                case 169:
                    this.txtNonInd15 = ((TextEdit)(target));
                    return;
                case 170:
                    this.txtNonInd16 = ((TextEdit)(target));
                    return;
                case 171:
                    this.cboNonInd17 = ((ComboBoxEdit)(target));
                    return;
                case 172:
                    this.txtNonInd18 = ((TextEdit)(target));
                    return;
                case 173:
                    this.cboNonInd19 = ((ComboBoxEdit)(target));
                    return;
                case 174:
                    this.cboNonInd20 = ((ComboBoxEdit)(target));
                    return;
                case 175:
                    this.dtNonInd21 = ((DateEdit)(target));
                    return;
                case 176:
                    this.txtNonInd22 = ((TextEdit)(target));
                    return;
                case 177:
                    this.cboNonInd23 = ((ComboBoxEdit)(target));
                    return;
                case 178:
                    this.cboNonInd24 = ((ComboBoxEdit)(target));
                    return;
                case 179:
                    this.txtNonInd25 = ((TextEdit)(target));
                    return;
                case 180:
                    this.dtNonInd26 = ((DateEdit)(target));
                    return;
                case 181:
                    this.cboNonInd27 = ((ComboBoxEdit)(target));
                    return;
                case 182:
                    this.dtNonInd28 = ((DateEdit)(target));
                    return;
                case 183:
                    this.txtNonInd29 = ((TextEdit)(target));
                    return;
                case 184:
                    this.txtNonInd30 = ((TextEdit)(target));
                    return;
                case 185:
                    this.txtNonInd31 = ((TextEdit)(target));
                    return;
                case 186:
                    this.txtNonInd32 = ((TextEdit)(target));
                    return;
                case 187:
                    this.cboNonInd33 = ((ComboBoxEdit)(target));
                    return;
                case 188:
                    this.cboNonInd34 = ((ComboBoxEdit)(target));
                    return;
                case 189:
                    this.txtNonInd35 = ((TextEdit)(target));
                    return;
                case 190:
                    this.txtNonInd36 = ((TextEdit)(target));
                    return;
                case 191:
                    this.txtNonInd37 = ((TextEdit)(target));
                    return;
                case 192:
                    this.txtNonInd38 = ((TextEdit)(target));
                    return;
                case 193:
                    this.txtNonInd39 = ((TextEdit)(target));
                    return;
                case 194:
                    this.txtNonInd40 = ((TextEdit)(target));
                    return;
                case 195:
                    this.tabNonIndDetails = ((DXTabItem)(target));
                    return;
                case 196:
                    this.BtnAddDetails = ((System.Windows.Controls.Button)(target));

                    this.BtnAddDetails.Click += new System.Windows.RoutedEventHandler(BtnAddDetails_Click);
                    return;
                case 197:
                    this.txtNonIndDetail01 = ((TextEdit)(target));
                    return;
                case 198:
                    this.txtNonIndDetail02 = ((TextEdit)(target));
                    return;
                case 199:
                    this.txtNonIndDetail03 = ((TextEdit)(target));
                    return;
                case 200:
                    this.txtNonIndDetail04 = ((TextEdit)(target));
                    return;
                case 201:
                    this.txtNonIndDetail05 = ((TextEdit)(target));
                    return;
                case 202:
                    this.txtNonIndDetail06 = ((TextEdit)(target));
                    return;
                case 203:
                    this.cboNonIndDetail07 = ((ComboBoxEdit)(target));
                    return;
                case 204:
                    this.cboNonIndDetail08 = ((ComboBoxEdit)(target));
                    return;
                case 205:
                    this.txtNonIndDetail09 = ((TextEdit)(target));
                    return;
                case 206:
                    this.txtNonIndDetail10 = ((TextEdit)(target));
                    return;
                case 207:
                    this.cboNonIndDetail11 = ((ComboBoxEdit)(target));
                    return;
                case 208:
                    this.cboNonIndDetail12 = ((ComboBoxEdit)(target));
                    return;
                case 209:
                    this.DgvKRAMasterNI = ((GridControl)(target));
                    return;
                case 210:
                    this.colNonIndDetail1 = ((GridColumn)(target));
                    return;
                case 211:
                    this.colNonIndDetail2 = ((GridColumn)(target));
                    return;
                case 212:
                    this.colNonIndDetail3 = ((GridColumn)(target));
                    return;
                case 213:
                    this.DgvKRAMasterViewNI = ((AppControls.MyTableView)(target));

                    this.DgvKRAMasterViewNI.FocusedRowChanged += new DevExpress.Xpf.Grid.FocusedRowChangedEventHandler(DgvKRAMasterViewNI_FocusedRowChanged);
                    return;
                case 214:
                    this.tabCKYC = ((DXTabItem)(target));
                    return;
                case 215:
                    this.cboCkycFirst01 = ((ComboBoxEdit)(target));
                    return;
                case 216:
                    this.cboCkycFirst02 = ((ComboBoxEdit)(target));
                    return;
                case 217:
                    this.cboCkycFirst03 = ((ComboBoxEdit)(target));
                    return;
                case 218:
                    this.cboCkycFirst04 = ((ComboBoxEdit)(target));
                    return;
                case 219:
                    this.txtCkycFirst05 = ((TextEdit)(target));
                    return;
                case 220:
                    this.cboCkycFirst06 = ((ComboBoxEdit)(target));
                    return;
                case 221:
                    this.cboCkycFirst07 = ((ComboBoxEdit)(target));
                    return;
                case 222:
                    this.txtCkycFirst08 = ((TextEdit)(target));
                    return;
                case 223:
                    this.txtCkycFirst09 = ((TextEdit)(target));
                    return;
                case 224:
                    this.cboCkycFirst10 = ((ComboBoxEdit)(target));
                    return;
                case 225:
                    this.cboCkycFirst11 = ((ComboBoxEdit)(target));
                    return;
                case 226:
                    this.cboCkycFirst12 = ((ComboBoxEdit)(target));
                    return;
                case 227:
                    this.dtCkycFirst13 = ((DateEdit)(target));
                    return;
                case 228:
                    this.txtCkycFirst14 = ((TextEdit)(target));
                    return;
                case 229:
                    this.cboCkycFirst15 = ((ComboBoxEdit)(target));
                    return;
                case 230:
                    this.cboCkycFirst16 = ((ComboBoxEdit)(target));
                    return;
                case 231:
                    this.txtCkycFirst17 = ((TextEdit)(target));
                    return;
                case 232:
                    this.cboCkycSecond01 = ((ComboBoxEdit)(target));
                    return;
                case 233:
                    this.cboCkycSecond02 = ((ComboBoxEdit)(target));
                    return;
                case 234:
                    this.cboCkycSecond03 = ((ComboBoxEdit)(target));
                    return;
                case 235:
                    this.cboCkycSecond04 = ((ComboBoxEdit)(target));
                    return;
                case 236:
                    this.txtCkycSecond05 = ((TextEdit)(target));
                    return;
                case 237:
                    this.txtCkycSecond06 = ((TextEdit)(target));
                    return;
                case 238:
                    this.cboCkycSecond07 = ((ComboBoxEdit)(target));
                    return;
                case 239:
                    this.cboCkycSecond08 = ((ComboBoxEdit)(target));
                    return;
                case 240:
                    this.txtCkycSecond09 = ((TextEdit)(target));
                    return;
                case 241:
                    this.txtCkycSecond10 = ((TextEdit)(target));
                    return;
                case 242:
                    this.cboCkycSecond11 = ((ComboBoxEdit)(target));
                    return;
                case 243:
                    this.cboCkycSecond12 = ((ComboBoxEdit)(target));
                    return;
                case 244:
                    this.cboCkycSecond13 = ((ComboBoxEdit)(target));
                    return;
                case 245:
                    this.cboCkycSecond14 = ((ComboBoxEdit)(target));
                    return;
                case 246:
                    this.dtCkycSecond15 = ((DateEdit)(target));
                    return;
                case 247:
                    this.cboCkycSecond16 = ((ComboBoxEdit)(target));
                    return;
                case 248:
                    this.txtCkycSecond17 = ((TextEdit)(target));
                    return;
                case 249:
                    this.cboCkycSecond18 = ((ComboBoxEdit)(target));
                    return;
                case 250:
                    this.cboCkycSecond19 = ((ComboBoxEdit)(target));
                    return;
                case 251:
                    this.txtCkycSecond20 = ((TextEdit)(target));
                    return;
                case 252:
                    this.txtCkycSecond21 = ((TextEdit)(target));
                    return;
                case 253:
                    this.cboCkycThird01 = ((ComboBoxEdit)(target));
                    return;
                case 254:
                    this.cboCkycThird02 = ((ComboBoxEdit)(target));
                    return;
                case 255:
                    this.cboCkycThird03 = ((ComboBoxEdit)(target));
                    return;
                case 256:
                    this.cboCkycThird04 = ((ComboBoxEdit)(target));
                    return;
                case 257:
                    this.txtCkycThird05 = ((TextEdit)(target));
                    return;
                case 258:
                    this.txtCkycThird06 = ((TextEdit)(target));
                    return;
                case 259:
                    this.cboCkycThird07 = ((ComboBoxEdit)(target));
                    return;
                case 260:
                    this.cboCkycThird08 = ((ComboBoxEdit)(target));
                    return;
                case 261:
                    this.txtCkycThird09 = ((TextEdit)(target));
                    return;
                case 262:
                    this.txtCkycThird10 = ((TextEdit)(target));
                    return;
                case 263:
                    this.cboCkycThird11 = ((ComboBoxEdit)(target));
                    return;
                case 264:
                    this.cboCkycThird12 = ((ComboBoxEdit)(target));
                    return;
                case 265:
                    this.cboCkycThird13 = ((ComboBoxEdit)(target));
                    return;
                case 266:
                    this.cboCkycThird14 = ((ComboBoxEdit)(target));
                    return;
                case 267:
                    this.dtCkycThird15 = ((DateEdit)(target));
                    return;
                case 268:
                    this.cboCkycThird16 = ((ComboBoxEdit)(target));
                    return;
                case 269:
                    this.txtCkycThird17 = ((TextEdit)(target));
                    return;
                case 270:
                    this.cboCkycThird18 = ((ComboBoxEdit)(target));
                    return;
                case 271:
                    this.cboCkycThird19 = ((ComboBoxEdit)(target));
                    return;
                case 272:
                    this.txtCkycThird20 = ((TextEdit)(target));
                    return;
                case 273:
                    this.txtCkycThird21 = ((TextEdit)(target));
                    return;
                case 274:
                    this.tabPOAGuardian = ((DXTabItem)(target));
                    return;
                case 275:
                    this.cboGuardian01 = ((ComboBoxEdit)(target));
                    return;
                case 276:
                    this.cboGuardian02 = ((ComboBoxEdit)(target));
                    return;
                case 277:
                    this.cboGuardian03 = ((ComboBoxEdit)(target));
                    return;
                case 278:
                    this.cboGuardian04 = ((ComboBoxEdit)(target));
                    return;
                case 279:
                    this.txtGuardian05 = ((TextEdit)(target));
                    return;
                case 280:
                    this.txtGuardian06 = ((TextEdit)(target));
                    return;
                case 281:
                    this.cboGuardian07 = ((ComboBoxEdit)(target));
                    return;
                case 282:
                    this.cboGuardian08 = ((ComboBoxEdit)(target));
                    return;
                case 283:
                    this.txtGuardian09 = ((TextEdit)(target));
                    return;
                case 284:
                    this.txtGuardian10 = ((TextEdit)(target));
                    return;
                case 285:
                    this.cboGuardian11 = ((ComboBoxEdit)(target));
                    return;
                case 286:
                    this.cboGuardian12 = ((ComboBoxEdit)(target));
                    return;
                case 287:
                    this.cboGuardian13 = ((ComboBoxEdit)(target));
                    return;
                case 288:
                    this.cboGuardian14 = ((ComboBoxEdit)(target));
                    return;
                case 289:
                    this.dtGuardian15 = ((DateEdit)(target));
                    return;
                case 290:
                    this.cboGuardian16 = ((ComboBoxEdit)(target));
                    return;
                case 291:
                    this.cboGuardian17 = ((ComboBoxEdit)(target));
                    return;
                case 292:
                    this.cboGuardian18 = ((ComboBoxEdit)(target));
                    return;
                case 293:
                    this.cboGuardian19 = ((ComboBoxEdit)(target));
                    return;
                case 294:
                    this.txtGuardian20 = ((TextEdit)(target));
                    return;
                case 295:
                    this.txtGuardian21 = ((TextEdit)(target));
                    return;
                case 296:
                    this.cboGuardian22 = ((ComboBoxEdit)(target));
                    return;
                case 297:
                    this.cboGuardian23 = ((ComboBoxEdit)(target));
                    return;
                case 298:
                    this.cboGuardian24 = ((ComboBoxEdit)(target));
                    return;
                case 299:
                    this.cboGuardian25 = ((ComboBoxEdit)(target));
                    return;
                case 300:
                    this.txtGuardian26 = ((TextEdit)(target));
                    return;
                case 301:
                    this.txtGuardian27 = ((TextEdit)(target));
                    return;
                case 302:
                    this.cboGuardian28 = ((ComboBoxEdit)(target));
                    return;
                case 303:
                    this.cboGuardian29 = ((ComboBoxEdit)(target));
                    return;
                case 304:
                    this.txtGuardian30 = ((TextEdit)(target));
                    return;
                case 305:
                    this.txtGuardian31 = ((TextEdit)(target));
                    return;
                case 306:
                    this.cboGuardian32 = ((ComboBoxEdit)(target));
                    return;
                case 307:
                    this.cboGuardian33 = ((ComboBoxEdit)(target));
                    return;
                case 308:
                    this.cboGuardian34 = ((ComboBoxEdit)(target));
                    return;
                case 309:
                    this.cboGuardian35 = ((ComboBoxEdit)(target));
                    return;
                case 310:
                    this.dtGuardian36 = ((DateEdit)(target));
                    return;
                case 311:
                    this.cboGuardian37 = ((ComboBoxEdit)(target));
                    return;
                case 312:
                    this.cboGuardian38 = ((ComboBoxEdit)(target));
                    return;
                case 313:
                    this.cboGuardian39 = ((ComboBoxEdit)(target));
                    return;
                case 314:
                    this.cboGuardian40 = ((ComboBoxEdit)(target));
                    return;
                case 315:
                    this.txtGuardian41 = ((TextEdit)(target));
                    return;
                case 316:
                    this.txtGuardian42 = ((TextEdit)(target));
                    return;
                default:
                    this._contentLoaded = true;
                    return;
            }
        }
    }
}
