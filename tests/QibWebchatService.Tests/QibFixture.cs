namespace QibWebchatService.Tests
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Net;
    using System.Net.Http;
    using System.Net.Sockets;
    using System.Threading;

    /// <summary>
    /// Starts the QIB engine stand-in and 012 as child processes on free 127.0.0.1 ports, with
    /// 012's QIB path pointing at the configuration the stand-in writes; stops both at the end.
    /// </summary>
    public class QibFixture : IDisposable
    {
        private readonly Process _engine;
        private readonly Process _service;

        public QibFixture()
        {
            var root = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "Program.sln")))
            {
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            }

            // bin/<configuration>/net10.0/ of this project gives the configuration to run.
            var configuration = new DirectoryInfo(AppContext.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar)).Parent.Name;
            Folder = Directory.CreateTempSubdirectory("qib012-").FullName;
            var qib = Path.Combine(Folder, "qib");
            var enginePort = FreePort();
            var servicePort = FreePort();

            try
            {
                _engine = Start(Path.Combine(root, "stubs", "QibEngine", "bin", configuration, "net10.0", "QibEngine.dll"),
                    new[] { "--Qib=" + qib, "--Port=" + enginePort }, null, null);
                WaitFor(() => File.Exists(Path.Combine(qib, "Configuration", "System.xml")) && Connects(enginePort));

                _service = Start(Path.Combine(root, "012_QibWebchatService", "bin", configuration, "net10.0", "QibWebchatService.dll"),
                    new[] { "--QIBPath:Path=" + qib, "--Server:Environment:LOGPATH=" + Path.Combine(Folder, "logs") },
                    "http://127.0.0.1:" + servicePort, Path.Combine(qib, "Certificate", "server.pem"));
                Client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false }) { BaseAddress = new Uri("http://127.0.0.1:" + servicePort) };
                WaitFor(() => Client.GetAsync("/health").Result.IsSuccessStatusCode);
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        /// <summary>
        /// Client of 012; it follows no redirect.
        /// </summary>
        public HttpClient Client { get; }

        public string Folder { get; }

        public HttpRequestMessage Request(HttpMethod method, string path, string user)
        {
            var request = new HttpRequestMessage(method, path);
            if (user != null)
            {
                request.Headers.Add("x-garvovex-user", user);
            }

            return request;
        }

        public void Dispose()
        {
            foreach (var process in new[] { _service, _engine })
            {
                if (process != null && !process.HasExited)
                {
                    process.Kill(true);
                    process.WaitForExit();
                }
            }

            Client?.Dispose();
            Directory.Delete(Folder, true);
        }

        private Process Start(string dll, string[] args, string urls, string trustedCertificate)
        {
            var info = new ProcessStartInfo(Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet")
            {
                WorkingDirectory = Folder,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            info.ArgumentList.Add(dll);
            foreach (var arg in args)
            {
                info.ArgumentList.Add(arg);
            }

            if (urls != null)
            {
                info.Environment["ASPNETCORE_URLS"] = urls;
                // 012 trusts the stand-in's own certificate alone.
                info.Environment["SSL_CERT_FILE"] = trustedCertificate;
            }

            var process = Process.Start(info);
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            return process;
        }

        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static bool Connects(int port)
        {
            using (var client = new TcpClient())
            {
                client.Connect(IPAddress.Loopback, port);
                return true;
            }
        }

        private static void WaitFor(Func<bool> ready)
        {
            var deadline = DateTime.UtcNow.AddSeconds(60);
            while (true)
            {
                try
                {
                    if (ready())
                    {
                        return;
                    }
                }
                catch (Exception) when (DateTime.UtcNow < deadline)
                {
                }

                if (DateTime.UtcNow >= deadline)
                {
                    throw new TimeoutException("a child process did not start");
                }

                Thread.Sleep(250);
            }
        }
    }
}
