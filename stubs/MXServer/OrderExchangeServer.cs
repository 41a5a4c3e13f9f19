// Part of the stand-in for the order exchange server: answers the SOAP 1.1 calls that the client's
// MXServiceProxy makes to <server>/Base/BaseServices.asmx and <server>/Orders/OrderServices.asmx,
// doing the server's work in memory on the data file's accounts, stations, sources and orders.
// The messages are the client's own web reference types, read and written with XmlSerializer.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using EldaLin.MXServices;
using Base = EldaLin.MxBase;

namespace MXServer
{
    public class OrderExchangeServer
    {
        private const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string MessageNamespace = "http://www.Ralretro.com/schemas/";

        private readonly ExchangeData _Data;
        private readonly HttpListener _Listener = new HttpListener();
        private Thread _Thread;

        public OrderExchangeServer(ExchangeData data, int port)
        {
            _Data = data;
            _Listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public void Start()
        {
            _Listener.Start();
            _Thread = new Thread(Serve);
            _Thread.IsBackground = true;
            _Thread.Start();
        }

        public void Stop()
        {
            _Listener.Close();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = _Listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                Answer(context);
            }
        }

        #region SOAP

        private void Answer(HttpListenerContext context)
        {
            object result = null;
            string fault = null;
            try
            {
                XmlDocument envelope = new XmlDocument();
                envelope.Load(context.Request.InputStream);
                XmlNamespaceManager names = new XmlNamespaceManager(envelope.NameTable);
                names.AddNamespace("soap", SoapNamespace);
                // The operation is chosen only from the name of the first element in the SOAP
                // Body. The request path and the SOAPAction header are never read, so every path
                // on the port is answered alike, unlike an ASMX endpoint, which serves only the
                // operations of its own .asmx.
                XmlElement request = (XmlElement)envelope.SelectSingleNode("/soap:Envelope/soap:Body/*", names);
                lock (_Data)
                {
                    result = Dispatch(request);
                }
            }
            catch (Exception ex)
            {
                // Any exception thrown while reading or dispatching, such as a malformed envelope
                // or an unknown operation, is answered as a SOAP fault that carries only the
                // exception's message.
                fault = ex.Message;
            }

            MemoryStream body = new MemoryStream();
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = new UTF8Encoding(false);
            using (XmlWriter writer = XmlWriter.Create(body, settings))
            {
                writer.WriteStartDocument();
                writer.WriteStartElement("soap", "Envelope", SoapNamespace);
                writer.WriteStartElement("soap", "Body", SoapNamespace);
                if (fault != null)
                {
                    writer.WriteStartElement("soap", "Fault", SoapNamespace);
                    writer.WriteElementString("faultcode", "soap:Server");
                    writer.WriteElementString("faultstring", fault);
                    writer.WriteEndElement();
                }
                else if (result is bool)
                {
                    // GetHasNewData returns a bare bool, which XmlSerializer would write under a
                    // root named boolean, so the root is renamed to GetHasNewDataResult in the
                    // message namespace.
                    XmlRootAttribute root = new XmlRootAttribute("GetHasNewDataResult");
                    root.Namespace = MessageNamespace;
                    new XmlSerializer(typeof(bool), root).Serialize(writer, result);
                }
                else
                {
                    new XmlSerializer(result.GetType()).Serialize(writer, result);
                }
                writer.WriteEndElement();
                writer.WriteEndElement();
            }

            context.Response.StatusCode = fault == null ? 200 : 500;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body.GetBuffer(), 0, (int)body.Length);
            context.Response.Close();
        }

        private object Dispatch(XmlElement request)
        {
            switch (request.LocalName)
            {
                case "AuthenticationRequest": return CheckCredentials(Read<Base.AuthenticationRequest>(request));
                case "GetStationListRequest": return GetStationList(Read<Base.GetStationListRequest>(request));
                case "ListOrderSourcesRequest": return ListOrderSources();
                case "GetNewOrderRequest": return GetNewOrder(Read<GetNewOrderRequest>(request));
                case "UpdateOrderStatusRequest": return UpdateOrderStatus(Read<UpdateOrderStatusRequest>(request));
                case "GetHistoricalOrdersRequest": return GetHistoricalOrders(Read<GetHistoricalOrdersRequest>(request));
                case "GetOrderRequest": return GetOrder(Read<GetOrderRequest>(request));
                case "GetOrderHtmlRequest": return GetOrderHtml(Read<GetOrderHtmlRequest>(request));
                case "GetOrderActionsRequest": return GetOrderActions(Read<GetOrderActionsRequest>(request));
                case "GetStatusCheckRequest": return GetStatusCheck(Read<GetStatusCheckRequest>(request));
                case "GetHasNewDataRequest": return GetHasNewData(Read<GetHasNewDataRequest>(request));
                default: throw new InvalidOperationException("Unknown operation: " + request.LocalName);
            }
        }

