namespace BelmeRa.MastersRef.Session {
    // The request counter that MastersSrvClient.VerifyAndHolidayAsyncCalls.cs raises before each call it starts; no file declared it.
    // Written from its callers: it counts the requests started in this process.
    internal static class SessionManager {
        private static int requestCount;

        internal static void IncrementReqCount() {
            System.Threading.Interlocked.Increment(ref requestCount);
        }
    }
}
