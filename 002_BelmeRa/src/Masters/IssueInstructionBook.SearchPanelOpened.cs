/*
 * Sets which columns of the search panel's grid are shown, and in what order, when the search
 * panel opens. The choice depends on the identity carried by the open event and on
 * CurrIssueInstructionType. Columns are reached through SearchPanel.GridControl.Columns by their
 * field-name strings, so every name used here must match a column defined on that grid. Only the
 * YesNo branch and the final fallback branch change columns, and each sets just the columns it
 * names; any column not mentioned keeps its current visibility and position. Window types with no
 * matching case leave the grid unchanged.
 */
#region Using Directives

using AppControls;
using DevExpress.Xpf.Core.ConditionalAppearance;
using DevExpress.Xpf.Grid;
using BelmeRa.BLL;
using BelmeRa.Model;
using System.Windows;
using System.Windows.Controls;

#endregion

namespace BelmeRa.Masters
{
    public partial class IssueInstructionBook : BaseControl
    {
        #region SearchPanel_SearchPanelOpened
        /// <summary>
        /// Handles the search panel's open event, where e identifies which search was opened. The
        /// identity tests run in order, so an identity equal to Identity_Return or Identity_Issue
        /// is settled by the first two tests and never reaches either column layout below.
        /// </summary>
        void SearchPanel_SearchPanelOpened(object sender, SearchPanelOpenedArgs e)
        {
            if (e.Identity == L.SearchPanels.Identity_Return)
            {
 
            }
            else if (e.Identity == L.SearchPanels.Identity_Issue)
            {
   
            }
            else if (e.Identity.ToString() == L.MessageBox.YesNo)
            {
               
                // Reached when the identity's string form equals L.MessageBox.YesNo; unlike the
                // two tests above, this one compares the ToString() result rather than the
                // identity itself. The switch has no default case, so window types other than the
                // three listed leave the columns as they are.
                switch (CurrIssueInstructionType)
                {
                    // CDSL layout for this branch hides the customer-delete, funding-source,
                    // next-issue, post-to-department, return-book and cancel-reason columns. No
                    // VisibleIndex is set, so the columns that stay visible keep their existing
                    // order.
                    case WindowType.IssueInstructionIssueCDSL:
                        SearchPanel.GridControl.Columns["CustomerDeleteNumber"].Visible = false;
                        SearchPanel.GridControl.Columns["FundingSourceNumber"].Visible = false;
                        SearchPanel.GridControl.Columns["NextIssueInstDate"].Visible = false;
                        SearchPanel.GridControl.Columns["NextIssueInstDateFlg"].Visible = false;
                        SearchPanel.GridControl.Columns["ChecksReturnDate"].Visible = false;

                        SearchPanel.GridControl.Columns["PostToCDSLCheckDate"].Visible = false;
                        SearchPanel.GridControl.Columns["ContractCredentialNumber"].Visible = false;
                        SearchPanel.GridControl.Columns["ChecksReceiveDateFlg"].Visible = false;
                        SearchPanel.GridControl.Columns["PostToCDSLCheckDateFlg"].Visible = false;
                        SearchPanel.GridControl.Columns["PostToCDSLDepartmentDateFlg"].Visible = false;

                        SearchPanel.GridControl.Columns["NextIssueIPDate"].Visible = false;
                        SearchPanel.GridControl.Columns["NextIssueIPDateFlg"].Visible = false;
                        SearchPanel.GridControl.Columns["PostToDepartmentDate"].Visible = false;
                        SearchPanel.GridControl.Columns["PostToDepartmentDateFlg"].Visible = false;
                        SearchPanel.GridControl.Columns["ReturnBookNumber"].Visible = false;
                        SearchPanel.GridControl.Columns["CancelReason"].Visible = false;
                        
                        // In both switches of this handler, Admin is shown only for the CDSL
                        // window type; every other case hides it.
                        SearchPanel.GridControl.Columns["Admin"].Visible = true;
                        break;
                    // Department layout makes the two department flag columns visible first and
                    // then gives them positions 0 and 1, so they lead the grid whatever order they
                    // had before.
                    case WindowType.IssueInstructionIssueDepartment:
                        SearchPanel.GridControl.Columns["CustomerDeleteNumber"].Visible = false;
                        SearchPanel.GridControl.Columns["FundingSourceNumber"].Visible = false;
                        SearchPanel.GridControl.Columns["ReceiveFundingManageCompanyDate"].Visible = false;
                        SearchPanel.GridControl.Columns["DistributePayCompanyDate"].Visible = false;
                        SearchPanel.GridControl.Columns["PostToCDSLDepartmentDateFlg"].Visible = true;
                        SearchPanel.GridControl.Columns["DistributePayCompanyDateFlg"].Visible = true;

                        // VisibleIndex counts positions among visible columns only, so 0 and 1
                        // make these the first and second visible columns.
                        SearchPanel.GridControl.Columns["PostToCDSLDepartmentDateFlg"].VisibleIndex = 0;
                        SearchPanel.GridControl.Columns["DistributePayCompanyDateFlg"].VisibleIndex = 1;

                        // ChecksReturnDate is shown for Department here, while the CDSL and
                        // Customer cases of this switch hide it.
                        SearchPanel.GridControl.Columns["ChecksReturnDate"].Visible = true;
                        SearchPanel.GridControl.Columns["PostToCDSLCheckDate"].Visible = false;
                        SearchPanel.GridControl.Columns["ContractCredentialNumber"].Visible = false;
                        SearchPanel.GridControl.Columns["ChecksReceiveDateFlg"].Visible = false;
                        SearchPanel.GridControl.Columns["PostToCDSLCheckDateFlg"].Visible = false;

                        SearchPanel.GridControl.Columns["NextIssueInstDate"].Visible = false;
                        SearchPanel.GridControl.Columns["NextIssueInstDateFlg"].Visible = false;
                        SearchPanel.GridControl.Columns["NextIssueIPDate"].Visible = false;
                        SearchPanel.GridControl.Columns["NextIssueIPDateFlg"].Visible = false;
                        SearchPanel.GridControl.Columns["PostToDepartmentDate"].Visible = false;

                        SearchPanel.GridControl.Columns["Admin"].Visible = false;
                        break;
                    // The Customer layout exists only in this branch, because the fallback switch
                    // has no Customer case. After it runs, CustomerDeleteNumber is the first
                    // visible column, FundingSourceNumber is the second, and Admin is hidden.
                    case WindowType.IssueInstructionIssueCustomer:
                        SearchPanel.GridControl.Columns["CustomerDeleteNumber"].Visible = true;
                        SearchPanel.GridControl.Columns["FundingSourceNumber"].Visible = true;
                        SearchPanel.GridControl.Columns["CustomerDeleteNumber"].VisibleIndex = 0;
                        SearchPanel.GridControl.Columns["FundingSourceNumber"].VisibleIndex = 1;

                        SearchPanel.GridControl.Columns["ReceiveFundingManageCompanyDate"].Visible = false;
                        SearchPanel.GridControl.Columns["DistributePayCompanyDate"].Visible = false;
                        SearchPanel.GridControl.Columns["PostToCDSLDepartmentDateFlg"].Visible = false;
                        SearchPanel.GridControl.Columns["DistributePayCompanyDateFlg"].Visible = false;
                        SearchPanel.GridControl.Columns["ChecksReturnDate"].Visible = false;

                        SearchPanel.GridControl.Columns["ChecksReturnDateFlg"].Visible = false;
                        SearchPanel.GridControl.Columns["PostToCDSLCheckDate"].Visible = false;
                        SearchPanel.GridControl.Columns["ContractCredentialNumber"].Visible = false;
                        SearchPanel.GridControl.Columns["ChecksReceiveDateFlg"].Visible = false;
                        SearchPanel.GridControl.Columns["PostToCDSLCheckDateFlg"].Visible = false;

                        SearchPanel.GridControl.Columns["NextIssueInstDate"].Visible = false;
                        SearchPanel.GridControl.Columns["NextIssueInstDateFlg"].Visible = false;

                        SearchPanel.GridControl.Columns["Admin"].Visible = false;
                        break;
                }
            }
            else
            {
                // Fallback for every identity not matched above. It covers only CDSL and
                // Department, and both show CustomerRequestNumber, SingleSignApplyNumber and
                // ChecksReceiveDate, which the YesNo branch never changes.
                switch (CurrIssueInstructionType)
                {
                    // CDSL layout for the fallback shows the two funding-company date columns and
                    // places them first and second. The Department case below hides these two
                    // columns and leads with its two flag columns instead.
                    case WindowType.IssueInstructionIssueCDSL:
                        SearchPanel.GridControl.Columns["CustomerRequestNumber"].Visible = true;
                        SearchPanel.GridControl.Columns["SingleSignApplyNumber"].Visible = true;
                        SearchPanel.GridControl.Columns["ChecksReceiveDate"].Visible = true;
                        SearchPanel.GridControl.Columns["CustomerDeleteNumber"].Visible = true;
                        SearchPanel.GridControl.Columns["FundingSourceNumber"].Visible = false;

                        SearchPanel.GridControl.Columns["ReceiveFundingManageCompanyDate"].Visible = true;
                        SearchPanel.GridControl.Columns["DistributePayCompanyDate"].Visible = true;
                        SearchPanel.GridControl.Columns["ReceiveFundingManageCompanyDate"].VisibleIndex = 0;
                        SearchPanel.GridControl.Columns["DistributePayCompanyDate"].VisibleIndex = 1;

                        SearchPanel.GridControl.Columns["PostToCDSLDepartmentDateFlg"].Visible = false;
                        SearchPanel.GridControl.Columns["DistributePayCompanyDateFlg"].Visible = false;
                        // ChecksReturnDate is shown here for CDSL, whereas the CDSL case of the
                        // YesNo branch hides it.
                        SearchPanel.GridControl.Columns["ChecksReturnDate"].Visible = true;
                        SearchPanel.GridControl.Columns["PostToCDSLCheckDate"].Visible = false;
                        SearchPanel.GridControl.Columns["ContractCredentialNumber"].Visible = false;

                        SearchPanel.GridControl.Columns["ChecksReceiveDateFlg"].Visible = false;
                        SearchPanel.GridControl.Columns["PostToCDSLCheckDateFlg"].Visible = false;
                        SearchPanel.GridControl.Columns["CancelReason"].Visible = false;
                        SearchPanel.GridControl.Columns["ReturnBookNumber"].Visible = false;
                        // UnitApprovalDate is set only in this switch: it is shown for CDSL and
                        // hidden for Department.
                        SearchPanel.GridControl.Columns["UnitApprovalDate"].Visible = true;

                        SearchPanel.GridControl.Columns["NextIssueInstDate"].Visible = false;
                        SearchPanel.GridControl.Columns["NextIssueInstDateFlg"].Visible = false;
                        SearchPanel.GridControl.Columns["ChecksReturnDateFlg"].Visible = false;
                        SearchPanel.GridControl.Columns["PostToDepartmentDateFlg"].Visible = false;
                        SearchPanel.GridControl.Columns["Admin"].Visible = true;

                        SearchPanel.GridControl.Columns["ChecksReturnDateFlg"].Visible = true;
                        SearchPanel.GridControl.Columns["PostToDepartmentDateFlg"].Visible = true;
                        break;
                    // The fallback Department layout leads with PostToCDSLDepartmentDateFlg and
                    // DistributePayCompanyDateFlg at positions 0 and 1, as the YesNo Department
                    // case does. Unlike that case, it hides ChecksReturnDate.
                    case WindowType.IssueInstructionIssueDepartment:
                        SearchPanel.GridControl.Columns["CustomerRequestNumber"].Visible = true;
                        SearchPanel.GridControl.Columns["SingleSignApplyNumber"].Visible = true;
                        SearchPanel.GridControl.Columns["ChecksReceiveDate"].Visible = true;
                        SearchPanel.GridControl.Columns["CustomerDeleteNumber"].Visible = false;
                        SearchPanel.GridControl.Columns["FundingSourceNumber"].Visible = false;

                        SearchPanel.GridControl.Columns["ReceiveFundingManageCompanyDate"].Visible = false;
                        SearchPanel.GridControl.Columns["DistributePayCompanyDate"].Visible = false;
                        SearchPanel.GridControl.Columns["PostToCDSLDepartmentDateFlg"].Visible = true;
                        SearchPanel.GridControl.Columns["DistributePayCompanyDateFlg"].Visible = true;
                        SearchPanel.GridControl.Columns["PostToCDSLDepartmentDateFlg"].VisibleIndex = 0;
                        SearchPanel.GridControl.Columns["DistributePayCompanyDateFlg"].VisibleIndex = 1;

                        SearchPanel.GridControl.Columns["ChecksReturnDate"].Visible = false;
                        SearchPanel.GridControl.Columns["PostToCDSLCheckDate"].Visible = false;
                        SearchPanel.GridControl.Columns["ContractCredentialNumber"].Visible = false;
                        SearchPanel.GridControl.Columns["ChecksReceiveDateFlg"].Visible = false;
                        SearchPanel.GridControl.Columns["PostToCDSLCheckDateFlg"].Visible = false;

                        SearchPanel.GridControl.Columns["UnitApprovalDate"].Visible = false;
                        SearchPanel.GridControl.Columns["NextIssueInstDate"].Visible = false;
                        SearchPanel.GridControl.Columns["NextIssueInstDateFlg"].Visible = false;
                        SearchPanel.GridControl.Columns["Admin"].Visible = false;
                        break;
                }
            }
        }
        #endregion
    }


}
