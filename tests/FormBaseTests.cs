using System.Windows.Forms;
using Lanvinix.SearchMng;
using Xunit;

namespace Lanvinix.Tests
{
    public class FormBaseTests
    {
        [Fact]
        public void TitleButtonsMinimizeAndClose()
        {
            // Without a window manager (Xvfb) a shown window is not iconified: check before Show.
            FormBase form = new FormBase();
            TestUi.Click(TestUi.Get<Control>(form, "buttonMin"));
            Assert.Equal(FormWindowState.Minimized, form.WindowState);
            form.Show();
            TestUi.Click(TestUi.Get<Control>(form, "buttonClose"));
            Assert.True(form.IsDisposed);
        }
    }
}
