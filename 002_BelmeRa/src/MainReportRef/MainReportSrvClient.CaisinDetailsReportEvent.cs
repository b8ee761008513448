namespace BelmeRa.MainReportRef {
    public partial class MainReportSrvClient : System.ServiceModel.ClientBase<MainReportSrv>, MainReportSrv {
        
        /// <summary>
        /// The event is named GetCaisinDetailsReportCompleted, while its argument type is spelled
        /// GetCaisinDetailsReporCompletedEventArgs. Handlers must declare that argument type
        /// exactly as spelled.
        /// </summary>
        public event System.EventHandler<GetCaisinDetailsReporCompletedEventArgs> GetCaisinDetailsReportCompleted {
            add {
                System.EventHandler<GetCaisinDetailsReporCompletedEventArgs> eventHandler = this.GetCaisinDetailsReporCompleted;
                System.EventHandler<GetCaisinDetailsReporCompletedEventArgs> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    System.EventHandler<GetCaisinDetailsReporCompletedEventArgs> value2 = (System.EventHandler<GetCaisinDetailsReporCompletedEventArgs>)System.Delegate.Combine(eventHandler2, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.GetCaisinDetailsReporCompleted, value2, eventHandler2);
                }
                while ((object)eventHandler != eventHandler2);
            }
            remove {
                System.EventHandler<GetCaisinDetailsReporCompletedEventArgs> eventHandler = this.GetCaisinDetailsReporCompleted;
                System.EventHandler<GetCaisinDetailsReporCompletedEventArgs> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    System.EventHandler<GetCaisinDetailsReporCompletedEventArgs> value2 = (System.EventHandler<GetCaisinDetailsReporCompletedEventArgs>)System.Delegate.Remove(eventHandler2, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.GetCaisinDetailsReporCompleted, value2, eventHandler2);
                }
                while ((object)eventHandler != eventHandler2);
            }
        }
    }
}
