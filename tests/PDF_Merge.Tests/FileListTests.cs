/*
 * Drives the main window's file-list tab the way a user would, through MainFormTest helpers. Each
 * test creates PDFs with MakePdf, where the second argument is the page count and a third argument
 * protects the file with that password. It then adds them by dialog or menu, clicks buttons, and
 * answers alerts with Gui.Answer, which returns the alert text. Grid state is read inside Gui.Run,
 * and Gui.WaitUntil polls for changes that appear only after a dialog closes. Together the tests
 * cover adding, duplicates, removal, reordering, password entry, the destination options and the
 * checks made by Next.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PDF_Merge.Tests
{
    public class FileListTests : MainFormTest
    {
        /// <summary>Clicks the row's first cell, as the user does before Remove or Move.</summary>
        private void ClickRow(int p_row) => Gui.Run(() =>
        {
            // Remove and the Move buttons act on the current row, so the current cell is set
            // first. Setting CurrentCell from code does not raise CellClick, so OnCellClick is
            // invoked directly to run the form's click handler.
            View.gv_Files.CurrentCell = View.gv_Files.Rows[p_row].Cells[0];
            Raise(View.gv_Files, "OnCellClick", new DataGridViewCellEventArgs(0, p_row));
        });

        /// <summary>Calls the control's protected method p_name, as the control does for a key or a click.</summary>
        private static void Raise(Control p_control, string p_name, object p_argument) => p_control.GetType().GetMethod(p_name, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { p_argument.GetType() }, null).Invoke(p_control, new[] { p_argument });

        /// <summary>
        /// Reads the File Name column, column 1, in display order on the GUI thread, so it can be
        /// called from any test thread.
        /// </summary>
        private string[] Names => Gui.Run(() => View.gv_Files.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value.ToString()).ToArray());

        [Fact]
        public void AddFilesListsEachFileOnceAndAsksThePasswordOfAProtectedOne()
        {
            // Only the third file is password protected, so exactly one row should ask for a
            // password.
            string plain = MakePdf("a.pdf"), other = MakePdf("b.pdf"), locked = MakePdf("c.pdf", 1, "secret");
            AddFiles(plain, other, locked);
            Gui.Run(() =>
            {
                // The row is found by its full path in column 0 because the tests do not rely on
                // the order AddFiles produces.
                DataGridViewRow lockedRow = View.gv_Files.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.ToString() == locked);
                Assert.Equal("Enter Password", lockedRow.Cells[2].Value);
                Assert.False(lockedRow.Cells[2].ReadOnly);
                // Unprotected rows keep an empty, read-only Password cell, so only a protected
                // file's password can be typed.
                Assert.All(View.gv_Files.Rows.Cast<DataGridViewRow>().Where(r => r != lockedRow), r => Assert.True(r.Cells[2].ReadOnly && r.Cells[2].Value.ToString() == ""));
                Assert.Equal(new[] { locked }, View.ProtectedFiles);
                Assert.True(View.btn_merge.Enabled && View.btn_Remove.Enabled && View.btn_removeall.Enabled);
            });

            // Choosing a file that is already listed must raise the duplicate alert and leave the
            // count at 3 rather than 4.
            Click("btn_addFiles");
            Gui.ChooseFiles(plain);
            Assert.Contains("already added", Gui.Answer("OK"));
            Assert.Equal(3, RowCount);
        }

        [Fact]
        public void FileMenuAddsFiles()
        {
            Menu("addfiles_toolStripMenuItem");
            Gui.ChooseFiles(MakePdf("a.pdf"));
            // Polls because the row is added only after the file dialog has been answered.
            Gui.WaitUntil(() => View.gv_Files.Rows.Count == 1);
        }

        [Fact]
        public void AddFolderListsThePdfsInTheFolderAndItsSubfolders()
        {
            // Existing rows, one of them protected, plus a clicked current row, check that a
            // folder add appends to the list rather than replacing it.
            AddFiles(MakePdf("x.pdf"), MakePdf("y.pdf", 1, "secret"));
            ClickRow(0);
            MakePdf("in/a.pdf");
            MakePdf("in/sub/b.pdf", 1, "secret");
            // The text file must be skipped: 2 existing rows plus 2 PDFs from the folder and its
            // subfolder make the 4 rows awaited below.
            File.WriteAllText(Path.Combine(Dir, "in", "notes.txt"), "not a PDF");
            Click("btn_addFolders");
            Gui.ChooseFolder(Path.Combine(Dir, "in"));
            // The wait also requires the grid to be visible again with its first column at the
            // asserted width, so the assertions run only once the list is fully redrawn.
            Gui.WaitUntil(() => View.gv_Files.Rows.Count == 4 && View.gv_Files.Visible && View.gv_Files.Columns[0].Width == 420);
            Gui.Run(() =>
            {
                Assert.Equal(new[] { "x.pdf", "y.pdf", "a.pdf", "b.pdf" }, Names);
                // The protected files y.pdf and b.pdf are the only rows with editable password
                // cells.
                Assert.Equal(new[] { true, false, true, false }, View.gv_Files.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].ReadOnly));
            });

            // The same folder again: the duplicate alert alone, and the list stays in sight.
            Click("btn_addFolders");
            Gui.ChooseFolder(Path.Combine(Dir, "in"));
            Assert.Contains("already added", Gui.Answer("OK"));
            Gui.Run(() =>
            {
                // No modal form is left open after the alert is answered, so the duplicate alert
                // was the only dialog raised by the repeated folder.
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.Modal);
                Assert.True(View.gv_Files.Visible);
                Assert.Equal(4, View.gv_Files.Rows.Count);
            });
        }

        [Fact]
        public void FolderMenuOnAFolderWithoutPdfGivesTheEmptyFolderAlertAndKeepsTheList()
        {
            AddFiles(MakePdf("a.pdf"));
            Directory.CreateDirectory(Path.Combine(Dir, "empty"));
            Menu("Addfolder_toolStripMenuItem");
            Gui.ChooseFolder(Path.Combine(Dir, "empty"));
            // The empty-folder alert must match Common.EmptyFolder exactly, and the rows added
            // earlier must stay visible.
            Assert.Equal(Common.EmptyFolder, Gui.Answer("OK"));
            Assert.True(Gui.Run(() => View.gv_Files.Visible));
        }

        [Fact]
        public void RemoveTakesTheCurrentRowAndForgetsItsFile()
        {
            string a = MakePdf("a.pdf"), b = MakePdf("b.pdf", 1, "secret"), c = MakePdf("c.pdf");
            AddFiles(a, b, c);
            // The row is chosen by name because b.pdf's position depends on the order of the add.
            ClickRow(Names.ToList().IndexOf("b.pdf"));
            Click("btn_Remove");
            Gui.WaitUntil(() => View.gv_Files.Rows.Count == 2);
            Assert.Equal(new[] { "a.pdf", "c.pdf" }, Names.OrderBy(n => n));
            // Common.f_lstFileName must lose the removed path as well; sorting makes the check
            // independent of order.
            Assert.Equal(new[] { a, c }, Common.f_lstFileName.OrderBy(n => n));
            // b.pdf was the only protected file, so removing its row must also empty
            // ProtectedFiles.
            Assert.Empty(View.ProtectedFiles);
        }

        [Fact]
        public void RemoveAllClearsTheListOnlyWhenAnsweredYes()
        {
            string a = MakePdf("a.pdf");
            AddFiles(a, MakePdf("b.pdf"));
            Click("btn_removeall");
            // Answering No to the confirmation must leave both rows in place.
            Assert.Equal(Common.RemoveAllFiles, Gui.Answer("No"));
            Assert.Equal(2, RowCount);
            Click("btn_removeall");
            Gui.Answer("Yes");
            // Answering Yes empties the grid and disables Remove and Remove All, since nothing is
            // left to act on.
            Gui.WaitUntil(() => View.gv_Files.Rows.Count == 0 && !View.btn_Remove.Enabled && !View.btn_removeall.Enabled);
            // The three columns must survive the clear, so a later add has somewhere to put its
            // rows.
            Assert.Equal(3, Gui.Run(() => View.gv_Files.Columns.Count));
            // Re-adding a file that was listed before the clear must succeed, which requires the
            // clear to have forgotten its path as well.
            AddFiles(a);
        }

        [Fact]
        public void MoveUpAndDownReorderTheListAndStopAtItsEnds()
        {
            AddFiles(MakePdf("a.pdf"), MakePdf("b.pdf"), MakePdf("c.pdf", 1, "secret"));
            // The order is captured after the add, and each move is checked against it rather than
            // against the order the names were given in.
            string[] order = Names;
            ClickRow(0);
            Click("sysButton_moveup");
            // Move Up on the first row gives the top-item alert instead of moving anything.
            Assert.Contains("top item", Gui.Answer("OK"));
            ClickRow(1);
            Click("sysButton_moveup");
            Gui.WaitUntil(() => View.gv_Files.Rows[0].Cells[1].Value.ToString() == order[1]);
            Assert.Equal(new[] { order[1], order[0], order[2] }, Names);
            // The row moved up stays current at index 0, so Move Down takes the same row back. The
            // original order is then restored.
            Click("sysButton_movedown");
            Gui.WaitUntil(() => View.gv_Files.Rows[1].Cells[1].Value.ToString() == order[1]);
            Assert.Equal(order, Names);
            // Only the protected file's password cell can still be edited.
            Gui.Run(() => Assert.All(View.gv_Files.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(r.Cells[1].Value.ToString() != "c.pdf", r.Cells[2].ReadOnly)));
            ClickRow(2);
            Click("sysButton_movedown");
            // Move Down on the last row gives the last-item alert.
            Assert.Contains("last item", Gui.Answer("OK"));
        }

        [Fact]
        public void APasswordTypedIntoAProtectedRowShowsMaskedAndIsKeptAsTyped()
        {
            AddFiles(MakePdf("c.pdf", 1, "secret"));
            Gui.Run(() =>
            {
                DataGridView grid = View.gv_Files;
                grid.Focus();
                grid.CurrentCell = grid.Rows[0].Cells[2];
                // The grid is focused and the password cell made current before BeginEdit, so the
                // editor opens on that cell.
                grid.BeginEdit(true);
                Assert.True(((TextBox)grid.EditingControl).UseSystemPasswordChar);
                grid.EditingControl.Text = "abc1";
                // Enter sent through the editor's ProcessDialogKey ends the edit as a key press
                // would, committing "abc1".
                Raise(grid.EditingControl, "ProcessDialogKey", Keys.Enter);
                // The cell displays one asterisk per character, so the four characters of "abc1"
                // display as "****" while the value is kept.
                Assert.Equal("****", grid.Rows[0].Cells[2].FormattedValue);
                // A click on the cell opens its editor again; leaving the grid commits what it holds.
                System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(2, 0, false);
                Raise(grid, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, cell.X + 5, cell.Y + 5, 0));
                View.btn_merge.Focus();
                // Preview and Generate take the password from this cell.
                Assert.Equal("abc1", grid.Rows[0].Cells[2].Value);
            });
        }

        [Fact]
        public void DestinationOptionsSetTheirSettings()
        {
            Click("btn_changepath");
            Gui.ChooseFolder(Dir);
            Gui.WaitUntil(() => Gui.Find<TextBox>(Main, "txt_savingpath").Text == Dir);
            Gui.Run(() =>
            {
                Gui.Find<CheckBox>(Main, "chk_encryption").Checked = true;
                Gui.Find<CheckBox>(Main, "CBMaintainFolderHierarchy").Checked = true;
                // The check box handlers write Common at once, without waiting for Next or
                // Generate.
                Assert.True(Common.isRemoveEncryption && Common.isMaintainFolderHierarchy);
                Gui.Find<RadioButton>(Main, "rdo_print").Checked = true;
                Assert.True(Common.isprint);
                // Choosing print clears the remove-encryption flag, hides its check box and
                // disables the destination path, since printing writes no output folder.
                Assert.False(Common.isRemoveEncryption || Gui.Find<CheckBox>(Main, "chk_encryption").Visible || Gui.Find<TextBox>(Main, "txt_savingpath").Enabled);
                Gui.Find<RadioButton>(Main, "rdo_save").Checked = true;
                // Switching back to save clears isprint again.
                Assert.False(Common.isprint);
            });
        }

        [Fact]
        public void NextChecksTheFilesAndTheDestination()
        {
            Click("btn_merge");
            // Next with an empty list stops with the first alert before the destination is looked
            // at.
            Assert.Contains("atleast 1 pdf file", Gui.Answer("OK"));
            AddFiles(MakePdf("a.pdf"));
            Gui.Run(() => Gui.Find<TextBox>(Main, "txt_savingpath").Text = "");
            Click("btn_merge");
            // An empty path and a path that does not exist each give their own alert, and neither
            // moves on.
            Assert.Contains("destinatin saving path", Gui.Answer("OK"));
            Gui.Run(() => Gui.Find<TextBox>(Main, "txt_savingpath").Text = Path.Combine(Dir, "missing"));
            Click("btn_merge");
            Assert.Contains("destination saving path", Gui.Answer("OK"));
            Gui.Run(() => Gui.Find<TextBox>(Main, "txt_savingpath").Text = Dir);
            Click("btn_merge");
            // Only an existing destination folder lets Next open the settings tab.
            Gui.WaitUntil(() => SelectedTab == "tabpagedetails");
        }

        [Fact]
        public void NextAsksForMissingPasswordsAndGoesOnOnlyWithAFileToUse()
        {
            AddFiles(MakePdf("a.pdf"), MakePdf("c.pdf", 1, "secret"));
            Click("btn_merge");
            // Answering No to the missing-password question keeps the list tab and leaves
            // SucessfullyScanned false.
            Assert.Contains("did not enter the password", Gui.Answer("No"));
            Gui.WaitUntil(() => !Common.SucessfullyScanned);
            Assert.Equal("tabPage_AddPDF", SelectedTab);
            Click("btn_merge");
            // Answering Yes goes on with the file that has no password, so the settings tab opens.
            Gui.Answer("Yes");
            Gui.WaitUntil(() => SelectedTab == "tabpagedetails");
        }

        [Fact]
        public void NextWithOnlyProtectedFilesLackingPasswordsStaysOnTheList()
        {
            AddFiles(MakePdf("c.pdf", 1, "secret"), MakePdf("d.pdf", 1, "secret"));
            Click("btn_merge");
            // Yes skips both unprotected... rather, both protected files, which leaves nothing to
            // use, so a second alert follows and the list tab stays.
            Gui.Answer("Yes");
            Assert.Contains("enter password or add more files", Gui.Answer("OK"));
            Gui.WaitUntil(() => !Common.SucessfullyScanned);
            Assert.Equal("tabPage_AddPDF", SelectedTab);
            Gui.Run(() =>
            {
                // Passwords written straight into the cells are what Next reads, so with both
                // filled in the settings tab opens.
                View.gv_Files.Rows[0].Cells[2].Value = "secret";
                View.gv_Files.Rows[1].Cells[2].Value = "secret";
            });
            Click("btn_merge");
            Gui.WaitUntil(() => SelectedTab == "tabpagedetails");
        }
    }
}
