/*
 * Lists exception kinds; only the first four have fixed numbers.
 */
namespace BelmeRa.Model
{
    public enum ExceptionType
    {
        UnHandled = 0,
        Custom = 1,
        Message = 2,
        UnHandledOracleException = 3,
        /// <summary>
        /// Unnumbered members continue from 4 in declaration order, so ApplicationException is 4
        /// and eDBExp is 22. DataBase (6) and Database (7) are distinct.
        /// </summary>
        ApplicationException,
        Data,
        DataBase,
        Database,
        Generic,
        Information,
        LockingException,
        Main,
        Network,
        None,
        Other,
        RecordNotFound,
        Retry,
        Security,
        ServerBusy,
        ShowDetailMessage,
        Warning,
        WarningMessage,
        eDBExp
    }
}
