/*
 * Computes figures for numbers 1 to 60 from a ticket list. Recalculate rebuilds everything: it
 * walks the tickets in ascending Id order and tracks, per number, the current run of draws with it
 * and without it. It then ranks the numbers by count and derives even and odd shares. The list is
 * held by reference, so calling Recalculate again picks up tickets added to that list since.
 */
using System;
using System.Collections.Generic;

namespace LotteryAnalysis.Model {
	public class Statistics {
		List<Ticket> tickets;

		StatRow[] basic = null;
		int maxCounter = 0;
		int minCounter = 0;
		int largestDrought = 0;
		int largestDroughtNumber = 0;
		int largestCombo = 0;
		int largestComboNumber = 0;

		int doubles = 0;
		int triples = 0;
		int quadruples = 0;
		int quintuples = 0;
		int sixTimesInRow = 0;

		int evens, odds;

		double evensPercent;
		double oddsPercent;
		double avgCounter;



		public StatRow[] Basic {
			get { return basic; }
		}

		public int MaxCounter {
			get { return maxCounter; }
		}
		public int MinCounter {
			get { return minCounter; }
		}
		public int Doubles
		{
			get { return doubles; }
		}
		public int Triples
		{
			get { return triples; }
		}
		public int Quadruples
		{
			get { return quadruples; }
		}
		public int Quintuples
		{
			get { return quintuples; }
		}
		public int SixTimesInRow
		{
			get { return sixTimesInRow; }
		}
		public int LargestDrought {
			get { return largestDrought; }
		}
		public int LargestDroughtNumber {
			get { return largestDroughtNumber; }
		}
		public int LargestCombo {
			get { return largestCombo; }
		}
		public int LargestComboNumber {
			get { return largestComboNumber; }
		}

		public double EvensPercent {
			get { return evensPercent; }
		}
		public double OddsPercent {
			get { return oddsPercent; }
		}
		public double AvgCounter {
			get { return avgCounter; }
		}



		public Statistics(List<Ticket> tickets) {
			this.tickets = tickets;

			Recalculate();
		}

		public void Recalculate() {
			basic = new StatRow[60];

			for (int i = 0; i < 60; i++) basic[i] = new StatRow(i + 1);

			// Totals are reset so that repeated calls do not accumulate.
			doubles = triples = quadruples = quintuples = sixTimesInRow = 0;
			largestDrought = largestDroughtNumber = largestCombo = largestComboNumber = 0;

			int[] droughts = new int[60];
			// combos[i] is the current run of consecutive tickets containing number i + 1;
			// droughts[i] is the current run without it.
			int[] combos = new int[60];

			List<Ticket> ascendingTickets = new List<Ticket>(tickets);
			// Runs depend on draw order, so the walk goes by ascending Id however the list itself
			// is ordered.
			ascendingTickets.Sort(new TicketComparer());
			
			foreach (Ticket ticket in ascendingTickets) {
				if ((ticket.Ten1 > 0) && (ticket.Ten1 <= 60)) { basic[ticket.Ten1 - 1].Counter++; combos[ticket.Ten1 - 1]++; }
				if ((ticket.Ten2 > 0) && (ticket.Ten2 <= 60)) { basic[ticket.Ten2 - 1].Counter++; combos[ticket.Ten2 - 1]++; }
				if ((ticket.Ten3 > 0) && (ticket.Ten3 <= 60)) { basic[ticket.Ten3 - 1].Counter++; combos[ticket.Ten3 - 1]++; }
				if ((ticket.Ten4 > 0) && (ticket.Ten4 <= 60)) { basic[ticket.Ten4 - 1].Counter++; combos[ticket.Ten4 - 1]++; }
				if ((ticket.Ten5 > 0) && (ticket.Ten5 <= 60)) { basic[ticket.Ten5 - 1].Counter++; combos[ticket.Ten5 - 1]++; }
				if ((ticket.Ten6 > 0) && (ticket.Ten6 <= 60)) { basic[ticket.Ten6 - 1].Counter++; combos[ticket.Ten6 - 1]++; }

				for (int i = 0; i < 60; i++)
					if (!ticket.Find(i + 1)) {
						// A run ends at the first ticket without the number. For example, 7 drawn
						// in tickets 1, 2 and 3 but not in 4 records one triple at ticket 4. A run
						// still open after the last ticket is never recorded.
						if (combos[i] == 2) {
							doubles++;
							basic[i].Doubles++;
						}
						if (combos[i] == 3) {
							triples++;
							basic[i].Triples++;
						}
						if (combos[i] == 4) {
							quadruples++;
							basic[i].Quadruples++;
						}
						if (combos[i] == 5) {
							quintuples++;
							basic[i].Quintuples++;
						}
						if (combos[i] == 6)	{
							sixTimesInRow++;
							basic[i].SixInRow++;
						}

						if (combos[i] > largestCombo) { largestCombo = combos[i]; largestComboNumber = i + 1; }

						combos[i] = 0;

						droughts[i]++;
					} else {
						// For example, 7 missing from tickets 1 and 2 and drawn in 3 has droughts
						// 2 here, so both LessThan3 and LessThan7 rise.
						if (droughts[i] > basic[i].MaxDroughts) { basic[i].MaxDroughts = droughts[i]; }

						if (droughts[i] > largestDrought) { largestDrought = droughts[i]; largestDroughtNumber = i + 1; }

						if (droughts[i] < 3) { basic[i].LessThan3++; }
						if (droughts[i] < 7) { basic[i].LessThan7++; }

						droughts[i] = 0;
					}
			}

			List<StatRow> rows = new List<StatRow>(basic);
			rows.Sort(new StatRowComparer());

			// Rank 1 goes to the most drawn number.
			for (int i = 0; i < rows.Count; i++)
				rows[i].Rank = i + 1;

			maxCounter = rows[0].Counter;
			minCounter = rows[59].Counter;

			evens = 0;
			odds = 0;
			avgCounter = 0.0;

			for (int i = 0; i < 60; i++) {
				// A drought still running after the last ticket shows up here, not in MaxDroughts.
				basic[i].LastDroughts = droughts[i];

				// Index i is odd when the number i + 1 is even, so evens sums the counters of 2,
				// 4, 6 and so on.
				if (i % 2 == 1) evens += basic[i].Counter; else odds += basic[i].Counter;
			}

			avgCounter = (evens + odds) / 60.0;

			// These are fractions of all 6 × ticket-count slots, between 0 and 1. With no tickets
			// they are NaN from 0 / 0.0.
			evensPercent = evens / (6.0 * tickets.Count);
			oddsPercent = odds / (6.0 * tickets.Count);
		}
	}
}
