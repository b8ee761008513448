namespace BelmeRa.AdminRef {

    // Starters for the requests in AdminSrvClient.4.cs, which nothing started: each runs its request on the
    // client's worker thread, and the request raises the operation's Completed event on the UI thread.
    public partial class AdminSrvClient {

        public void GetFinancialYearAsync(int vFirmNumber, object userState = null) {
            Extensions.Task(backgroundWorker, () => new GetFinancialYearRequest { Client = this, CompanyId = vFirmNumber, UserState = userState }.Execute());
        }

        public void SaveFinancialYearAsync(int vFirmNumber, BelmeRa.Model.Admin.CompanyFinancialYearSC vCompFinYear, string vUact, object userState = null) {
            Extensions.Task(backgroundWorker, () => new SaveFinancialYearRequest { Client = this, CompanyId = vFirmNumber, FinancialYear = vCompFinYear, UserName = vUact, UserState = userState }.Execute());
        }

        public void GetUsersAsync(int vFirmNumber, string vUserID, object userState = null) {
            Extensions.Task(backgroundWorker, () => new GetUsersRequest { Client = this, CompanyId = vFirmNumber, Criteria = vUserID, UserState = userState }.Execute());
        }

        public void AddEditDeleteUserAsync(BelmeRa.Model.Admin.CreateUserSC vCreateUser, int vFirmNumber, string vUact, object userState = null) {
            Extensions.Task(backgroundWorker, () => new AddEditDeleteUserRequest { Client = this, User = vCreateUser, CompanyId = vFirmNumber, UserName = vUact, UserState = userState }.Execute());
        }

        public void GetActiveOnlineUsersAsync(object userState = null) {
            Extensions.Task(backgroundWorker, () => new GetActiveOnlineUsersRequest { Client = this, UserState = userState }.Execute());
        }

        public void GetEmailNoteAsync(int vFirmNumber, object userState = null) {
            Extensions.Task(backgroundWorker, () => new GetEmailNoteRequest { Client = this, CompanyId = vFirmNumber, UserState = userState }.Execute());
        }

        public void SaveEmailNoteAsync(BelmeRa.Model.Admin.EmailNotesSC vEmailNotes, string vUact, object userState = null) {
            Extensions.Task(backgroundWorker, () => new SaveEmailNoteRequest { Client = this, EmailNote = vEmailNotes, UserName = vUact, UserState = userState }.Execute());
        }

        public void GetBranchProfileSettingAsync(int vFirmNumber, string vFinancialYear, string vOperatorCode, object userState = null) {
            Extensions.Task(backgroundWorker, () => new GetBranchProfileSettingRequest { Client = this, CompanyId = vFirmNumber, BranchCode = vFinancialYear, SettingName = vOperatorCode, UserState = userState }.Execute());
        }
    }
}
