/*
 * Defines a DataSet with two tables of the same shape, Games and Ordered, each holding an int Id,
 * a DateTime When and six int columns Ten1 to Ten6. A shared abstract table builds those columns
 * and has DataTable create rows of the subclass each concrete table names, so rows read back
 * through typed getters. The constructor adds both tables to the set, so set-wide calls such as
 * WriteXml cover them together.
 */
using System;
using System.Data;

namespace LotteryAnalysis
{
    /// <summary>
    /// The typed data set that holds the draws as read from a CSV file (Games) and with their
    /// numbers in ascending order (Ordered). Written by hand in its plainest form.
    /// </summary>
    public class DataSet1 : DataSet
    {
        /// <summary>
        /// Both tables are created with the set and never replaced, so Games and Ordered always
        /// return the instances the constructor added to Tables.
        /// </summary>
        private GamesDataTable games = new GamesDataTable();
        private OrderedDataTable ordered = new OrderedDataTable();

        public DataSet1()
        {
            this.DataSetName = "DataSet1";
            this.Tables.Add(games);
            this.Tables.Add(ordered);
        }

        public GamesDataTable Games
        {
            get { return games; }
        }

        public OrderedDataTable Ordered
        {
            get { return ordered; }
        }

        /// <summary>
        /// The columns that both tables share: Id, When and Ten1 to Ten6, and rows of the table's
        /// own row class.
        /// </summary>
        public abstract class DrawDataTable : DataTable
        {
            /// <summary>
            /// rowType and newRow must agree: GetRowType reports the class that NewRowFromBuilder
            /// produces.
            /// </summary>
            private Type rowType;
            private Func<DataRowBuilder, DataRow> newRow;

            protected DrawDataTable(string tableName, Type rowType, Func<DataRowBuilder, DataRow> newRow) : base(tableName)
            {
                this.rowType = rowType;
                this.newRow = newRow;
                // The column order Id, When, Ten1 to Ten6 is the positional order in which
                // AddGamesRow and AddOrderedRow pass their values.
                this.Columns.Add("Id", typeof(int));
                this.Columns.Add("When", typeof(DateTime));
                for (int i = 1; i <= 6; i++)
                    this.Columns.Add("Ten" + i, typeof(int));
            }

            /// <summary>
            /// DataTable calls these two overrides whenever it makes a row, so every row in a table
            /// is of the subclass given to the constructor.
            /// </summary>
            protected override Type GetRowType()
            {
                return rowType;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return newRow(builder);
            }
        }

        public class GamesDataTable : DrawDataTable
        {
            /// <summary>
            /// The lambda reaches GamesRow's internal constructor, which code outside this assembly
            /// cannot call.
            /// </summary>
            public GamesDataTable() : base("Games", typeof(GamesRow), builder => new GamesRow(builder))
            {
            }

            public void AddGamesRow(int id, DateTime when, int ten1, int ten2, int ten3, int ten4, int ten5, int ten6)
            {
                // Rows.Add assigns the values to columns by position, so the arguments must keep
                // the column order built in DrawDataTable.
                this.Rows.Add(id, when, ten1, ten2, ten3, ten4, ten5, ten6);
            }
        }

        public class OrderedDataTable : DrawDataTable
        {
            public OrderedDataTable() : base("Ordered", typeof(OrderedRow), builder => new OrderedRow(builder))
            {
            }

            public void AddOrderedRow(int id, DateTime when, int ten1, int ten2, int ten3, int ten4, int ten5, int ten6)
            {
                // The six numbers are stored exactly as passed; nothing here sorts them.
                this.Rows.Add(id, when, ten1, ten2, ten3, ten4, ten5, ten6);
            }
        }

        public abstract class DrawRow : DataRow
        {
            protected DrawRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int Id
            {
                // Each getter casts the stored cell, so a cell that holds DBNull makes the cast
                // throw InvalidCastException.
                get { return (int)this["Id"]; }
            }

            public DateTime When
            {
                get { return (DateTime)this["When"]; }
            }

            public int Ten1
            {
                get { return (int)this["Ten1"]; }
            }

            public int Ten2
            {
                get { return (int)this["Ten2"]; }
            }

            public int Ten3
            {
                get { return (int)this["Ten3"]; }
            }

            public int Ten4
            {
                get { return (int)this["Ten4"]; }
            }

            public int Ten5
            {
                get { return (int)this["Ten5"]; }
            }

            public int Ten6
            {
                get { return (int)this["Ten6"]; }
            }
        }

        public class GamesRow : DrawRow
        {
            /// <summary>
            /// The internal constructor leaves the table's NewRowFromBuilder as the way rows of
            /// this class are made.
            /// </summary>
            internal GamesRow(DataRowBuilder builder) : base(builder)
            {
            }
        }

        public class OrderedRow : DrawRow
        {
            internal OrderedRow(DataRowBuilder builder) : base(builder)
            {
            }
        }
    }
}
