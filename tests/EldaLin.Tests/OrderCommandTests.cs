using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace EldaLin.Tests
{
    /// <summary>
    /// The main window's calls on the server: status, order list and the commands on a chosen order.
    /// </summary>
    public class OrderCommandTests : IDisposable
    {
        /// <summary>
        /// These ids must match the orders of the same advertisers in ExampleData.xml.
        /// </summary>
        private static readonly Guid Acme = new Guid("6f1c2a8e-0d1b-4a57-9a51-3c2f6a0b7e01");
        private static readonly Guid Blue = new Guid("6f1c2a8e-0d1b-4a57-9a51-3c2f6a0b7e02");
        private static readonly Guid Cedar = new Guid("6f1c2a8e-0d1b-4a57-9a51-3c2f6a0b7e03");
        private readonly ExchangeServer _Server = new ExchangeServer();
        private readonly DocumentManager _Manager;

        public OrderCommandTests()
        {
            _Manager = new DocumentManager(_Server.Settings());
        }

        public void Dispose()
        {
            _Server.Dispose();
        }

        [Fact]
        public void StatusSummaryCountsTheOrdersAndOnlyNewChanges()
        {
            int processed;
            // The orders are downloaded first, so none is left pending and only Cedar's order,
            // which has errors, needs attention.
            _Manager.ProcessNewDocuments(out processed);

            StatusSummary summary;
            Assert.True(_Manager.CheckStatus(_Manager.MXSettings.ActiveStations, out summary).Result);
            Assert.Equal(0, summary.TotalPending);
            Assert.Equal(1, summary.TotalNeedsAttentionErrors);
            Assert.Equal(3, summary.NewOrdersChanged);
            Assert.Equal(ServerConnection.Success, _Manager.ServerStatus);

            // New-order changes are counted since the previous check, so a second check in a row
            // reports none while the error count stays.
            Assert.True(_Manager.CheckStatus(_Manager.MXSettings.ActiveStations, out summary).Result);
            Assert.Equal(1, summary.TotalNeedsAttentionErrors);
            Assert.Equal(0, summary.NewOrdersChanged);
        }

        [Fact]
        public void CheckStatusReturnsTheSettingsFailureWhenTheSettingsAreIncomplete()
        {
            Settings settings = _Server.Settings();
            settings.Authentication.UserName = "";
            _Manager.MXSettings = settings;

            StatusSummary summary;
            RetrieveResults result = _Manager.CheckStatus(_Manager.MXSettings.ActiveStations, out summary);
            Assert.False(result.Result);
            Assert.Equal("Username is blank.  Please check your settings.", result.Description);
            Assert.Null(summary);
        }

        [Fact]
        public void OrderListHoldsTheActiveStationsOrdersSinceTheDate()
        {
            List<OrderHeader> orders;
            // Acme's order falls before this date, so only Blue's and Cedar's are listed.
            RetrieveResults result = _Manager.GetHistoricalList(new DateTime(2026, 12, 2), _Manager.MXSettings.ActiveStations, out orders);

            Assert.True(result.Result, result.Description);
            Assert.Equal(new[] { "Blue Bakery", "Cedar Bank" }, orders.ConvertAll(delegate(OrderHeader o) { return o.Advertiser; }));
            Assert.Equal("WBBB-AM", orders[0].StationInfo.StationName);
            Assert.True(orders[1].ActionSummary.HasErrors);
        }

        [Fact]
        public void DownloadAgainSavesTheOrderOnceMoreButNotOneWithErrorsOrOfAnInactiveStation()
        {
            RetrieveResults result = _Manager.ProcessDocument(Acme);

            Assert.True(result.Result, result.Description);
            Assert.True(File.Exists(Path.Combine(_Server.StationFolder(1), "acme-spring.ord")));
            // An order with errors is not downloaded again.
            Assert.False(_Manager.ProcessDocument(Cedar).Result);

            // Stations[1] is WBBB-AM, Blue's station; turning Retrieve off makes it inactive.
            _Manager.MXSettings.Stations[1].Retrieve = false;
            Assert.False(_Manager.ProcessDocument(Blue).Result);
            Assert.False(File.Exists(Path.Combine(_Server.StationFolder(2), "blue-holiday.ord")));
        }

        [Fact]
        public void TheHtmlViewShowsTheOrdersHeader()
        {
            OrderDocument doc;
            RetrieveResults result = _Manager.GetDocumentAsHTML(Acme, out doc);

            Assert.True(result.Result, result.Description);
            Assert.Contains("<h1>Acme Motors</h1>", doc.Payload);
            Assert.Contains("<td>WAAA-FM</td>", doc.Payload);
        }

        [Fact]
        public void HistoryShowsTheDownloadAndTheAcknowledgement()
        {
            _Manager.ProcessDocument(Acme);
            OrderProcessedMessage ack = new OrderProcessedMessage();
            ack.MessageDefinitionCode = MessageDefinitionCode.InfoUserAcknowledged;
            ack.Message = "Seen.";
            _Manager.InformServerOfUserAcknowledgement(Acme, new List<OrderProcessedMessage>() { ack });

            List<OrderAction> actions;
            Assert.True(_Manager.GetOrderActions(Acme, out actions).Result);

            Assert.Equal(new[] { "ClientDownloadSuccess", "UserAcknowledged" }, actions.ConvertAll(delegate(OrderAction a) { return a.ActionDefinitionName; }));
            // The download action records the computer that saved the order.
            Assert.Equal(Environment.MachineName, actions[0].ComputerName);
            Assert.Contains("acme-spring.ord", actions[0].OrderMessages[0].ExtraInfo);
            Assert.Equal("Seen.", actions[1].OrderMessages[0].ExtraInfo);
            Assert.Equal(MessageDefinitionTypeErrorLevel.Information, actions[1].OrderMessages[0].MessageDefinitionTypeErrorLevel);
        }
    }
}
