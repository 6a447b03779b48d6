/*
 * Loads saved draws into a shared Model.Lottery and shows them in two grids: the draws themselves
 * and per-number statistics. Draws come from lottery.bin, else from lottery.xml, else from a
 * semicolon-separated file picked by the user. An imported file goes through the dataset's Games
 * table, then has each draw's numbers sorted into the Ordered table, from which the lottery is
 * rebuilt. Every change to the draws (import, add, delete) is followed by SaveData, which rewrites
 * lottery.bin, and by RefreshStatistics, which rebuilds the log text and the statistics table.
 * Searching and highlighting read the six number boxes and only change what the grids show, not
 * the lottery.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using LotteryAnalysis.Model;
using System.Runtime.Serialization.Formatters.Binary;

namespace LotteryAnalysis
{
    public partial class FormLotteryAnalysis : Form
    {
        #region Fields

        /// <summary>
        /// The model every handler works on; each path through FormLotteryAnalysis_Load assigns it,
        /// and an import replaces it with a new instance.
        /// </summary>
        Model.Lottery lottery;
        /// <summary>
        /// Holds the Games table (draws as imported) and the Ordered table (the same draws with
        /// sorted numbers); created in FormLotteryAnalysis_Load.
        /// </summary>
        DataSet1 dataset = null;

        /// <summary>
        /// One row per number in index order; column sorts work on copies so this order is kept.
        /// </summary>
        List<CompleteStatRow> completeStatTable = null;

        private Color selectedHighlightColor;
        /// <summary>
        /// True while FormLotteryAnalysis_Load runs, so rows dropped by the grid while it is bound
        /// are not treated as deletions.
        /// </summary>
        private Boolean initializing;
        /// <summary>
        /// True while the constructor sets the initial language index, so that assignment does not
        /// save the setting or show the restart message.
        /// </summary>
        private bool loading;
        #endregion Fields

        public FormLotteryAnalysis()
        {
            // The saved setting is a combo index stored as text; the culture has to be set before
            // InitializeComponent, because the resource manager applies texts for the current UI
            // culture. Index 0 gives en-US, 1 gives pt-BR; any other number leaves the culture
            // unchanged.
            if (!String.IsNullOrEmpty(LotteryAnalysis.Properties.Settings.Default.lang))
            {
                int langIndex;
                if (int.TryParse(LotteryAnalysis.Properties.Settings.Default.lang, out langIndex))
                {
                    switch (langIndex)
                    {
                        case 0:
                            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
                            break;
                        case 1:
                            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("pt-BR");
                            break;
                    }
                }
            }
            InitializeComponent();
            loading = true;
            int selectedLangIndex;
            // With a saved index the combo shows it; otherwise it is picked from the current UI
            // culture, and any culture other than pt-BR maps to index 0.
            if (!String.IsNullOrEmpty(LotteryAnalysis.Properties.Settings.Default.lang) &&
                int.TryParse(LotteryAnalysis.Properties.Settings.Default.lang, out selectedLangIndex))
            {
                toolStripComboBoxLanguage.SelectedIndex = selectedLangIndex;
            }
            else
            {
                switch (System.Threading.Thread.CurrentThread.CurrentUICulture.Name)
                {
                    case "en-US":
                        toolStripComboBoxLanguage.SelectedIndex = 0;
                        break;
                    case "pt-BR":
                        toolStripComboBoxLanguage.SelectedIndex = 1;
                        break;
                    default:
                        toolStripComboBoxLanguage.SelectedIndex = 0;
                        break;
                }
            }
            loading = false;
        }

        private void importFromCSVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Games is cleared before reading, so an import replaces earlier imported draws
                // rather than adding to them.
                dataset.Games.Clear();
                Stream stream = openFileDialog1.OpenFile();
                StreamReader reader = new StreamReader(stream);
                while (!reader.EndOfStream)
                {
                    string line = reader.ReadLine();
                    // The exact header line is skipped; any other line that fails to parse is
                    // dropped below.
                    if (line.Equals("Concurso;Data do Sorteio;Bola1;Bola2;Bola3;Bola4;Bola5;Bola6;Ganhadores 6 acertos;Cidade / UF;Rateio 6 acertos;Ganhadores 5 acertos;Rateio 5 acertos;Ganhadores 4 acertos;Rateio 4 acertos;Acumulado 6 acertos;Arrecadação Total;Estimativa prêmio;Acumulado Sorteio Especial Mega da Virada;Observação"))
                        continue;
                    // Only the first eight fields are read: id, draw date and six numbers. A line
                    // with seven fields or fewer is skipped.
                    string[] values = line.Split(';');
                    if (values.Length < 8)
                        continue; // invalid line (not formed by 8 columns)

                    int id;
                    DateTime dt;
                    int x1, x2, x3, x4, x5, x6;

                    bool valid_id = int.TryParse(values[0], out id);
                    bool valid_x1, valid_x2, valid_x3,
                         valid_x4, valid_x5, valid_x6, valid_dateTime;
                    // The date must be in dd/MM/yyyy form, read with the invariant culture so the
                    // user's regional settings do not change how it parses.
                    valid_dateTime = DateTime.TryParseExact(values[1], "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dt);
                    valid_x1 = int.TryParse(values[2], out x1);
                    valid_x2 = int.TryParse(values[3], out x2);
                    valid_x3 = int.TryParse(values[4], out x3);
                    valid_x4 = int.TryParse(values[5], out x4);
                    valid_x5 = int.TryParse(values[6], out x5);
                    valid_x6 = int.TryParse(values[7], out x6);

                    // A row is added only when all eight fields parse; a draw with one non-numeric
                    // ball is dropped without any message.
                    if (valid_id && valid_x1 && valid_x2 && valid_x3 &&
                        valid_x4 && valid_x5 && valid_x6 && valid_dateTime)
                    {
                        dataset.Games.AddGamesRow(id, dt, x1, x2, x3, x4, x5, x6);
                    }
                }
                reader.Close();
                // Turns the Games rows into sorted draws, replaces the lottery, saves and
                // refreshes the statistics.
                LoadImportedGames(sender, e);
            }
        }

        private void SaveData()
        {
            // The file lives under the common application data folder in a Lottery subfolder,
            // which is created on first save.
            string appDataPath = string.Format("{0}\\Lottery\\",
                           System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)
                          );
            string dataFileName = "lottery.bin";
            string dataFullPath = string.Format("{0}{1}", appDataPath, dataFileName);
            if (!Directory.Exists(appDataPath))
                Directory.CreateDirectory(appDataPath);

            MemoryStream stream = new MemoryStream();
            BinaryFormatter formatter = new BinaryFormatter();

            // Serializing into memory first means a SerializationException leaves an existing
            // lottery.bin untouched; that exception is swallowed and the save is skipped.
            try
            {
                formatter.Serialize(stream, lottery);
                File.WriteAllBytes(dataFullPath, stream.ToArray());
            }
            catch (System.Runtime.Serialization.SerializationException)
            {
            }
            finally
            {
                stream.Close();
            }
        }

        private void FormLotteryAnalysis_Load(object sender, EventArgs e)
        {
            // Stays set until the end of this method; see gridOrderedGames_RowsRemoved.
            initializing = true;

            string dataFileName = @"lottery.xml";
            string dataBinaryFile = "lottery.bin";
            string fileFullPath = string.Format("{0}\\Lottery\\{1}", System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), dataFileName);
            string dataBinaryFullPath = string.Format("{0}\\Lottery\\{1}", System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), dataBinaryFile);
            dataset = new DataSet1();
            // lottery.bin takes precedence; lottery.xml is read only when no binary file exists.
            if (System.IO.File.Exists(dataBinaryFullPath))
            {
                FileStream stream = new FileStream(dataBinaryFullPath, FileMode.Open);
                BinaryFormatter formatter = new BinaryFormatter();
                // The binder limits which types the stream may produce; a rejected type throws
                // SerializationException, caught below.
                formatter.Binder = new LotteryBinder();

                try
                {
                    lottery = (Model.Lottery)formatter.Deserialize(stream);
                }
                catch (System.Runtime.Serialization.SerializationException)
                {
                    // An unreadable binary file gives an empty lottery rather than stopping the
                    // form.
                    lottery = new Model.Lottery();
                }
                finally
                {
                    stream.Close();
                }
            }
            else
            {
                lottery = new Model.Lottery();

                if (File.Exists(fileFullPath))
                {
                    // The XML is read into the dataset, and lottery.Tickets is built from its
                    // Ordered table, then sorted with TicketComparer(true).
                    dataset.ReadXml(fileFullPath, XmlReadMode.Auto);
                    foreach (DataSet1.OrderedRow row in dataset.Ordered.Rows)
                        lottery.Add(row.Id, row.When, row.Ten1, row.Ten2, row.Ten3, row.Ten4, row.Ten5, row.Ten6);
                    lottery.Tickets.Sort(new TicketComparer(true));

                    // Writes lottery.bin, so later starts take the binary path and no longer read
                    // the XML.
                    SaveData();
                }
            }

            exportToCSVToolStripMenuItem.Enabled = (lottery != null) ? true : false;
            if (lottery != null)
            {
                // The grid binds directly to the lottery's list, so deleting a grid row removes
                // the ticket from the lottery.
                ticketsBindingSource.DataSource = lottery.Tickets;
                ticketsBindingSource.ResetBindings(false);
                txtTotal.Text = lottery.Tickets.Count.ToString();
                RefreshStatistics();
            }

            // The highlight color persists in the application settings and is shown as the picker
            // button's background.
            selectedHighlightColor = LotteryAnalysis.Properties.Settings.Default.highlightColor;
            btnPickupColor.BackColor = selectedHighlightColor;
            initializing = false;
        }

        private void RefreshStatistics()
        {
            txtLog.ResetText();

            // Statistics over all draws feed the log; the same object supplies the overall half of
            // each table row below.
            Statistics overallStats = new Statistics(lottery.Tickets);
            txtLog.AppendText(
                $"{ LotteryAnalysis.Properties.Resources.biggestTimeEver }: {overallStats.MaxCounter}{ Environment.NewLine }");
            txtLog.AppendText(
                $"{ LotteryAnalysis.Properties.Resources.smallestTimeEver }: {overallStats.MinCounter}{ Environment.NewLine }");
            txtLog.AppendText(
                $"{ LotteryAnalysis.Properties.Resources.difference }: {overallStats.MaxCounter - overallStats.MinCounter}{ Environment.NewLine }");
            txtLog.AppendText(
                $"{ LotteryAnalysis.Properties.Resources.average }: {overallStats.AvgCounter}{ Environment.NewLine }");
            txtLog.AppendText(Environment.NewLine);
            // Each count is shown with its share of all draws, e.g. 30 doubles over 2400 draws
            // gives 0.0125, printed as 1.25%.
            txtLog.AppendText($"{ LotteryAnalysis.Properties.Resources.doubles}: {overallStats.Doubles}({ (double)overallStats.Doubles / lottery.Tickets.Count:p2}){ Environment.NewLine }");
            txtLog.AppendText($"{ LotteryAnalysis.Properties.Resources.triples}: {overallStats.Triples}({ (double)overallStats.Triples / lottery.Tickets.Count:p2}){ Environment.NewLine }");
            txtLog.AppendText($"{ LotteryAnalysis.Properties.Resources.quadruples}: {overallStats.Quadruples}({ (double)overallStats.Quadruples / lottery.Tickets.Count:p2}){ Environment.NewLine }");
            txtLog.AppendText($"{ LotteryAnalysis.Properties.Resources.quintuples}: {overallStats.Quintuples}({ (double)overallStats.Quintuples / lottery.Tickets.Count:p2}){ Environment.NewLine }");
            txtLog.AppendText(Environment.NewLine);
            txtLog.AppendText(
                $"{ LotteryAnalysis.Properties.Resources.largestDrought }: {overallStats.LargestDrought} ({overallStats.LargestDroughtNumber}){ Environment.NewLine }");
            txtLog.AppendText(
                $"{ LotteryAnalysis.Properties.Resources.mostCombos }: {overallStats.LargestCombo} ({overallStats.LargestComboNumber}){ Environment.NewLine }");

            // Takes the first twenty tickets in list order, or all of them when the lottery has
            // fewer.
            List<Ticket> last20 = new List<Ticket>();
            for (int i = 0; i < 20; i++)
                if (i < lottery.Tickets.Count)
                    last20.Add(lottery.Tickets[i]);
            Statistics last20Stats = new Statistics(last20);

            completeStatTable = new List<CompleteStatRow>();
            // One row per index 0 to 59, pairing the overall and twenty-draw figures for the same
            // number, so Basic must hold at least 60 entries in both Statistics objects.
            for (int i = 0; i < 60; i++)
            {
                CompleteStatRow row = new CompleteStatRow(overallStats.Basic[i], last20Stats.Basic[i]);
                completeStatTable.Add(row);
            }
            // Set before the ranking loop, because HitChance is computed from it.
            CompleteStatRow.TotalGames = lottery.Tickets.Count;

            // Sorted copy of the same row objects, so the ranks and chances set here also appear
            // in completeStatTable, which keeps its index order. Key 3 is taken the same way as
            // the column index passed by the header click, where column 3 is bound to Counter20.
            List<CompleteStatRow> byCounter20 = new List<CompleteStatRow>(completeStatTable);
            byCounter20.Sort(new CompleteStatRowComparer(3, SortOrder.Descending));
            int rank20 = 1;
            double totalMaxDroughts = 0;
            foreach (CompleteStatRow row in byCounter20)
            {
                // Rank 1 goes to the row with the highest Counter20; rows that tie still get
                // consecutive ranks in the order the sort left them.
                row.Last20Rank = rank20++;
                // For example, a Counter of 120 over 2400 draws gives 0.05, shown as 5.00% by the
                // column's p2 format.
                row.HitChance = (double)row.Counter / CompleteStatRow.TotalGames;
                totalMaxDroughts += row.MaxDroughts;
            }

            // Average of the rows' MaxDroughts, e.g. a sum of 1800 over 60 rows gives 30.00.
            totalMaxDroughts /= byCounter20.Count;
            txtLog.AppendText($"{ LotteryAnalysis.Properties.Resources.avgMaxDrought }: {totalMaxDroughts:f2}{ Environment.NewLine }");
            txtLog.AppendText(Environment.NewLine);
            txtLog.AppendText($"{ LotteryAnalysis.Properties.Resources.overallEvens}: {overallStats.EvensPercent:p2}{ Environment.NewLine }");
            txtLog.AppendText($"{ LotteryAnalysis.Properties.Resources.overallOdds}: {overallStats.OddsPercent:p2}{ Environment.NewLine }");

            completeStatRowBindingSource.DataSource = completeStatTable;
            completeStatRowBindingSource.ResetBindings(false);
        }

        private void LoadImportedGames(object sender, EventArgs e)
        {
            // Ordered is rebuilt from Games on every import, so it never mixes draws from two
            // files.
            if (dataset.Ordered.Rows.Count > 0)
                dataset.Ordered.Clear();
            foreach (DataSet1.GamesRow row in dataset.Games.Rows)
            {
                List<int> numbers = new List<int>();
                numbers.Add(row.Ten1);
                numbers.Add(row.Ten2);
                numbers.Add(row.Ten3);
                numbers.Add(row.Ten4);
                numbers.Add(row.Ten5);
                numbers.Add(row.Ten6);
                // Each draw's six numbers are stored ascending, e.g. 41, 5, 4, 52, 30, 33 becomes
                // 4, 5, 30, 33, 41, 52.
                numbers.Sort();
                dataset.Ordered.AddOrderedRow(row.Id, row.When, numbers[0], numbers[1], numbers[2], numbers[3], numbers[4], numbers[5]);
            }

            // A new lottery is built from Ordered in row order; unlike the XML path, no sort is
            // applied here.
            lottery = new Model.Lottery();
            foreach (DataSet1.OrderedRow row in dataset.Ordered.Rows)
                lottery.Add(row.Id, row.When, row.Ten1, row.Ten2, row.Ten3, row.Ten4, row.Ten5, row.Ten6);

            ticketsBindingSource.DataSource = lottery.Tickets;
            ticketsBindingSource.ResetBindings(false);
            txtTotal.Text = lottery.Tickets.Count.ToString();

            SaveData();

            RefreshStatistics();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnGo_Click(object sender, EventArgs e)
        {
            // Keyed by ticket Id, so a ticket with an Id already collected is listed once.
            Dictionary<int, Ticket> dict = new Dictionary<int, Ticket>();
            // -1 marks a box left empty; such a box places no condition on the search.
            int x1 = -1;
            int x2 = -1;
            int x3 = -1;
            int x4 = -1;
            int x5 = -1;
            int x6 = -1;
            if (!String.IsNullOrEmpty(txtTen1.Text))
                int.TryParse(txtTen1.Text, out x1);
            if (!String.IsNullOrEmpty(txtTen2.Text))
                int.TryParse(txtTen2.Text, out x2);
            if (!String.IsNullOrEmpty(txtTen3.Text))
                int.TryParse(txtTen3.Text, out x3);
            if (!String.IsNullOrEmpty(txtTen4.Text))
                int.TryParse(txtTen4.Text, out x4);
            if (!String.IsNullOrEmpty(txtTen5.Text))
                int.TryParse(txtTen5.Text, out x5);
            if (!String.IsNullOrEmpty(txtTen6.Text))
                int.TryParse(txtTen6.Text, out x6);
            foreach (Ticket ticket in lottery.Tickets)
            {
                // Starts true only when at least one box has a number, so searching with all boxes
                // empty lists nothing. Each given number must then be found in the ticket: the
                // conditions are joined with AND.
                bool add = x1 != -1 || x2 != -1 || x3 != -1 || x4 != -1 || x5 != -1 || x6 != -1;
                if (x1 != -1)
                    add = ticket.Find(x1);
                if ((x2 != -1) && add)
                    add = ticket.Find(x2);
                if ((x3 != -1) && add)
                    add = ticket.Find(x3);
                if ((x4 != -1) && add)
                    add = ticket.Find(x4);
                if ((x5 != -1) && add)
                    add = ticket.Find(x5);
                if ((x6 != -1) && add)
                    add = ticket.Find(x6);
                if (add)
                {
                    if (!dict.ContainsKey(ticket.Id))
                        dict.Add(ticket.Id, ticket);
                }
            }

            // The grid now shows a new list, not lottery.Tickets; gridOrderedGames_KeyDown checks
            // for this case.
            ticketsBindingSource.DataSource = dict.Values.ToList();
            ticketsBindingSource.ResetBindings(false);
            // For example, 12 matches out of 2400 draws shows "12", the resource text for "of",
            // "2400" and "(0.50%)".
            txtTotal.Text = $"{dict.Count} { Properties.Resources.of } {lottery.Tickets.Count} ({(double)dict.Count / lottery.Tickets.Count:P2})";
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            if (lottery != null)
            {
                txtTen1.Text = "";
                txtTen2.Text = "";
                txtTen3.Text = "";
                txtTen4.Text = "";
                txtTen5.Text = "";
                txtTen6.Text = "";

                // Rebinds the grid to the full lottery, undoing a search.
                ticketsBindingSource.DataSource = lottery.Tickets;
                ticketsBindingSource.ResetBindings(false);
                txtTotal.Text = lottery.Tickets.Count.ToString();
                txtTen1.Focus();
            }

            // Clears every highlight on the draws grid and on the number column of the statistics
            // grid.
            foreach (DataGridViewRow row in gridOrderedGames.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                    cell.Style.BackColor = Color.Empty;
            }

            foreach (DataGridViewRow row in gridStatistics.Rows)
                row.Cells[0].Style.BackColor = Color.Empty;
        }

        private void exportToCSVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                StreamWriter writer = new StreamWriter(saveFileDialog1.FileName);
                try
                {
                    writer.WriteLine("Concurso;Data;Dezena1;Dezena2;Dezena3;Dezena4;Dezena5;Dezena6");
                    // Writes all draws of the lottery in list order, whatever a search currently
                    // shows in the grid.
                    foreach (Ticket ticket in lottery.Tickets)
                    {
                        writer.WriteLine($"{ticket.Id};{ticket.When.ToString("dd/MM/yyyy")};{ticket.Ten1};{ticket.Ten2};{ticket.Ten3};{ticket.Ten4};{ticket.Ten5};{ticket.Ten6}");
                    }
                }
                finally
                {
                    writer.Close();
                    writer.Dispose();
                }
            }
        }

        private void txtTen1_KeyUp(object sender, KeyEventArgs e)
        {
            // The designer wires all six number boxes to this handler, so Enter in any of them
            // runs the search.
            if (e.KeyCode == Keys.Return)
                btnGo_Click(sender, e);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // TicketAdded refreshes the form after each ticket the dialog adds; closing with OK
            // saves and refreshes once more.
            AddTicketForm addForm = new AddTicketForm();
            addForm.Lottery = lottery;
            addForm.TicketAdded += this.AddTicketForm_TicketAdded;
            if (addForm.ShowDialog(this) == DialogResult.OK)
            {
                SaveData();
                ticketsBindingSource.ResetBindings(false);
                // Shows the numbersNotOrdered message when the dialog reports Ordered as false.
                if (!addForm.Ordered)
                {
                    MessageBox.Show(LotteryAnalysis.Properties.Resources.numbersNotOrdered);
                }
                txtTotal.Text = lottery.Tickets.Count.ToString();
                RefreshStatistics();
            }
        }

        private void AddTicketForm_TicketAdded(object sender, EventArgs e)
        {
            SaveData();
            ticketsBindingSource.ResetBindings(false);
            txtTotal.Text = lottery.Tickets.Count.ToString();
            RefreshStatistics();
        }

        /// <summary>
        /// Starts false, so the first header click sorts descending; it flips on every click,
        /// whichever column is clicked.
        /// </summary>
        private Boolean sortAscending = false;
        /// <summary>
        /// Set by the Delete key and read by gridOrderedGames_RowsRemoved; it stays set while
        /// selected rows remain.
        /// </summary>
        private Boolean deleteRowConfirmed = false;

        private void gridStatistics_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            SortOrder order = SortOrder.None;
            if (sortAscending)
                order = SortOrder.Ascending;
            else
                order = SortOrder.Descending;
            sortAscending = !sortAscending;

            List<CompleteStatRow> sorted = new List<CompleteStatRow>(completeStatTable);
            // The grid's column index is passed to the comparer as the sort key; a copy is sorted
            // so completeStatTable keeps its index order.
            sorted.Sort(new CompleteStatRowComparer(e.ColumnIndex, order));
            completeStatRowBindingSource.DataSource = sorted;
            completeStatRowBindingSource.ResetBindings(false);
        }

        private void btnHighlight_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in gridOrderedGames.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    // Columns 0 and 1 hold Id and When, so only the six number columns are
                    // compared.
                    if (cell.ColumnIndex < 2)
                        continue;

                    // Comparison is on text, so a box holding "05" does not match a cell showing
                    // 5.
                    if (cell.Value.ToString().Equals(txtTen1.Text) ||
                        cell.Value.ToString().Equals(txtTen2.Text) ||
                        cell.Value.ToString().Equals(txtTen3.Text) ||
                        cell.Value.ToString().Equals(txtTen4.Text) ||
                        cell.Value.ToString().Equals(txtTen5.Text) ||
                        cell.Value.ToString().Equals(txtTen6.Text))
                        cell.Style.BackColor = selectedHighlightColor;
                    else
                        cell.Style.BackColor = Color.Empty;
                }
            }
            foreach (DataGridViewRow row in gridStatistics.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    // Only column 0, bound to Number, is marked in the statistics grid.
                    if (cell.ColumnIndex != 0)
                        continue;

                    if (cell.Value.ToString().Equals(txtTen1.Text) ||
                        cell.Value.ToString().Equals(txtTen2.Text) ||
                        cell.Value.ToString().Equals(txtTen3.Text) ||
                        cell.Value.ToString().Equals(txtTen4.Text) ||
                        cell.Value.ToString().Equals(txtTen5.Text) ||
                        cell.Value.ToString().Equals(txtTen6.Text))
                        cell.Style.BackColor = selectedHighlightColor;
                    else
                        cell.Style.BackColor = Color.Empty;
                }
            }
            // Mono repaints no cell whose style changed, so both grids are repainted whole.
            gridOrderedGames.Invalidate();
            gridStatistics.Invalidate();
        }

        private void btnPickupColor_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                selectedHighlightColor = colorDialog1.Color;
                btnPickupColor.BackColor = selectedHighlightColor;
                LotteryAnalysis.Properties.Settings.Default.highlightColor = selectedHighlightColor;
                LotteryAnalysis.Properties.Settings.Default.Save();
                // Repaints the current highlights in the newly chosen color.
                btnHighlight_Click(this, EventArgs.Empty);
            }
        }

        private void gridOrderedGames_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Cells 2 to 7 are the Ten1 to Ten6 columns; copying them into the boxes lets the same
            // draw be searched for or highlighted.
            txtTen1.Text = gridOrderedGames.Rows[e.RowIndex].Cells[2].Value.ToString();
            txtTen2.Text = gridOrderedGames.Rows[e.RowIndex].Cells[3].Value.ToString();
            txtTen3.Text = gridOrderedGames.Rows[e.RowIndex].Cells[4].Value.ToString();
            txtTen4.Text = gridOrderedGames.Rows[e.RowIndex].Cells[5].Value.ToString();
            txtTen5.Text = gridOrderedGames.Rows[e.RowIndex].Cells[6].Value.ToString();
            txtTen6.Text = gridOrderedGames.Rows[e.RowIndex].Cells[7].Value.ToString();
            btnHighlight_Click(this, EventArgs.Empty);
        }

        private void gridOrderedGames_MouseClick(object sender, MouseEventArgs e)
        {
            // Mono's DataGridView raises no RowHeaderMouseClick: under Mono a click on a row
            // header is handed on to it from here.
            DataGridView.HitTestInfo hit = gridOrderedGames.HitTest(e.X, e.Y);
            if (hit.Type == DataGridViewHitTestType.RowHeader && Type.GetType("Mono.Runtime") != null)
                gridOrderedGames_RowHeaderMouseClick(sender, new DataGridViewCellMouseEventArgs(-1, hit.RowIndex, e.X, e.Y, e));
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox1 aboutForm = new AboutBox1();
            aboutForm.Show();
        }

        private void gridOrderedGames_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Rows removed while FormLotteryAnalysis_Load rebinds the grid are not deletions by
            // the user.
            if (initializing)
                return;
            //Confirm user wants to delete because deleting a selected cell or row can happen accidentally
            //with a simple click
            if (!deleteRowConfirmed)
                return;
            // By this point the ticket is already gone from lottery.Tickets, either through the
            // grid's binding or through gridOrderedGames_KeyDown, so the saved file and the count
            // reflect the deletion.
            SaveData();
            txtTotal.Text = lottery.Tickets.Count.ToString();

            // The flag is cleared only when nothing stays selected, so a delete of several rows,
            // which raises this event more than once, saves after each removal.
            if (gridOrderedGames.SelectedRows.Count == 0)
                deleteRowConfirmed = false;

            RefreshStatistics();
        }

        private void gridOrderedGames_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // KeyDown is raised before the grid deletes the selected rows, so
                // gridOrderedGames_RowsRemoved already sees the flag set.
                deleteRowConfirmed = true;
                // After a search the grid shows a copy of the draws, so the selected ones are taken
                // out of the lottery here.
                if (ticketsBindingSource.DataSource != lottery.Tickets)
                    foreach (DataGridViewRow row in gridOrderedGames.SelectedRows)
                        lottery.Tickets.Remove((Ticket)row.DataBoundItem);
            }
        }

        private void toolStripComboBoxLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped while the constructor sets the initial index.
            if (loading) return;
            if (toolStripComboBoxLanguage.SelectedIndex >= 0)
            {
                // The index is saved as text and read back by the constructor on the next start to
                // pick the UI culture.
                LotteryAnalysis.Properties.Settings.Default.lang = toolStripComboBoxLanguage.SelectedIndex.ToString();
                LotteryAnalysis.Properties.Settings.Default.Save();
            }
            MessageBox.Show("Changes will only take effect after you restart the application");
        }

        /// <summary>
        /// Lets lottery.bin, which any user may write, bring back a lottery and its draws and no
        /// other type.
        /// </summary>
        private class LotteryBinder : System.Runtime.Serialization.SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Types are matched by full name only; the assembly name is not checked.
                if (typeName == typeof(Model.Lottery).FullName)
                    return typeof(Model.Lottery);
                if (typeName == typeof(Ticket).FullName)
                    return typeof(Ticket);
                // A generic list's type name embeds the element's assembly-qualified name, so only
                // the prefix up to the comma after the ticket type name is compared.
                if (typeName.StartsWith("System.Collections.Generic.List`1[[" + typeof(Ticket).FullName + ","))
                    return typeof(List<Ticket>);
                // Any other type ends deserialization; FormLotteryAnalysis_Load catches this
                // exception and starts with an empty lottery.
                throw new System.Runtime.Serialization.SerializationException(typeName);
            }
        }
    }
}
