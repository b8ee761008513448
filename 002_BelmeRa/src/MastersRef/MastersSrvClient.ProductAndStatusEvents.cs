namespace BelmeRa.MastersRef {
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    
    
    public partial class MastersSrvClient : System.ServiceModel.ClientBase<MastersSrv>, MastersSrv {
        
        /// <remarks/>
        public event System.EventHandler<GetProductMasterDetailsCompletedEventArgs> GetProductMasterDetailsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SaveProductMasterDetailsCompletedEventArgs> SaveProductMasterDetailsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetStatusMasterDetailsCompletedEventArgs> GetStatusMasterDetailsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SaveStatusMasterDetailsCompletedEventArgs> SaveStatusMasterDetailsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetSubStatusMasterDetailsCompletedEventArgs> GetSubStatusMasterDetailsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SaveSubStatusMasterDetailsCompletedEventArgs> SaveSubStatusMasterDetailsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetEducationMasterDetailsCompletedEventArgs> GetEducationMasterDetailsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SaveEducationMasterDetailsCompletedEventArgs> SaveEducationMasterDetailsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetNationalityMasterDetailsCompletedEventArgs> GetNationalityMasterDetailsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SaveNationalityMasterDetailsCompletedEventArgs> SaveNationalityMasterDetailsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetLanguageLookupCompletedEventArgs> GetLanguageLookupCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SaveLanguageLookupCompletedEventArgs> SaveLanguageLookupCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetAnnualLookupCompletedEventArgs> GetAnnualLookupCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SaveAnnualLookupCompletedEventArgs> SaveAnnualLookupCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetBillingFrequencyMasterCompletedEventArgs> GetBillingFrequencyMasterCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SaveBillingFrequencyMasterCompletedEventArgs> SaveBillingFrequencyMasterCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetCaseModeMasterCompletedEventArgs> GetCaseModeMasterCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SaveCaseModeMasterCompletedEventArgs> SaveCaseModeMasterCompleted;
    }
}
