/*
 * Runs whole watermark jobs through the main window. Each test lists files, uses Next to reach the
 * settings tab and types a text watermark. It then clicks Generate, accepts the demo alert, and
 * waits until Back is enabled, which marks the end of the run. Results are read from the status
 * grid of MergeProcessPresenterObj and from the files written into the output subfolder under the
 * destination. The tests also cover the demo's file limit, keeping folder hierarchy, printing,
 * stopping a run and what Back does to the list.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using Xunit;

namespace PDF_Merge.Tests
{
    public class GenerateTests : MainFormTest
    {
        /// <summary>
        /// The subfolder the run creates under the destination; every output file is looked for
        /// here.
        /// </summary>
        private string Out => Path.Combine(Dir, "PrinoVex PDF Watermark");

        /// <summary>
        /// Column 1 of the status grid holds one status per file, in run order.
        /// </summary>
        private string[] Statuses => Gui.Run(() => Gui.Find<DataGridView>(Main.MergeProcessPresenterObj, "gv_Status").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value.ToString()).ToArray());

        /// <summary>Generates with a text watermark, accepting the trial alert, and waits for the run to end.</summary>
        private void Generate()
        {
            Gui.Run(() => Gui.Find<TextBox>(Main, "txtwatermark").Text = "CONFIDENTIAL");
            Click("sysButtongenerate");
            Assert.Contains("Demo version", Gui.Answer("OK"));
            // Back becomes enabled only when the run has ended, so the assertions that follow see
            // final statuses.
            Gui.WaitUntil(() => Main.MergeProcessPresenterObj.btn_back.Enabled);
        }

        [Fact]
        public void GenerateWatermarksEachFileIntoTheOutputSubfolder()
        {
            string locked = MakePdf("c.pdf", 2, "secret");
            AddFiles(MakePdf("a.pdf"), MakePdf("b.pdf"), locked);
            // The protected file's password is typed into its row before Next, so it is processed
            // rather than skipped.
            Gui.Run(() => View.gv_Files.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.ToString() == locked).Cells[2].Value = "secret");
            Gui.Run(() => Gui.Find<TextBox>(Main, "txt_savingpath").Text = Dir);
            Click("btn_merge");
            Gui.WaitUntil(() => SelectedTab == "tabpagedetails");
            Generate();
            Assert.Equal("tab_status", SelectedTab);
            Assert.Equal(new[] { "Done", "Done", "Done" }, Statuses);
            Assert.Contains("3 of 3", Gui.Run(() => Gui.Find<Label>(Main, "lbl_status").Text));
            Assert.Contains("(CONFIDENTIAL)Tj", PageContent(Path.Combine(Out, "a.pdf"), 1));
            // The protected output still needs "secret" to open, and its second page carries the
            // watermark too.
            Assert.Contains("(CONFIDENTIAL)Tj", PageContent(Path.Combine(Out, "c.pdf"), 2, "secret"));
        }

        [Fact]
        public void TheDemoLeavesTheSixthFileUndone()
        {
            GoToSettings(Enumerable.Range(1, 6).Select(i => MakePdf("f" + i + ".pdf")).ToArray());
            Generate();
            // The demo finishes the first five files; the sixth status mentions the demo, and no
            // output is written for it.
            Assert.Equal(Enumerable.Repeat("Done", 5), Statuses.Take(5));
            Assert.Contains("demo", Statuses[5]);
            Assert.Equal(5, Directory.GetFiles(Out).Length);
        }

        [Fact]
        public void MaintainFolderHierarchyKeepsTheSubfoldersOfTheAddedFolder()
        {
            MakePdf("in/a.pdf");
            MakePdf("in/sub/b.pdf");
            Click("btn_addFolders");
            Gui.ChooseFolder(Path.Combine(Dir, "in"));
            Gui.WaitUntil(() => View.gv_Files.Rows.Count == 2 && View.btn_merge.Enabled);
            Gui.Run(() =>
            {
                Gui.Find<TextBox>(Main, "txt_savingpath").Text = Dir;
                Gui.Find<CheckBox>(Main, "CBMaintainFolderHierarchy").Checked = true;
            });
            Click("btn_merge");
            Gui.WaitUntil(() => SelectedTab == "tabpagedetails");
            Generate();
            Assert.True(File.Exists(Path.Combine(Out, "a.pdf")));
            // With folder hierarchy kept, b.pdf lands in the same sub folder relative to the added
            // folder.
            Assert.True(File.Exists(Path.Combine(Out, "sub", "b.pdf")));
        }

        [Fact]
        public void PrintSendsTheWatermarkedPagesToThePrinter()
        {
            string printed = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            // One second is subtracted so a printed file written within the start's second still
            // counts, given the clock's resolution.
            DateTime start = DateTime.Now.AddSeconds(-1);
            AddFiles(MakePdf("printme.pdf"));
            Gui.Run(() => Gui.Find<RadioButton>(Main, "rdo_print").Checked = true);
            Click("btn_merge");
            Gui.WaitUntil(() => SelectedTab == "tabpagedetails");
            Generate();
            Assert.Equal(new[] { "Done: printed" }, Statuses);
            // Printing writes no output subfolder; the printed file is expected in a PDF folder
            // under the user profile.
            Assert.False(Directory.Exists(Out));
            Gui.WaitUntil(() => Directory.Exists(printed) && Directory.GetFiles(printed, "printme*").Any(f => File.GetLastWriteTime(f) >= start));
        }

        [Fact]
        public void StopEndsTheRunAndBackKeepsTheList()
        {
            // Large files keep the run going long enough for Stop to land after the first file is
            // done.
            GoToSettings(Enumerable.Range(1, 5).Select(i => MakePdf("f" + i + ".pdf", 600)).ToArray());
            Gui.Run(() => Gui.Find<TextBox>(Main, "txtwatermark").Text = "CONFIDENTIAL");
            Click("sysButtongenerate");
            Gui.Answer("OK");
            Gui.WaitUntil(() => Statuses.FirstOrDefault() == "Done");
            Click("btn_stop");
            Gui.WaitUntil(() => Main.MergeProcessPresenterObj.btn_back.Enabled);
            Assert.Contains("Stopped", Statuses);
            // Both a file status and the summary label must report the stop.
            Assert.StartsWith("Stopped.", Gui.Run(() => Gui.Find<Label>(Main, "lbl_status").Text));
            Click("btn_back");
            Gui.WaitUntil(() => SelectedTab == "tabPage_AddPDF");
            // Back after a stopped run keeps all five rows.
            Assert.Equal(5, RowCount);
        }

        [Fact]
        public void BackAfterAFinishedRunClearsTheList()
        {
            string file = MakePdf("a.pdf");
            GoToSettings(file, MakePdf("b.pdf"));
            Gui.Run(() => View.gv_Files.CurrentCell = View.gv_Files.Rows[0].Cells[0]);
            Generate();
            Click("btn_back");
            Gui.WaitUntil(() => SelectedTab == "tabPage_AddPDF");
            // After a finished run, Back empties the list, and re-adding a file that was in it
            // must succeed.
            Assert.Equal(0, RowCount);
            AddFiles(file);
        }
    }
}
