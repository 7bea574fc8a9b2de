using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Przyrosty.Tests
{
    /// <summary>
    /// Serwer HTTP na 127.0.0.1 podający pliki z pamięci; na inne adresy odpowiada 404.
    /// </summary>
    public sealed class SerwerTestowy : IDisposable
    {
        public readonly Dictionary<string, byte[]> Pliki = new Dictionary<string, byte[]>();
        public readonly string Adres;
        private readonly HttpListener FListener = new HttpListener();

        public SerwerTestowy()
        {
            TcpListener wolny = new TcpListener(IPAddress.Loopback, 0);
            wolny.Start();
            int port = ((IPEndPoint)wolny.LocalEndpoint).Port;
            wolny.Stop();
            Adres = "http://127.0.0.1:" + port + "/";
            FListener.Prefixes.Add(Adres);
            FListener.Start();
            new Thread(Obsluz) { IsBackground = true }.Start();
        }

        private void Obsluz()
        {
            while (FListener.IsListening)
            {
                HttpListenerContext kontekst;
                try { kontekst = FListener.GetContext(); } catch { return; }
                byte[] dane;
                if (Pliki.TryGetValue(kontekst.Request.Url.AbsolutePath.TrimStart('/'), out dane))
                {
                    kontekst.Response.ContentLength64 = dane.Length;
                    kontekst.Response.OutputStream.Write(dane, 0, dane.Length);
                }
                else
                    kontekst.Response.StatusCode = 404;
                kontekst.Response.Close();
            }
        }

        public void Dispose()
        {
            FListener.Close();
        }
    }

    public static class Wspolne
    {
        public static string NowyKatalog()
        {
            string katalog = Path.Combine(Path.GetTempPath(), "przyrosty_test_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(katalog);
            return katalog;
        }

        public static bool Czekaj(Func<bool> AWarunek, int ASekundy)
        {
            DateTime koniec = DateTime.Now.AddSeconds(ASekundy);
            while (DateTime.Now < koniec)
            {
                if (AWarunek())
                    return true;
                Thread.Sleep(200);
            }
            return AWarunek();
        }
    }
}
