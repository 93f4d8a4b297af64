// Stand-in for the maker's SysFramework.Tools library (SysUtil, Choice, IconType), which is not to
// be had: a plain modal message box and an About dialog built from WinForms controls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SysFramework.Tools
{
    /// <summary>Buttons of an alert; (Choice)4 is one OK button, (Choice)5 is Yes and No.</summary>
    public enum Choice
    {
        OKOnly = 4,
        YesNo = 5,
        Ok = OKOnly
    }

    /// <summary>Icon of an alert; (IconType)1 information, 2 warning, 3 question.</summary>
    public enum IconType
    {
        Information = 1,
        Warning = 2,
        Question = 3,
        Error = 4,
        WARN = Warning
    }

    public static class SysUtil
    {
        /// <summary>Shows a modal alert and returns the button pressed.</summary>
        public static DialogResult ShowAlert(string title, string text, Choice choice, IconType icon)
        {
            using (Form form = NewDialog(title))
            {
                Icon systemIcon = icon == IconType.Information ? SystemIcons.Information
                    : icon == IconType.Warning ? SystemIcons.Warning
                    : icon == IconType.Question ? SystemIcons.Question : SystemIcons.Error;
                form.Controls.Add(new PictureBox { Image = systemIcon.ToBitmap(), Location = new Point(12, 12), Size = new Size(32, 32) });
                form.Controls.Add(new Label { Text = text, Location = new Point(56, 12), Size = new Size(420, 90) });
                if (choice == Choice.YesNo)
                {
                    AddButton(form, "Yes", DialogResult.Yes, 0);
                    AddButton(form, "No", DialogResult.No, 1);
                }
                else
                {
                    form.AcceptButton = AddButton(form, "OK", DialogResult.OK, 1);
                }
                return form.ShowDialog();
            }
        }

        /// <summary>Shows a modal About dialog with the application's name, version, website and year.</summary>
        public static void ShowAboutUs(string appName, string version, string website, int year)
        {
            using (Form form = NewDialog("About " + appName))
            {
                form.Controls.Add(new Label
                {
                    Text = appName + Environment.NewLine + "Version " + version + Environment.NewLine + website + Environment.NewLine + "Copyright © " + year,
                    Location = new Point(12, 12),
                    AutoSize = true
                });
                form.AcceptButton = AddButton(form, "OK", DialogResult.OK, 1);
                form.ShowDialog();
            }
        }

        private static Form NewDialog(string title)
        {
            return new Form
            {
                Text = title,
                ClientSize = new Size(490, 150),
                FormBorderStyle = FormBorderStyle.FixedDialog,
                StartPosition = FormStartPosition.CenterScreen,
                MaximizeBox = false,
                MinimizeBox = false,
                ShowInTaskbar = false
            };
        }

        private static Button AddButton(Form form, string text, DialogResult result, int slot)
        {
            Button button = new Button { Text = text, Name = text, DialogResult = result, Size = new Size(80, 26) };
            button.Location = new Point(form.ClientSize.Width - (2 - slot) * 90, form.ClientSize.Height - 38);
            form.Controls.Add(button);
            return button;
        }
    }
}
