/*
 * Attaches a period menu to a button that drives two DateEdits and, optionally, the form's search.
 * Clicking the button drops the menu just below it, and the menu is also set as the button's
 * ContextMenuStrip, so a right-click opens it too. Each entry is a pair of functions from today's
 * date to the period's first and last day. Picking an entry writes both dates and, when the search
 * flag was given, calls the form's searchProc.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ControlLib
{
    /// <summary>
    /// 기간 선택: the button offers a list of periods; picking one sets both dates and, when asked
    /// for, runs the screen's search.
    /// </summary>
    public class J_PeriodSearch
    {
        private readonly DateEdit m_From;
        private readonly DateEdit m_To;
        private readonly bool m_Search;
        private readonly CommonMDI m_Form;

        public J_PeriodSearch(DateEdit fromEdit, DateEdit toEdit, SimpleButton button, bool search, CommonMDI form)
        {
            m_From = fromEdit;
            m_To = toEdit;
            m_Search = search;
            m_Form = form;

            ContextMenuStrip menu = new ContextMenuStrip();
            Add(menu, "오늘", t => t, t => t);
            Add(menu, "이번주", Monday, t => t);
            Add(menu, "지난주", t => Monday(t).AddDays(-7), t => Monday(t).AddDays(-1));
            Add(menu, "이번달", Month, t => t);
            Add(menu, "지난달", t => Month(t).AddMonths(-1), t => Month(t).AddDays(-1));
            Add(menu, "올해", t => new DateTime(t.Year, 1, 1), t => t);

            button.ContextMenuStrip = menu;
            button.Click += delegate { menu.Show(button, 0, button.Height); };
        }

        private static DateTime Monday(DateTime day)
        {
            // Shifts the Sunday-based DayOfWeek to a Monday-based count so that a week runs Monday
            // to Sunday: Wednesday (3) goes (3+6)%7=2 days back, and Sunday (0) goes 6 days back.
            return day.AddDays(-(((int)day.DayOfWeek + 6) % 7));
        }

        private static DateTime Month(DateTime day)
        {
            return new DateTime(day.Year, day.Month, 1);
        }

        // The period is worked out from the day it is picked on.
        private void Add(ContextMenuStrip menu, string text, Func<DateTime, DateTime> from, Func<DateTime, DateTime> to)
        {
            menu.Items.Add(text, null, delegate
            {
                DateTime today = DateTime.Today;
                m_From.DateTime = from(today);
                m_To.DateTime = to(today);
                if (m_Search) { m_Form.searchProc(); }
            });
        }
    }
}
