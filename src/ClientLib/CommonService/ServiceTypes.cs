using System;
using System.Data;
using System.Xml.Serialization;

namespace ClientLib.CommonService
{
    /// <summary>
    /// 서버로 보내는 SQL 파라미터
    /// </summary>
    public class SerializedSqlParam
    {
        public string ParameterName;
        public SqlDbType SqlDbType;
        public object Value;
        public ParameterDirection Direction;
        public int Size;
    }

    /// <summary>
    /// 서버 호출 결과 (오류 여부/메시지, 테이블, 데이터셋)
    /// </summary>
    public class ResultData
    {
        public bool isError;
        public string ResultValue;
        public DataTable TableData;
        public DataSet DataList;
    }

    /// <summary>
    /// 서버 호출 요청: 프로시저명, 파라미터, 함께 보내는 테이블
    /// </summary>
    public class ServiceRequest
    {
        public string ProcName;
        public SerializedSqlParam[] Params;
        public ResultData[] Tables;
    }
}