        private static T Read<T>(XmlElement request)
        {
            return (T)new XmlSerializer(typeof(T)).Deserialize(new XmlNodeReader(request));
        }

        #endregion

        #region Base Services

        private Base.AuthenticationResponse CheckCredentials(Base.AuthenticationRequest request)
        {
            Base.AuthenticationResponse response = new Base.AuthenticationResponse();
            response.AuthenticationResult = BaseResult(FindAccount(request.Authentication.CustomerNumber, request.Authentication.UserName, request.Authentication.Password));
            return response;
        }

        private Base.GetStationListResponse GetStationList(Base.GetStationListRequest request)
        {
            Account account = FindAccount(request.Authentication.CustomerNumber, request.Authentication.UserName, request.Authentication.Password);
            Base.GetStationListResponse response = new Base.GetStationListResponse();
            response.GetStationListResult = BaseResult(account);
            if (account != null)
            {
                response.Stations = account.Stations.Select(delegate(Station station)
                {
                    Base.MXStationInfo info = new Base.MXStationInfo();
                    info.StationID = station.ID;
                    info.StationIDSpecified = true;
                    info.StationName = station.Name;
                    return info;
                }).ToArray();
            }
            return response;
        }

        private static Base.RetrieveResults BaseResult(Account account)
        {
            Base.RetrieveResults result = new Base.RetrieveResults();
            result.Result = account != null;
            result.ResultSpecified = true;
            result.Description = account != null ? "Success" : InvalidCredentials;
            return result;
        }

        #endregion

        #region Order Services

        private const string InvalidCredentials = "The customer number, user name or password is not valid.";

        private ListOrderSourcesResponse ListOrderSources()
        {
            ListOrderSourcesResponse response = new ListOrderSourcesResponse();
            // Credentials are not checked here and the call always succeeds. Every source is
            // reported as enabled and of type Broadcast, whatever the data file holds.
            response.ListOrderSourcesResult = Result(null);
            response.OrderSourceList = _Data.Sources.Select(delegate(OrderSource source)
            {
                OrderSourceData data = new OrderSourceData();
                data.SourceID = source.ID;
                data.Name = source.Name;
                data.OrderType = MXOrderType.Broadcast;
                data.IsEnabled = true;
                return data;
            }).ToArray();
            return response;
        }

        private GetNewOrderResponse GetNewOrder(GetNewOrderRequest request)
        {
            GetNewOrderResponse response = new GetNewOrderResponse();
            Account account = FindAccount(request.Authentication);
            response.GetNewDocumentResult = Result(account == null ? InvalidCredentials : null);
            if (account == null) { return response; }

            // Each call hands out the earliest-imported pending order on the account's requested
            // stations. Handing it out counts a transmission and moves the order to
            // ClientProcessing, or to NeedsAttention when the file marks it with errors, so the
            // same order is not handed out again.
            Order order = OrdersFor(account, request.ForStations)
                .Where(delegate(Order o) { return o.Status == MXOrderStatusCode.PendingDownload; })
                .OrderBy(delegate(Order o) { return o.ImportedUtc; })
                .FirstOrDefault();
            if (order != null)
            {
                order.TransmissionCount++;
                order.Status = order.HasErrors ? MXOrderStatusCode.NeedsAttention : MXOrderStatusCode.ClientProcessing;
                order.LastChangedUtc = DateTime.UtcNow;
                response.Doc = Document(order, request.Format);
            }
            return response;
        }

