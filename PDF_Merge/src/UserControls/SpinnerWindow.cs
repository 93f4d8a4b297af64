using System.Drawing;
using System.Windows.Forms;

namespace PDF_Merge.UserControls
{
    /// <summary>
    /// "Scanning" indicator. It is not a top-level window, so it can sit inside another control,
    /// and it shows itself whenever it is put into one.
    /// </summary>
    public class SpinnerWindow : Form
    {
        public SpinnerWindow()
        {
            TopLevel = false;
            FormBorderStyle = FormBorderStyle.None;
            BackColor = Color.White;
            Size = new Size(260, 56);
            Controls.Add(new Label { Text = "Scanning file(s), please wait...", Location = new Point(10, 6), AutoSize = true });
            Controls.Add(new ProgressBar { Style = ProgressBarStyle.Marquee, Location = new Point(10, 28), Size = new Size(240, 18) });
        }

        protected override void OnParentChanged(System.EventArgs e)
        {
            base.OnParentChanged(e);
            if (Parent == null)
                return;
            Location = new Point((Parent.ClientSize.Width - Width) / 2, (Parent.ClientSize.Height - Height) / 2);
            Visible = true;
            BringToFront();
        }
    }
}
