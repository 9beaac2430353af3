/*
 * Hashes a file's bytes with MD5 and returns 32 lower-case hex digits without dashes, which
 * ClientClass compares and MainClass uses as a cache key.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace PublicLib
{
    /// <summary>
    /// 파일의 MD5 (모듈 갱신 여부 비교용)
    /// </summary>
    public class FileHashCalc
    {
        public string GetMD5HashFromFile(string fileName)
        {
            using (MD5 md5 = MD5.Create())
            using (FileStream stream = File.OpenRead(fileName))
            {
                return BitConverter.ToString(md5.ComputeHash(stream)).Replace("-", "").ToLower();
            }
        }
    }
}
