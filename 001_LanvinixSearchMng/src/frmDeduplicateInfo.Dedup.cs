using System.Collections.Generic;
using Lanvinix.operateHelper;

namespace Lanvinix.SearchMng
{
    partial class frmDeduplicateInfo
    {
        private List<filedData> loadFormatFiledData() { return null; }
        private void loadMsgContent(List<filedData> lst) { }
        private void loadTreesData() { }
    }
}
