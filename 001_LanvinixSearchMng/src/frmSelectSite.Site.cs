/*
 * Pins the close button 4 pixels in from the title bar's right edge, with minimize 2 pixels left
 * of it.
 */
using System.Drawing;

namespace Lanvinix.SearchMng
{
    partial class frmSelectSite
    {
        /// <summary>
        /// 最小化、关闭按钮放在标题栏右端
        /// </summary>
        private void m_settingButton()
        {
            btnClose.Location = new Point(titlePanel.Width - btnClose.Width - 4, 2);
            btnMin.Location = new Point(btnClose.Left - btnMin.Width - 2, 2);
        }
    }
}
