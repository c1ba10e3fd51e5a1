using System.Configuration;
using System.Drawing;

namespace Lanvinix.operateHelper
{
    public class PublicData
    {
        /// <summary>
        /// 系统默认字体
        /// </summary>
        public static string SYS_Font = SystemFonts.DefaultFont.Name;
        /// <summary>
        /// 软件编号 (App.config 的 SoftCode)
        /// </summary>
        public static string SoftCode = ConfigurationManager.AppSettings["SoftCode"];
    }
}
