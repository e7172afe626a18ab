/*
 * Lists trade entries in a grid whose rows are picked with check boxes, fills a detail pane with
 * text fields and pictures for the focused row, and lets the user change the status of, or delete,
 * the checked rows. Every exchange with the server goes through ClientClass by call name:
 * searchProc loads the list, ShowDetail loads the focused row's image paths, and the status button
 * and deleteProc send a table of CUST_CD and TRD_CD pairs. The grid's DataTable is the shared
 * state; both write paths read their keys from it and finish by calling searchProc. The first load
 * runs from the Shown handler, after the date range is set.
 */
using ClientLib;
using ControlLib;
using PublicLib;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using System;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;

namespace TRD
{
    public partial class UsedTradeList : CommonMDI
    {
        #region 생성자...
        /// <summary>
        /// Only wires event handlers here; no data is loaded until the form is shown.
        /// </summary>
        public UsedTradeList()
        {
            InitializeComponent();

            // Numbers the R_NO column from the row's index in the data source, not its place on
            // screen, so the first source row shows 1 and the tenth shows 10.
            this.gridView_Main.CustomColumnDisplayText += delegate( object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e )
            {
                if ( UtilClass.isEqual( e.Column.FieldName, "R_NO" ) )
                    e.DisplayText = ( e.ListSourceRowIndex + 1 ).ToString();
            };

            // Enter ('\r') in the search box runs the same query as the toolbar search, using
            // every current filter, not only the typed text.
            this.textEdit_Search.KeyPress += delegate( object sender, KeyPressEventArgs e )
            {
                if ( e.KeyChar == '\r' )
                    searchProc();
            };

            // Each focus move re-reads the detail, including a server call for images, so moving
            // through rows with the keyboard makes one call per row.
            this.gridView_Main.FocusedRowChanged += delegate( object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e )
            {
                ShowDetail();
            };

            // Sets the status chosen in comboBoxEdit_CHG on every checked row in one save call.
            this.simpleButton_CHG.Click += delegate( object sender, EventArgs e )
            {
                try
                {
                    // GetSelectedRows returns the checked rows because the view uses check-box row
                    // selection. The focused row alone does not count.
                    int[] nSel = gridView_Main.GetSelectedRows();
                    if ( nSel == null || nSel.Length < 1 )
                        throw new Exception( "변경할 자료를 체크선택 하십시오." );
                    if ( MessageBox.Show( "상태를 변경하시겠습니까?", "상태 변경",
                                           MessageBoxButtons.YesNo, MessageBoxIcon.Question ) != DialogResult.Yes )
                        return;

                    this.Cursor = Cursors.WaitCursor;

                    // Builds the table named ADATA that the save call receives; it holds one
                    // CUST_CD and TRD_CD pair per checked row, taken from the grid's bound
                    // DataRow.
                    DataTable tbl  = new DataTable();
                    tbl.Columns.Add( "CUST_CD", typeof( string ) );
                    tbl.Columns.Add( "TRD_CD", typeof( Int32 ) );
                    tbl.TableName = "ADATA";
                    DataRow tRow;

                    for (int i = 0; i < nSel.Length; i++ )
                    {
                        tRow = tbl.NewRow();
                        tRow["CUST_CD"] = gridView_Main.GetDataRow(nSel[i])["CUST_CD"];
                        tRow["TRD_CD"] = gridView_Main.GetDataRow(nSel[i])["TRD_CD"];
                        tbl.Rows.Add( tRow );
                    }

                    CommonService.ResultData rData = new CommonService.ResultData();
                    rData.TableData = tbl;

                    CommonService.ResultData[] pData = new CommonService.ResultData[1] { rData };

                    // SALE_YN is "N" only when the first item of comboBoxEdit_CHG is chosen; any
                    // other index, the second item included, sends "Y".
                    CommonService.SerializedSqlParam[] sqlParams = new CommonService.SerializedSqlParam[4]
                    {
                        ClientClass.CreateSqlParameter ( "COMP_CD", System.Data.SqlDbType.NVarChar, ConstClass._COMP_CD, System.Data.ParameterDirection.Input ),
                        ClientClass.CreateSqlParameter ( "SALE_YN", System.Data.SqlDbType.NVarChar, ( comboBoxEdit_CHG.SelectedIndex == 0 ? "N" : "Y" ), System.Data.ParameterDirection.Input ),
                        ClientClass.CreateSqlParameter ( "REG_ID", System.Data.SqlDbType.NVarChar, ConstClass._USR_ID, System.Data.ParameterDirection.Input ),
                        ClientClass.CreateSqlParameter ( "LOCALE", System.Data.SqlDbType.NVarChar, ConstClass._LOCALE, System.Data.ParameterDirection.Input )
                    };

                    // A server error comes back as isError with its message in ResultValue; the
                    // throw sends it to the catch below, which restores the cursor and shows it.
                    CommonService.ResultData resultData = ClientClass.SetTableData( "UsedTradeList_Save", pData, sqlParams );
                    if ( resultData.isError )
                        throw new Exception( resultData.ResultValue );

                    this.Cursor = Cursors.Arrow;

                    MessageBox.Show( "저장 완료" );

                    // Reloads the list so the grid shows the new status. This also clears the
                    // check-box selection, because the data source is replaced.
                    searchProc();
                    
                }
                catch (Exception ex)
                {
                    this.Cursor = Cursors.Arrow;
                    MessageBox.Show( ex.Message );
                }
            };

            // Runs once the form is visible: it sets the date range, attaches the period-search
            // helper, and then loads the list. Any failure here closes the form.
            this.Shown += delegate( object sender, EventArgs e )
            {
                try
                {
                    this.dateEdit_FDATE.DateTime = DateTime.Now;
                    // The start date is the first day of the end date's month. The month text from
                    // FDATE gets "-01" appended and is parsed back, so an end date on the 17th
                    // gives a start date on the 1st of the same month.
                    this.dateEdit_SDATE.DateTime = Convert.ToDateTime( this.dateEdit_FDATE.DateTime.ToString( "yyyy-MM" ) + "-01" );
                    // J_PeriodSearch receives both date editors and simpleButton_Date; no
                    // reference to it is kept here.
                    new J_PeriodSearch( this.dateEdit_SDATE, this.dateEdit_FDATE, this.simpleButton_Date, true, this );

                    this.gridView_Main.OptionsSelection.MultiSelect = true;
                    this.gridView_Main.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
                    this.gridView_Main.OptionsSelection.CheckBoxSelectorColumnWidth = 40;

                    this.searchProc();
                }
                catch (Exception ex)
                {
                    MessageBox.Show( ex.Message );
                    // A failed first load closes the form instead of leaving it open and empty.
                    this.Close();
                }

            };
        }
        #endregion

