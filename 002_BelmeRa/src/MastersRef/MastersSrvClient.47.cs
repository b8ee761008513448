namespace BelmeRa.MastersRef {
    
    
    /// <remarks/>
    public partial class MastersSrvClient : System.ServiceModel.ClientBase<BelmeRa.MastersRef.MastersSrv>, BelmeRa.MastersRef.MastersSrv {
        private sealed partial class cb3efdc3527ba7bde91a6e5d9cb769d46
        {
            public void c89b1736f1e12acd465104be8d72dddf1()
            {
                if ((this.c5608de518901ca3097883e6918249711.client.printAutoDISClientCompletedHandler != null))
                {
                    this.c5608de518901ca3097883e6918249711.client.printAutoDISClientCompletedHandler.Invoke(( object)(this.c5608de518901ca3097883e6918249711.client), new PrintAutoDISClientCompletedEventArgs(new object[] {
                                    this.c7fe1f50503af2f6be875a4b2239caa84
                                }, this.c37c9a10616bfd6b0e032279db1274020, false, this.c5608de518901ca3097883e6918249711.userState));
                }
            }
        }

        private sealed class c746478d087922788b2aaf7e4293f899a
        {
            public BelmeRa.MastersRef.MastersSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;

            public int c8684d409c65fa5db26dc851e234b5de0;

            public string caf836101aa84121fbacf9927c16e8f6c;

            public object c6e1094addce3a73eb8fc9bb0220ae5c9;

            public void c543d46c82cbadfe055b5e2d69a9ab784()
            {
                BelmeRa.MastersRef.MastersSrvClient.GetBulkFeesCodeDataCallback callback =  new BelmeRa.MastersRef.MastersSrvClient.GetBulkFeesCodeDataCallback();
                callback.Owner = this;

                callback.Result = null;
                callback.Error = null;
                try
                {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase){
                        BelmeRa.MastersRef.MastersSrvClient svcClient = BelmeRa.ServiceFactory.GetMastersSrvClient();
                        try { callback.Result = svcClient.GetBulkFeesCodeData(c8684d409c65fa5db26dc851e234b5de0, caf836101aa84121fbacf9927c16e8f6c); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(svcClient); }
                    }else{
                        callback.Result = new BLL.Masters.BulkModFeesCodeBLL(c4dd10d732a11c82fb9c8c3d13f0a358a.UserSC).GetBulkFeesCodeData(c8684d409c65fa5db26dc851e234b5de0, caf836101aa84121fbacf9927c16e8f6c);
                    }
                }
                catch(System.Exception ex)
                {
                    callback.Error = ex;
                }
                
                System.Windows.Threading.DispatcherOperation op = System.Windows.Application.Current.Dispatcher
                .BeginInvoke(new System.Action(callback.RaiseCompleted), new object[0]);
            }
        }

        private sealed class GetBulkFeesCodeDataCallback
        {
            public BelmeRa.Model.ServiceResponse Result;

            public System.Exception Error;

            public BelmeRa.MastersRef.MastersSrvClient.c746478d087922788b2aaf7e4293f899a Owner;

            public void RaiseCompleted()
            {
                if ((this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.getBulkFeesCodeDataCompletedHandler != null))
                {
                    this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.getBulkFeesCodeDataCompletedHandler.Invoke(( object)(this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a),  new GetBulkFeesCodeDataCompletedEventArgs(new object[] {
                                    this.Result
                                }, this.Error, false, this.Owner.c6e1094addce3a73eb8fc9bb0220ae5c9));
                }
            }
        }

        private sealed class c9a5f85ae5de09e717c120ff974b0ff0f
        {
            public BelmeRa.MastersRef.MastersSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;

            public BelmeRa.Model.Masters.BulkModFeesCodeSC c2a5bf9bf649d7815c0dcd78de08ce49b;

            public object c6e1094addce3a73eb8fc9bb0220ae5c9;

            public void c848ac55df4da62e2f7cd62c7d91d81d2()
            {
                BelmeRa.MastersRef.MastersSrvClient.SaveBulkModFeesCodeCallback callback =  new BelmeRa.MastersRef.MastersSrvClient.SaveBulkModFeesCodeCallback();
                callback.Owner = this;

                callback.Error = null;
                callback.Result = null;
                try
                {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase){
                      BelmeRa.MastersRef.MastersSrvClient svcClient  =  BelmeRa.ServiceFactory.GetMastersSrvClient();
                     try { callback.Result = svcClient.SaveBulkModFeesCode( c2a5bf9bf649d7815c0dcd78de08ce49b); }
                     finally { BelmeRa.ServiceFactory.CloseProxy(svcClient); }
                    }else{
                     callback.Result = new BLL.Masters.BulkModFeesCodeBLL(c4dd10d732a11c82fb9c8c3d13f0a358a.UserSC).SaveBulkModFeesCode( c2a5bf9bf649d7815c0dcd78de08ce49b);
                }
                }
                catch(System.Exception ex)
                {
                    callback.Error = ex;
                }
                
                System.Windows.Application.Current.Dispatcher
                    .BeginInvoke(new System.Action(callback.RaiseCompleted), new object[0]);
            }
        }

        private sealed class SaveBulkModFeesCodeCallback
        {
            public BelmeRa.Model.ServiceResponse Result;

            public System.Exception Error;

            public BelmeRa.MastersRef.MastersSrvClient.c9a5f85ae5de09e717c120ff974b0ff0f Owner;

            public void RaiseCompleted()
            {
                if ((this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.saveBulkModFeesCodeCompletedHandler != null))
                {
                    this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.saveBulkModFeesCodeCompletedHandler( ( object)(this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a),  new SaveBulkModFeesCodeCompletedEventArgs(new object[] {
                                    this.Result
                                }, this.Error, false, this.Owner.c6e1094addce3a73eb8fc9bb0220ae5c9));
                }
                this.Error = null;
            }
        }

        private sealed class cabd28ac26916c807ddcf51cf8f5c3e6b
        {
            public BelmeRa.MastersRef.MastersSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;

            public BelmeRa.Model.Masters.BulkModFeesCodeSC c2a5bf9bf649d7815c0dcd78de08ce49b;

            public object c6e1094addce3a73eb8fc9bb0220ae5c9;

            public void c41f6ee620ddd7f4396ef22ba942bfae4()
            {
                BelmeRa.MastersRef.MastersSrvClient.GetBulkModFeesDateforSaveCallback callback =  new BelmeRa.MastersRef.MastersSrvClient.GetBulkModFeesDateforSaveCallback();
                callback.Owner = this;

                callback.Error = null;
                callback.Result = null;
                try
                {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                    {
                        BelmeRa.MastersRef.MastersSrvClient svcClient = BelmeRa.ServiceFactory.GetMastersSrvClient();
                        try { callback.Result = svcClient.GetBulkModFeesDateforSave(c2a5bf9bf649d7815c0dcd78de08ce49b); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(svcClient); }
                    }
                    else
                    {
                        callback.Result = new BLL.Masters.BulkModFeesCodeBLL(
                       c4dd10d732a11c82fb9c8c3d13f0a358a.UserSC)
                       .GetBulkModFeesDateforSave(c2a5bf9bf649d7815c0dcd78de08ce49b);
                    }
                }
                catch(System.Exception ex)
                {
                    callback.Error = ex;
                }
                
                System.Windows.Application.Current.Dispatcher
                    .BeginInvoke(new System.Action(callback.RaiseCompleted), new object[0]);
            }
        }

        private sealed class GetBulkModFeesDateforSaveCallback
        {
            public BelmeRa.Model.ServiceResponse Result;

            public System.Exception Error;

            public BelmeRa.MastersRef.MastersSrvClient.cabd28ac26916c807ddcf51cf8f5c3e6b Owner;

            public void RaiseCompleted()
            {
                if ((this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.getBulkModFeesDateforSaveCompletedHandler != null))
                {
                    this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.getBulkModFeesDateforSaveCompletedHandler( ( object)(this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a),  new GetBulkModFeesDateforSaveCompletedEventArgs(new object[] {
                                    this.Result
                                }, this.Error, false, this.Owner.c6e1094addce3a73eb8fc9bb0220ae5c9));
                }
                this.Error = null;
            }
        }

        private sealed class c1f85ead9568914a7e7a559f2cb5f4e14
        {
            public BelmeRa.MastersRef.MastersSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;

            public object c6e1094addce3a73eb8fc9bb0220ae5c9;

            public void cb2b48af78cefe9a058fb164224444462()
            {
                BelmeRa.MastersRef.MastersSrvClient.GetPincodeMasterCallback callback =  new BelmeRa.MastersRef.MastersSrvClient.GetPincodeMasterCallback();
                callback.Owner = this;

                callback.Error = null;
                callback.Result = null;
                try
                {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                    {
                        BelmeRa.MastersRef.MastersSrvClient svcClient = BelmeRa.ServiceFactory.GetMastersSrvClient();
                        try { callback.Result = svcClient.GetPincodeMaster(); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(svcClient); }
                    }
                    else
                    {
                        callback.Result =  new BelmeRa.BLL.Masters.PincodeMasterBLL(
                            c4dd10d732a11c82fb9c8c3d13f0a358a.UserSC).GetPincodeMaster();
                    }
                }
                catch(System.Exception ex)
                {
                    callback.Error = ex;
                }
                
                System.Windows.Application.Current.Dispatcher
                    .BeginInvoke(new System.Action(callback.RaiseCompleted), new object[0]);
            }
        }

        private sealed class GetPincodeMasterCallback
        {
            public BelmeRa.Model.ServiceResponse Result;

            public System.Exception Error;

            public BelmeRa.MastersRef.MastersSrvClient.c1f85ead9568914a7e7a559f2cb5f4e14 Owner;

            public void RaiseCompleted()
            {
                if ((this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.getPincodeMasterCompletedHandler != null))
                {
                    this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.getPincodeMasterCompletedHandler( ( object)(this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a),  new GetPincodeMasterCompletedEventArgs(new object[] {
                                    this.Result
                                }, this.Error, false, this.Owner.c6e1094addce3a73eb8fc9bb0220ae5c9));
                }
                this.Error = null;
            }
        }

        private sealed class c429fe001969d7020d2dab3c245e8fb04
        {
            public BelmeRa.MastersRef.MastersSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;

            public int c0644522edede8559891175b2eb37d0b0;

            public object c6e1094addce3a73eb8fc9bb0220ae5c9;

            public void ca73a9ad69ed5eea0ecf586bc42f4a85a()
            {
                BelmeRa.MastersRef.MastersSrvClient.GetCountryMasaterCallback callback =  new BelmeRa.MastersRef.MastersSrvClient.GetCountryMasaterCallback();
                callback.Owner = this;

                callback.Error = null;
                callback.Result = null;
                try
                {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                    {
                        BelmeRa.MastersRef.MastersSrvClient svcClient = BelmeRa.ServiceFactory.GetMastersSrvClient();
                        try { callback.Result = svcClient.GetCountryMasater(c0644522edede8559891175b2eb37d0b0); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(svcClient); }
                    }
                    else
                    {
                        callback.Result =  new BelmeRa.BLL.Masters.CountryMasterBLL(
                            c4dd10d732a11c82fb9c8c3d13f0a358a.UserSC).GetCountryMasater( c0644522edede8559891175b2eb37d0b0, c4dd10d732a11c82fb9c8c3d13f0a358a.UserSC);
                    }
                }
                catch(System.Exception ex)
                {
                    callback.Error = ex;
                }
                
                System.Windows.Application.Current.Dispatcher
                    .BeginInvoke(new System.Action(callback.RaiseCompleted), new object[0]);
            }
        }

        private sealed class GetCountryMasaterCallback
        {
            public BelmeRa.Model.ServiceResponse Result;

            public System.Exception Error;

            public BelmeRa.MastersRef.MastersSrvClient.c429fe001969d7020d2dab3c245e8fb04 Owner;

            public void RaiseCompleted()
            {
                if ((this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.getCountryMasaterCompletedHandler != null))
                {
                    this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.getCountryMasaterCompletedHandler( ( object)(this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a),  new GetCountryMasaterCompletedEventArgs(new object[] {
                                    this.Result
                                }, this.Error, false, this.Owner.c6e1094addce3a73eb8fc9bb0220ae5c9));
                }
                this.Error = null;
            }
        }

        private sealed class c83d0261f7edef4bd23b2f8928ae711cf
        {
            public BelmeRa.MastersRef.MastersSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;

            public BelmeRa.Model.Masters.CDSLLookUpMasterSC c369be5e4ac7250caf09d8f1b747e7206;

            public object c6e1094addce3a73eb8fc9bb0220ae5c9;

            public void c03da1831f7910ea7492a53cce0745023()
            {
                BelmeRa.MastersRef.MastersSrvClient.GetCDSLMastersCallback callback =  new BelmeRa.MastersRef.MastersSrvClient.GetCDSLMastersCallback();
                callback.Owner = this;

                callback.Error = null;
                callback.Result = null;
                try
                {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                    {
                        BelmeRa.MastersRef.MastersSrvClient svcClient = BelmeRa.ServiceFactory.GetMastersSrvClient();
                        try { callback.Result = svcClient.GetCDSLMasters(c369be5e4ac7250caf09d8f1b747e7206); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(svcClient); }
                    }
                    else
                    {
                        callback.Result =  new BelmeRa.BLL.Masters.CDSLLookUpMasterBLL(
                            c4dd10d732a11c82fb9c8c3d13f0a358a.UserSC).GetCDSLMasters(c369be5e4ac7250caf09d8f1b747e7206);
                    }
                }
                catch(System.Exception ex)
                {
                    callback.Error = ex;
                }
                
                System.Windows.Application.Current.Dispatcher
                    .BeginInvoke(new System.Action(callback.RaiseCompleted), new object[0]);
            }
        }

        private sealed class GetCDSLMastersCallback
        {
            public BelmeRa.Model.ServiceResponse Result;

            public System.Exception Error;

            public BelmeRa.MastersRef.MastersSrvClient.c83d0261f7edef4bd23b2f8928ae711cf Owner;

            public void RaiseCompleted()
            {
                if ((this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.getCDSLMastersCompletedHandler != null))
                {
                    this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.getCDSLMastersCompletedHandler( ( object)(this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a),  new GetCDSLMastersCompletedEventArgs(new object[] {
                                    this.Result
                                }, this.Error, false, this.Owner.c6e1094addce3a73eb8fc9bb0220ae5c9));
                }
                this.Error = null;
            }
        }

        private sealed class ceed5f72b38a1ee07c75d159d47cc20a7
        {
            public BelmeRa.MastersRef.MastersSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;

            public object c6e1094addce3a73eb8fc9bb0220ae5c9;

            public void cd1783a4c4d2892bab97cf602767a31d2()
            {
                BelmeRa.MastersRef.MastersSrvClient.GetCategoryMasterDetailsCallback callback =  new BelmeRa.MastersRef.MastersSrvClient.GetCategoryMasterDetailsCallback();
                callback.Owner = this;

                callback.Error = null;
                callback.Result = null;
                try
                {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                    {
                        BelmeRa.MastersRef.MastersSrvClient svcClient = BelmeRa.ServiceFactory.GetMastersSrvClient();
                        try { callback.Result = svcClient.GetCategoryMasterDetails(); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(svcClient); }
                    }
                    else
                    {
                        callback.Result= new BelmeRa.BLL.Masters.CategoryMasterBLL(
                        c4dd10d732a11c82fb9c8c3d13f0a358a.UserSC).GetCategoryMasterDetails();
                    }
                }
                catch(System.Exception ex)
                {
                    callback.Error = ex;
                }
                
                System.Windows.Threading.DispatcherOperation op= System.Windows.Application.Current.Dispatcher
                    .BeginInvoke(new System.Action(callback.RaiseCompleted), new object[0]);
            }
        }

        private sealed class GetCategoryMasterDetailsCallback
        {
            public BelmeRa.Model.ServiceResponse Result;

            public System.Exception Error;

            public BelmeRa.MastersRef.MastersSrvClient.ceed5f72b38a1ee07c75d159d47cc20a7 Owner;

            public void RaiseCompleted()
            {
                if ((this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.getCategoryMasterDetailsCompletedHandler != null))
                {
                    this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.getCategoryMasterDetailsCompletedHandler( ( object)(this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a), new GetCategoryMasterDetailsCompletedEventArgs(new object[] {
                                this.Result
                            }, this.Error, false, this.Owner.c6e1094addce3a73eb8fc9bb0220ae5c9));
                }
                this.Error = null;
            }
        }

        private sealed class c66db948859938266e39251e781617498
        {
            public BelmeRa.MastersRef.MastersSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;

            public BelmeRa.Model.Masters.CategoryMasterSC c8313ceae5efbd43587ef9be52befa8f0;

            public object c6e1094addce3a73eb8fc9bb0220ae5c9;

            public void c24e95697ae59acb96622085fd9046b11()
            {
                BelmeRa.MastersRef.MastersSrvClient.SaveCategoryMasterDetailsCallback callback =  new BelmeRa.MastersRef.MastersSrvClient.SaveCategoryMasterDetailsCallback();
                callback.Owner = this;

                callback.Error = null;
                callback.Result = null;
                try
                {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                    {
                        BelmeRa.MastersRef.MastersSrvClient svcClient = BelmeRa.ServiceFactory.GetMastersSrvClient();
                        try { callback.Result = svcClient.SaveCategoryMasterDetails(c8313ceae5efbd43587ef9be52befa8f0); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(svcClient); }
                    }
                    else
                    {
                        callback.Result =  new BelmeRa.BLL.Masters.CategoryMasterBLL(
                        c4dd10d732a11c82fb9c8c3d13f0a358a.UserSC).SaveCategoryMasterDetails(c8313ceae5efbd43587ef9be52befa8f0);
                    }
                }
                catch(System.Exception ex)
                {
                    callback.Error = ex;
                }
                
                System.Windows.Threading.DispatcherOperation op = System.Windows.Application.Current.Dispatcher
                    .BeginInvoke(new System.Action(callback.RaiseCompleted), new object[0]);
            }
        }

        private sealed class SaveCategoryMasterDetailsCallback
        {
            public string Result;

            public System.Exception Error;

            public BelmeRa.MastersRef.MastersSrvClient.c66db948859938266e39251e781617498 Owner;

            public void RaiseCompleted()
            {
                if ((this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.saveCategoryMasterDetailsCompletedHandler != null))
                {
                    this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.saveCategoryMasterDetailsCompletedHandler.Invoke(( object)(this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a),  new SaveCategoryMasterDetailsCompletedEventArgs(new object[] {
                                    this.Result
                                }, this.Error, false, this.Owner.c6e1094addce3a73eb8fc9bb0220ae5c9));
                }
            }
        }

        private sealed class c16ade67513b42a62739f386493c06668
        {
            public BelmeRa.MastersRef.MastersSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;

            public object c6e1094addce3a73eb8fc9bb0220ae5c9;

            public void c4643aed48bcdc2d00ed973c462a51841()
            {
                BelmeRa.MastersRef.MastersSrvClient.GetProductMasterDetailsCallback callback =  new BelmeRa.MastersRef.MastersSrvClient.GetProductMasterDetailsCallback();
                callback.Owner = this;

                callback.Error = null;
                callback.Result = null;
                try
                {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                    {
                        BelmeRa.MastersRef.MastersSrvClient svcClient = BelmeRa.ServiceFactory.GetMastersSrvClient();
                        try { callback.Result = svcClient.GetProductMasterDetails(); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(svcClient); }
                    }
                    else
                    {
                        callback.Result =  new BelmeRa.BLL.Masters.CategoryMasterBLL(
                            c4dd10d732a11c82fb9c8c3d13f0a358a.UserSC).GetProductMasterDetails();
                    }
                }
                catch(System.Exception ex)
                {
                    callback.Error = ex;
                }
                
                System.Windows.Threading.DispatcherOperation op= System.Windows.Application.Current.Dispatcher
                    .BeginInvoke(new System.Action(callback.RaiseCompleted), new object[0]);
            }
        }

        private sealed class GetProductMasterDetailsCallback
        {
            public BelmeRa.Model.ServiceResponse Result;

            public System.Exception Error;

            public BelmeRa.MastersRef.MastersSrvClient.c16ade67513b42a62739f386493c06668 Owner;

            public void RaiseCompleted()
            {
                if ((this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.GetProductMasterDetailsCompleted != null))
                {
                    this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.GetProductMasterDetailsCompleted( ( object)(this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a),  new GetProductMasterDetailsCompletedEventArgs(new object[] {
                                    this.Result
                                }, this.Error, false, this.Owner.c6e1094addce3a73eb8fc9bb0220ae5c9));
                }
                this.Error = null;
            }
        }

        private sealed partial class c7738c74442834d283109744d888487be
        {
            public BelmeRa.MastersRef.MastersSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;

            public BelmeRa.Model.Masters.ProductMasterSC ced3ae660a7c2bb41007039dd475c2af5;

            public object c6e1094addce3a73eb8fc9bb0220ae5c9;
        }
    }
}