        private UpdateOrderStatusResponse UpdateOrderStatus(UpdateOrderStatusRequest request)
        {
            UpdateOrderStatusResponse response = new UpdateOrderStatusResponse();
            Order order;
            response.UpdateOrderStatusResult = Result(FindOrder(request.Authentication, request.DocumentID, out order));
            if (order == null) { return response; }

            MXOrderAction action = new MXOrderAction();
            // The client's action code is mapped to the server's enum by name. A name missing from
            // MXActionDefinitionCode makes Enum.Parse throw, which comes back as a fault.
            action.OrderActionCode = (MXActionDefinitionCode)Enum.Parse(typeof(MXActionDefinitionCode), request.ActionDefinitionCode.ToString());
            action.OrderActionCodeSpecified = true;
            action.ActionDefinitionName = request.ActionDefinitionCode.ToString();
            action.DateTimeUTC = DateTime.UtcNow;
            action.DateTimeUTCSpecified = true;
            action.NTUserName = request.Authentication.NTUserName;
            action.ComputerName = request.Authentication.MachineName;
            action.MXOrderMessages = (request.OrderActionMessages ?? new ArrayOfUpdateOrderStatusRequestOrderActionMessageOrderActionMessage[0])
                .Select(delegate(ArrayOfUpdateOrderStatusRequestOrderActionMessageOrderActionMessage sent)
                {
                    ArrayOfMXOrderActionMXOrderMessagesMXOrderMessageMXOrderMessage message = new ArrayOfMXOrderActionMXOrderMessagesMXOrderMessageMXOrderMessage();
                    message.ExtraInfo = sent.ExtraInfo;
                    message.MessageDefinitionName = sent.MessageDefinitionCode.ToString();
                    message.MessageDefinitionTypeCode = sent.MessageDefinitionCode == EldaLinMessageDefinitionCode.ErrorUnknown
                        ? MXMessageDefinitionTypeCode.Error : MXMessageDefinitionTypeCode.Information;
                    message.MessageDefinitionTypeCodeSpecified = true;
                    message.MessageDefinitionTypeName = message.MessageDefinitionTypeCode.ToString();
                    return message;
                }).ToArray();
            order.Actions.Add(action);

            // Only download success and download failure change the status. Any other action is
            // just recorded and moves LastChangedUtc, which GetStatusCheck and GetHasNewData
            // compare against.
            if (request.ActionDefinitionCode == EldaLinActionDefinitionCode.ClientDownloadSuccess)
            {
                order.Status = MXOrderStatusCode.Complete;
                order.ConfirmedDownloadUtc = action.DateTimeUTC;
            }
            else if (request.ActionDefinitionCode == EldaLinActionDefinitionCode.ClientDownloadFail)
            {
                order.Status = MXOrderStatusCode.NeedsAttention;
            }
            order.LastChangedUtc = action.DateTimeUTC;
            return response;
        }

        private GetHistoricalOrdersResponse GetHistoricalOrders(GetHistoricalOrdersRequest request)
        {
            GetHistoricalOrdersResponse response = new GetHistoricalOrdersResponse();
            Account account = FindAccount(request.Authentication);
            response.GetHistoricalOrdersResult = Result(account == null ? InvalidCredentials : null);
            if (account == null) { return response; }

            DateTime since = request.AsOfDateTime.ToUniversalTime();
            response.Docs = OrdersFor(account, request.ForStations)
                .Where(delegate(Order o) { return o.ImportedUtc >= since; })
                .OrderBy(delegate(Order o) { return o.ImportedUtc; })
                .Select(Header).ToArray();
            return response;
        }

        private GetOrderResponse GetOrder(GetOrderRequest request)
        {
            GetOrderResponse response = new GetOrderResponse();
            Order order;
            response.GetDocumentResult = Result(FindOrder(request.Authentication, request.DocumentID, out order));
            if (order != null)
            {
                response.Doc = Document(order, request.Format);
            }
            return response;
        }

