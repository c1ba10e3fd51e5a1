using System.Collections.Generic;
using Lanvinix.operateHelper;

namespace Lanvinix.SearchMng
{
    partial class frmDeduplicateInfo
    {
        /// <summary>
        /// 当前记录筛选条件 (见 dbOperate.RecordWhere)
        /// </summary>
        private string m_strWhere = "";

        public frmDeduplicateInfo(string strWhere) : this()
        {
            m_strWhere = strWhere;
            loadTreesData();
        }

        private List<filedData> loadFormatFiledData() { return null; }
        private void loadMsgContent(List<filedData> lst) { }
        private void loadTreesData() { }
    }
}
