using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace EldaLin.Tests
{
    /// <summary>
    /// BaseOrderConverter.SaveDocument's rules and the check interval's unit.
    /// </summary>
    public class RulesTests : IDisposable
    {
        private readonly string _Folder = Path.Combine(Path.GetTempPath(), "EldaLin.Tests", Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            // Only SaveDocument creates the folder, so it may not exist.
            if (Directory.Exists(_Folder)) { Directory.Delete(_Folder, true); }
        }

        private static OrderDocument Order(string fileName)
        {
            OrderDocument doc = new OrderDocument();
            doc.OrderHeader = new OrderHeader();
            doc.OrderHeader.FileName = fileName;
            doc.OrderHeader.Source = "Agency Direct";
            doc.Payload = "HDR|Acme";
            return doc;
        }

        [Fact]
        public void SaveDocumentWritesThePayloadIntoTheFolder()
        {
            // The third argument chooses the sender's subfolder (see the next test).
            List<OrderProcessedMessage> messages = BaseOrderConverter.SaveDocument(Order("acme.ord"), _Folder, false, "", false);

            Assert.Equal(MessageDefinitionCode.InfoDownloadSuccess, messages[0].MessageDefinitionCode);
            Assert.Equal("HDR|Acme", File.ReadAllText(Path.Combine(_Folder, "acme.ord")));
        }

        [Fact]
        public void SaveDocumentPutsTheOrderInItsSendersSubFolder()
        {
            BaseOrderConverter.SaveDocument(Order("acme.ord"), _Folder, true, "", false);

            Assert.True(File.Exists(Path.Combine(_Folder, "Agency Direct", "acme.ord")));
        }

        [Fact]
        public void SaveDocumentRefusesAFileNameThatLeavesTheFolder()
        {
            // A name climbing out with ".." is answered with an error message, not an exception,
            // and nothing is written above the folder.
            List<OrderProcessedMessage> messages = BaseOrderConverter.SaveDocument(Order("../escape.ord"), _Folder, false, "", false);

            Assert.Equal(MessageDefinitionCode.ErrorUnknown, messages[0].MessageDefinitionCode);
            Assert.False(File.Exists(Path.Combine(Path.GetTempPath(), "EldaLin.Tests", "escape.ord")));
        }

        [Fact]
        public void AnHourIsThreeMillionSixHundredThousandMilliseconds()
        {
            // Unit 1 is hours: 60 × 60 × 1000 = 3,600,000. Minutes are 60 × 1000 = 60,000.
            Assert.Equal(3600000, new IntervalUnit(1).MilliSeconds);
            Assert.Equal(60000, IntervalUnit.Minutes.MilliSeconds);
        }
    }
}
