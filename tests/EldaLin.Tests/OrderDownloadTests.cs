using System.Collections.Generic;
using System.IO;
using System.Xml;
using EldaLin.MXServices;
using Xunit;

namespace EldaLin.Tests
{
    /// <summary>
    /// New orders downloaded by ProcessNewDocuments into the active stations' folders, and the
    /// server calls' error paths.
    /// </summary>
    public class OrderDownloadTests : System.IDisposable
    {
        private readonly ExchangeServer _Server = new ExchangeServer();

        public void Dispose()
        {
            _Server.Dispose();
        }

        /// <summary>
        /// Each traffic system writes Acme's order in its own format. The string is a piece that
        /// only that format produces.
        /// </summary>
        [Theory]
        [InlineData(TrafficSystem.DeltaFlex, "HDR|Acme Motors & Sons|Bright Ads|E-100\r\nSPT|")]
        [InlineData(TrafficSystem.Ralretro, "<hdr:Name>Pat Seller</hdr:Name>")]
        [InlineData(TrafficSystem.VT, "<Contract version=\"2.0\">")]
        public void NewOrdersAreSavedInTheirStationFoldersAndReported(TrafficSystem trafficSystem, string acmeContent)
        {
            Settings settings = _Server.Settings();
            settings.TrafficSystem = trafficSystem;
            DocumentManager manager = new DocumentManager(settings);

            int processed;
            RetrieveResults result = manager.ProcessNewDocuments(out processed);

            Assert.True(result.Result, result.Description);
            // Cedar's order is counted too, though it is not saved (see the next test). Delta's
            // order is not downloaded.
            Assert.Equal(3, processed);
            Assert.Contains(acmeContent, File.ReadAllText(Path.Combine(_Server.StationFolder(1), "acme-spring.ord")));
            Assert.True(File.Exists(Path.Combine(_Server.StationFolder(2), "blue-holiday.ord")));
            Assert.Equal(MXOrderStatusCode.Complete, _Server.Order("acme-spring.ord").Status);
            Assert.Equal(MXOrderStatusCode.Complete, _Server.Order("blue-holiday.ord").Status);
            Assert.Equal(MXOrderStatusCode.PendingDownload, _Server.Order("delta-checkups.ord").Status);
        }

        [Fact]
        public void AnOrderWithErrorsIsNotSavedAndSetsOrderProcessingError()
        {
            DocumentManager manager = new DocumentManager(_Server.Settings());

            int processed;
            manager.ProcessNewDocuments(out processed);

            Assert.True(manager.OrderProcessingError);
            Assert.False(File.Exists(Path.Combine(_Server.StationFolder(1), "cedar-savings.ord")));
            Assert.Equal(MXOrderStatusCode.NeedsAttention, _Server.Order("cedar-savings.ord").Status);
            // A refused order gets no download action on the server.
            Assert.Empty(_Server.Order("cedar-savings.ord").Actions);
        }

        [Fact]
        public void SenderSubFoldersTakeTheOrdersSource()
        {
            Settings settings = _Server.Settings();
            settings.UseSenderSubFolders = true;

            int processed;
            new DocumentManager(settings).ProcessNewDocuments(out processed);

            // The subfolder is named after the order's Source, so the two stations' orders land in
            // different senders' folders.
            Assert.True(File.Exists(Path.Combine(_Server.StationFolder(1), "Agency Direct", "acme-spring.ord")));
            Assert.True(File.Exists(Path.Combine(_Server.StationFolder(2), "Media Buyers", "blue-holiday.ord")));
        }

        [Fact]
        public void SellerNameSubFoldersAreUsedForTheChosenRalretroSources()
        {
            Settings settings = _Server.Settings();
            settings.TrafficSystem = TrafficSystem.Ralretro;
            settings.UseSellerSubFolders = true;
            OrderSourceInfo source = new OrderSourceInfo();
            source.SourceName = "Agency Direct";
            source.UseSellerNameSubFolder = true;
            settings.OrderSources.Add(source);
            // A rep company with no role, before the seller's, is passed over.
            XmlElement acme = _Server.Order("acme-spring.ord").RalretroPayload;
            XmlElement rep = acme.OwnerDocument.CreateElement("hdr", "Company", acme.NamespaceURI);
            rep.SetAttribute("type", "Rep");
            acme.PrependChild(rep);

            int processed;
            new DocumentManager(settings).ProcessNewDocuments(out processed);

            // The seller's subfolder needs both UseSellerSubFolders and the source's own flag.
            // Blue's source, Media Buyers, is not listed, so its order stays at the folder's root.
            Assert.True(File.Exists(Path.Combine(_Server.StationFolder(1), "Pat Seller", "acme-spring.ord")));
            Assert.True(File.Exists(Path.Combine(_Server.StationFolder(2), "blue-holiday.ord")));
        }

        [Fact]
        public void NoActiveStationIsASettingsError()
        {
            Settings settings = _Server.Settings();
            settings.Stations.ForEach(delegate(StationInfo station) { station.Retrieve = false; });
            DocumentManager manager = new DocumentManager(settings);
            List<string> errors = new List<string>();
            manager.SettingsError += delegate(object sender, ServerCommunicationEventArgs e) { errors.Add(e.Message); };

            int processed;
            RetrieveResults result = manager.ProcessNewDocuments(out processed);

            Assert.False(result.Result);
            Assert.StartsWith("No stations are set as active.", result.Description);
            // SettingsError is raised once, with the same text as the result's description.
            Assert.Equal(new[] { result.Description }, errors);
        }

        [Fact]
        public void AMissingUserNameOrPasswordIsASettingsError()
        {
            Settings settings = _Server.Settings();
            // A null user name or password fails the same check as an empty one.
            settings.Authentication.UserName = null;
            int processed;
            Assert.Equal("Username is blank.  Please check your settings.", new DocumentManager(settings).ProcessNewDocuments(out processed).Description);

            settings.Authentication.UserName = "demo";
            settings.Authentication.Password = null;
            Assert.Equal("Password is blank.  Please check your settings.", new DocumentManager(settings).ProcessNewDocuments(out processed).Description);
        }

        [Fact]
        public void CheckCredentialsAcceptsTheAccountAndRefusesAWrongPassword()
        {
            Settings settings = _Server.Settings();
            Assert.True(DocumentManager.CheckCredentials(settings.Authentication).Result);

            settings.Authentication.Password = "wrong";
            RetrieveResults result = DocumentManager.CheckCredentials(settings.Authentication);

            Assert.False(result.Result);
            Assert.Contains("not valid", result.Description);
        }

        [Fact]
        public void TheServersRefusalIsReturned()
        {
            Settings settings = _Server.Settings();
            settings.Authentication.Password = "wrong";
            DocumentManager manager = new DocumentManager(settings);

            int processed;
            RetrieveResults result = manager.ProcessNewDocuments(out processed);

            Assert.False(result.Result);
            Assert.Contains("not valid", result.Description);
            // Nothing is counted when the server refuses the login.
            Assert.Equal(0, processed);
        }

        [Fact]
        public void AnUnreachableServerIsReportedAsAServerError()
        {
            Settings settings = _Server.Settings();
            // The server is stopped before the call, so the connection is refused. The class's own
            // Dispose then returns early.
            _Server.Dispose();
            DocumentManager manager = new DocumentManager(settings);

            List<StationInfo> stations;
            RetrieveResults result = manager.GetStations(out stations);

            Assert.False(result.Result);
            Assert.Null(stations);
            Assert.Equal(ServerConnection.Error, manager.ServerStatus);
            Assert.Equal(result.Description, manager.ServerMessage);
        }
    }
}