        #region Method...
        /// <summary>
        /// Reloads the grid from the server using the current filters, and is also called after
        /// each save and delete.
        /// </summary>
        public override void searchProc()
        {
            try
            {
                // The data source is cleared before the call, so on an error the grid stays empty
                // rather than keeping the old rows.
                this.gridControl_Main.DataSource = null;
                this.Cursor = Cursors.WaitCursor;

                // DUR_YN is "Y" when checkEdit_Dur is ticked. The dates are sent as yyyy-MM-dd
                // text. STAT is the status combo's SelectedIndex (0 for its first item, up to 2),
                // and SEARCH is the raw text, which may be empty.
                CommonService.SerializedSqlParam[] sqlParams = new CommonService.SerializedSqlParam[7]
                {
                    ClientClass.CreateSqlParameter ( "COMP_CD", System.Data.SqlDbType.NVarChar, ConstClass._COMP_CD, System.Data.ParameterDirection.Input ),
                    ClientClass.CreateSqlParameter ( "DUR_YN", System.Data.SqlDbType.NVarChar, ( this.checkEdit_Dur.Checked ? "Y" : "N" ), System.Data.ParameterDirection.Input ),
                    ClientClass.CreateSqlParameter ( "SDATE", System.Data.SqlDbType.NVarChar, this.dateEdit_SDATE.DateTime.ToString("yyyy-MM-dd"), System.Data.ParameterDirection.Input ),
                    ClientClass.CreateSqlParameter ( "FDATE", System.Data.SqlDbType.NVarChar, this.dateEdit_FDATE.DateTime.ToString("yyyy-MM-dd"), System.Data.ParameterDirection.Input ),
                    ClientClass.CreateSqlParameter ( "STAT", System.Data.SqlDbType.Int, this.comboBoxEdit_STAT.SelectedIndex, System.Data.ParameterDirection.Input ),
                    ClientClass.CreateSqlParameter ( "SEARCH", System.Data.SqlDbType.NVarChar, this.textEdit_Search.Text, System.Data.ParameterDirection.Input ),
                    ClientClass.CreateSqlParameter ( "LOCALE", System.Data.SqlDbType.NVarChar, ConstClass._LOCALE, System.Data.ParameterDirection.Input )
                };

                CommonService.ResultData resultData = ClientClass.GetData( "UsedTradeList_Get", sqlParams );
                if ( resultData.isError )
                    throw new Exception( resultData.ResultValue );

                // The returned TableData must include CUST_CD, TRD_CD, HP, SALE_DT and ITEM_TEXT
                // as well as the visible columns, because ShowDetail and the write paths read
                // those fields from the bound rows.
                this.gridControl_Main.DataSource = resultData.TableData;
                this.Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Arrow;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Clears the detail pane, then fills it for the focused row. The text fields come from the
        /// grid row itself; only the picture list comes from the detail call.
        /// </summary>
        private void ShowDetail()
        {
            try
            {
                this.textEdit_SALE_DT.Text = this.memoEdit_ITEM_TEXT.Text = this.textEdit_HP.Text = this.textEdit_SALE_MONEY.Text =
                                             this.textEdit_TRD_DATE.Text = this.textEdit_CUST_NM.Text = "";
                // Removes child controls one at a time from index 0 and disposes each PictureBox,
                // so the previous row's images are released before new ones load.
                while ( this.xtraScrollableControl_Image.Controls.Count > 0 )
                {
                    PictureBox pic = this.xtraScrollableControl_Image.Controls[0] as PictureBox;
                    this.xtraScrollableControl_Image.Controls.RemoveAt( 0 );
                    if ( pic != null )
                        pic.Dispose();
                }

                // With no focused row, for example when the list is empty, the pane is left blank
                // and no server call is made.
                DataRow row = this.gridView_Main.GetFocusedDataRow();
                if ( row == null )
                    return;

                // The wait cursor goes on the main window, not on this form, and the success path
                // restores it there.
                ConstClass._MAIN.Cursor = Cursors.WaitCursor;

                CommonService.SerializedSqlParam[] sqlParams = new CommonService.SerializedSqlParam[4]
                {
                ClientClass.CreateSqlParameter( "COMP_CD", System.Data.SqlDbType.NVarChar, ConstClass._COMP_CD, System.Data.ParameterDirection.Input ),
                ClientClass.CreateSqlParameter( "CUST_CD", System.Data.SqlDbType.NVarChar, row["CUST_CD"], System.Data.ParameterDirection.Input ),
                ClientClass.CreateSqlParameter ( "TRD_CD", System.Data.SqlDbType.Int, row["TRD_CD"], System.Data.ParameterDirection.Input ),
                ClientClass.CreateSqlParameter( "LOCALE", System.Data.SqlDbType.NVarChar, ConstClass._LOCALE, System.Data.ParameterDirection.Input )
                };

                CommonService.ResultData resultData = ClientClass.GetData( "UsedTradeList_GetDetail", sqlParams );
                if ( resultData.isError )
                    throw new Exception( resultData.ResultValue );

                this.textEdit_CUST_NM.Text = UtilClass.toStr( row["CUST_NM"], "" );
                this.textEdit_TRD_DATE.Text = UtilClass.toStr( row["TRD_DATE"], "" );
                // SALE_MONEY is read as an int, with 0 for a missing value, and shown with group
                // separators: 1234567 becomes "1,234,567".
                this.textEdit_SALE_MONEY.Text = UtilClass.toInt( row["SALE_MONEY"], 0 ).ToString( "n0" );
                this.textEdit_HP.Text = UtilClass.toStr( row["HP"], "" );
                this.textEdit_SALE_DT.Text = UtilClass.toStr( row["SALE_DT"], "" );

                this.memoEdit_ITEM_TEXT.Text = UtilClass.toStr( row["ITEM_TEXT"], "" );

                // Each row of the first result table describes one picture through its IMG_PATH
                // column.
                DataTable tbl = resultData.DataList.Tables[0];

                for ( int i = 0; i < tbl.Rows.Count; i++ )
                {
                    // file_url is the file base plus IMG_PATH; a row with an empty IMG_PATH is
                    // skipped. Tag keeps the bare IMG_PATH, which the enlarge dialog uses, not the
                    // full URL.
                    string file_url = ConstClass._FILE_URL + UtilClass.toStr( tbl.Rows[i]["IMG_PATH"], "" );

                    if ( UtilClass.isNull( tbl.Rows[i]["IMG_PATH"] ) )
                        continue;

                    PictureBox pic = new PictureBox();
                    pic.Parent = this.xtraScrollableControl_Image;
                    pic.Visible = true;
                    pic.Dock = DockStyle.Left;
                    pic.BorderStyle = BorderStyle.FixedSingle;
                    // Width equals the strip's height, so each thumbnail box is square and the
                    // strip scrolls sideways as pictures are added.
                    pic.Width = this.xtraScrollableControl_Image.Height;
                    pic.SizeMode = PictureBoxSizeMode.Zoom;
                    pic.Tag = UtilClass.toStr( tbl.Rows[i]["IMG_PATH"], "" );
                    pic.Cursor = Cursors.Hand;
                    pic.ImageLocation = file_url;
                    pic.DoubleClick += delegate( object sender, EventArgs e )
                    {
                        // Opens the enlarged view only after the picture has loaded; a box whose
                        // image is still loading, or failed to load, ignores the double-click.
                        if ( pic.Image != null )
                        {
                            TRD_ImageForm frm = new TRD_ImageForm( UtilClass.toStr( ( sender as PictureBox ).Tag, "" ) );
                            frm.ShowDialog();
                            frm.Dispose();
                        }
                    };
                }

                ConstClass._MAIN.Cursor = Cursors.Arrow;
            }
            catch ( Exception ex )
            {
                // Resets both cursors, because the wait cursor was set on the main window, which
                // is null-checked here.
                this.Cursor = Cursors.Arrow;
                if ( ConstClass._MAIN != null )
                    ConstClass._MAIN.Cursor = Cursors.Arrow;
                MessageBox.Show( ex.Message );
            }
        }

        /// <summary>
        /// Deletes every checked row through one server call, then removes the image files that the
        /// call reports.
        /// </summary>
        public override void deleteProc()
        {
            try
            {
                int[] nSel = gridView_Main.GetSelectedRows();
                if ( nSel == null || nSel.Length < 1 )
                    throw new Exception( "삭제할 자료를 체크선택 하십시오." );
                if ( MessageBox.Show( "삭제하시겠습니까?", "삭제",
                                       MessageBoxButtons.YesNo, MessageBoxIcon.Question ) != DialogResult.Yes )
                    return;

                this.Cursor = Cursors.WaitCursor;

                DataTable tbl = new DataTable();
                tbl.Columns.Add( "CUST_CD", typeof( string ) );
                tbl.Columns.Add( "TRD_CD", typeof( Int32 ) );
                tbl.TableName = "ADATA";
                DataRow tRow;

                for ( int i = 0; i < nSel.Length; i++ )
                {
                    tRow = tbl.NewRow();
                    tRow["CUST_CD"] = gridView_Main.GetDataRow( nSel[i] )["CUST_CD"];
                    tRow["TRD_CD"] = gridView_Main.GetDataRow( nSel[i] )["TRD_CD"];
                    tbl.Rows.Add( tRow );
                }

                CommonService.ResultData rData = new CommonService.ResultData();
                rData.TableData = tbl;

                CommonService.ResultData[] pData = new CommonService.ResultData[1] { rData };

                // The delete call receives only the company and locale besides the key table;
                // which rows to delete comes from ADATA.
                CommonService.SerializedSqlParam[] sqlParams = new CommonService.SerializedSqlParam[2]
                {
                    ClientClass.CreateSqlParameter ( "COMP_CD", System.Data.SqlDbType.NVarChar, ConstClass._COMP_CD, System.Data.ParameterDirection.Input ),
                    ClientClass.CreateSqlParameter ( "LOCALE", System.Data.SqlDbType.NVarChar, ConstClass._LOCALE, System.Data.ParameterDirection.Input )
                };

                CommonService.ResultData resultData = ClientClass.SetTableData( "UsedTradeList_Delete", pData, sqlParams );
                if ( resultData.isError )
                    throw new Exception( resultData.ResultValue );

                // Deletes the files of every deleted row's pictures, whose IMG_PATH the delete
                // returns. The loop runs after the server delete has reported success, so a failed
                // delete leaves all files in place.
                for ( int i = 0; i < resultData.DataList.Tables[0].Rows.Count; i++ )
                    ClientClass.DeleteFile( UtilClass.toStr( resultData.DataList.Tables[0].Rows[i]["IMG_PATH"], "" ) );

                this.Cursor = Cursors.Arrow;

                MessageBox.Show( "삭제 완료." );

                // Reloads the list so the deleted rows disappear and the detail pane follows the
                // new focus.
                searchProc();

            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Arrow;
                MessageBox.Show( ex.Message );
            }
        }

        /// <summary>
        /// Exports the grid through the base class, so the export follows what the grid currently
        /// shows.
        /// </summary>
        public override void excelProc()
        {
            base.ExportExcelGrid( this.gridControl_Main );
        }
        #endregion
    }
}
