/*
 * Unit tests of the model types: Statistics over a ticket list, Ticket, Lottery's ordering and the
 * comparers. Most checks use a four-draw list whose counts, streaks and gaps are traced by hand.
 * No test here touches files or windows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LotteryAnalysis.Model;
using Xunit;

namespace LotteryAnalysis.Tests
{
    public class ModelTests
    {
        static Ticket Draw(int id, params int[] n)
        {
            // Each date is one day further on for each id step, so date order and id order agree.
            return new Ticket(id, new DateTime(2020, 1, 1).AddDays(id), n[0], n[1], n[2], n[3], n[4], n[5]);
        }

        // 1 and 2 come three times in a row, 3 to 5 twice, then a draw without any of them.
        static List<Ticket> FourDraws()
        {
            // The draws are listed out of id order; by id they are 1 (1-6), 2 (1-5, 7), 3 (1, 2,
            // 8-11) and 4 (12-17).
            return new List<Ticket> {
                Draw(4, 12, 13, 14, 15, 16, 17),
                Draw(2, 1, 2, 3, 4, 5, 7),
                Draw(3, 1, 2, 8, 9, 10, 11),
                Draw(1, 1, 2, 3, 4, 5, 6),
            };
        }

        [Fact]
        public void StatisticsGivesTheFiguresOfTheDraws()
        {
            Statistics stat = new Statistics(FourDraws());

            // Numbers 1 and 2 are in three draws and 60 is in none. The average is 24 drawn
            // numbers over 60 numbers, which is 0.4.
            Assert.Equal(3, stat.MaxCounter);
            Assert.Equal(0, stat.MinCounter);
            Assert.Equal(0.4, stat.AvgCounter, 10);
            // Numbers 3, 4 and 5 run in draws 1 and 2 and then stop, giving three doubles. Numbers
            // 1 and 2 run through draws 1 to 3, giving two triples.
            Assert.Equal(3, stat.Doubles);
            Assert.Equal(2, stat.Triples);
            Assert.Equal(0, stat.Quadruples);
            Assert.Equal(3, stat.LargestCombo);
            Assert.Equal(1, stat.LargestComboNumber);
            // Number 12 is absent from draws 1 to 3 before it appears in draw 4, a gap of 3.
            Assert.Equal(3, stat.LargestDrought);
            Assert.Equal(12, stat.LargestDroughtNumber);
            // The even numbers are 3 + 2 + 3 + 3 = 11 of the 24 drawn, so the odd numbers are 13.
            Assert.Equal(11 / 24.0, stat.EvensPercent, 10);
            Assert.Equal(13 / 24.0, stat.OddsPercent, 10);
        }

        [Fact]
        public void StatisticsRowsHoldEachNumbersCountsStreaksAndGaps()
        {
            StatRow[] rows = new Statistics(FourDraws()).Basic;

            // These are the counters of numbers 1, 2, 3, 6, 12 and 60; each row index is the
            // number minus one.
            Assert.Equal(new[] { 3, 3, 2, 1, 1, 0 }, new[] { rows[0].Counter, rows[1].Counter, rows[2].Counter, rows[5].Counter, rows[11].Counter, rows[59].Counter });
            Assert.Equal(1, rows[0].Triples);
            Assert.Equal(1, rows[2].Doubles);
            Assert.Equal(0, rows[5].Doubles);
            // Number 8 is missing from draws 1 and 2 before draw 3, so its largest gap is 2.
            Assert.Equal(3, rows[11].MaxDroughts);
            Assert.Equal(2, rows[7].MaxDroughts);
            // A gap still open after the last draw is the current gap only.
            Assert.Equal(0, rows[5].MaxDroughts);
            // Number 6 appears only in draw 1 and is missing from the three draws after it. Number
            // 60 is missing from all four draws.
            Assert.Equal(3, rows[5].LastDroughts);
            Assert.Equal(1, rows[0].LastDroughts);
            Assert.Equal(0, rows[11].LastDroughts);
            Assert.Equal(4, rows[59].LastDroughts);
            // Ranks follow the counters: 1 and 2 first, then 3 to 5.
            int[] ranks = { rows[0].Rank, rows[1].Rank, rows[2].Rank, rows[3].Rank, rows[4].Rank };
            // Numbers 1 and 2 tie on 3, and 3 to 5 tie on 2, so only the set of ranks in each
            // group is fixed; each group is sorted before comparing.
            Array.Sort(ranks, 0, 2);
            Array.Sort(ranks, 2, 3);
            Assert.Equal(new[] { 1, 2, 3, 4, 5 }, ranks);
        }

        [Fact]
        public void StatisticsAtTheEndsOfTheList()
        {
            // A streak still running at the last draw is not counted.
            Statistics running = new Statistics(new List<Ticket> { Draw(1, 1, 2, 3, 4, 5, 6), Draw(2, 1, 2, 3, 4, 5, 6) });
            // The six numbers run through both draws and the list ends there, so no double is
            // counted.
            Assert.Equal(0, running.Doubles);
            Assert.Equal(0, running.LargestCombo);

            // Numbers outside 1 to 60 count for nothing.
            Statistics outside = new Statistics(new List<Ticket> { Draw(1, 0, 61, 1, 2, 3, 4) });
            // Only 1 to 4 are counted, so the counters sum to 4 and the average is 4/60.
            Assert.Equal(4, outside.Basic[0].Counter + outside.Basic[1].Counter + outside.Basic[2].Counter + outside.Basic[3].Counter);
            Assert.Equal(4 / 60.0, outside.AvgCounter, 10);

            Statistics none = new Statistics(new List<Ticket>());
            Assert.Equal(0, none.MaxCounter);
            // With no draws there is nothing to share out, and EvensPercent comes out as NaN
            // rather than throwing.
            Assert.True(double.IsNaN(none.EvensPercent));
        }

        [Fact]
        public void EvenAndOddSharesAreTheEvenAndTheOddNumbers()
        {
            Statistics stat = new Statistics(new List<Ticket> { Draw(1, 2, 4, 6, 8, 10, 12) });

            // All six numbers are even, so the shares are exactly 1 and 0.
            Assert.Equal(1.0, stat.EvensPercent);
            Assert.Equal(0.0, stat.OddsPercent);
        }

        [Fact]
        public void RecalculateGivesWhatANewStatisticsGives()
        {
            List<Ticket> tickets = FourDraws();
            Statistics stat = new Statistics(tickets);
            tickets.Add(Draw(5, 1, 2, 3, 4, 5, 6));
            // Statistics reads the same list object again, so the added draw is counted. Numbers 1
            // and 2 are now in four draws.
            stat.Recalculate();
            Statistics fresh = new Statistics(tickets);

            Assert.Equal(
                new[] { fresh.Doubles, fresh.Triples, fresh.Quadruples, fresh.Quintuples, fresh.SixTimesInRow, fresh.LargestCombo, fresh.LargestComboNumber, fresh.LargestDrought, fresh.LargestDroughtNumber },
                new[] { stat.Doubles, stat.Triples, stat.Quadruples, stat.Quintuples, stat.SixTimesInRow, stat.LargestCombo, stat.LargestComboNumber, stat.LargestDrought, stat.LargestDroughtNumber });
            Assert.Equal(4, stat.MaxCounter);
        }

        [Fact]
        public void TicketKeepsItsNumbersAscendingAndFindsThem()
        {
            Ticket ticket = Draw(1, 30, 5, 60, 1, 22, 9);

            // The constructor sorts the numbers, so Ten1 to Ten6 come out ascending whatever order
            // they were passed in.
            Assert.Equal(new[] { 1, 5, 9, 22, 30, 60 }, new[] { ticket.Ten1, ticket.Ten2, ticket.Ten3, ticket.Ten4, ticket.Ten5, ticket.Ten6 });
            Assert.True(ticket.Find(60));
            Assert.False(ticket.Find(23));
        }

        [Fact]
        public void LotteryKeepsTheNewestDrawFirst()
        {
            Lottery lottery = new Lottery();
            lottery.Add(3, DateTime.Today, 1, 2, 3, 4, 5, 6);
            lottery.Add(1, DateTime.Today, 1, 2, 3, 4, 5, 6);
            lottery.Add(2, DateTime.Today, 1, 2, 3, 4, 5, 6);

            // Added in the order 3, 1, 2, the tickets still end up highest id first.
            Assert.Equal(new[] { 3, 2, 1 }, lottery.Tickets.ConvertAll(t => t.Id));
        }

        [Fact]
        public void ComparersOrderTicketsAndRows()
        {
            List<Ticket> tickets = FourDraws();
            tickets.Sort(new TicketComparer());
            // TicketComparer orders by ascending id.
            Assert.Equal(new[] { 1, 2, 3, 4 }, tickets.ConvertAll(t => t.Id));
            Assert.True(new TicketDateComparer().Compare(Draw(1, 1, 2, 3, 4, 5, 6), Draw(2, 1, 2, 3, 4, 5, 6)) < 0);
            // The first five numbers match and the sixth is 7 against 6. Tickets with the same
            // numbers given in reverse compare equal once sorted.
            Assert.True(new TicketNumbersComparer().Compare(Draw(1, 1, 2, 3, 4, 5, 7), Draw(2, 1, 2, 3, 4, 5, 6)) > 0);
            Assert.Equal(0, new TicketNumbersComparer().Compare(Draw(1, 6, 5, 4, 3, 2, 1), Draw(2, 1, 2, 3, 4, 5, 6)));
            // The row with the higher counter sorts first.
            Assert.True(new StatRowComparer().Compare(new StatRow(1) { Counter = 5 }, new StatRow(2) { Counter = 3 }) < 0);
        }

        [Fact]
        public void CompleteStatRowComparerSortsByTheGridsColumn()
        {
            // The first StatRow supplies the overall columns and the second supplies Counter20 and
            // Last20Rank. At column 3, for example, a's 5 against b's 1 gives 1.
            CompleteStatRow a = new CompleteStatRow(
                new StatRow(1) { Counter = 1, Rank = 9, Doubles = 1, Triples = 5, Quadruples = 1, Quintuples = 5, MaxDroughts = 1, LastDroughts = 5 },
                new StatRow(1) { Counter = 5, Rank = 1 }) { HitChance = 0.9 };
            CompleteStatRow b = new CompleteStatRow(
                new StatRow(2) { Counter = 2, Rank = 1, Doubles = 2, Triples = 1, Quadruples = 2, Quintuples = 1, MaxDroughts = 2, LastDroughts = 1 },
                new StatRow(2) { Counter = 1, Rank = 2 }) { HitChance = 0.1 };
            // Number, Counter, OverallRank, Counter20, Last20Rank, HitChance, Doubles, Triples,
            // Quadruples, Quintuples, MaxDroughts, LastDroughts: a is below b where -1 stands.
            int[] ascending = { -1, -1, 1, 1, -1, 1, -1, 1, -1, 1, -1, 1 };

            for (int column = 0; column < 12; column++) {
                Assert.Equal(ascending[column], Math.Sign(new CompleteStatRowComparer(column, SortOrder.Ascending).Compare(a, b)));
                // Descending flips the sign in every column.
                Assert.Equal(-ascending[column], Math.Sign(new CompleteStatRowComparer(column, SortOrder.Descending).Compare(a, b)));
            }
        }

        [Fact]
        public void CompleteStatRowRefusesRowsOfTwoNumbers()
        {
            // The two rows are for numbers 1 and 2, so the constructor throws.
            Assert.Throws<ApplicationException>(() => new CompleteStatRow(new StatRow(1), new StatRow(2)));
        }
    }
}
