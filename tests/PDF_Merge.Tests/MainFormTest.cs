using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace PDF_Merge.Tests
{
    /// <summary>
    /// Opens the program's main window for a test, with Common as the program starts it, and
    /// makes the test's PDF files in a folder of their own.
    /// </summary>
    public abstract class MainFormTest : IDisposable
    {
        protected MainForm Main;
        protected Scan_Presenter View;
        protected string Dir;

        protected MainFormTest()
        {
            foreach (FieldInfo field in typeof(Common).GetFields(BindingFlags.Static | BindingFlags.Public))
                field.SetValue(null, field.FieldType.IsValueType ? Activator.CreateInstance(field.FieldType) : null);
            typeof(Common).TypeInitializer.Invoke(null, null);
            // Under the home folder, where the folder dialog can choose it.
            Dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF_Merge.Tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            Gui.Run(() =>
            {
                Main = new MainForm();
                Main.Show();
                View = Main.Controls.OfType<Scan_Presenter>().Single();
            });
        }

        public void Dispose()
        {
            Gui.Run(() =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    form.Close();
                Main.Dispose();
            });
            Directory.Delete(Dir, true);
        }

        /// <summary>Clicks the control named p_name without waiting, as it may open a modal window.</summary>
        protected void Click(string p_name) => Gui.Post(() => Gui.Find<Button>(Main, p_name).PerformClick());

        /// <summary>Clicks the menu item named p_name without waiting.</summary>
        protected void Menu(string p_name) => Gui.Post(() => MenuItem(p_name).PerformClick());

        /// <summary>The item named p_name in the File or Help menu.</summary>
        protected ToolStripItem MenuItem(string p_name) => Gui.Find<MenuStrip>(Main, "sysMenuStrip1").Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).Single(i => i.Name == p_name);

        protected T Control<T>(string p_name) where T : Control => Gui.Run(() => Gui.Find<T>(Main, p_name));

        protected int RowCount => Gui.Run(() => View.gv_Files.Rows.Count);

        protected string Cell(int p_row, int p_column) => Gui.Run(() => View.gv_Files.Rows[p_row].Cells[p_column].Value.ToString());

        /// <summary>Adds the files through Add File(s) and waits for their rows.</summary>
        protected void AddFiles(params string[] p_paths)
        {
            int rows = RowCount;
            Click("btn_addFiles");
            Gui.ChooseFiles(p_paths);
            Gui.WaitUntil(() => View.gv_Files.Rows.Count == rows + p_paths.Length);
        }

        /// <summary>Makes a PDF of p_pages pages, each reading "Page n", with a user password when given.</summary>
        protected string MakePdf(string p_name, int p_pages = 1, string p_password = null)
        {
            string path = Path.Combine(Dir, p_name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            Document document = new Document(PageSize.A4);
            using (FileStream stream = new FileStream(path, FileMode.Create))
            {
                PdfWriter writer = PdfWriter.GetInstance(document, stream);
                if (p_password != null)
                    writer.SetEncryption(Encoding.UTF8.GetBytes(p_password), Encoding.UTF8.GetBytes("owner"), PdfWriter.AllowPrinting, PdfWriter.STANDARD_ENCRYPTION_128);
                document.Open();
                for (int page = 1; page <= p_pages; page++)
                {
                    document.NewPage();
                    document.Add(new Chapter(new Paragraph("Page " + page), page));
                }
                document.Close();
            }
            return path;
        }
    }
}
