/*
 * Collects draws as Tickets and keeps the list ordered by Id from highest to lowest.
 */
using System;
using System.Collections.Generic;

namespace LotteryAnalysis.Model {
	[Serializable]
	public class Lottery {
		private List<Ticket> tickets;
		public List<Ticket> Tickets {
			get { return tickets; }
		}

		public Lottery() {
			tickets = new List<Ticket>();
		}

		public void Add(int id, DateTime when, int ten1, int ten2, int ten3, int ten4, int ten5, int ten6) {
			Ticket ticket = new Ticket(id, when, ten1, ten2, ten3, ten4, ten5, ten6);

			tickets.Add(ticket);
			// Re-sorting after every add keeps index 0 at the highest Id, whatever order tickets
			// arrive in.
			tickets.Sort(new TicketComparer(true));
		}
	}
}
