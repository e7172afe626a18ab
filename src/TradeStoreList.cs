/*
 * Loads store-trade records into a checkbox-selectable grid, shows the focused record's fields and
 * pictures, and lets the user change the status of, or delete, the checked records. When the form
 * is shown, it sets a default date range and calls searchProc, which binds the server's table to
 * the grid. Each focus change then runs ShowDetail, which reads the focused grid row and fetches
 * only the picture list from the server. The status-change button and deleteProc both pack the
 * checked rows' CUST_CD and TRD_CD into a table named ADATA, send it in one call, and then call
 * searchProc again so the grid reflects the change.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ClientLib;
using PublicLib;
using DevExpress.XtraGrid.Views.Grid;
using System.Data.SqlClient;
using ControlLib;

namespace TRD
{
    public partial class TradeStoreList : CommonMDI
    {
        #region Init Constructor
        public TradeStoreList()
        {
            // Must run before the handlers below, because they attach to controls that
            // InitializeComponent creates.
            InitializeComponent();

            gridView_Main.CustomColumnDisplayText += delegate(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
            {
                //HACK : 그리드 No. 항목 만들기
                //Grid No. 컬럼은 텍스트 출력돼도 정렬/필터시 무시(내부적으로 정렬 되어 사라진다.)
                if (UtilClass.isEqual(e.Column.FieldName, "R_NO"))
                {
                    // ListSourceRowIndex is the row's position in the bound table, not on screen.
                    // The number stays with its data row, so after a sort the row that was first
                    // in the table still shows 1 wherever it lands.
                    e.DisplayText = (e.ListSourceRowIndex + 1).ToString(); //No.
                }
            };

            // 엔터 키 검색
            textEdit_Search.KeyPress += delegate(object sender, KeyPressEventArgs e)
            {
                // Enter arrives as a carriage return, so pressing it in the search box reruns the
                // whole query with the current filters.
                if (e.KeyChar == '\r')
                {
                    searchProc();
                }
            };

            // GRID 포커스 변경
            gridView_Main.FocusedRowChanged += delegate(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
            {
                // Every focus move, including the ones caused by rebinding in searchProc, clears
                // and refills the detail panel from the newly focused row.
                ShowDetail();
            };

            // 상태 변경
            simpleButton_CHG.Click += delegate(object sender, EventArgs e)
            {
                try
                {
                    // In CheckBoxRowSelect mode these handles are the checked rows, not just the
                    // focused one.
                    int[] rowHandles = gridView_Main.GetSelectedRows();
                    if (rowHandles == null || rowHandles.Length < 1)
                    {
                        // Thrown into the catch below, so it only shows a message box and sends
                        // nothing.
                        throw new Exception("변경할 자료를 체크선택 하십시오.");
                    }

                    if (MessageBox.Show("상태를 변경하시겠습니까?", "상태 변경", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                    {
                        return;
                    }

                    this.Cursor = Cursors.WaitCursor;

                    // One row per checked grid row holds the two columns that together identify a
                    // record on the server.
                    DataTable dtONE = new DataTable();
                    dtONE.Columns.Add("CUST_CD", typeof(string));
                    dtONE.Columns.Add("TRD_CD", typeof(int));
                    dtONE.TableName = "ADATA";

                    DataRow dr;
                    for (int i = 0; i < rowHandles.Length; i++)
                    {
                        dr = dtONE.NewRow();
                        // Reads the keys from the bound DataRow rather than the visible cells, so
                        // the key columns need not be shown in the grid.
                        dr["CUST_CD"] = gridView_Main.GetDataRow(rowHandles[i])["CUST_CD"];
                        dr["TRD_CD"] = gridView_Main.GetDataRow(rowHandles[i])["TRD_CD"];
                        dtONE.Rows.Add(dr);
                    }

                    ClientLib.CommonService.ResultData rData = new ClientLib.CommonService.ResultData();
                    rData.TableData = dtONE;

                    //HACK : Make Array
                    CommonService.ResultData[] tb = new CommonService.ResultData[] { rData };

                    //HACK : Make Param
                    ClientLib.CommonService.SerializedSqlParam[] p = new ClientLib.CommonService.SerializedSqlParam[]
                        {
                            //회사
                            ClientLib.ClientClass.CreateSqlParameter("COMP_CD", System.Data.SqlDbType.NVarChar, ConstClass._COMP_CD)
                            //거래완료여부
                            , ClientLib.ClientClass.CreateSqlParameter("SALE_YN", System.Data.SqlDbType.NVarChar,comboBoxEdit_CHG.SelectedIndex == 0 ? "N" : "Y")
                            //담당자
                            , ClientLib.ClientClass.CreateSqlParameter("REG_ID", System.Data.SqlDbType.NVarChar, ConstClass._USR_ID)
                            //국가언어
                            , ClientLib.ClientClass.CreateSqlParameter("LOCALE", System.Data.SqlDbType.NVarChar, ConstClass._LOCALE)
                        };

                    // All checked records go in one call with a single SALE_YN. Combo index 0 (the
                    // first item) sends "N" and index 1 sends "Y", so every selected record gets
                    // the same status.
                    CommonService.ResultData r = ClientClass.SetTableData("TradeStoreList_Save", tb, p);
                    // On a server error the message is rethrown so the catch restores the cursor
                    // and shows it; the grid is then not refreshed.
                    if (r.isError) { throw new Exception(r.ResultValue); }

                    this.Cursor = Cursors.Arrow;
                    MessageBox.Show("저장 완료");

                    // Reloads with the current filters so STAT_NM and the count footer show the
                    // new status.
                    searchProc();
                }

                catch (Exception excpt)
                {
                    this.Cursor = Cursors.Arrow;
                    MessageBox.Show(excpt.Message);
                }
            };

            // 폼이 표시될 때 발생
            this.Shown += delegate(object sender, EventArgs e)
            {
                try
                {
                    // 컨트롤
                    dateEdit_FDATE.EditValue = DateTime.Now;
                    // Start date is the first day of the current month, built as a "yyyy-MM-01"
                    // string and parsed back. On the 17th of a month, for example, the range runs
                    // from the 1st to today.
                    dateEdit_SDATE.EditValue = Convert.ToDateTime(dateEdit_FDATE.DateTime.ToString("yyyy-MM") + "-01");

                    // Hands both date editors and the small date button to J_PeriodSearch; only
                    // the constructor call is made here and its result is not stored.
                    new ControlLib.J_PeriodSearch(dateEdit_SDATE, dateEdit_FDATE, simpleButton_Date, true, this);

                    // Sets the checkbox-row selection again at runtime before the first search,
                    // with the same values as the layout.
                    gridView_Main.OptionsSelection.MultiSelect = true;
                    gridView_Main.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
                    gridView_Main.OptionsSelection.CheckBoxSelectorColumnWidth = 40;

                    // The first load happens here, after the dates are set, so SDATE and FDATE are
                    // never empty when first sent.
                    searchProc();
                }
                catch (Exception excpt)
                {
                    MessageBox.Show(excpt.Message);
                    // A failure during the first setup or load closes the form after showing the
                    // message.
                    this.Close();
                }
            };
        }
        #endregion

        #region Event

        #region 조회조건 설정
        /// <summary>
        /// 조회조건 설정
        /// </summary> 
        #endregion
        public override void searchProc()
        {
            try
            {
                // Unbinding first leaves the grid empty while waiting and keeps it empty if the
                // query fails.
                gridControl_Main.DataSource = null;
                this.Cursor = Cursors.WaitCursor;

                //HACK : Make Param
                CommonService.SerializedSqlParam[] p = new CommonService.SerializedSqlParam[]
                {
                    //회사
                    ClientClass.CreateSqlParameter("COMP_CD", SqlDbType.NVarChar, ConstClass._COMP_CD)
                    //기간검색
                    , ClientClass.CreateSqlParameter("DUR_YN", SqlDbType.NVarChar, checkEdit_Dur.Checked ? "Y" : "N")
                    //조회시작일자
                    , ClientClass.CreateSqlParameter("SDATE", SqlDbType.NVarChar, dateEdit_SDATE.DateTime.ToString("yyyy-MM-dd"))
                    //조회종료일자
                    , ClientClass.CreateSqlParameter("FDATE", SqlDbType.NVarChar, dateEdit_FDATE.DateTime.ToString("yyyy-MM-dd"))
                    //상태
                    , ClientClass.CreateSqlParameter("STAT", SqlDbType.Int, comboBoxEdit_STAT.SelectedIndex)
                    //검색
                    , ClientClass.CreateSqlParameter("SEARCH", SqlDbType.NVarChar, textEdit_Search.Text)
                    //국가언어
                    , ClientClass.CreateSqlParameter("LOCALE", SqlDbType.NVarChar, ConstClass._LOCALE)
                };

                //HACK : Search
                CommonService.ResultData r = ClientClass.GetData("TradeStoreList_Get", p);
                // ResultValue carries the server's error text, which the catch shows as-is.
                if (r.isError) { throw new Exception(r.ResultValue); }

                // 바인딩
                gridControl_Main.DataSource = r.TableData;

                // The cursor is reset in both the success and failure paths, because an exception
                // skips this line.
                this.Cursor = Cursors.Arrow;
            }
            catch (Exception excpt)
            {
                this.Cursor = Cursors.Arrow;
                MessageBox.Show(excpt.Message);
            }
        }

        #region 화면 보이기
        /// <summary>
        /// 화면 보이기
        /// </summary> 
        #endregion
        private void ShowDetail()
        {
            // Runs on each focus change and fills the panel from the focused grid row. The server
            // call supplies only the picture list.
            try
            {
                // 초기화
                textEdit_STORE_NM.Text = textEdit_TRD_DATE.Text = textEdit_SQUARE_SIZE.Text = textEdit_DEPOSIT.Text =
                    textEdit_MONTH_FEE.Text = textEdit_MAINT_FEE.Text = textEdit_PREMIUM_FEE.Text = textEdit_HP.Text =
                    textEdit_SALE_DT.Text = textEdit_ADDR.Text = memoEdit_ITEM_TEXT.Text = "";

                // 이미지 - 컨트롤
                PictureBox pic;
                // Always removes index 0, because removing from a control collection while
                // counting forward would skip every other child. Each removed PictureBox is
                // disposed so its loaded image is freed.
                while (xtraScrollableControl_Image.Controls.Count > 0)
                {
                    pic = xtraScrollableControl_Image.Controls[0] as PictureBox;
                    xtraScrollableControl_Image.Controls.RemoveAt(0);
                    if (pic != null) { pic.Dispose(); }
                }

                // 선택 자료
                DataRow dr = gridView_Main.GetFocusedDataRow();
                // With no focused row (for example, an empty result), the fields stay blank and no
                // server call is made.
                if (dr == null) { return; }

                ConstClass._MAIN.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                //HACK : Make Param
                CommonService.SerializedSqlParam[] p = new CommonService.SerializedSqlParam[]
                {
                    //회사
                    ClientClass.CreateSqlParameter("COMP_CD", SqlDbType.NVarChar, ConstClass._COMP_CD)
                    //고객
                    , ClientClass.CreateSqlParameter("CUST_CD", SqlDbType.NVarChar, dr["CUST_CD"])
                    //일련번호
                    , ClientClass.CreateSqlParameter("TRD_CD", SqlDbType.Int, dr["TRD_CD"])
                    //국가언어
                    , ClientClass.CreateSqlParameter("LOCALE", SqlDbType.NVarChar, ConstClass._LOCALE)
                };

                //HACK : Search
                CommonService.ResultData r = ClientClass.GetData("TradeStoreList_GetDetail", p);
                // On error, the text fields are already cleared, so the panel stays blank.
                if (r.isError) { throw new Exception(r.ResultValue); }

                // 선택 자료
                textEdit_STORE_NM.Text = UtilClass.toStr(dr["STORE_NM"], "");
                textEdit_TRD_DATE.Text = UtilClass.toStr(dr["TRD_DATE"], "");
                // Numbers are reformatted to match the grid columns: n1 gives one decimal (e.g.
                // 33.25 shows as 33.3, rounded), and n0 gives grouped whole numbers (e.g. 1500000
                // shows as 1,500,000 with comma grouping).
                textEdit_SQUARE_SIZE.Text = UtilClass.toDouble(dr["SQUARE_SIZE"], 0).ToString("n1");
                textEdit_DEPOSIT.Text = UtilClass.toInt(dr["DEPOSIT"], 0).ToString("n0");
                textEdit_MONTH_FEE.Text = UtilClass.toInt(dr["MONTH_FEE"], 0).ToString("n0");
                textEdit_MAINT_FEE.Text = UtilClass.toInt(dr["MAINT_FEE"], 0).ToString("n0");
                textEdit_PREMIUM_FEE.Text = UtilClass.toInt(dr["PREMIUM_FEE"], 0).ToString("n0");
                textEdit_HP.Text = UtilClass.toStr(dr["HP"], "");
                textEdit_SALE_DT.Text = UtilClass.toStr(dr["SALE_DT"], "");
                textEdit_ADDR.Text = UtilClass.toStr(dr["ADDR"], "");
                memoEdit_ITEM_TEXT.Text = UtilClass.toStr(dr["ITEM_TEXT"], "");

                // 이미지
                DataTable dt = r.DataList.Tables[0];
                string file;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // The display URL is _FILE_URL followed by the stored path. Rows whose path is
                    // null are skipped on the next line and never get a box.
                    file = ConstClass._FILE_URL + UtilClass.toStr(dt.Rows[i]["IMG_PATH"], "");
                    if (UtilClass.isNull(dt.Rows[i]["IMG_PATH"])) { continue; }

                    pic = new PictureBox();
                    pic.Parent = xtraScrollableControl_Image;
                    pic.Visible = true;
                    // Left docking lines the thumbnails up side by side, and the scrollable parent
                    // scrolls once they exceed its width.
                    pic.Dock = DockStyle.Left;
                    pic.BorderStyle = BorderStyle.FixedSingle;
                    // Width equals the strip's height, so each box is square and Zoom fits the
                    // picture inside it without stretching.
                    pic.Width = xtraScrollableControl_Image.Height;
                    pic.SizeMode = PictureBoxSizeMode.Zoom;
                    // Tag keeps the stored path without the _FILE_URL prefix. The double-click
                    // viewer reads this value.
                    pic.Tag = UtilClass.toStr(dt.Rows[i]["IMG_PATH"], "");
                    pic.Cursor = Cursors.Hand;

                    // Setting ImageLocation starts loading from the URL. Image stays null until
                    // that load succeeds.
                    pic.ImageLocation = file;

                    pic.DoubleClick += delegate(Object sender, EventArgs e)
                    {
                        // Opens the viewer only once the picture has loaded, passing the path kept
                        // in Tag. ShowDialog blocks until the viewer closes, after which the form
                        // is disposed.
                        if ((sender as PictureBox).Image != null)
                        {
                            TRD_ImageForm imgForm = new TRD_ImageForm(UtilClass.toStr((sender as PictureBox).Tag, ""));
                            imgForm.ShowDialog();
                            imgForm.Dispose();
                        }
                    };
                }

                // The wait cursor is set on the main window rather than this form, so it must be
                // reset on the main window here and in the catch.
                ConstClass._MAIN.Cursor = System.Windows.Forms.Cursors.Arrow;
            }
            catch (Exception excpt)
            {
                this.Cursor = Cursors.Arrow;
                if (ConstClass._MAIN != null) { ConstClass._MAIN.Cursor = Cursors.Arrow; }
                MessageBox.Show(excpt.Message);
            }
        }

        #region 자료 삭제
        /// <summary>
        /// 자료 삭제
        /// </summary> 
        #endregion
        public override void deleteProc()
        {
            try
            {
                //INIT : 체크 선택
                int[] rowHandles = gridView_Main.GetSelectedRows();
                // Same checked-row rule as the status change: with nothing checked, only a message
                // is shown.
                if (rowHandles == null || rowHandles.Length < 1)
                {
                    throw new Exception("삭제할 자료를 체크선택 하십시오.");
                }

                //HACK : 삭제 하시겠습니까?
                if (MessageBox.Show("삭제하시겠습니까?", "삭제", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                {
                    return;
                }

                this.Cursor = Cursors.WaitCursor;

                //HACK : Make DataTable
                DataTable dtONE = new DataTable();
                dtONE.Columns.Add("CUST_CD", typeof(string));
                dtONE.Columns.Add("TRD_CD", typeof(int));
                dtONE.TableName = "ADATA";

                DataRow dr;
                for (int i = 0; i < rowHandles.Length; i++)
                {
                    dr = dtONE.NewRow();
                    dr["CUST_CD"] = gridView_Main.GetDataRow(rowHandles[i])["CUST_CD"];
                    dr["TRD_CD"] = gridView_Main.GetDataRow(rowHandles[i])["TRD_CD"];
                    dtONE.Rows.Add(dr);
                }

                ClientLib.CommonService.ResultData rData = new ClientLib.CommonService.ResultData();
                rData.TableData = dtONE;

                //HACK : Make Array
                CommonService.ResultData[] tb = new CommonService.ResultData[] { rData };

                //HACK : Make Param
                ClientLib.CommonService.SerializedSqlParam[] p = new ClientLib.CommonService.SerializedSqlParam[]
                    {
                        //회사
                        ClientLib.ClientClass.CreateSqlParameter("COMP_CD", System.Data.SqlDbType.NVarChar, ConstClass._COMP_CD)
                        //국가언어
                        , ClientLib.ClientClass.CreateSqlParameter("LOCALE", System.Data.SqlDbType.NVarChar, ConstClass._LOCALE)
                    };

                //HACK : Delete
                CommonService.ResultData r = ClientClass.SetTableData("TradeStoreList_Delete", tb, p);
                // Processing stops here on failure, so no files are touched and the grid is not
                // refreshed.
                if (r.isError) { throw new Exception(r.ResultValue); }

                #region 사진파일 삭제

                // The delete returns the IMG_PATH of every deleted row's pictures. Files are removed
                // only after the server delete succeeds, so a failed delete keeps the pictures on disk.
                for (int i = 0; i < r.DataList.Tables[0].Rows.Count; i++)
                {
                    //파일 삭제
                    ClientClass.DeleteFile(UtilClass.toStr(r.DataList.Tables[0].Rows[i]["IMG_PATH"], ""));
                }

                #endregion

                // Reached only after every file deletion returns. If one throws, the catch shows
                // it, the remaining files are left, and the grid is not reloaded.
                this.Cursor = Cursors.Arrow;
                MessageBox.Show("삭제 완료.");

                // Reloads so the deleted records disappear and the focused-row detail is rebuilt.
                searchProc();
            }

            catch (Exception excpt)
            {
                this.Cursor = Cursors.Arrow;
                MessageBox.Show(excpt.Message);
            }
        }

        #region 엑셀보내기 버튼이 클릭
        /// <summary>
        /// 엑셀보내기 버튼이 클릭
        /// </summary> 
        #endregion
        public override void excelProc()
        {
            // Exports the main grid through the base form's helper.
            base.ExportExcelGrid(gridControl_Main);
        }
        #endregion
    }
}
