/*
 * Drives both list screens end to end from the main window, with each step inside Ui.Run on the UI
 * thread. Open reseeds the database, shows MainForm, clicks the menu item and waits until the
 * screen's end date has a value. The tests then work the screen through its private fields, its
 * toolbar items and the DataGridView inside its grid control, and answer message boxes with
 * Dialogs. They check the grid text, the stored rows and the picture files. The Screens table lets
 * each theory run the same steps for both screens.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using PublicLib;
using Xunit;

namespace TRD.Tests
{
    /// <summary>
    /// Each job of both screens, from the main window's menu, on the test company's rows.
    /// </summary>
    public class ScreenTests : IDisposable
    {
        // screen -> menu text, table, the name and amount fields of the detail panel, search text and its match
        private static readonly Dictionary<string, string[]> Screens = new Dictionary<string, string[]>
        {
            { "TradeStoreList", new[] { "업장 매매", "trade_store", "textEdit_STORE_NM", "textEdit_DEPOSIT", "강남", "행복카페", "미소분식", "옛날다방", "s" } },
            { "UsedTradeList", new[] { "중고거래 현황", "used_trade", "textEdit_CUST_NM", "textEdit_SALE_MONEY", "커피", "커피머신", "냉장고", "옛날의자", "u" } },
        };

        /// <summary>
        /// Made by Open, and stays null if Open fails before creating it, hence the null check in
        /// Dispose.
        /// </summary>
        private MainForm main;
        private Form screen;
        /// <summary>
        /// The open screen's Screens entry: [5] to [7] are the three seeded names in grid order,
        /// and [8] is the picture file prefix.
        /// </summary>
        private string[] info;

        /// <summary>
        /// xUnit calls this after each test; the form was made on the UI thread, so it is disposed
        /// there too.
        /// </summary>
        public void Dispose()
        {
            Ui.Run(() => main?.Dispose());
        }

        /// <summary>
        /// Must run inside Ui.Run. The screen is read from ActiveMdiChild right after the menu
        /// click, and the pump waits for dateEdit_FDATE to get a value before any test reads the
        /// screen.
        /// </summary>
        private void Open(string name)
        {
            info = Screens[name];
            Db.Seed();
            main = new MainForm();
            main.Show();
            ClickMenu(info[0]);
            screen = main.ActiveMdiChild;
            Ui.PumpUntil(() => Ui.Field<DateEdit>(screen, "dateEdit_FDATE").EditValue != null);
        }

        private void ClickMenu(string text)
        {
            // Finds the item under the top-level 거래 menu by its text; DoEvents then runs the
            // messages the click queued.
            main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().First(i => i.Text == "거래").DropDownItems.Cast<ToolStripItem>().First(i => i.Text == text).PerformClick();
            Application.DoEvents();
        }

        private T Get<T>(string field) { return Ui.Field<T>(screen, field); }

        /// <summary>
        /// Rows are read from the first DataGridView inside the grid control, whose cells hold
        /// display text such as "15,000,000".
        /// </summary>
        private DataGridView Table { get { return Ui.Find<DataGridView>(Get<GridControl>("gridControl_Main")).First(); } }

        private string[] Column(int index)
        {
            return Table.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[index].Value).ToArray();
        }

        private string[] Names { get { return Column(3); } }

        // a click on the row's check box
        private void Check(int row)
        {
            // Sends a left click at column 0, the check box column. A second click on the same row
            // unchecks it.
            Ui.Call(Table, "OnCellMouseClick", new DataGridViewCellMouseEventArgs(0, row, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)));
        }

        private void Tool(string text)
        {
            Ui.Find<ToolStrip>(screen).First().Items.Cast<ToolStripItem>().First(i => i.Text == text).PerformClick();
        }

        public static IEnumerable<object[]> Both { get { return Screens.Keys.Select(k => new object[] { k }); } }

        [Fact]
        public void MenuOpensEachScreenOnce()
        {
            Ui.Run(() =>
            {
                // Each menu item is clicked twice, yet only two children exist and the last one
                // clicked is active.
                Open("TradeStoreList");
                ClickMenu("중고거래 현황");
                ClickMenu("업장 매매");
                ClickMenu("중고거래 현황");
                Assert.Equal(new[] { "TradeStoreList", "UsedTradeList" }, main.MdiChildren.Select(f => f.GetType().Name).OrderBy(n => n));
                Assert.IsType<UsedTradeList>(main.ActiveMdiChild);
            });
        }

        [Theory]
        [MemberData(nameof(Both))]
        public void OpenSetsThisMonthAndRunsTheFirstSearch(string name)
        {
            Ui.Run(() =>
            {
                Open(name);
                // The dates start at this month's first day and today, yet all three rows show,
                // including the one dated last month. So the first search does not apply the
                // period until checkEdit_Dur is checked; the label inside the grid control shows
                // the count.
                Assert.Equal(new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1), Get<DateEdit>("dateEdit_SDATE").DateTime);
                Assert.Equal(DateTime.Today, Get<DateEdit>("dateEdit_FDATE").DateTime.Date);
                Assert.Equal(new[] { info[5], info[6], info[7] }, Names);
                Assert.Equal(new[] { "1", "2", "3" }, Column(1));
                Assert.Equal("15,000,000", Column(4)[0]);
                Assert.Equal("3", Ui.Find<Label>(Get<GridControl>("gridControl_Main")).Single().Text);
            });
        }

        [Theory]
        [MemberData(nameof(Both))]
        public void SearchByPeriodStatusAndTextKeepsNumbersWithTheirRows(string name)
        {
            Ui.Run(() =>
            {
                Open(name);
                // With the period on, only this month's two rows remain and the count label
                // follows.
                Get<CheckEdit>("checkEdit_Dur").Checked = true;
                Tool("조회");
                Assert.Equal(new[] { info[5], info[6] }, Names);
                Assert.Equal("2", Ui.Find<Label>(Get<GridControl>("gridControl_Main")).Single().Text);

                Get<CheckEdit>("checkEdit_Dur").Checked = false;
                // Status 거래완료 with the period off leaves only the sold row.
                Get<ComboBoxEdit>("comboBoxEdit_STAT").EditValue = "거래완료";
                Tool("조회");
                Assert.Equal(new[] { info[7] }, Names);

                Get<ComboBoxEdit>("comboBoxEdit_STAT").EditValue = "전체";
                TextEdit search = Get<TextEdit>("textEdit_Search");
                search.Text = info[4];
                // Enter in the search box searches without the toolbar, and info[4] matches only
                // the first row.
                Ui.Call(search, "OnKeyPress", new KeyPressEventArgs('\r'));
                Assert.Equal(new[] { info[5] }, Names);

                search.Text = "";
                Tool("조회");
                // A click on the name column's header sorts by name. The numbers in column 1 stay
                // with their rows (2, 3, 1) rather than being renumbered.
                Ui.Call(Table, "OnColumnHeaderMouseClick", new DataGridViewCellMouseEventArgs(3, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                Assert.Equal(new[] { info[6], info[7], info[5] }, Names);
                Assert.Equal(new[] { "2", "3", "1" }, Column(1));
            });
        }

        [Theory]
        [MemberData(nameof(Both))]
        public void PeriodButtonSetsBothDatesAndSearches(string name)
        {
            Ui.Run(() =>
            {
                Open(name);
                Get<CheckEdit>("checkEdit_Dur").Checked = true;
                // With the period on, 지난달 sets last month's first and last day and searches,
                // leaving only the row dated last month.
                Get<SimpleButton>("simpleButton_Date").ContextMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == "지난달").PerformClick();
                DateTime month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                Assert.Equal(month.AddMonths(-1), Get<DateEdit>("dateEdit_SDATE").DateTime);
                Assert.Equal(month.AddDays(-1), Get<DateEdit>("dateEdit_FDATE").DateTime);
                Assert.Equal(new[] { info[7] }, Names);
            });
        }

        [Theory]
        [MemberData(nameof(Both))]
        public void FocusedRowFillsTheDetailPanelWithItsPictures(string name)
        {
            Ui.Run(() =>
            {
                Open(name);
                Control images = Get<Control>("xtraScrollableControl_Image");
                // The first row is focused on opening, so its name, amount and memo fill the
                // detail panel. Its two thumbnails carry their file paths as Tag.
                Assert.Equal(name == "TradeStoreList" ? "행복카페" : "홍길동", Get<TextEdit>(info[2]).Text);
                Assert.Equal("15,000,000", Get<TextEdit>(info[3]).Text);
                Assert.Equal("역세권", Get<MemoEdit>("memoEdit_ITEM_TEXT").Text);
                Assert.True(Get<Control>("panelControl15").Left >= Get<Control>("panelControl9").Right, "the memo is not under the fields");
                Assert.Equal(new[] { "test/" + info[8] + "1.png", "test/" + info[8] + "2.png" }, images.Controls.Cast<Control>().Select(c => c.Tag));

                // Moving to the second row reloads the panel; that row has an empty memo and no
                // pictures.
                Table.CurrentCell = Table[1, 1];
                Assert.Equal(name == "TradeStoreList" ? "미소분식" : "김철수", Get<TextEdit>(info[2]).Text);
                Assert.Equal("", Get<MemoEdit>("memoEdit_ITEM_TEXT").Text);
                Assert.Empty(images.Controls);
            });
        }

        [Theory]
        [MemberData(nameof(Both))]
        public void FailedDetailQueryShowsTheMessageAndResetsTheWaitCursor(string name)
        {
            Ui.Run(() =>
            {
                Open(name);
                // Renaming the detail function makes its query fail. It is renamed back in finally
                // because Seed only rewrites rows, not functions.
                Db.Execute("ALTER FUNCTION " + name + "_GetDetail RENAME TO " + name + "_GetDetail_Off");
                try
                {
                    List<string> said = Dialogs.Answer(() => Table.CurrentCell = Table[1, 1], DialogResult.OK);
                    Assert.Contains(name.ToLowerInvariant() + "_getdetail", said.Single());
                }
                finally
                {
                    Db.Execute("ALTER FUNCTION " + name + "_GetDetail_Off RENAME TO " + name + "_GetDetail");
                }
                // After the error box both windows show the arrow cursor again, and the detail
                // name is empty.
                Assert.Equal(Cursors.Arrow, main.Cursor);
                Assert.Equal(Cursors.Arrow, screen.Cursor);
                Assert.Equal("", Get<TextEdit>(info[2]).Text);
            });
        }

        [Theory]
        [MemberData(nameof(Both))]
        public void DoubleClickOnALoadedThumbnailOpensItLarge(string name)
        {
            Ui.Run(() =>
            {
                Open(name);
                // Takes the second thumbnail, and pumps until its picture has loaded before the
                // double-click.
                PictureBox thumbnail = (PictureBox)Get<Control>("xtraScrollableControl_Image").Controls[1];
                Ui.PumpUntil(() => thumbnail.Image != null);
                Dialogs.Handle(() => Ui.Call(thumbnail, "OnDoubleClick", EventArgs.Empty), dialog =>
                {
                    Assert.IsType<TRD_ImageForm>(dialog);
                    Assert.Equal("test/" + info[8] + "2.png", dialog.Text);
                    Assert.NotNull(Ui.Find<PictureBox>(dialog).Single().Image);
                    dialog.DialogResult = DialogResult.Cancel;
                });
            });
        }

        [Theory]
        [MemberData(nameof(Both))]
        public void StatusChangeSavesTheCheckedRowsOnly(string name)
        {
            Ui.Run(() =>
            {
                Open(name);
                SimpleButton change = Get<SimpleButton>("simpleButton_CHG");
                // With no row checked there is only a warning, and the status column, the last
                // one, is unchanged.
                Get<ComboBoxEdit>("comboBoxEdit_CHG").EditValue = "거래완료";
                Assert.Equal(new[] { "변경할 자료를 체크선택 하십시오." }, Dialogs.Answer(change.PerformClick, DialogResult.OK));
                Assert.Equal(new[] { "거래중", "거래중", "거래완료" }, Column(Table.ColumnCount - 1));

                // Row 0 is clicked twice and so ends unchecked. Only C2 / 1 is saved, then shown
                // as 거래완료 with all checks cleared.
                Check(0);
                Check(1);
                Check(0);
                Assert.Equal(new[] { "상태를 변경하시겠습니까?", "저장 완료" }, Dialogs.Answer(change.PerformClick, DialogResult.Yes, DialogResult.OK));
                DataTable rows = Db.Query("SELECT cust_cd, trd_cd, sale_yn, to_char(sale_dt, 'YYYY-MM-DD') FROM " + info[1] + " WHERE comp_cd = @c ORDER BY cust_cd, trd_cd");
                Assert.Equal(new object[] { "C1", 1, "N", DBNull.Value }, rows.Rows[0].ItemArray);
                Assert.Equal(new object[] { "C2", 1, "Y", Db.Today }, rows.Rows[1].ItemArray);
                Assert.Equal(new[] { "거래중", "거래완료", "거래완료" }, Column(Table.ColumnCount - 1));
                Assert.DoesNotContain(Table.Rows.Cast<DataGridViewRow>(), r => true.Equals(r.Cells[0].Value));
            });
        }

        [Theory]
        [MemberData(nameof(Both))]
        public void DeleteRemovesTheCheckedRowsAndTheirPictures(string name)
        {
            Ui.Run(() =>
            {
                Open(name);
                Assert.Equal(new[] { "삭제할 자료를 체크선택 하십시오." }, Dialogs.Answer(() => Tool("삭제"), DialogResult.OK));

                // the focused first row shows pictures but is not checked: they stay
                Check(1);
                // Answering No keeps all three rows. Yes then deletes the checked second row,
                // while the focused first row's picture file stays.
                Assert.Equal(new[] { "삭제하시겠습니까?" }, Dialogs.Answer(() => Tool("삭제"), DialogResult.No));
                Assert.Equal(3, Table.RowCount);
                Assert.Equal(new[] { "삭제하시겠습니까?", "삭제 완료." }, Dialogs.Answer(() => Tool("삭제"), DialogResult.Yes, DialogResult.OK));
                Assert.Equal(new[] { info[5], info[7] }, Names);
                Assert.True(File.Exists(ConstClass._FILE_URL + "test/" + info[8] + "1.png"));

                // the checked first row goes with its pictures while another row is focused
                Check(0);
                // After the earlier delete, row index 1 is the former third row, so the checked
                // row 0 is deleted while it is not focused.
                Table.CurrentCell = Table[1, 1];
                Assert.Equal(new[] { "삭제하시겠습니까?", "삭제 완료." }, Dialogs.Answer(() => Tool("삭제"), DialogResult.Yes, DialogResult.OK));
                Assert.Equal(new[] { info[7] }, Names);
                Assert.Equal(1, Db.Query("SELECT * FROM " + info[1] + " WHERE comp_cd = @c").Rows.Count);
                Assert.Equal(0, Db.Query("SELECT * FROM " + info[1] + "_img WHERE comp_cd = @c").Rows.Count);
                Assert.False(File.Exists(ConstClass._FILE_URL + "test/" + info[8] + "1.png"));
                Assert.False(File.Exists(ConstClass._FILE_URL + "test/" + info[8] + "2.png"));
            });
        }

        [Theory]
        [MemberData(nameof(Both))]
        public void ExcelWritesTheGridAsShown(string name)
        {
            // A unique temp file. The save dialog is answered by typing this path into its file
            // name box, the .xlsx combo without a wildcard, and pressing Save.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            Ui.Run(() =>
            {
                Open(name);
                Dialogs.Handle(() => Tool("엑셀"), dialog =>
                {
                    Ui.Find<ComboBox>(dialog).First(c => c.Text.EndsWith(".xlsx") && !c.Text.Contains("*")).Text = path;
                    Ui.Find<Button>(dialog).First(b => b.Text == "Save").PerformClick();
                });
            });
            // Read after Ui.Run returns: row 1 holds the headers, row 2 the first grid row as
            // text, and row 4 the third row's number.
            using (XLWorkbook book = new XLWorkbook(path))
            {
                IXLWorksheet sheet = book.Worksheet(1);
                Assert.Equal("No.", sheet.Cell(1, 1).GetString());
                Assert.Equal(new[] { "1", Db.Today, info[5], "15,000,000" }, Enumerable.Range(1, 4).Select(c => sheet.Cell(2, c).GetString()));
                Assert.Equal("3", sheet.Cell(4, 1).GetString());
            }
            File.Delete(path);
        }
    }
}
