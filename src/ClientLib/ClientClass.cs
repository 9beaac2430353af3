/*
 * Sends each server request as one XML POST: a procedure name, its SQL parameters and any tables
 * are wrapped in a ServiceRequest, serialized, posted to ConstClass._SERVICE_URL through the
 * shared _WEB_CLIENT, and the reply is read back as ResultData. GetData, SetData and SetTableData
 * all go through Call and differ only in whether tables are sent. initClient has to run first:
 * without it Call reports an error and CanDownloadFile throws. Failures come back as ResultData
 * with isError set instead of as exceptions, and GetMultiLanguage turns that into a ResultClass
 * while also loading LangClass._VIEW.
 */
using System;
using System.IO;
using System.Net;
using System.Data;
using System.Text;
using System.Xml.Serialization;
using PublicLib;
using ClientLib.CommonService;

namespace ClientLib
{
    /// <summary>
    /// ERP 서버 호출: ConstClass._SERVICE_URL 로 요청(XML)을 POST 하고 결과(XML)를 받는다
    /// </summary>
    public static class ClientClass
    {
        /// <summary>
        /// Null until initClient creates it; every call reuses this one client.
        /// </summary>
        public static WebClient _WEB_CLIENT;

        /// <summary>
        /// Built once and reused, because building an XmlSerializer for a type is costly.
        /// </summary>
        private static readonly XmlSerializer m_RequestSerializer = new XmlSerializer(typeof(ServiceRequest));
        private static readonly XmlSerializer m_ResultSerializer = new XmlSerializer(typeof(ResultData));

        #region [0]. 초기화/파라미터 ..
        public static void initClient()
        {
            _WEB_CLIENT = new WebClient();
            // The encoding applies to the string that CanDownloadFile downloads; UploadData sends
            // its bytes unchanged.
            _WEB_CLIENT.Encoding = Encoding.UTF8;
        }

        public static SerializedSqlParam CreateSqlParameter(string name, SqlDbType type, object value)
        {
            // Shorthand for an input parameter with size 0.
            return CreateSqlParameter(name, type, value, ParameterDirection.Input, 0);
        }

        public static SerializedSqlParam CreateSqlParameter(string name, SqlDbType type, object value, ParameterDirection direction, int size)
        {
            SerializedSqlParam param = new SerializedSqlParam();
            param.ParameterName = name;
            param.SqlDbType = type;
            param.Value = value;
            param.Direction = direction;
            param.Size = size;
            return param;
        }
        #endregion

        #region [1]. 서버 호출 ..
        public static ResultData GetData(string procName, SerializedSqlParam[] param)
        {
            return Call(procName, param, null);
        }

        public static ResultData SetData(string procName, SerializedSqlParam[] param)
        {
            return Call(procName, param, null);
        }

        public static ResultData SetTableData(string procName, ResultData[] tables, SerializedSqlParam[] param)
        {
            return Call(procName, param, tables);
        }

        // 실패(서버 없음, 오류 응답)는 isError 와 메시지로 돌려준다
        private static ResultData Call(string procName, SerializedSqlParam[] param, ResultData[] tables)
        {
            try
            {
                ServiceRequest request = new ServiceRequest();
                request.ProcName = procName;
                // A null parameter list is sent as an empty array, so a caller such as
                // GetMultiLanguage can pass null.
                request.Params = param ?? new SerializedSqlParam[0];
                // Stays null for GetData and SetData; only SetTableData passes tables.
                request.Tables = tables;

                byte[] body;
                using (MemoryStream stream = new MemoryStream())
                {
                    m_RequestSerializer.Serialize(stream, request);
                    body = stream.ToArray();
                }

                // Set before every upload because the header collection belongs to the shared
                // client.
                _WEB_CLIENT.Headers[HttpRequestHeader.ContentType] = "text/xml; charset=utf-8";
                // A connection failure or an HTTP error status throws a WebException here, and the
                // catch below turns it into isError.
                byte[] answer = _WEB_CLIENT.UploadData(ConstClass._SERVICE_URL, "POST", body);
                using (MemoryStream stream = new MemoryStream(answer))
                {
                    // A reply that is not valid ResultData XML throws an
                    // InvalidOperationException, which the catch below also handles.
                    return (ResultData)m_ResultSerializer.Deserialize(stream);
                }
            }
            catch (Exception ex)
            {
                ResultData res = new ResultData();
                res.isError = true;
                // The exception message goes into ResultValue, the same field that carries a
                // server error, so callers handle both cases alike.
                res.ResultValue = ex.Message;
                return res;
            }
        }

        // 언어 테이블을 받아 LangClass._VIEW 에 둔다
        public static ResultClass GetMultiLanguage()
        {
            ResultClass ret = new ResultClass();
            ResultData res = GetData("GetMultiLanguage", null);
            if (res.isError)
            {
                ret.isError = true;
                ret.ResultStr = res.ResultValue;
                return ret;
            }

            // The whole table is wrapped in a view; LangClass.GetString then queries that view's
            // Table.
            LangClass._VIEW = new DataView(res.TableData);
            ret.ResultObject = res.TableData;
            return ret;
        }

        // 서버 모듈의 MD5 와 로컬 파일의 MD5 가 같으면 그 값을, 내려받아야 하면 "" 를 돌려준다
        public static string CanDownloadFile(string physicalFile, string menuFile)
        {
            // With no local file, the empty result means the module must be downloaded.
            if (!File.Exists(physicalFile))
            {
                return "";
            }

            // Asks the update service for the server's hash of the module, with user and file name
            // escaped; for example, menuFile SYS asks for file=SYS.dll. The reply is trimmed
            // before it is compared.
            string serverMD5 = _WEB_CLIENT.DownloadString(ConstClass._UPDATE_SERVICE + "?user=" + Uri.EscapeDataString(ConstClass._USER ?? "") + "&file=" + Uri.EscapeDataString(menuFile + ".dll")).Trim();

            string localMD5 = ConstClass._MD5.GetMD5HashFromFile(physicalFile);
            // Case is ignored because FileHashCalc returns lower-case hex and the server's case is
            // not fixed here.
            return string.Equals(serverMD5, localMD5, StringComparison.OrdinalIgnoreCase) ? localMD5 : "";
        }
        #endregion
    }
}
