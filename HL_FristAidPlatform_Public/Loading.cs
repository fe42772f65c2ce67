/*
 * Shows a small top-most wait window centred on screen, with no close box and no taskbar entry,
 * and closes it again. ShowMessage closes any window the same instance already has open, so
 * HideMessage can be called whether or not one is shown.
 */
using System.Drawing;
using System.Windows.Forms;

namespace HL_FristAidPlatform_Public
{
    /// <summary>
    /// 提示框：耗时操作时显示的等待窗口
    /// </summary>
    public class Loading
    {
        private Form box;

        public void ShowMessage(string caption, string text)
        {
            HideMessage();
            box = new Form
            {
                Text = caption,
                FormBorderStyle = FormBorderStyle.FixedToolWindow,
                ControlBox = false,
                ShowInTaskbar = false,
                StartPosition = FormStartPosition.CenterScreen,
                Size = new Size(240, 80),
                TopMost = true,
            };
            // An empty text falls back to the default wait message. A null text is passed to the
            // label unchanged.
            box.Controls.Add(new Label { Text = text == "" ? "正在加载，请稍候..." : text, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            box.Show();
            // Refresh paints the window now rather than waiting for the message loop, which a long
            // operation on the same thread would hold up.
            box.Refresh();
        }

        public void HideMessage()
        {
            box?.Close();
            box = null;
        }
    }
}
