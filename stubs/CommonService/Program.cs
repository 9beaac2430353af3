// ERP 서버의 대체(stand-in): HttpListener 로 클라이언트의 서비스 호출(XML POST), 모듈 갱신 서비스(MD5),
// 배포 폴더의 모듈 파일을 제공한다. 테이블은 시작할 때 data.xml 에서 읽어 메모리에만 둔다.
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;
using ClientLib.CommonService;

namespace CommonService
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string url = args.Length > 0 ? args[0] : "http://localhost:8089";
            Server server = new Server(AppDomain.CurrentDomain.BaseDirectory, url);
            server.Start();
            Console.WriteLine("ERP 서버 대체 실행중: " + url);
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }
    }

    public class Server
    {
        private readonly HttpListener m_Listener = new HttpListener();
        private readonly string m_BasePath;
        private readonly Procedures m_Procedures;
        private readonly XmlSerializer m_RequestSerializer = new XmlSerializer(typeof(ServiceRequest));
        private readonly XmlSerializer m_ResultSerializer = new XmlSerializer(typeof(ResultData));

        public Server(string basePath, string url)
        {
            m_BasePath = basePath;
            m_Procedures = new Procedures(Path.Combine(basePath, "data.xml"));
            m_Listener.Prefixes.Add(url.TrimEnd('/') + "/");
        }

        public void Start()
        {
            m_Listener.Start();
            System.Threading.Thread thread = new System.Threading.Thread(Listen);
            thread.IsBackground = true;
            thread.Start();
        }

        private void Listen()
        {
            while (m_Listener.IsListening)
            {
                HttpListenerContext context = m_Listener.GetContext();
                try
                {
                    Handle(context);
                }
                catch (Exception ex)
                {
                    Reply(context, 500, Encoding.UTF8.GetBytes(ex.Message));
                }
            }
        }

        private void Handle(HttpListenerContext context)
        {
            string path = context.Request.Url.AbsolutePath;
            if (path == "/service" && context.Request.HttpMethod == "POST")
            {
                ServiceRequest request = (ServiceRequest)m_RequestSerializer.Deserialize(context.Request.InputStream);
                ResultData result = m_Procedures.Call(request);
                using (MemoryStream stream = new MemoryStream())
                {
                    m_ResultSerializer.Serialize(stream, result);
                    Reply(context, 200, stream.ToArray());
                }
            }
            else if (path == "/update")
            {
                // 배포된 모듈의 MD5
                string file = ModuleFile(context.Request.QueryString["user"], context.Request.QueryString["file"]);
                if (file == null)
                {
                    Reply(context, 404, Encoding.UTF8.GetBytes("모듈이 배포되지 않았습니다."));
                    return;
                }
                using (MD5 md5 = MD5.Create())
                {
                    Reply(context, 200, Encoding.UTF8.GetBytes(BitConverter.ToString(md5.ComputeHash(File.ReadAllBytes(file))).Replace("-", "").ToLower()));
                }
            }
            else if (path.StartsWith("/deploy/"))
            {
                string[] parts = path.Substring("/deploy/".Length).Split('/');
                string file = parts.Length == 2 ? ModuleFile(Uri.UnescapeDataString(parts[0]), Uri.UnescapeDataString(parts[1])) : null;
                if (file == null)
                {
                    Reply(context, 404, new byte[0]);
                    return;
                }
                Reply(context, 200, File.ReadAllBytes(file));
            }
            else
            {
                Reply(context, 404, new byte[0]);
            }
        }

        // deploy/<USER>/<file>
        private string ModuleFile(string user, string file)
        {
            string full = Path.Combine(m_BasePath, "deploy", user, file);
            return File.Exists(full) ? full : null;
        }

        private static void Reply(HttpListenerContext context, int status, byte[] body)
        {
            context.Response.StatusCode = status;
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }
    }
}
