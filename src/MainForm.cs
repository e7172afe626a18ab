/*
 * Sets up the main MDI window with a 거래 menu whose two entries each open their screen as a
 * maximized MDI child. The window stores itself in ConstClass._MAIN as it is built.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PublicLib;

namespace TRD
{
    /// <summary>
    /// 메인 화면: the MDI window whose menu opens each screen once.
    /// </summary>
    public class MainForm : XtraForm
    {
        public MainForm()
        {
            ConstClass._MAIN = this;

            MenuStrip menu = new MenuStrip();
            ToolStripMenuItem trade = new ToolStripMenuItem("거래");
            trade.DropDownItems.Add("업장 매매", null, delegate { OpenScreen<TradeStoreList>(); });
            trade.DropDownItems.Add("중고거래 현황", null, delegate { OpenScreen<UsedTradeList>(); });
            menu.Items.Add(trade);

            IsMdiContainer = true;
            MainMenuStrip = menu;
            Controls.Add(menu);
            Text = "TRD";
            Size = new System.Drawing.Size(1400, 860);
            WindowState = FormWindowState.Maximized;
        }

        // An open screen is brought forward rather than opened twice.
        private void OpenScreen<T>() where T : Form, new()
        {
            // Matching is by type, so this menu opens at most one instance of each screen type,
            // and a subclass of T would match as well.
            foreach (Form child in MdiChildren)
            {
                if (child is T) { child.Activate(); return; }
            }

            T screen = new T();
            screen.MdiParent = this;
            screen.WindowState = FormWindowState.Maximized;
            screen.Show();
        }
    }
}