        private GetOrderHtmlResponse GetOrderHtml(GetOrderHtmlRequest request)
        {
            GetOrderHtmlResponse response = new GetOrderHtmlResponse();
            Order order;
            response.GetDocumentResult = Result(FindOrder(request.Authentication, request.DocumentID, out order));
            if (order == null) { return response; }

            XmlDocument html = new XmlDocument();
            XmlElement root = html.CreateElement("html");
            XmlElement title = html.CreateElement("title");
            title.InnerText = "Order " + order.FileName;
            root.AppendChild(html.CreateElement("head")).AppendChild(title);
            XmlElement body = (XmlElement)root.AppendChild(html.CreateElement("body"));
            body.AppendChild(html.CreateElement("h1")).InnerText = order.Advertiser;
            XmlElement table = (XmlElement)body.AppendChild(html.CreateElement("table"));
            string[,] rows = {
                { "Station", order.Station.Name }, { "Source", order.Source.Name }, { "Advertiser", order.Advertiser },
                { "Agency", order.Agency }, { "Product", order.Product }, { "Estimate", order.Estimate },
                { "Start", order.StartDate.ToShortDateString() }, { "End", order.EndDate.ToShortDateString() },
                { "Status", order.Status.ToString() }, { "File name", order.FileName },
                { "Errors", order.HasErrors ? "Yes" : "No" }, { "Warnings", order.HasWarnings ? "Yes" : "No" } };
            for (int i = 0; i < rows.GetLength(0); i++)
            {
                XmlElement row = (XmlElement)table.AppendChild(html.CreateElement("tr"));
                row.AppendChild(html.CreateElement("th")).InnerText = rows[i, 0];
                row.AppendChild(html.CreateElement("td")).InnerText = rows[i, 1];
            }

            response.Doc = new MXOrderDocument();
            response.Doc.OrderHeader = Header(order);
            response.Doc.Payload = new XmlNode[] { root };
            return response;
        }

        private GetOrderActionsResponse GetOrderActions(GetOrderActionsRequest request)
        {
            GetOrderActionsResponse response = new GetOrderActionsResponse();
            Order order;
            response.GetDocumentResult = Result(FindOrder(request.Authentication, request.DocumentID, out order));
            if (order != null)
            {
                response.Actions = order.Actions.ToArray();
            }
            return response;
        }

        private GetStatusCheckResponse GetStatusCheck(GetStatusCheckRequest request)
        {
            GetStatusCheckResponse response = new GetStatusCheckResponse();
            Account account = FindAccount(request.Authentication);
            response.GetStatusCheckResult = Result(account == null ? InvalidCredentials : null);
            if (account == null) { return response; }

            DateTime since = request.SinceDateTimeUTC.ToUniversalTime();
            List<Order> orders = OrdersFor(account, request.ForStations).ToList();
            // The comparison is strict: with since at 10:00, an order last changed at exactly
            // 10:00 is not counted as changed.
            List<Order> changed = orders.FindAll(delegate(Order o) { return o.LastChangedUtc > since; });
            StatusSummaryType summary = new StatusSummaryType();
            summary.ServerDateTimeUTC = DateTime.UtcNow;
            summary.TotalPending = orders.Count(delegate(Order o) { return o.Status == MXOrderStatusCode.PendingDownload; });
            summary.TotalProcessing = orders.Count(delegate(Order o) { return o.Status == MXOrderStatusCode.ClientProcessing; });
            summary.TotalNeedsAttentionErrors = orders.Count(NeedsAttentionWithErrors);
            summary.TotalNeedsAttentionWarnings = orders.Count(NeedsAttentionWithWarnings);
            summary.NewOrdersChanged = changed.Count;
            summary.NewNeedsAttentionErrors = changed.Count(NeedsAttentionWithErrors);
            summary.NewNeedsAttentionWarnings = changed.Count(NeedsAttentionWithWarnings);
            response.StatusSummary = summary;
            return response;
        }

        private bool GetHasNewData(GetHasNewDataRequest request)
        {
            DateTime since = request.SinceDateTimeUTC.ToUniversalTime();
            // Credentials are not checked here, and the orders of every account on the asked
            // stations are considered.
            return _Data.Orders.Any(delegate(Order o)
            {
                return o.LastChangedUtc > since && request.ForStations.Any(delegate(MXStationInfo s) { return s.StationID == o.Station.ID; });
            });
        }

        private static bool NeedsAttentionWithErrors(Order order)
        {
            return order.Status == MXOrderStatusCode.NeedsAttention && order.HasErrors;
        }

        private static bool NeedsAttentionWithWarnings(Order order)
        {
            return order.Status == MXOrderStatusCode.NeedsAttention && order.HasWarnings;
        }

