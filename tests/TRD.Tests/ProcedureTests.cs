/*
 * Calls the list screens' database procedures through ClientClass as the screens do, on rows
 * reseeded before each test. It checks the returned rows, the isError flag and message, and the
 * stored rows read back with Db. Get runs a screen's _Get procedure with period, status and search
 * filters and returns one column. SetTable runs _Save or _Delete for the single key C1 / 1.
 * DeleteFile and the UtilClass converters are checked as well.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using ClientLib;
using ClientLib.CommonService;
using PublicLib;
using Xunit;

namespace TRD.Tests
{
    /// <summary>The procedures' rules, called through ClientClass as the screens call them.</summary>
    public class ProcedureTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test starts from freshly seeded rows.
        /// </summary>
        public ProcedureTests()
        {
            Db.Seed();
        }

        /// <summary>
        /// The period runs from the first of this month to today, and durYn Y applies it. stat 0, 1
        /// or 2 picks all, unsold or sold rows, and rows are compared in the order the procedure
        /// returns them.
        /// </summary>
        private static string[] Get(string screen, string durYn, int stat, string search, string nameColumn)
        {
            ResultData r = ClientClass.GetData(screen + "_Get", new[]
            {
                ClientClass.CreateSqlParameter("COMP_CD", SqlDbType.NVarChar, ConstClass._COMP_CD),
                ClientClass.CreateSqlParameter("DUR_YN", SqlDbType.NVarChar, durYn),
                ClientClass.CreateSqlParameter("SDATE", SqlDbType.NVarChar, DateTime.Today.ToString("yyyy-MM-01")),
                ClientClass.CreateSqlParameter("FDATE", SqlDbType.NVarChar, Db.Today),
                ClientClass.CreateSqlParameter("STAT", SqlDbType.Int, stat),
                ClientClass.CreateSqlParameter("SEARCH", SqlDbType.NVarChar, search),
                ClientClass.CreateSqlParameter("LOCALE", SqlDbType.NVarChar, ConstClass._LOCALE, ParameterDirection.Input),
            });
            Assert.False(r.isError, r.ResultValue);
            return r.TableData.Rows.Cast<DataRow>().Select(row => (string)row[nameColumn]).ToArray();
        }

        /// <summary>
        /// Builds a one-row key table named ADATA for C1 / 1 and passes it with COMP_CD first, the
        /// extra parameters next and LOCALE last.
        /// </summary>
        private static ResultData SetTable(string procName, params SerializedSqlParam[] extra)
        {
            DataTable keys = new DataTable("ADATA");
            keys.Columns.Add("CUST_CD", typeof(string));
            keys.Columns.Add("TRD_CD", typeof(int));
            keys.Rows.Add("C1", 1);
            return ClientClass.SetTableData(procName, new[] { new ResultData { TableData = keys } },
                new[] { ClientClass.CreateSqlParameter("COMP_CD", SqlDbType.NVarChar, Db.Company) }
                    .Concat(extra).Concat(new[] { ClientClass.CreateSqlParameter("LOCALE", SqlDbType.NVarChar, "ko-KR") }).ToArray());
        }

        [Fact]
        public void TradeStoreGetFiltersByPeriodStatusAndStoreNameOrAddress()
        {
            // With durYn N all three rows come back, and Y drops the one dated last month. Status
            // 1 keeps the two unsold rows and 2 the sold one. Search text matches a store name or
            // an address.
            Assert.Equal(new[] { "행복카페", "미소분식", "옛날다방" }, Get("TradeStoreList", "N", 0, "", "STORE_NM"));
            Assert.Equal(new[] { "행복카페", "미소분식" }, Get("TradeStoreList", "Y", 0, "", "STORE_NM"));
            Assert.Equal(new[] { "행복카페", "미소분식" }, Get("TradeStoreList", "N", 1, "", "STORE_NM"));
            Assert.Equal(new[] { "옛날다방" }, Get("TradeStoreList", "N", 2, "", "STORE_NM"));
            Assert.Equal(new[] { "미소분식" }, Get("TradeStoreList", "N", 0, "분식", "STORE_NM"));
            Assert.Equal(new[] { "행복카페" }, Get("TradeStoreList", "N", 0, "강남", "STORE_NM"));
        }

        [Fact]
        public void UsedTradeGetFiltersByPeriodStatusAndItemOrCustomerName()
        {
            Assert.Equal(new[] { "커피머신", "냉장고" }, Get("UsedTradeList", "Y", 0, "", "ITEM_NM"));
            Assert.Equal(new[] { "옛날의자" }, Get("UsedTradeList", "N", 2, "", "ITEM_NM"));
            // A customer's name finds both rows of that customer, C2.
            Assert.Equal(new[] { "냉장고", "옛날의자" }, Get("UsedTradeList", "N", 0, "김철수", "ITEM_NM"));
            Assert.Equal(new[] { "커피머신" }, Get("UsedTradeList", "N", 1, "커피", "ITEM_NM"));
        }

        [Theory]
        [InlineData("TradeStoreList", "trade_store")]
        [InlineData("UsedTradeList", "used_trade")]
        public void SaveSetsTheDealDateForYesAndClearsItForNo(string screen, string table)
        {
            // to_char turns sale_dt into text to compare with Db.Today; a NULL date stays DBNull.
            string sql = "SELECT sale_yn, to_char(sale_dt, 'YYYY-MM-DD') AS sale_dt, reg_id FROM " + table + " WHERE comp_cd = @c AND cust_cd = 'C1'";
            Assert.False(SetTable(screen + "_Save", ClientClass.CreateSqlParameter("SALE_YN", SqlDbType.NVarChar, "Y"),
                ClientClass.CreateSqlParameter("REG_ID", SqlDbType.NVarChar, "kim")).isError);
            DataRow row = Db.Query(sql).Rows[0];
            Assert.Equal(new object[] { "Y", Db.Today, "kim" }, row.ItemArray);

            Assert.False(SetTable(screen + "_Save", ClientClass.CreateSqlParameter("SALE_YN", SqlDbType.NVarChar, "N"),
                ClientClass.CreateSqlParameter("REG_ID", SqlDbType.NVarChar, "lee")).isError);
            row = Db.Query(sql).Rows[0];
            // Saving N clears the date and still records the new REG_ID.
            Assert.Equal(new object[] { "N", DBNull.Value, "lee" }, row.ItemArray);
        }

        [Theory]
        [InlineData("TradeStoreList", "trade_store")]
        [InlineData("UsedTradeList", "used_trade")]
        public void DeleteRemovesTheRowsAndTheirPictureRowsOnly(string screen, string table)
        {
            Assert.False(SetTable(screen + "_Delete").isError);
            // Only the C1 / 1 row goes and both C2 rows stay; the image table empties because all
            // its seeded rows belonged to C1 / 1.
            Assert.Equal(new object[] { "C2", "C2" }, Db.Query("SELECT cust_cd FROM " + table + " WHERE comp_cd = @c").Rows.Cast<DataRow>().Select(r => r[0]));
            Assert.Equal(0, Db.Query("SELECT * FROM " + table + "_img WHERE comp_cd = @c").Rows.Count);
        }

        [Fact]
        public void FailuresComeBackAsIsErrorWithTheMessage()
        {
            // Without its other parameters the call fails, and the message names the function in
            // lower case, as PostgreSQL folds unquoted names.
            ResultData r = ClientClass.GetData("TradeStoreList_Get", new[] { ClientClass.CreateSqlParameter("COMP_CD", SqlDbType.NVarChar, Db.Company) });
            Assert.True(r.isError);
            Assert.Contains("tradestorelist_get", r.ResultValue);

            // A save without SALE_YN fails and leaves the seeded N in place.
            r = SetTable("TradeStoreList_Save");
            Assert.True(r.isError);
            Assert.Equal("N", Db.Query("SELECT sale_yn FROM trade_store WHERE comp_cd = @c AND cust_cd = 'C1'").Rows[0][0]);
        }

        [Fact]
        public void DeleteFileRemovesThePictureUnderTheFileFolder()
        {
            // The path is relative to _FILE_URL, and only that one file is removed.
            Assert.False(ClientClass.DeleteFile("test/s1.png").isError);
            Assert.False(File.Exists(ConstClass._FILE_URL + "test/s1.png"));
            Assert.True(File.Exists(ConstClass._FILE_URL + "test/s2.png"));
        }

        [Fact]
        public void UtilClassGivesTheDefaultForNullDbNullAndBadValues()
        {
            // null, DBNull and a non-number string give the default, long and decimal values
            // convert, and isNull counts the empty string as null.
            Assert.Equal("x", UtilClass.toStr(DBNull.Value, "x"));
            Assert.Equal("x", UtilClass.toStr(null, "x"));
            Assert.Equal(0, UtilClass.toInt(DBNull.Value, 0));
            Assert.Equal(5, UtilClass.toInt("abc", 5));
            Assert.Equal(1500000, UtilClass.toInt(1500000L, 0));
            Assert.Equal(33.06, UtilClass.toDouble(33.06m, 0));
            Assert.True(UtilClass.isNull(DBNull.Value));
            Assert.True(UtilClass.isNull(""));
            Assert.True(UtilClass.isEqual("R_NO", "R_NO"));
            Assert.False(UtilClass.isEqual(null, "R_NO"));
        }
    }
}
