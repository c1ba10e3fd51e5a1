/*
 * Starts the application with a borderless main window whose whole client area is filled by the
 * search control.
 */
using System;
using System.Windows.Forms;

namespace Lanvinix.SearchMng
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            FormBase form = new FormBase();
            SearchCenter center = new SearchCenter();
            center.Dock = DockStyle.Fill;
            form.Controls.Add(center);
            Application.Run(form);
        }
    }
}
