/*
 * The tool's own skinned controls: flat picture buttons whose art comes from Resources, the title
 * panel and the grey see-through mask shown over a form while work runs.
 */
using System.Drawing;
using System.Windows.Forms;
using Lanvinix.SearchMng.Properties;

namespace Lanvinix.operateHelper
{
    /// <summary>
    /// 平面按钮, 文字显示在背景图之上
    /// </summary>
    public class TextPicButton : Button
    {
        /// <summary>
        /// A flat, borderless button with a stretched background: the picture fills the button and
        /// Text is drawn over it, and the hand cursor marks it as clickable.
        /// </summary>
        public TextPicButton()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            BackgroundImageLayout = ImageLayout.Stretch;
            Cursor = Cursors.Hand;
        }
    }

    /// <summary>
    /// Adds nothing to Panel; frmSelectSite puts its title buttons on it and positions them in
    /// m_settingButton.
    /// </summary>
    public class TitlePanel : Panel
    {
    }

    public class CloseButton : TextPicButton
    {
        /// <summary>
        /// The close and minimize buttons carry only a text glyph and set no background image.
        /// </summary>
        public CloseButton() { Text = "×"; }
    }

    public class MinimizeButton : TextPicButton
    {
        public MinimizeButton() { Text = "-"; }
    }

    public class BtnOk : TextPicButton
    {
        /// <summary>
        /// The image buttons take their art from Resources when they are constructed.
        /// </summary>
        public BtnOk() { BackgroundImage = Resources.btn_OK; }
    }

    public class ContactQQ : TextPicButton
    {
        public ContactQQ() { BackgroundImage = Resources.btn_QQ; }
    }

    public class TaskStopBtn : TextPicButton
    {
        public TaskStopBtn() { BackgroundImage = Resources.taskStopMin; }
    }

    public class TaskOverBtn : TextPicButton
    {
        public TaskOverBtn() { BackgroundImage = Resources.taskOverMin; }
    }

    public class TaskBeginBtn : TextPicButton
    {
        public TaskBeginBtn() { BackgroundImage = Resources.taskBeginMin; }
    }

    public class DelSearchTaskBtn : TextPicButton
    {
        /// <summary>
        /// DelSearchTaskBtn and DelTaskButton use the same taskDel image.
        /// </summary>
        public DelSearchTaskBtn() { BackgroundImage = Resources.taskDel; }
    }

    public class DelTaskButton : TextPicButton
    {
        public DelTaskButton() { BackgroundImage = Resources.taskDel; }
    }

    public class RecordQCBtn : TextPicButton
    {
        /// <summary>
        /// RecordQCBtn, DelRecordBtn, RecordGSFBtn and TaskHBBtn all share the btn01 background.
        /// </summary>
        public RecordQCBtn() { BackgroundImage = Resources.btn01; }
    }

    public class DelRecordBtn : TextPicButton
    {
        public DelRecordBtn() { BackgroundImage = Resources.btn01; }
    }

    public class RecordGSFBtn : TextPicButton
    {
        public RecordGSFBtn() { BackgroundImage = Resources.btn01; }
    }

    public class RecordAddCusBtn : TextPicButton
    {
        public RecordAddCusBtn() { BackgroundImage = Resources.addcust_icon; }
    }

    public class ExRecordButton : TextPicButton
    {
        public ExRecordButton() { BackgroundImage = Resources.export_icon; }
    }

    public class TaskHBBtn : TextPicButton
    {
        public TaskHBBtn() { BackgroundImage = Resources.btn01; }
    }

    public class ToUpButton : TextPicButton
    {
        /// <summary>
        /// The up and down buttons, like close and minimize, show only a glyph.
        /// </summary>
        public ToUpButton() { Text = "▲"; }
    }

    public class ToDownButton : TextPicButton
    {
        public ToDownButton() { Text = "▼"; }
    }

    /// <summary>
    /// 灰色半透明遮罩
    /// </summary>
    public class MyOpa : Control
    {
        public MyOpa()
        {
            // WinForms refuses a translucent BackColor unless this style is set first, so this
            // line must stay ahead of the next one.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            // An alpha of 120 out of 255 makes the grey a little under half opaque.
            BackColor = Color.FromArgb(120, Color.Gray);
        }
    }
}
