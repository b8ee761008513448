namespace BelmeRa.TransactionsRef {

    // What the client's pieces use and no file declares.
    public partial class TransactionsSrvClient {

        // The worker that every ...Async method hands its work to (Extensions.Task's first argument); .19 names
        // it, the other pieces use its hashed name.
        private System.ComponentModel.BackgroundWorker onControlTranslationMessageReceivedOperationCompleted;
    }
}
