/*
 * Lets a user enter one lottery draw (an id, a date and six numbers), checks it against the
 * tickets already in the assigned Lottery, and appends it there. Both add buttons go through
 * doAdd, which parses, checks and calls lottery.Add. Add then closes the dialog with OK, while Add
 * more resets the fields to the next id and raises TicketAdded. Paste fills the fields from one
 * clipboard line. Lottery must be assigned before the form loads, because the Load handler reads
 * its tickets.
 */
using LotteryAnalysis.Model;
using System;
using System.Windows.Forms;

namespace LotteryAnalysis
{
    /// <summary>
    /// This is a simple form to add tickets.
    /// </summary>
    public partial class AddTicketForm : Form
    {
        private Model.Lottery lottery = null;
        /// <summary>
        /// Set by each successful doAdd. It is true only when the six numbers were entered in
        /// strictly ascending order, e.g. 3, 8, 15, 22, 40, 51.
        /// </summary>
        private bool ordered;

        public AddTicketForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// If true, the sequence entered for the tens is ordered.
        /// </summary>
        public bool Ordered
        {
            get
            {
                return ordered;
            }
        }

        /// <summary>
        /// An event that is fired every time a ticket is added.
        /// </summary>
        public event EventHandler TicketAdded;

        /// <summary>
        /// The lottery to which new tickets will be added.
        /// </summary>
        public Model.Lottery Lottery
        {
            get
            {
                return lottery;
            }
            set
            {
                lottery = value;
            }
        }

        /// <summary>
        /// Close without adding.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Add ticket and close form.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Sets OK and closes only on success. On failure doAdd has already shown a message,
            // and the form stays open with the entered values. TicketAdded is not raised on this
            // path.
            if (doAdd())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private bool doAdd()
        {
            // Returns false silently, with no message, when no lottery is assigned.
            if (lottery == null) return false;

            int id;
            int numTen1, numTen2, numTen3, numTen4, numTen5, numTen6;
            // Rebuilding the date from Year, Month and Day drops the picker's time of day, so the
            // stored date is at midnight.
            DateTime when = new DateTime(this.dateTimePicker1.Value.Year, this.dateTimePicker1.Value.Month, this.dateTimePicker1.Value.Day);

            // Short-circuits: the first field that fails to parse stops the chain and falls
            // through to the single generic error message.
            if (Int32.TryParse(this.txtId.Text, out id) &&
                Int32.TryParse(this.txtTen1.Text, out numTen1) &&
                Int32.TryParse(this.txtTen2.Text, out numTen2) &&
                Int32.TryParse(this.txtTen3.Text, out numTen3) &&
                Int32.TryParse(this.txtTen4.Text, out numTen4) &&
                Int32.TryParse(this.txtTen5.Text, out numTen5) &&
                Int32.TryParse(this.txtTen6.Text, out numTen6))
            {
                // Together with the trailing numTen5 == numTen6 test, this covers all fifteen
                // pairs, so any repeated number rejects the ticket.
                if (!(numTen1 != numTen2 && numTen1 != numTen3 && numTen1 != numTen4 && numTen1 != numTen5 && numTen1 != numTen6 &&
                numTen2 != numTen3 && numTen2 != numTen4 && numTen2 != numTen5 && numTen2 != numTen6 &&
                numTen3 != numTen4 && numTen3 != numTen5 && numTen3 != numTen6 &&
                numTen4 != numTen5 && numTen4 != numTen6) || numTen5 == numTen6)
                {
                    MessageBox.Show("Then tens numbers cannot repeat, please verify.");
                    return false;
                }

                // One pass checks both the id rule and the date rule, and the first conflicting
                // ticket ends the search.
                foreach (Ticket ticket in lottery.Tickets)
                {
                    if (id == ticket.Id)
                    {
                        MessageBox.Show("Id already exists. Check if Id is correct.");
                        return false;
                    }

                    // Compares by calendar day only, so two tickets on the same date conflict
                    // whatever their times.
                    if (when.Year == ticket.When.Year && when.Month == ticket.When.Month && when.Day == ticket.When.Day)
                    {
                        MessageBox.Show("A game for that day has already been registered. Check if When is correct.");
                        return false;
                    }
                }

                // Computed only after all checks pass, so a rejected entry leaves the previous
                // value unchanged.
                ordered = numTen1 < numTen2 && numTen2 < numTen3 && numTen3 < numTen4 && numTen4 < numTen5 && numTen5 < numTen6;
                lottery.Add(id, when, numTen1, numTen2, numTen3, numTen4, numTen5, numTen6);
                return true;
            }
            else
            {
                MessageBox.Show("One of the values are not correct. Pleaset verify it.");
                return false;
            }
        }

        private void AddTicketForm_Load(object sender, EventArgs e)
        {
            clearFields();
        }

        /// <summary>
        /// Clear all fields and move to next row.
        /// </summary>
        private void clearFields()
        {
            // Proposes the highest existing Id plus one: for Ids 3, 9 and 5 it shows 10, and with
            // no tickets it shows 1. Gaps between Ids are not reused.
            int id = 0;
            foreach (Ticket ticket in lottery.Tickets)
                if (ticket.Id > id) id = ticket.Id;

            id++;
            this.txtId.Text = id.ToString();
            this.txtTen1.Text = "";
            this.txtTen2.Text = "";
            this.txtTen3.Text = "";
            this.txtTen4.Text = "";
            this.txtTen5.Text = "";
            this.txtTen6.Text = "";
        }

        /// <summary>
        /// Paste the next row of ticket numbers.
        /// </summary>
        private void btnPaste_Click(object sender, EventArgs e)
        {
            string clipboard = Clipboard.GetText();

            if (String.IsNullOrEmpty(clipboard)) return;

            // Consecutive separators yield empty entries that still occupy positions, so the line
            // must use single separators for the columns to line up.
            string[] values = clipboard.Split(new char[] { ' ', '\t' });

            // With fewer than eight pieces, every field is left untouched; any pieces beyond eight
            // are ignored.
            if (values.Length < 8) return;

            int value;
            // A piece that fails to parse leaves its field as it was. For "7 x 1 2 3 4 5 6", the
            // date stays unchanged and the tens become 1 to 6.
            if (Int32.TryParse(values[0], out value)) this.txtId.Text = value.ToString();

            DateTime when;
            if (DateTime.TryParse(values[1], out when)) this.dateTimePicker1.Value = when;

            if (Int32.TryParse(values[2], out value)) this.txtTen1.Text = value.ToString();
            if (Int32.TryParse(values[3], out value)) this.txtTen2.Text = value.ToString();
            if (Int32.TryParse(values[4], out value)) this.txtTen3.Text = value.ToString();
            if (Int32.TryParse(values[5], out value)) this.txtTen4.Text = value.ToString();
            if (Int32.TryParse(values[6], out value)) this.txtTen5.Text = value.ToString();
            if (Int32.TryParse(values[7], out value)) this.txtTen6.Text = value.ToString();
        }

        /// <summary>
        /// Add ticket and clear the form for next ticket to be added.
        /// </summary>
        private void btnAddMore_Click(object sender, EventArgs e)
        {
            if (doAdd())
            {
                // Clearing first means the new ticket is already in lottery.Tickets, so the next
                // proposed Id follows it. Subscribers are notified afterwards.
                clearFields();
                if (TicketAdded != null)
                    TicketAdded(this, EventArgs.Empty);
            }
        }
    }
}
