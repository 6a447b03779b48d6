/*
 * Joins one number's all-ticket statistics with a second StatRow for the same number (the last20
 * row) and orders such rows by a chosen grid column. Most values are read straight through from
 * the overall row. Only Counter20 and Last20Rank come from the last20 row, and HitChance is stored
 * on this row itself.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LotteryAnalysis.Model {
	public class CompleteStatRow {
		
		public static int TotalGames;
		
		private StatRow overall;
		private StatRow last20;

		public int Number {
			get { return overall.Number; }
		}

		public int Counter {
			get { return overall.Counter; }
		}

		public int OverallRank {
			get { return overall.Rank; }
		}

		public int Counter20 {
			get { return last20.Counter; }
		}

		public int Last20Rank {
			get { return last20.Rank; }
			// Setting writes through to the last20 StatRow object, so any other holder of that
			// object sees the new rank.
			set { last20.Rank = value;  }
		}

		public CompleteStatRow(StatRow overall, StatRow last20) {
			// Both rows must describe the same number. For example, overall for 12 with last20 for
			// 13 throws before either field is set.
			if (overall.Number != last20.Number) throw new ApplicationException("overall and last20 number value does not match!");

			this.overall = overall;
			this.last20 = last20;
        }

		/// <summary>
		/// HitChance is not derived from either row; it stays 0 until a caller sets it.
		/// </summary>
		public double HitChance {
			get;
			set;
		}

		public int Doubles {
			get { return overall.Doubles; }
		}

		public int Triples {
            get { return overall.Triples; }
		}

		public int Quadruples {
			get { return overall.Quadruples; }

		}

		public int Quintuples {
			get { return overall.Quintuples; }
		}

		public int SixInRow {
			get { return overall.SixInRow; }
		}

		public int MaxDroughts {
			get { return overall.MaxDroughts; }
		}

		public int LastDroughts {
			get { return overall.LastDroughts; }
		}

	}

	public class CompleteStatRowComparer : IComparer<CompleteStatRow> {
		private int column;
		/// <summary>
		/// 1 keeps ascending order; -1 flips every comparison result for descending order.
		/// </summary>
		private int sortModifier = 1;

		/// <summary>
		/// column is the index of the statistics grid's column: 0 Number, 1 Counter,
		/// 2 OverallRank, 3 Counter20, 4 Last20Rank, 5 HitChance, 6 Doubles, 7 Triples,
		/// 8 Quadruples, 9 Quintuples, 10 MaxDroughts and 11 LastDroughts.
		/// </summary>
		public CompleteStatRowComparer(int column, SortOrder order) {
			this.column = column;
			if (order == SortOrder.Descending) sortModifier = -1;
		}

		#region IComparer<CompleteStatRow> Members

		public int Compare(CompleteStatRow x, CompleteStatRow y) {
			return sortModifier * ColumnValue(x).CompareTo(ColumnValue(y));
		}

		#endregion

		/// <summary>
		/// Each value is widened to double so int counts and the double HitChance compare through
		/// one CompareTo. Column 0 and any index outside 1 to 11 fall back to Number.
		/// </summary>
		private double ColumnValue(CompleteStatRow row) {
			switch (column) {
				case 1: return row.Counter;
				case 2: return row.OverallRank;
				case 3: return row.Counter20;
				case 4: return row.Last20Rank;
				case 5: return row.HitChance;
				case 6: return row.Doubles;
				case 7: return row.Triples;
				case 8: return row.Quadruples;
				case 9: return row.Quintuples;
				case 10: return row.MaxDroughts;
				case 11: return row.LastDroughts;
				default: return row.Number;
			}
		}
	}
}
