/*
 * Represents one draw with an id, a date and six numbers stored in ascending order. Comparers
 * order draws by id, by date or by their numbers.
 */
using System;
using System.Collections.Generic;

namespace LotteryAnalysis.Model {
	[Serializable]
	public class Ticket {
		private int id;
		private DateTime when;
		private int ten1;
		private int ten2;
		private int ten3;
		private int ten4;
		private int ten5;
		private int ten6;

		public int Id {
			get { return id; }
		}

		public DateTime When {
			get { return when; }
		}

		public int Ten1 {
			get { return ten1; }
		}

		public int Ten2 {
			get { return ten2; }
		}

		public int Ten3 {
			get { return ten3; }
		}

		public int Ten4 {
			get { return ten4; }
		}

		public int Ten5 {
			get { return ten5; }
		}

		public int Ten6 {
			get { return ten6; }
		}

		/// <summary>
		/// Leaves the id and all six numbers at 0 and When at the default DateTime.
		/// </summary>
		public Ticket() {
		}

		public Ticket(int id, DateTime when, int ten1, int ten2, int ten3, int ten4, int ten5, int ten6) {
			this.id = id;
			this.when = when;

			List<int> numbers = new List<int>();
			numbers.Add(ten1);
			numbers.Add(ten2);
			numbers.Add(ten3);
			numbers.Add(ten4);
			numbers.Add(ten5);
			numbers.Add(ten6);
			// Sorting makes Ten1 the smallest and Ten6 the largest. For example, 40, 3, 17, 8, 55,
			// 21 become 3, 8, 17, 21, 40, 55. Duplicate numbers are kept.
			numbers.Sort();

			this.ten1 = numbers[0];
			this.ten2 = numbers[1];
			this.ten3 = numbers[2];
			this.ten4 = numbers[3];
			this.ten5 = numbers[4];
			this.ten6 = numbers[5];
		}

    	public bool Find(int num) {
			return (this.Ten1 == num) || (this.Ten2 == num) || (this.Ten3 == num) || (this.Ten4 == num) || (this.Ten5 == num) || (this.Ten6 == num);
		}
	}

	public class TicketComparer : IComparer<Ticket> {
		private int sortModifier = 1;

		public TicketComparer() {
		}

		public TicketComparer(bool desc) {
			// desc negates every result so that higher Ids sort first.
			if (desc) sortModifier = -1;
		}

		#region IComparer<Ticket> Members

		public int Compare(Ticket x, Ticket y) {
			return sortModifier * x.Id.CompareTo(y.Id);
		}

		#endregion
	}

	public class TicketDateComparer : IComparer<Ticket>
	{
		#region IComparer<Ticket> Members

		public int Compare(Ticket x, Ticket y)
		{

			return x.When.CompareTo(y.When);
		}

		#endregion
	}

	public class TicketNumbersComparer : IComparer<Ticket>
	{
		#region IComparer<Ticket> Members

		public int Compare(Ticket x, Ticket y)
		{
			// Because each ticket's numbers are already sorted, draws compare position by position
			// and the first difference decides. For example, 1, 5, … comes before 1, 7, ….
			int rslt = x.Ten1.CompareTo(y.Ten1);

			if (rslt == 0) rslt = x.Ten2.CompareTo(y.Ten2);
			if (rslt == 0) rslt = x.Ten3.CompareTo(y.Ten3);
			if (rslt == 0) rslt = x.Ten4.CompareTo(y.Ten4);
			if (rslt == 0) rslt = x.Ten5.CompareTo(y.Ten5);
			if (rslt == 0) rslt = x.Ten6.CompareTo(y.Ten6);

			return rslt;
		}

		#endregion
	}
}
