namespace Lanvinix.SearchMng.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            set
            {
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Bitmap addcust_icon
        {
            get;
        }

        internal static System.Drawing.Bitmap background_02
        {
            get;
        }

        internal static System.Drawing.Bitmap bg
        {
            get;
        }
        internal static System.Drawing.Bitmap btn_05
        {
            get;
        }

        internal static System.Drawing.Bitmap btn_09
        {
            get;
        }

        internal static System.Drawing.Bitmap btn_OK
        {
            get;
        }

        internal static System.Drawing.Bitmap btn_QQ
        {
            get;
        }

        internal static System.Drawing.Bitmap btn01
        {
            get;
        }

        internal static System.Drawing.Bitmap common_tab_bg
        {
            get;
        }

        internal static System.Drawing.Bitmap common_tab_bg1
        {
            get;
        }
        internal static System.Drawing.Bitmap complete
        {
            get;
        }

        internal static System.Drawing.Bitmap creat_task
        {
            get;
        }

        internal static System.Drawing.Bitmap creat_task_fail
        {
            get;
        }

        internal static System.Drawing.Bitmap creat_task_ok
        {
            get;
        }

        internal static System.Drawing.Bitmap export_CSV
        {
            get;
        }

        internal static System.Drawing.Bitmap export_exl
        {
            get;
        }

        internal static System.Drawing.Bitmap export_icon
        {
            get;
        }

        internal static System.Drawing.Bitmap export_txt
        {
            get;
        }

        internal static System.Drawing.Bitmap info_detail_span
        {
            get;
        }
        internal static System.Drawing.Bitmap loading
        {
            get;
        }

        internal static System.Drawing.Bitmap notice_ico_err
        {
            get;
        }

        internal static System.Drawing.Bitmap notice_ico_ok
        {
            get;
        }

        internal static System.Drawing.Bitmap searching
        {
            get;
        }


        internal static System.Drawing.Bitmap shadow_04
        {
            get;
        }
        
        internal static System.Drawing.Bitmap shadow_05
        {
            get;
        }

        internal static System.Drawing.Bitmap shadow_06
        {
            get;
        }

        internal static System.Drawing.Bitmap shadow_07
        {
            get;
        }

        internal static System.Drawing.Bitmap shadow10
        {
            get;
        }

        internal static System.Drawing.Bitmap shadow12
        {
            get;
        }

        internal static System.Drawing.Bitmap span_line
        {
            get;
        }

        internal static System.Drawing.Bitmap task_de_cord_bg
        {
            get;
        }

        internal static System.Drawing.Bitmap taskBeginMin
        {
            get;
        }

        internal static System.Drawing.Bitmap taskDel
        {
            get;
        }

        internal static System.Drawing.Bitmap taskOverMin
        {
            get;
        }

        internal static System.Drawing.Bitmap taskStopMin
        {
            get;
        }
    }
}
