using System.Drawing;
using System.Windows.Forms;

namespace PDF_Merge
{
    /// <summary>
    /// Main window: the Scan_Presenter screen fills it, and the Generate tab shows its
    /// MergeProcessPresenterObj.
    /// </summary>
    public class MainForm : Form
    {
        public bool reActivatetion = false;
        public MergeProcessPresenter MergeProcessPresenterObj;

        public MainForm()
        {
            SuspendLayout();
            // Scaled like Scan_Presenter, so the window fits it whatever the system font.
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(959, 592);
            Text = Common.AppName + " " + Common.APPVERSION;
            StartPosition = FormStartPosition.CenterScreen;
            Scan_Presenter scanPresenter = new Scan_Presenter(this);
            scanPresenter.Dock = DockStyle.Fill;
            // The screen's text colour, ActiveCaptionText, is black on Windows but white under
            // Mono.
            scanPresenter.ForeColor = SystemColors.ControlText;
            Controls.Add(scanPresenter);
            MergeProcessPresenterObj = new MergeProcessPresenter(scanPresenter);
            MergeProcessPresenterObj.Dock = DockStyle.Fill;
            ResumeLayout(false);
        }
    }
}
