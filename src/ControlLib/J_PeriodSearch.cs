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

            DateTime today = DateTime.Today;
            DateTime monday = today.AddDays(-(((int)today.DayOfWeek + 6) % 7));
            DateTime month = new DateTime(today.Year, today.Month, 1);

            ContextMenuStrip menu = new ContextMenuStrip();
            Add(menu, "오늘", today, today);
            Add(menu, "이번주", monday, today);
            Add(menu, "지난주", monday.AddDays(-7), monday.AddDays(-1));
            Add(menu, "이번달", month, today);
            Add(menu, "지난달", month.AddMonths(-1), month.AddDays(-1));
            Add(menu, "올해", new DateTime(today.Year, 1, 1), today);

            button.ContextMenuStrip = menu;
            button.Click += delegate { menu.Show(button, 0, button.Height); };
        }

        private void Add(ContextMenuStrip menu, string text, DateTime from, DateTime to)
        {
            menu.Items.Add(text, null, delegate
            {
                m_From.DateTime = from;
                m_To.DateTime = to;
                if (m_Search) { m_Form.searchProc(); }
            });
        }
    }
}