        #endregion

        #region Data

        private Account FindAccount(int customerNumber, string userName, string password)
        {
            return _Data.Accounts.FirstOrDefault(delegate(Account a)
            {
                return a.CustomerNumber == customerNumber && a.UserName == userName && a.Password == password;
            });
        }

        private Account FindAccount(EldaLin.MXServices.MXAuthentication auth)
        {
            return auth == null ? null : FindAccount(auth.CustomerNumber, auth.UserName, auth.Password);
        }

        /// <summary>
        /// Finds the account's order; returns why there is none, or null.
        /// </summary>
        private string FindOrder(EldaLin.MXServices.MXAuthentication auth, string documentID, out Order order)
        {
            order = null;
            Account account = FindAccount(auth);
            if (account == null) { return InvalidCredentials; }
            // Order IDs match without regard to case, and only orders on the account's own
            // stations are found.
            order = OrdersFor(account, null).FirstOrDefault(delegate(Order o) { return string.Equals(o.ID, documentID, StringComparison.OrdinalIgnoreCase); });
            return order == null ? "No order " + documentID + " for this account." : null;
        }

        /// <summary>
        /// The account's orders, for the stations asked when they are given.
        /// </summary>
        private IEnumerable<Order> OrdersFor(Account account, MXStationInfo[] forStations)
        {
            return _Data.Orders.Where(delegate(Order o)
            {
                return account.Stations.Contains(o.Station)
                    && (forStations == null || forStations.Any(delegate(MXStationInfo s) { return s.StationID == o.Station.ID; }));
            });
        }

        private static RetrieveResults Result(string failure)
        {
            RetrieveResults result = new RetrieveResults();
            result.Result = failure == null;
            result.ResultSpecified = true;
            result.Description = failure ?? "Success";
            return result;
        }

        private static MXOrderDocument Document(Order order, MXFormat format)
        {
            MXOrderDocument doc = new MXOrderDocument();
            doc.OrderHeader = Header(order);
            switch (format)
            {
                case MXFormat.DeltaFlex:
                    doc.Payload = order.DeltaFlexPayload;
                    break;
                case MXFormat.Ralretro:
                    // A format whose payload is absent, or that is not one of these three cases,
                    // leaves Payload null.
                    doc.Payload = order.RalretroPayload == null ? null : new XmlNode[] { order.RalretroPayload };
                    break;
                case MXFormat.VisualTraffic:
                    doc.Payload = order.VTPayload == null ? null : new XmlNode[] { order.VTPayload };
                    break;
            }
            return doc;
        }

        private static MXOrderHeader Header(Order order)
        {
            MXOrderHeader header = new MXOrderHeader();
            header.OrderID = order.ID;
            header.Advertiser = order.Advertiser;
            header.Agency = order.Agency;
            header.ProductName = order.Product;
            header.EstimateCode = order.Estimate;
            header.Source = order.Source.Name;
            header.StationInfo = new MXStationInfo();
            header.StationInfo.StationID = order.Station.ID;
            header.StationInfo.StationIDSpecified = true;
            header.StationInfo.StationName = order.Station.Name;
            header.OrderStatusCode = order.Status;
            header.OrderStatusCodeSpecified = true;
            header.OrderStatusName = order.Status.ToString();
            header.OrderStartDate = order.StartDate;
            header.OrderEndDate = order.EndDate;
            header.FileName = order.FileName;
            header.TransmissionCount = order.TransmissionCount;
            // The buy type is always reported as Unknown.
            header.OrderBuyTypeCode = MXOrderBuyTypeCode.Unknown;
            header.OrderBuyTypeCodeSpecified = true;
            header.OrderBuyTypeName = MXOrderBuyTypeCode.Unknown.ToString();
            header.ActionSummary = new MXActionSummary();
            header.ActionSummary.HasErrors = order.HasErrors;
            header.ActionSummary.HasWarnings = order.HasWarnings;
            header.ActionSummary.ImportDateTimeUTC = order.ImportedUtc;
            header.ActionSummary.ConfirmedDownloadDateTimeUTC = order.ConfirmedDownloadUtc;
            return header;
        }

        #endregion
    }
}
