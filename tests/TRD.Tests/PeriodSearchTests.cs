/*
 * Checks that J_PeriodSearch fills the button's context menu with six periods in order. Each click
 * must set both date editors, and must call the screen's searchProc once only when asked to.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ControlLib;
using DevExpress.XtraEditors;
using Xunit;

namespace TRD.Tests
{
    public class PeriodSearchTests
    {
        /// <summary>
        /// Counts searchProc calls in place of a search.
        /// </summary>
        private class CountingScreen : CommonMDI
        {
            public int Searches;

            public override void searchProc() { Searches++; }
        }

        [Theory]
        [InlineData(true, 1)]
        [InlineData(false, 0)]
        public void EachPeriodSetsBothDatesAndSearchesWhenAskedTo(bool search, int searchesEach)
        {
            Ui.Run(() =>
            {
                DateEdit from = new DateEdit(), to = new DateEdit();
                SimpleButton button = new SimpleButton();
                CountingScreen screen = new CountingScreen();
                new J_PeriodSearch(from, to, button, search, screen);
                ToolStripItemCollection items = button.ContextMenuStrip.Items;

                DateTime today = DateTime.Today, month = new DateTime(today.Year, today.Month, 1);
                // Exactly one of today and the six days before is a Monday: today itself on a
                // Monday, three days back on a Thursday.
                DateTime monday = Enumerable.Range(0, 7).Select(d => today.AddDays(-d)).Single(d => d.DayOfWeek == DayOfWeek.Monday);
                // Last week runs from Monday to Sunday before this week's Monday, and last month
                // ends the day before this month's first day.
                var expected = new[]
                {
                    new { Text = "오늘", From = today, To = today },
                    new { Text = "이번주", From = monday, To = today },
                    new { Text = "지난주", From = monday.AddDays(-7), To = monday.AddDays(-1) },
                    new { Text = "이번달", From = month, To = today },
                    new { Text = "지난달", From = month.AddMonths(-1), To = month.AddDays(-1) },
                    new { Text = "올해", From = new DateTime(today.Year, 1, 1), To = today },
                };
                Assert.Equal(expected.Select(e => e.Text), items.Cast<ToolStripItem>().Select(i => i.Text));

                for (int i = 0; i < expected.Length; i++)
                {
                    items[i].PerformClick();
                    Assert.Equal(expected[i].From, from.DateTime);
                    Assert.Equal(expected[i].To, to.DateTime);
                    Assert.Equal((i + 1) * searchesEach, screen.Searches);
                }
                screen.Dispose();
            });
        }
    }
}
