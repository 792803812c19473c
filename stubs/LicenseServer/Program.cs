// Stand-in for the licence server: a small HTTP listener that refuses every machine it is
// asked about. Usage: LicenseServer.exe [prefix], by default http://127.0.0.1:8765/license/
using System;
using System.Net;
using System.Text;
using System.Threading;

namespace LicenseServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            HttpListener listener = Iniciar(args.Length > 0 ? args[0] : "http://127.0.0.1:8765/license/");
            Console.WriteLine("Licence server stand-in listening on " + string.Join(", ", listener.Prefixes));
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Starts listening on the prefix and answers every request with 403 "not licensed".
        /// </summary>
        public static HttpListener Iniciar(string prefijo)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefijo);
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    try
                    {
                        HttpListenerContext contexto = listener.GetContext();
                        byte[] cuerpo = Encoding.UTF8.GetBytes("not licensed");
                        contexto.Response.StatusCode = 403;
                        contexto.Response.OutputStream.Write(cuerpo, 0, cuerpo.Length);
                        contexto.Response.Close();
                    }
                    catch (Exception)
                    {
                    }
                }
            }) { IsBackground = true }.Start();
            return listener;
        }
    }
}
