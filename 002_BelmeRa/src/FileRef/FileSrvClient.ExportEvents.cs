/*
 * Declares, in one part of this partial client class, one completion event per operation of the
 * FileSrv service the class implements through System.ServiceModel.ClientBase<FileSrv>. Each event
 * is typed with its own EventArgs class, so a subscriber gets only that operation's completion
 * data. Each event is field-like: it holds its handlers in one delegate that stays null until a
 * handler is added with +=.
 */
namespace BelmeRa.FileRef {
    public partial class FileSrvClient : System.ServiceModel.ClientBase<FileSrv>, FileSrv {
        
        /// <summary>
        /// Adding the same handler twice makes it run twice per raise, and -= removes one copy at a
        /// time.
        /// </summary>
        public event System.EventHandler<GetExportBSDAPANDetailsCompletedEventArgs> GetExportBSDAPANDetailsCompleted;
        
        public event System.EventHandler<ExportBSDAListCompletedEventArgs> ExportBSDAListCompleted;
        
        public event System.EventHandler<GetExportBoRecordsDetailsCompletedEventArgs> GetExportBoRecordsDetailsCompleted;
        
        public event System.EventHandler<ExportMilesTransactionCompletedEventArgs> ExportMilesTransactionCompleted;
        
        public event System.EventHandler<ExportMilesHoldingCompletedEventArgs> ExportMilesHoldingCompleted;
        
        public event System.EventHandler<GetDataFileTOExportCompletedEventArgs> GetDataFileTOExportCompleted;
        
        public event System.EventHandler<GetMultibsdaDetailsCompletedEventArgs> GetMultibsdaDetailsCompleted;
        
        /// <summary>
        /// The insert event and the get event beside it are typed with different argument classes,
        /// so one handler method cannot be attached to both.
        /// </summary>
        public event System.EventHandler<InsertMultibsdaDetailsCompletedEventArgs> InsertMultibsdaDetailsCompleted;
        
        public event System.EventHandler<SaveClCASModeChargesCompletedEventArgs> SaveClCASModeChargesCompleted;
        
        public event System.EventHandler<ExportOffMktLTCGCompletedEventArgs> ExportOffMktLTCGCompleted;
        
        public event System.EventHandler<ExportRightsLTCGCompletedEventArgs> ExportRightsLTCGCompleted;
        
        public event System.EventHandler<GetDataExportBuyersDetailsCompletedEventArgs> GetDataExportBuyersDetailsCompleted;
        
        public event System.EventHandler<ExportBuyersFileCompletedEventArgs> ExportBuyersFileCompleted;
        
        public event System.EventHandler<SFTPFORCOmmonExportGalvetroCompletedEventArgs> SFTPFORCOmmonExportGalvetroCompleted;
        
        /// <summary>
        /// This is apart from the Galvetro export event above; a subscriber that needs both must
        /// attach to each.
        /// </summary>
        public event System.EventHandler<SFTPFORCOmmonExportCompletedEventArgs> SFTPFORCOmmonExportCompleted;
        
        /// <summary>
        /// SFTPCompleted is a separate event from the Randomfile and Galvetro variants, so a handler
        /// on one never runs for the others.
        /// </summary>
        public event System.EventHandler<SFTPCompletedEventArgs> SFTPCompleted;
        
        public event System.EventHandler<SFTPForRandomfileCompletedEventArgs> SFTPForRandomfileCompleted;
        
        /// <summary>
        /// This download event is typed with its own argument class, unlike the SFTP events above,
        /// so their handlers cannot be reused here.
        /// </summary>
        public event System.EventHandler<SFTPDownloadFilesForGalvetroCompletedEventArgs> SFTPDownloadFilesForGalvetroCompleted;
    }
}
