using System;
using System.Collections.Generic;
using LotteryAnalysis.Model;
using Xunit;

namespace LotteryAnalysis.Tests
{
    public class StatisticsTests
    {
        [Fact]
        public void CountsTheDraws()
        {
            List<Ticket> tickets = new List<Ticket> {
                new Ticket(1, new DateTime(2020, 1, 1), 1, 2, 3, 4, 5, 6),
                new Ticket(2, new DateTime(2020, 1, 2), 1, 2, 3, 4, 5, 7),
            };
            Statistics stat = new Statistics(tickets);
            Assert.Equal(2, stat.MaxCounter);
            Assert.Equal(0, stat.MinCounter);
        }
    }
}
