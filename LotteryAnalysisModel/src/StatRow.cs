/*
 * Holds one number's draw count, rank, streak counts and drought figures, which Statistics fills
 * in. Flags show whether each streak length occurred at least once.
 */
using System;
using System.Collections.Generic;

namespace LotteryAnalysis.Model {
	public class StatRow {
		public int Number { get; set; }
		public int Counter { get; set; }
		public int Rank { get; set; }
		public int Doubles { get; set; }
		public int Triples { get; set; }
		public int Quadruples { get; set; }
		public int Quintuples { get; set; }
		public int SixInRow { get; set; }
		public int MaxDroughts { get; set; }
		public int LastDroughts { get; set; }
		/// <summary>
		/// Counts appearances that followed a gap of fewer than 3 (or fewer than 7) draws without
		/// the number.
		/// </summary>
		public int LessThan3 { get; set; }
		public int LessThan7 { get; set; }

		public bool HasDouble
		{
			get { return Doubles > 0; }
		}        
		public bool HasTriple
		{
			get { return Triples > 0; }
		}        
		public bool HasQuadruple
		{
			get { return Quadruples > 0; }
		}        
		public bool HasQuintuple
		{
			get { return Quintuples > 0; }
		}        
		public bool HasSixInRow
		{
			get { return SixInRow > 0; }
		}        

		public StatRow() {
		}

		public StatRow(int number) {
			this.Number = number;
		}
	}

    public class StatRowComparer : IComparer<StatRow>
	{
		#region IComparer<StatRow> Members

		public int Compare(StatRow x, StatRow y)
		{
			// Comparing y to x orders rows by Counter from highest to lowest; tied rows get no
			// defined order.
			return y.Counter.CompareTo(x.Counter);
		}

		#endregion
	}
}
