using System;
using System.Collections.Generic;
using Xunit;

namespace EldaLin.Tests
{
    /// <summary>
    /// Settings.UpdateStationInfoFromServer's merge of the server's stations into the saved ones.
    /// </summary>
    public class SettingsTests : IDisposable
    {
        private readonly ExchangeServer _Server = new ExchangeServer();

        public void Dispose()
        {
            _Server.Dispose();
        }

        [Fact]
        public void KnownStationsKeepTheirChoicesNewOnesAreAddedAndUnlistedOnesDropped()
        {
            Settings settings = _Server.Settings();
            // Dropping WBBB-AM (id 2) makes the server's station 2 come back as new. Id 9 is not
            // on the server and must be dropped.
            settings.Stations.RemoveAt(1);
            settings.Stations.Add(_Server.Station(9, "WGONE-FM"));
            settings.Stations[0].StationName = "Old name";

            settings.UpdateStationInfoFromServer();

            Assert.Equal(new long[] { 1, 2 }, settings.Stations.ConvertAll(delegate(StationInfo s) { return s.StationID; }));
            Assert.Equal("WAAA-FM", settings.Stations[0].StationName);
            Assert.True(settings.Stations[0].Retrieve);
            Assert.Equal(_Server.StationFolder(1), settings.Stations[0].OutFolder);
            // A newly listed station comes in inactive and has no output folder.
            Assert.False(settings.Stations[1].Retrieve);
            Assert.Null(settings.Stations[1].OutFolder);
        }

        [Fact]
        public void TheSavedStationsStayWhenTheServerRefuses()
        {
            Settings settings = _Server.Settings();
            List<StationInfo> saved = settings.Stations;
            Authentication wrong = new Authentication();
            wrong.CustomerNumber = 1001;
            wrong.UserName = "demo";
            wrong.Password = "wrong";

            settings.UpdateStationInfoFromServer(wrong);

            // A refused call leaves the very same list object, not a copy.
            Assert.Same(saved, settings.Stations);
            Assert.Equal(2, settings.Stations.Count);
        }
    }
}
