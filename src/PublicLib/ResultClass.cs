namespace PublicLib
{
    /// <summary>
    /// 처리 결과 (오류 여부, 메시지, 결과 객체)
    /// </summary>
    public class ResultClass
    {
        public bool isError;
        public string ResultStr;
        public object ResultObject;
    }
}
