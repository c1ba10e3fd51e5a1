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
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Lanvinix.SearchMng.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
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
            get
            {
                object obj = ResourceManager.GetObject("addcust_icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap background_02
        {
            get
            {
                object obj = ResourceManager.GetObject("background_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap bg
        {
            get
            {
                object obj = ResourceManager.GetObject("bg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btn_05
        {
            get
            {
                object obj = ResourceManager.GetObject("btn_05", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btn_09
        {
            get
            {
                object obj = ResourceManager.GetObject("btn_09", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btn_OK
        {
            get
            {
                object obj = ResourceManager.GetObject("btn_OK", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btn_QQ
        {
            get
            {
                object obj = ResourceManager.GetObject("btn_QQ", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btn01
        {
            get
            {
                object obj = ResourceManager.GetObject("btn01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap common_tab_bg
        {
            get
            {
                object obj = ResourceManager.GetObject("common_tab_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap common_tab_bg1
        {
            get
            {
                object obj = ResourceManager.GetObject("common_tab_bg1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap complete
        {
            get
            {
                object obj = ResourceManager.GetObject("complete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap creat_task
        {
            get
            {
                object obj = ResourceManager.GetObject("creat_task", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap creat_task_fail
        {
            get
            {
                object obj = ResourceManager.GetObject("creat_task_fail", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap creat_task_ok
        {
            get
            {
                object obj = ResourceManager.GetObject("creat_task_ok", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap export_CSV
        {
            get
            {
                object obj = ResourceManager.GetObject("export_CSV", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap export_exl
        {
            get
            {
                object obj = ResourceManager.GetObject("export_exl", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap export_icon
        {
            get
            {
                object obj = ResourceManager.GetObject("export_icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap export_txt
        {
            get
            {
                object obj = ResourceManager.GetObject("export_txt", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap info_detail_span
        {
            get
            {
                object obj = ResourceManager.GetObject("info_detail_span", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap loading
        {
            get
            {
                object obj = ResourceManager.GetObject("loading", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap notice_ico_err
        {
            get
            {
                object obj = ResourceManager.GetObject("notice_ico_err", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap notice_ico_ok
        {
            get
            {
                object obj = ResourceManager.GetObject("notice_ico_ok", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap searching
        {
            get
            {
                object obj = ResourceManager.GetObject("searching", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }


        internal static System.Drawing.Bitmap shadow_04
        {
            get
            {
                object obj = ResourceManager.GetObject("shadow_04", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap shadow_05
        {
            get
            {
                object obj = ResourceManager.GetObject("shadow_05", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap shadow_06
        {
            get
            {
                object obj = ResourceManager.GetObject("shadow_06", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap shadow_07
        {
            get
            {
                object obj = ResourceManager.GetObject("shadow_07", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap shadow10
        {
            get
            {
                object obj = ResourceManager.GetObject("shadow10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap shadow12
        {
            get
            {
                object obj = ResourceManager.GetObject("shadow12", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap span_line
        {
            get
            {
                object obj = ResourceManager.GetObject("span_line", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap task_de_cord_bg
        {
            get
            {
                object obj = ResourceManager.GetObject("task_de_cord_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap taskBeginMin
        {
            get
            {
                object obj = ResourceManager.GetObject("taskBeginMin", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap taskDel
        {
            get
            {
                object obj = ResourceManager.GetObject("taskDel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap taskOverMin
        {
            get
            {
                object obj = ResourceManager.GetObject("taskOverMin", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap taskStopMin
        {
            get
            {
                object obj = ResourceManager.GetObject("taskStopMin", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
