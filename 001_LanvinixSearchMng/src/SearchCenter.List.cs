using System;

namespace Lanvinix.SearchMng
{
    partial class SearchCenter
    {
        private void setSearchEngineson() { }
        private void SaveSearchOptions() { }
        private void InitTaskList() { }
        private void ReloadTaskList() { }
        private void InitRecordList() { }
        private void LoadHomePage() { }
        private void ExportRecords() { }
        private void DeleteRecords() { }
        private void AddRecordsToCustomers() { }
        private void RemoveDuplicateRecords() { }
        private void btnAutoStart_Click(object sender, EventArgs e) { }
    }
}
