using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;

namespace ControlLib
{
    /// <summary>
    /// 화면 공통 폼: the tool bar 조회/삭제/엑셀 and the shared editors' settings that the screens'
    /// designers use. A screen overrides searchProc, deleteProc and excelProc.
    /// </summary>
    public class CommonMDI : XtraForm
    {
        protected BarManager m_BarManager = new BarManager();
        protected PopupMenu m_GridPopupMenu = new PopupMenu();
        protected PersistentRepository m_Repository = new PersistentRepository();
        protected RepositoryItemTextEdit m_Repository_N0 = new RepositoryItemTextEdit();
        protected RepositoryItemTextEdit m_Repository_N1 = new RepositoryItemTextEdit();
        protected RepositoryItemTextEdit m_Repository_N2 = new RepositoryItemTextEdit();
        protected RepositoryItemTextEdit m_Repository_N3 = new RepositoryItemTextEdit();
        protected RepositoryItemTextEdit m_Repository_N4 = new RepositoryItemTextEdit();
        protected RepositoryItemDateEdit m_Repository_DT = new RepositoryItemDateEdit();
        protected RepositoryItemCheckEdit m_Repository_CheckYN = new RepositoryItemCheckEdit();

        private readonly ToolStrip m_ToolBar = new ToolStrip();

        public CommonMDI()
        {
            m_ToolBar.Items.Add("조회", null, delegate { searchProc(); });
            m_ToolBar.Items.Add("삭제", null, delegate { deleteProc(); });
            m_ToolBar.Items.Add("엑셀", null, delegate { excelProc(); });
            m_ToolBar.Dock = DockStyle.Top;
            Controls.Add(m_ToolBar);
        }

        protected override void OnLoad(EventArgs e)
        {
            // Docked last in the collection, the tool bar takes the top above the screen's panels.
            m_ToolBar.SendToBack();
            base.OnLoad(e);
        }

        public virtual void searchProc() { }

        public virtual void deleteProc() { }

        public virtual void excelProc() { }

        /// <summary>
        /// 엑셀 보내기: asks for an .xlsx file and writes the grid to it as shown.
        /// </summary>
        protected void ExportExcelGrid(GridControl grid)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "Excel (*.xlsx)|*.xlsx";
                dialog.FileName = Text + ".xlsx";
                if (dialog.ShowDialog() != DialogResult.OK) { return; }

                try
                {
                    grid.ExportToXlsx(dialog.FileName);
                }
                catch (Exception excpt)
                {
                    MessageBox.Show(excpt.Message);
                }
            }
        }
    }
}
