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
    /// Starts a test with Common as the program starts it, and makes the test's PDF files in a
    /// folder of its own.
    /// </summary>
    public abstract class TestBase : IDisposable
    {
        protected string Dir;

        protected TestBase()
        {
            foreach (FieldInfo field in typeof(Common).GetFields(BindingFlags.Static | BindingFlags.Public))
                field.SetValue(null, field.FieldType.IsValueType ? Activator.CreateInstance(field.FieldType) : null);
            typeof(Common).TypeInitializer.Invoke(null, null);
            // Under the home folder, where the folder dialog can choose it.
            Dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF_Merge.Tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
        }

        public virtual void Dispose()
        {
            Directory.Delete(Dir, true);
            string tests = Path.GetDirectoryName(Dir);
            if (!Directory.EnumerateFileSystemEntries(tests).Any())
                Directory.Delete(tests);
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

        /// <summary>The page's content stream as text.</summary>
        protected static string PageContent(string p_path, int p_page, string p_password = null)
        {
            PdfReader reader = new PdfReader(p_path, p_password == null ? null : Encoding.UTF8.GetBytes(p_password));
            try
            {
                return Encoding.GetEncoding("ISO-8859-1").GetString(reader.GetPageContent(p_page));
            }
            finally
            {
                reader.Close();
            }
        }

        /// <summary>
        /// The bounds of the page's pixels, rendered at 72 dots per inch, that p_match chooses.
        /// </summary>
        protected System.Drawing.Rectangle InkBounds(string p_path, int p_page, Func<System.Drawing.Color, bool> p_match)
        {
            string folder = Path.Combine(Dir, "render" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            using (System.Drawing.Bitmap page = new System.Drawing.Bitmap(new PDFView.ConvertPDF.PDFConvert().Convert(p_path, folder, 72)[p_page - 1]))
            {
                int left = int.MaxValue, top = int.MaxValue, right = -1, bottom = -1;
                for (int y = 0; y < page.Height; y++)
                {
                    for (int x = 0; x < page.Width; x++)
                    {
                        if (!p_match(page.GetPixel(x, y)))
                            continue;
                        left = Math.Min(left, x);
                        top = Math.Min(top, y);
                        right = Math.Max(right, x);
                        bottom = Math.Max(bottom, y);
                    }
                }
                return right < 0 ? System.Drawing.Rectangle.Empty : System.Drawing.Rectangle.FromLTRB(left, top, right + 1, bottom + 1);
            }
        }

        /// <summary>Pure blue, as the tests colour their watermarks.</summary>
        protected static bool IsBlue(System.Drawing.Color p_color) => p_color.B > 200 && p_color.R < 80 && p_color.G < 80;
    }

    /// <summary>
    /// Opens the program's main window for a test.
    /// </summary>
    public abstract class MainFormTest : TestBase
    {
        protected MainForm Main;
        protected Scan_Presenter View;

        protected MainFormTest()
        {
            Gui.Run(() =>
            {
                Main = new MainForm();
                Main.Show();
                View = Main.Controls.OfType<Scan_Presenter>().Single();
            });
        }

        public override void Dispose()
        {
            Gui.Run(() =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    form.Close();
                Main.Dispose();
            });
            base.Dispose();
        }

        /// <summary>Clicks the control named p_name without waiting, as it may open a modal window.</summary>
        protected void Click(string p_name) => Gui.Post(() => Gui.Find<Button>(Main, p_name).PerformClick());

        /// <summary>Clicks the menu item named p_name without waiting.</summary>
        protected void Menu(string p_name) => Gui.Post(() => MenuItem(p_name).PerformClick());

        /// <summary>The item named p_name in the File or Help menu.</summary>
        protected ToolStripItem MenuItem(string p_name) => Gui.Find<MenuStrip>(Main, "sysMenuStrip1").Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).Single(i => i.Name == p_name);

        protected int RowCount => Gui.Run(() => View.gv_Files.Rows.Count);

        protected string SelectedTab => Gui.Run(() => Gui.Find<TabControl>(Main, "tabControl_split_merge").SelectedTab.Name);

        /// <summary>Adds the files through Add File(s) and waits for their rows.</summary>
        protected void AddFiles(params string[] p_paths)
        {
            int rows = RowCount;
            Click("btn_addFiles");
            Gui.ChooseFiles(p_paths);
            Gui.WaitUntil(() => View.gv_Files.Rows.Count == rows + p_paths.Length);
        }

        /// <summary>Adds the files, sends the copies to Dir and goes on to the watermark settings.</summary>
        protected void GoToSettings(params string[] p_paths)
        {
            AddFiles(p_paths);
            Gui.Run(() => Gui.Find<TextBox>(Main, "txt_savingpath").Text = Dir);
            Click("btn_merge");
            Gui.WaitUntil(() => Gui.Find<TabControl>(Main, "tabControl_split_merge").SelectedTab.Name == "tabpagedetails");
        }
    }
}
