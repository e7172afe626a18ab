/*
 * Builds procedure parameters and passes each call to a CommonServiceClient made for that call
 * alone. A screen makes its parameters with CreateSqlParameter, then calls GetData to read a
 * procedure's result, or SetTableData to send tables along with the call; DeleteFile passes a
 * stored file's path on. The client's ResultData is returned as it comes.
 */
using System.Data;
using ClientLib.CommonService;

namespace ClientLib
{
    /// <summary>
    /// 서버 호출: hands each call to the service client.
    /// </summary>
    public class ClientClass
    {
        public static SerializedSqlParam CreateSqlParameter(string name, SqlDbType type, object value)
        {
            // Input is the direction this form gives, so the longer form is needed only for other
            // directions.
            return CreateSqlParameter(name, type, value, ParameterDirection.Input);
        }

        public static SerializedSqlParam CreateSqlParameter(string name, SqlDbType type, object value, ParameterDirection direction)
        {
            SerializedSqlParam p = new SerializedSqlParam();
            p.ParameterName = name;
            p.SqlDbType = type;
            p.Value = value;
            p.Direction = direction;
            return p;
        }

        public static ResultData GetData(string procName, SerializedSqlParam[] param)
        {
            return new CommonServiceClient().GetData(procName, param);
        }

        public static ResultData SetTableData(string procName, ResultData[] tables, SerializedSqlParam[] param)
        {
            return new CommonServiceClient().SetTableData(procName, tables, param);
        }

        public static ResultData DeleteFile(string path)
        {
            return new CommonServiceClient().DeleteFile(path);
        }
    }
}
