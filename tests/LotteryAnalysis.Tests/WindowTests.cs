/*
 * Drives the main window and the add window end to end. Each test starts from the data files
 * DataFile set aside, usually writes a three-draw lottery.bin, then acts through buttons, private
 * handlers or protected On methods called by reflection. It checks the grids, text boxes and log,
 * and the lottery.bin written back. Tests that change the highlight colour or the language restore
 * them in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;
using LotteryAnalysis.Model;
using LotteryAnalysis.Properties;
using Xunit;

namespace LotteryAnalysis.Tests
{
    /// <summary>
    /// Being serializable and a subclass, this class makes BinaryFormatter record its own type name
    /// in the stream. That is how the start-up tests check a lottery.bin whose root type is not
    /// Lottery.
    /// </summary>
    [Serializable]
    public class ForeignLottery : Lottery { }

    public class WindowTests : DataFile
    {
        [Fact]
        public void StartShowsTheSavedDrawsNewestFirstWithTheirStatistics()
        {
            SaveThreeDraws();
            FormLotteryAnalysis form = Open<FormLotteryAnalysis>();

            // Column 0 of the draws grid holds the id.
            Assert.Equal(new[] { 3, 2, 1 }, Column(Get<DataGridView>(form, "gridOrderedGames"), 0));
            Assert.Equal("3", Get<TextBox>(form, "txtTotal").Text);
            DataGridView statistics = Get<DataGridView>(form, "gridStatistics");
            Assert.Equal(60, statistics.Rows.Count);
            // Statistics columns 3 and 4 hold Counter20 and Last20Rank, so taking the rows in rank
            // order must give the counters in descending order.
            List<DataGridViewRow> byLast20Rank = statistics.Rows.Cast<DataGridViewRow>().OrderBy(row => (int)row.Cells[4].Value).ToList();
            Assert.Equal(byLast20Rank.Select(row => (int)row.Cells[3].Value).OrderByDescending(c => c), byLast20Rank.Select(row => (int)row.Cells[3].Value));
            // Number 5, in row 4, is in two of the three draws, and its hit chance column shows
            // 2/3.
            Assert.Equal(2 / 3.0, (double)statistics.Rows[4].Cells[5].Value, 10);
            // Numbers 5, 9 and 28 are each in two draws, the most of any number.
            Assert.Contains("Most times drawn: 2" + Environment.NewLine, Get<RichTextBox>(form, "txtLog").Text);

            // A lottery.bin that names a type other than the program's own is not read: the start shows no draws.
            Lottery foreign = new ForeignLottery();
            foreign.Add(1, new DateTime(2020, 12, 5), 5, 9, 12, 20, 33, 47);
            using (Stream stream = File.Create(BinPath))
                new BinaryFormatter().Serialize(stream, foreign);
            form = Open<FormLotteryAnalysis>();
            // The form falls back to an empty Lottery of exactly the program's type.
            Assert.IsType<Lottery>(Get<Lottery>(form, "lottery"));
            Assert.Equal("0", Get<TextBox>(form, "txtTotal").Text);
        }

        [Fact]
        public void StartReadsAnOlderXmlFileAndSavesIt()
        {
            DataSet1 old = new DataSet1();
            old.Ordered.AddOrderedRow(7, new DateTime(2019, 3, 2), 1, 2, 3, 4, 5, 6);
            old.Ordered.AddOrderedRow(8, new DateTime(2019, 3, 9), 7, 8, 9, 10, 11, 12);
            // The file holds only Ordered rows. With no lottery.bin present, the window reads
            // lottery.xml at start, shows it newest first and writes lottery.bin.
            old.WriteXml(XmlPath);
            FormLotteryAnalysis form = Open<FormLotteryAnalysis>();

            Assert.Equal(new[] { 8, 7 }, Column(Get<DataGridView>(form, "gridOrderedGames"), 0));
            Assert.Equal("2", Get<TextBox>(form, "txtTotal").Text);
            Assert.Equal(new[] { 8, 7 }, ReadSaved().Tickets.Select(t => t.Id));
        }

        [Fact]
        public void ImportedDrawsTakeThePlaceOfTheOldOnes()
        {
            SaveThreeDraws();
            FormLotteryAnalysis form = Open<FormLotteryAnalysis>();
            DataSet1 dataset = Get<DataSet1>(form, "dataset");
            // The rows go straight into the Games table, then the private LoadImportedGames runs
            // as its event handler would, with the form as sender.
            dataset.Games.AddGamesRow(10, new DateTime(2021, 1, 5), 60, 1, 30, 2, 45, 7);
            dataset.Games.AddGamesRow(11, new DateTime(2021, 1, 25), 3, 4, 5, 6, 8, 9);
            Call(form, "LoadImportedGames", form, EventArgs.Empty);

            DataGridView grid = Get<DataGridView>(form, "gridOrderedGames");
            Assert.Equal(new[] { 11, 10 }, Column(grid, 0));
            // Draw 10, in grid row 1, shows its numbers sorted in cells 2 to 7, which hold Ten1 to
            // Ten6.
            Assert.Equal(new[] { 1, 2, 7, 30, 45, 60 }, Enumerable.Range(2, 6).Select(i => (int)grid.Rows[1].Cells[i].Value));
            Assert.Equal("2", Get<TextBox>(form, "txtTotal").Text);
            Assert.Equal(new[] { 11, 10 }, ReadSaved().Tickets.Select(t => t.Id));
        }

        [Fact]
        public void SearchShowsTheDrawsHoldingAllTheNumbersOnGoAndOnEnter()
        {
            SaveThreeDraws();
            FormLotteryAnalysis form = Open<FormLotteryAnalysis>();
            DataGridView grid = Get<DataGridView>(form, "gridOrderedGames");
            TextBox total = Get<TextBox>(form, "txtTotal");
            // Formatted with the current culture, as the window formats the total after a search.
            string oneOfThree = string.Format("1 of 3 ({0:P2})", 1 / 3.0);

            // 9 and 5 are together only in draw 1. Later, 28 and 60 are together only in draw 3,
            // since draw 2 has 28 but not 60.
            SetBoxes(form, "9", "5");
            Get<Button>(form, "btnGo").PerformClick();
            Assert.Equal(new[] { 1 }, Column(grid, 0));
            Assert.Equal(oneOfThree, total.Text);

            Get<Button>(form, "btnClear").PerformClick();
            SetBoxes(form, "28", "60");
            // Enter in a number box runs the same search; OnKeyUp is protected, so it is reached
            // by reflection.
            Call(Get<TextBox>(form, "txtTen2"), "OnKeyUp", new KeyEventArgs(Keys.Return));
            Assert.Equal(new[] { 3 }, Column(grid, 0));
            Assert.Equal(oneOfThree, total.Text);
        }

        [Fact]
        public void ClearShowsAllDrawsWithoutHighlighting()
        {
            SaveThreeDraws();
            FormLotteryAnalysis form = Open<FormLotteryAnalysis>();
            DataGridView grid = Get<DataGridView>(form, "gridOrderedGames");
            SetBoxes(form, "5");
            Get<Button>(form, "btnGo").PerformClick();
            Get<Button>(form, "btnHighlight").PerformClick();
            Get<Button>(form, "btnClear").PerformClick();

            Assert.Equal(new[] { 3, 2, 1 }, Column(grid, 0));
            Assert.Equal("3", Get<TextBox>(form, "txtTotal").Text);
            Assert.Equal("", Get<TextBox>(form, "txtTen1").Text);
            // Clear must reset every cell's back colour, not only the cells of the searched
            // number.
            Assert.All(grid.Rows.Cast<DataGridViewRow>().SelectMany(row => row.Cells.Cast<DataGridViewCell>()), cell => Assert.Equal(Color.Empty, cell.Style.BackColor));
        }

        [Fact]
        public void HighlightColoursTheNumbersAndARowHeaderClickPicksThem()
        {
            SaveThreeDraws();
            FormLotteryAnalysis form = Open<FormLotteryAnalysis>();
            DataGridView grid = Get<DataGridView>(form, "gridOrderedGames");
            DataGridView statistics = Get<DataGridView>(form, "gridStatistics");
            Color colour = Settings.Default.highlightColor;

            SetBoxes(form, "28");
            Get<Button>(form, "btnHighlight").PerformClick();
            // 28 is Ten4 (cell 5) of draws 3 and 2, which are grid rows 0 and 1; draw 1 lacks it.
            // Row 27 of the statistics grid is number 28.
            Assert.Equal(new[] { colour, colour, Color.Empty }, grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[5].Style.BackColor));
            Assert.Equal(Color.Empty, grid.Rows[0].Cells[4].Style.BackColor);
            Assert.Equal(colour, statistics.Rows[27].Cells[0].Style.BackColor);
            Assert.Equal(Color.Empty, statistics.Rows[26].Cells[0].Style.BackColor);

            Rectangle header = grid.GetRowDisplayRectangle(2, false);
            // A left click in the middle of row 2's header picks draw 1. Its numbers fill the
            // boxes and become the highlight, so 28 in row 1 loses its colour.
            Call(grid, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, grid.RowHeadersWidth / 2, header.Y + header.Height / 2, 0));
            Assert.Equal(new[] { "5", "9", "12", "20", "33", "47" }, Enumerable.Range(1, 6).Select(i => Get<TextBox>(form, "txtTen" + i).Text));
            Assert.Equal(colour, grid.Rows[2].Cells[2].Style.BackColor);
            Assert.Equal(Color.Empty, grid.Rows[1].Cells[5].Style.BackColor);
        }

        [Fact]
        public void HighlightColourComesFromTheSettingsAndIsKept()
        {
            // Saving another setting, as a language choice does, keeps the colour as it was.
            Color colour = Settings.Default.highlightColor;
            // Re-saving another setting runs the Save override in Settings. Reload then reads the
            // stored value back, which must match the colour held before.
            Settings.Default.lang = Settings.Default.lang;
            Settings.Default.Save();
            Settings.Default.Reload();
            Assert.Equal(colour, Settings.Default.highlightColor);

            Settings.Default.highlightColor = Color.Red;
            try
            {
                SaveThreeDraws();
                FormLotteryAnalysis form = Open<FormLotteryAnalysis>();
                Assert.Equal(Color.Red, Get<Button>(form, "btnPickupColor").BackColor);
                SetBoxes(form, "60");
                Get<Button>(form, "btnHighlight").PerformClick();
                // 60 is Ten6 (cell 7) of draw 3, the top row.
                Assert.Equal(Color.Red, Get<DataGridView>(form, "gridOrderedGames").Rows[0].Cells[7].Style.BackColor);
            }
            finally
            {
                Settings.Default.highlightColor = colour;
            }
        }

        [Fact]
        public void AddAndAddMoreAddTheDrawsAndSaveThem()
        {
            SaveThreeDraws();
            FormLotteryAnalysis form = Open<FormLotteryAnalysis>();
            Lottery lottery = Get<Lottery>(form, "lottery");
            AddTicketForm add = new AddTicketForm();
            add.Lottery = lottery;
            // Wires TicketAdded to the window's private handler by reflection, since the test
            // shows the add window itself.
            add.TicketAdded += (sender, e) => Call(form, "AddTicketForm_TicketAdded", sender, e);
            add.Show();
            Application.DoEvents();

            // With draws 1 to 3 saved, the id box proposes 4.
            Assert.Equal("4", Get<TextBox>(add, "txtId").Text);
            Get<DateTimePicker>(add, "dateTimePicker1").Value = new DateTime(2021, 1, 2);
            SetBoxes(add, "50", "3", "17", "22", "41", "9");
            Get<Button>(add, "btnAddMore").PerformClick();
            // The new ticket is first in the lottery, with its numbers sorted.
            Assert.Equal(new[] { 3, 9, 17, 22, 41, 50 }, new[] { lottery.Tickets[0].Ten1, lottery.Tickets[0].Ten2, lottery.Tickets[0].Ten3, lottery.Tickets[0].Ten4, lottery.Tickets[0].Ten5, lottery.Tickets[0].Ten6 });
            Assert.False(add.Ordered);
            // Add more leaves the window open with the next id and empty number boxes, and the
            // draw is already in the main window's total and in lottery.bin.
            Assert.Equal("5", Get<TextBox>(add, "txtId").Text);
            Assert.Equal("", Get<TextBox>(add, "txtTen1").Text);
            Assert.Equal("4", Get<TextBox>(form, "txtTotal").Text);
            Assert.Equal(4, ReadSaved().Tickets.Count);

            Get<DateTimePicker>(add, "dateTimePicker1").Value = new DateTime(2021, 1, 3);
            SetBoxes(add, "1", "2", "3", "4", "5", "6");
            // Add ends the window with DialogResult.OK, and the lottery holds all five draws,
            // newest first.
            Get<Button>(add, "btnAdd").PerformClick();
            Assert.True(add.Ordered);
            Assert.Equal(DialogResult.OK, add.DialogResult);
            Assert.Equal(new[] { 5, 4, 3, 2, 1 }, lottery.Tickets.Select(t => t.Id));
        }

        [Fact]
        public void PasteFillsTheAddWindowFromAClipboardLine()
        {
            AddTicketForm add = new AddTicketForm();
            add.Lottery = new Lottery();
            add.Show();
            // One line: the id, a space, an ISO date, a tab, then the six numbers separated by
            // spaces.
            Clipboard.SetText("12 2021-02-01\t7 8 9 10 11 12");
            Get<Button>(add, "btnPaste").PerformClick();

            Assert.Equal("12", Get<TextBox>(add, "txtId").Text);
            Assert.Equal(new DateTime(2021, 2, 1), Get<DateTimePicker>(add, "dateTimePicker1").Value.Date);
            Assert.Equal(new[] { "7", "8", "9", "10", "11", "12" }, Enumerable.Range(1, 6).Select(i => Get<TextBox>(add, "txtTen" + i).Text));
        }

        [Fact]
        public void DeleteKeyRemovesTheSelectedDrawAndSavesIt()
        {
            SaveThreeDraws();
            FormLotteryAnalysis form = Open<FormLotteryAnalysis>();
            DataGridView grid = Get<DataGridView>(form, "gridOrderedGames");
            // Row 2 is draw 1. The current cell and the selection are both set before the Delete
            // key is sent.
            grid.CurrentCell = grid.Rows[2].Cells[0];
            grid.Rows[2].Selected = true;
            Call(grid, "OnKeyDown", new KeyEventArgs(Keys.Delete));

            Assert.Equal(new[] { 3, 2 }, Column(grid, 0));
            Assert.Equal(new[] { 3, 2 }, ReadSaved().Tickets.Select(t => t.Id));
            // Statistics row 46 is number 47, which only draw 1 held, so its counter drops to 0.
            Assert.Equal(0, Get<DataGridView>(form, "gridStatistics").Rows[46].Cells[1].Value);
            Assert.Equal("2", Get<TextBox>(form, "txtTotal").Text);
        }

        [Fact]
        public void StatisticsHeaderClickSortsDescendingThenAscending()
        {
            SaveThreeDraws();
            FormLotteryAnalysis form = Open<FormLotteryAnalysis>();
            DataGridView statistics = Get<DataGridView>(form, "gridStatistics");
            // Row index -1 marks the header of column 1, the counter.
            DataGridViewCellMouseEventArgs click = new DataGridViewCellMouseEventArgs(1, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));

            Call(statistics, "OnColumnHeaderMouseClick", click);
            Assert.Equal(Column(statistics, 1).OrderByDescending(c => c), Column(statistics, 1));
            // The first click sorts descending, so a counter of 2 is at the top. The second click
            // reverses the order.
            Assert.Equal(2, Column(statistics, 1)[0]);
            Call(statistics, "OnColumnHeaderMouseClick", click);
            Assert.Equal(Column(statistics, 1).OrderBy(c => c), Column(statistics, 1));
        }

        [Fact]
        public void LanguageChosenIsSpokenAtTheNextStart()
        {
            string lang = Settings.Default.lang;
            // The UI culture is fixed, so the lang setting is the only thing that changes the
            // texts. The setting is read when a window is created, so it is set before Open.
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
            SaveThreeDraws();
            try
            {
                Settings.Default.lang = "1";
                FormLotteryAnalysis form = Open<FormLotteryAnalysis>();
                AddTicketForm add = new AddTicketForm();
                Assert.Equal("Ir", Get<Button>(form, "btnGo").Text);
                Assert.Equal("Sorteios", Get<TabPage>(form, "tabPage2").Text);
                Assert.Contains("Mais vezes sorteado: 2", Get<RichTextBox>(form, "txtLog").Text);
                Assert.Equal("Adicionar mais", Get<Button>(add, "btnAddMore").Text);
                // The language box shows the index held in the setting.
                Assert.Equal(1, Get<ToolStripComboBox>(form, "toolStripComboBoxLanguage").SelectedIndex);

                Settings.Default.lang = "0";
                // Only a window opened after the change takes index 0's texts.
                Assert.Equal("Go", Get<Button>(Open<FormLotteryAnalysis>(), "btnGo").Text);
            }
            finally
            {
                Settings.Default.lang = lang;
            }
        }

        [Fact]
        public void AboutShowsTheProgramsAttributesAndOkClosesIt()
        {
            FormLotteryAnalysis form = Open<FormLotteryAnalysis>();
            Get<ToolStripMenuItem>(form, "aboutToolStripMenuItem").PerformClick();
            // The box is found among the open forms after the click returns, and exactly one must
            // be open.
            AboutBox1 about = Application.OpenForms.OfType<AboutBox1>().Single();

            Assert.Equal("LotteryAnalysis", Get<Label>(about, "labelProductName").Text);
            // The version is the assembly's own, as AboutBox1 reads it from the assembly name.
            Assert.Equal("Version 1.0.0.0", Get<Label>(about, "labelVersion").Text);
            Assert.StartsWith("Copyright", Get<Label>(about, "labelCopyright").Text);
            Assert.StartsWith("Keeps a lottery's draws", Get<TextBox>(about, "textBoxDescription").Text);
            Get<Button>(about, "okButton").PerformClick();
            // OK closes the box, and closing a box shown without ShowDialog disposes it.
            Assert.True(about.IsDisposed);
        }

        [Fact]
        public void ExitClosesTheProgram()
        {
            FormLotteryAnalysis form = Open<FormLotteryAnalysis>();
            Get<ToolStripMenuItem>(form, "exitToolStripMenuItem").PerformClick();

            // Exit leaves the main window disposed.
            Assert.True(form.IsDisposed);
        }
    }
}
