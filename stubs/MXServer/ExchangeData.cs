// Part of the stand-in for the order exchange server: the accounts, stations, order sources and
// orders it serves, read from the XML data file given on its command line (see ExampleData.xml).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using EldaLin.MXServices;

namespace MXServer
{
    public class Station
    {
        public long ID;
        public string Name;
    }

    public class Account
    {
        public int CustomerNumber;
        public string UserName;
        public string Password;
        public List<Station> Stations = new List<Station>();
    }

    public class OrderSource
    {
        public int ID;
        public string Name;
    }

    public class Order
    {
        public string ID;
        public Station Station;
        public OrderSource Source;
        public string Advertiser;
        public string Agency;
        public string Product;
        public string Estimate;
        public DateTime StartDate;
        public DateTime EndDate;
        public DateTime ImportedUtc;
        public string FileName;
        public bool HasErrors;
        public bool HasWarnings;
        public string DeltaFlexPayload;
        public XmlElement RalretroPayload;
        public XmlElement VTPayload;

        // What the server's work changes.
        public MXOrderStatusCode Status = MXOrderStatusCode.PendingDownload;
        public DateTime LastChangedUtc;
        public DateTime? ConfirmedDownloadUtc;
        public int TransmissionCount;
        public List<MXOrderAction> Actions = new List<MXOrderAction>();
    }

    public class ExchangeData
    {
        public List<Account> Accounts = new List<Account>();
        public List<OrderSource> Sources = new List<OrderSource>();
        public List<Order> Orders = new List<Order>();

        public static ExchangeData Load(string path)
        {
            XmlDocument xml = new XmlDocument();
            xml.Load(path);
            ExchangeData data = new ExchangeData();
            Dictionary<long, Station> stations = new Dictionary<long, Station>();
            Dictionary<int, OrderSource> sources = new Dictionary<int, OrderSource>();

            // Stations from all accounts share one index by ID, so a station ID listed twice in
            // the file makes Add throw. Orders later look up their Station and Source attributes
            // in these indexes, so an ID that the file never declares throws KeyNotFoundException
            // and fails the whole load.
            foreach (XmlElement accountElement in xml.DocumentElement.SelectNodes("Account"))
            {
                Account account = new Account();
                account.CustomerNumber = int.Parse(accountElement.GetAttribute("CustomerNumber"));
                account.UserName = accountElement.GetAttribute("UserName");
                account.Password = accountElement.GetAttribute("Password");
                foreach (XmlElement stationElement in accountElement.SelectNodes("Station"))
                {
                    Station station = new Station();
                    station.ID = long.Parse(stationElement.GetAttribute("ID"));
                    station.Name = stationElement.GetAttribute("Name");
                    account.Stations.Add(station);
                    stations.Add(station.ID, station);
                }
                data.Accounts.Add(account);
            }

            foreach (XmlElement sourceElement in xml.DocumentElement.SelectNodes("Source"))
            {
                OrderSource source = new OrderSource();
                source.ID = int.Parse(sourceElement.GetAttribute("ID"));
                source.Name = sourceElement.GetAttribute("Name");
                data.Sources.Add(source);
                sources.Add(source.ID, source);
            }

            foreach (XmlElement orderElement in xml.DocumentElement.SelectNodes("Order"))
            {
                Order order = new Order();
                order.ID = orderElement.GetAttribute("ID");
                order.Station = stations[long.Parse(orderElement.GetAttribute("Station"))];
                order.Source = sources[int.Parse(orderElement.GetAttribute("Source"))];
                order.Advertiser = orderElement.GetAttribute("Advertiser");
                order.Agency = orderElement.GetAttribute("Agency");
                order.Product = orderElement.GetAttribute("Product");
                order.Estimate = orderElement.GetAttribute("Estimate");
                order.StartDate = DateTime.Parse(orderElement.GetAttribute("Start"), CultureInfo.InvariantCulture);
                order.EndDate = DateTime.Parse(orderElement.GetAttribute("End"), CultureInfo.InvariantCulture);
                // An order without Imported is stamped with the time of loading, which also seeds
                // LastChangedUtc below. An Imported value written without a zone is read as UTC.
                order.ImportedUtc = orderElement.HasAttribute("Imported")
                    ? DateTime.Parse(orderElement.GetAttribute("Imported"), CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal)
                    : DateTime.UtcNow;
                order.FileName = orderElement.GetAttribute("FileName");
                order.HasErrors = orderElement.GetAttribute("HasErrors") == "true";
                order.HasWarnings = orderElement.GetAttribute("HasWarnings") == "true";
                XmlNode deltaFlex = orderElement.SelectSingleNode("DeltaFlex");
                order.DeltaFlexPayload = deltaFlex == null ? null : deltaFlex.InnerText;
                order.RalretroPayload = FirstElement(orderElement.SelectSingleNode("Ralretro"));
                order.VTPayload = FirstElement(orderElement.SelectSingleNode("VT"));
                order.LastChangedUtc = order.ImportedUtc;
                data.Orders.Add(order);
            }
            return data;
        }

        private static XmlElement FirstElement(XmlNode parent)
        {
            if (parent == null) { return null; }
            foreach (XmlNode child in parent.ChildNodes)
            {
                if (child is XmlElement) { return (XmlElement)child; }
            }
            return null;
        }
    }
}
