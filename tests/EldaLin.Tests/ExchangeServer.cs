using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using EldaLin;
using Xunit;

// The client's server name is static and the forms share one display: run the tests one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EldaLin.Tests
{
    /// <summary>
    /// The order exchange server's stand-in, started in-process on a free loopback port with the
    /// README's example data, and a temporary folder for the settings file and the station folders.
    /// </summary>
    public sealed class ExchangeServer : IDisposable
    {
        public readonly MXServer.ExchangeData Data;
        public readonly string Address;
        public readonly string Folder;
        private readonly MXServer.OrderExchangeServer _Server;

        public ExchangeServer()
        {
            // Each instance gets its own folder, so no test sees another's settings or order
            // files; Dispose deletes it.
            Folder = Path.Combine(Path.GetTempPath(), "EldaLin.Tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            // Mono takes the user's application data folder from XDG_CONFIG_HOME, so the saved
            // settings land inside Folder and go with it.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Folder, "config"));
            // HKCU\...\CurrentVersion\Run, which every Windows has (frmSettings' OK writes there).
            Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                ".mono/registry/CurrentUser/software/microsoft/windows/currentversion/run"));

            // Port 0 lets the system pick a free port. The probe is stopped so that the server can
            // bind it; another process could still take it in between.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            Data = MXServer.ExchangeData.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ExampleData.xml"));
            _Server = new MXServer.OrderExchangeServer(Data, port);
            _Server.Start();
            Address = "http://127.0.0.1:" + port;
            // This name is static, so every proxy made from here on reaches this server. That is
            // why the assembly turns off parallel tests.
            MXServiceProxy.WSServerName = Address;
        }

        /// <summary>
        /// The example's demo account on this server, both its stations retrieved into their own folders.
        /// </summary>
        public Settings Settings()
        {
            Settings settings = new Settings();
            settings.Authentication.CustomerNumber = 1001;
            settings.Authentication.UserName = "demo";
            settings.Authentication.Password = "demo";
            settings.OverrideServerName = Address;
            settings.Stations.Add(Station(1, "WAAA-FM"));
            settings.Stations.Add(Station(2, "WBBB-AM"));
            return settings;
        }

        public StationInfo Station(long id, string name)
        {
            StationInfo station = new StationInfo();
            station.StationID = id;
            station.StationName = name;
            station.Retrieve = true;
            station.OutFolder = StationFolder(id);
            Directory.CreateDirectory(station.OutFolder);
            return station;
        }

        public string StationFolder(long id)
        {
            return Path.Combine(Folder, "station" + id);
        }

        public MXServer.Order Order(string fileName)
        {
            // Gives null when no order has that file name.
            return Data.Orders.Find(delegate(MXServer.Order o) { return o.FileName == fileName; });
        }

        public void Dispose()
        {
            // Dispose may run twice, once early in a test and again from xUnit. A deleted folder
            // marks a server that is already stopped.
            if (!Directory.Exists(Folder)) { return; }
            _Server.Stop();
            Directory.Delete(Folder, true);
        }
    }
}
