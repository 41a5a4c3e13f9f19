/*
 * Wraps two generated web service clients, a base service for credentials and station lists and an
 * order service for order documents, history, actions and status, behind one class that returns a
 * local RetrieveResults instead of throwing. Each public call builds a fresh client against an
 * address derived from the static server name, fills a request with the stored credentials and the
 * fixed call version, and then converts the reply's types into local ones. Most instance calls
 * record the attempt time before sending and the connection time after a reply, and record the
 * exception message on failure. CheckStatus and HasDataChanged share a cached status summary, so
 * later status checks only ask for changes since the server time of the last summary. The
 * converter methods also reject incomplete server data by throwing, which the calling method's
 * catch turns into a failed result.
 */
using System;
using System.Collections.Generic;
using EldaLin.MXServices;
using EldaLin.MxBase;
using System.Security.Principal;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Xml.Serialization;

namespace EldaLin
{

    public class MXServiceProxy
    {
        /// <summary>
        /// Cached result of the last successful CheckStatus; its ServerDateTimeUTC is the starting
        /// point for the next change probe, and null means no summary is held yet.
        /// </summary>
        private StatusSummary _LastStatusSummary;
        /// <summary>
        /// Both timestamps start at a fixed early sentinel, so a caller can tell that no call has
        /// been attempted or has succeeded yet.
        /// </summary>
        private DateTime _LastAttempted = new DateTime(1980, 1, 1);
        private DateTime _LastConnection = new DateTime(1980, 1, 1);
        /// <summary>
        /// Left at its default until the first call succeeds or fails; only SetLastConnection and
        /// SetServerError change it.
        /// </summary>
        private ServerConnection _ServerStatus;
        private string _ServerMessage = "";

        /// <summary>
        /// The same credentials are kept in two generated types, one per service; the constructor
        /// and the ServerAuthentication setter always fill both so the two services authenticate
        /// the same user.
        /// </summary>
        private EldaLin.MxBase.MXAuthentication _BaseSrvAuth;
        private EldaLin.MXServices.MXAuthentication _OrdersSrvAuth;

        /// <summary>
        /// Sent as the Version field of every request built in this class.
        /// </summary>
        private static string ServerCallVersion = "1.0";

        private static string _DefaultServerName = "https://mx.orderexchange.example";
        /// <summary>
        /// Shared by all instances; changing WSServerName redirects every client created
        /// afterwards, including those of proxies that already exist.
        /// </summary>
        private static string _wsServerName = _DefaultServerName;

        public static string BaseAddress
        {
            get
            {
                // Rebuilt on each read, so it always reflects the current WSServerName.
                return _wsServerName + "/Base/BaseServices.asmx";
            }
        }

        public static string OrdersAddress
        {
            get
            {
                return _wsServerName + "/Orders/OrderServices.asmx";
            }
        }

        public static string DefaultOrderAddress
        {
            get
            {
                // Unlike OrdersAddress, this is built from the default server name and ignores any
                // WSServerName set at run time.
                return _DefaultServerName + "/Orders/OrderServices.asmx";
            }
        }

        private MXServiceProxy()
        {
            // Starts with no cached summary, so the first CheckStatus skips the change probe and
            // fetches a full summary.
            ResetLastStatusCheck();
        }

        public MXServiceProxy(Authentication auth)
            : this()
        {
            // The Windows user and machine name are read at conversion time, so they reflect the
            // process identity when the proxy is built or re-authenticated.
            _BaseSrvAuth = ConvertAuthenticationToBase(auth);
            _OrdersSrvAuth = ConvertAuthenticationToOrders(auth);
        }

        /// <summary>
        /// Certificate validation callback for communication with the web service.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="cert"></param>
        /// <param name="chain"></param>
        /// <param name="error"></param>
        /// <returns>True only when the certificate has no policy errors</returns>
        private bool RemoteCertificateValidationCallback(Object sender,
                    System.Security.Cryptography.X509Certificates.X509Certificate cert,
                    System.Security.Cryptography.X509Certificates.X509Chain chain,
                    System.Net.Security.SslPolicyErrors error)
        {
            // Any policy flag, such as a name mismatch or an untrusted chain, makes this false and
            // rejects the connection.
            return error == System.Net.Security.SslPolicyErrors.None;
        }

        public Authentication ServerAuthentication
        {
            // Write-only; replaces both service credential objects at once so later calls to
            // either service use the new user.
            set
            {
                _OrdersSrvAuth = ConvertAuthenticationToOrders(value);
                _BaseSrvAuth = ConvertAuthenticationToBase(value);
            }
        }

        public DateTime LastAttempted
        {
            get
            {
                return _LastAttempted;
            }
            set
            {
                _LastAttempted = value;
            }
        }

        public DateTime LastConnection
        {
            get
            {
                return _LastConnection;
            }
            set
            {
                _LastConnection = value;
            }
        }

        public ServerConnection ServerStatus
        {
            get
            {
                return _ServerStatus;
            }
        }

        public string ServerMessage
        {
            get
            {
                return _ServerMessage;
            }
        }

        private void SetLastAttempt()
        {
            // Set just before each outgoing call; if the call throws, LastAttempted becomes newer
            // than LastConnection, which marks the failure.
            _LastAttempted = DateTime.Now;
        }

        private void SetLastConnection()
        {
            // Set only after the service returns a reply, whether that reply reports success or
            // not.
            _LastConnection = DateTime.Now;
            _ServerStatus = ServerConnection.Success;
            _ServerMessage = "Success";
        }

        /// <summary>
        /// Leaves both timestamps alone, so LastConnection still shows the last time the server
        /// answered.
        /// </summary>
        private void SetServerError(string message)
        {
            _ServerStatus = ServerConnection.Error;
            _ServerMessage = message;
        }

        #region Order Services
        /// <summary>
        /// Asks the order service for the next new document for the given stations in the format
        /// that matches the traffic system; doc stays null unless the reply carries a document with
        /// a header and it converts cleanly.
        /// </summary>
        public RetrieveResults GetNewDocument(List<StationInfo> stations, TrafficSystem traffSystem, out OrderDocument doc)
        {
            doc = null;
            EldaLin.MXServices.RetrieveResults ret = null;
            EldaLin.MXServices.OrderServices serv = new EldaLin.MXServices.OrderServices();
            serv.Url = MXServiceProxy.OrdersAddress;
            // Runs outside the try, so a traffic system with no mapping throws to the caller
            // instead of becoming a failed result.
            EldaLin.MXServices.MXFormat format = this.ConvertTrafficSystem(traffSystem);

            // If there are no stations supplied then return with a success because there
            // is nothing to return.
            if (stations.Count == 0)
            {
                ret = new MXServices.RetrieveResults();
                ret.Result = true;
                ret.Description = "Success";
                // ResultSpecified must be true here, or ConvertOrdersSrvRetRes would turn this
                // success into a failure.
                ret.ResultSpecified = true;
                return ConvertOrdersSrvRetRes(ret);
            }

            try
            {
                GetNewOrderRequest newOrderRequest = new GetNewOrderRequest();
                newOrderRequest.Authentication = this._OrdersSrvAuth;
                newOrderRequest.Format = format;
                newOrderRequest.FormatSpecified = true;
                newOrderRequest.Version = MXServiceProxy.ServerCallVersion;
                newOrderRequest.ForStations = ConvertStationInfoListToOrders(stations);

                SetLastAttempt();
                GetNewOrderResponse resp = serv.GetNewOrder(newOrderRequest);
                SetLastConnection();

                // Taken before the document is converted so that a server failure message is kept
                // when the reply has no document.
                ret = resp.GetNewDocumentResult;

                // A reply with no document or no header means there is nothing new; doc stays null
                // and the server's own result is returned.
                if ((resp.Doc != null) && (resp.Doc.OrderHeader != null))
                {
                    try
                    {
                        // The format is passed so the payload fixes for DeltaFlex or VisualTraffic
                        // are applied.
                        doc = ConvertSrvOrdDoc(resp.Doc, format);
                    }
                    catch (Exception ex)
                    {
                        // ResultSpecified is left unset; ConvertOrdersSrvRetRes still reports
                        // false, and doc stays null because the assignment never completed. The
                        // server status is not set to Error here, since the server did answer.
                        ret = new EldaLin.MXServices.RetrieveResults();
                        ret.Result = false;
                        ret.Description = ex.Message;
                    }
                }
            }
            catch (Exception ex)
            {
                this.SetServerError(ex.Message);
                ret = new EldaLin.MXServices.RetrieveResults();
                ret.Result = false;
                ret.Description = ex.Message;
            }
            return ConvertOrdersSrvRetRes(ret);
        }

        /// <summary>
        /// Reports to the order service how the client processed a downloaded order, attaching
        /// every processed message.
        /// </summary>
        public RetrieveResults InformServerOfConversion(Guid OrderID, List<OrderProcessedMessage> processedMessages)
        {
            RetrieveResults ret = null;

            // Determine the correct ActionDefinitionType to pass to the server
            ActionDefinitionType actDefCode = ActionDefinitionType.ClientDownloadSuccess;
            // Any single ErrorUnknown message turns the whole report into a download failure; for
            // example messages [InfoDownloadSuccess, ErrorUnknown] send ClientDownloadFail, and an
            // empty list sends ClientDownloadSuccess.
            foreach (OrderProcessedMessage procMess in processedMessages)
            {
                if (procMess.MessageDefinitionCode == MessageDefinitionCode.ErrorUnknown)
                {
                    actDefCode = ActionDefinitionType.ClientDownloadFail;
                }
            }

            EldaLin.MXServices.OrderServices serv = new EldaLin.MXServices.OrderServices();
            serv.Url = MXServiceProxy.OrdersAddress;

            try
            {
                UpdateOrderStatusRequest uosReq = new UpdateOrderStatusRequest();
                uosReq.Authentication = this._OrdersSrvAuth;
                uosReq.DocumentID = OrderID.ToString();
                uosReq.ActionDefinitionCode = this.ConvertActionDefinitionType(actDefCode);
                // A message code with no mapping throws inside the try, so it becomes a failed
                // result and sets the server error.
                uosReq.OrderActionMessages = ConvertOrderProcessedMessageList(processedMessages);
                uosReq.Version = MXServiceProxy.ServerCallVersion;

                SetLastAttempt();
                UpdateOrderStatusResponse resp = serv.UpdateOrderStatus(uosReq);
                SetLastConnection();

                // The server result is converted here, so the method returns a local
                // RetrieveResults built from it.
                ret = ConvertOrdersSrvRetRes(resp.UpdateOrderStatusResult);
            }
            catch (Exception ex)
            {
                this.SetServerError(ex.Message);
                ret = new RetrieveResults();
                ret.Result = false;
                ret.Description = ex.Message;
            }

            if (ret == null)
            {
                ret = new RetrieveResults();
                ret.Result = true;
                ret.Description = "Success";
            }

            return ret;
        }

        /// <summary>
        /// Same request as InformServerOfConversion, but the default action is UserAcknowledged;
        /// any ErrorUnknown message still downgrades it to ClientDownloadFail.
        /// </summary>
        public RetrieveResults InformServerOfUserAcknowledgement(Guid OrderID, List<OrderProcessedMessage> processedMessages)
        {
            RetrieveResults ret = null;

            // Determine the correct ActionDefinitionType to pass to the server
            ActionDefinitionType actDefCode = ActionDefinitionType.UserAcknowledged;
            // The last matching message does not matter; one ErrorUnknown anywhere in the list is
            // enough.
            foreach (OrderProcessedMessage procMess in processedMessages)
            {
                if (procMess.MessageDefinitionCode == MessageDefinitionCode.ErrorUnknown)
                {
                    actDefCode = ActionDefinitionType.ClientDownloadFail;
                }
            }

            EldaLin.MXServices.OrderServices serv = new EldaLin.MXServices.OrderServices();
            serv.Url = MXServiceProxy.OrdersAddress;

            try
            {
                UpdateOrderStatusRequest uosReq = new UpdateOrderStatusRequest();
                uosReq.Authentication = this._OrdersSrvAuth;
                uosReq.DocumentID = OrderID.ToString();
                uosReq.ActionDefinitionCode = this.ConvertActionDefinitionType(actDefCode);
                uosReq.OrderActionMessages = ConvertOrderProcessedMessageList(processedMessages);
                uosReq.Version = MXServiceProxy.ServerCallVersion;

                SetLastAttempt();
                UpdateOrderStatusResponse resp = serv.UpdateOrderStatus(uosReq);

                SetLastConnection();
                ret = ConvertOrdersSrvRetRes(resp.UpdateOrderStatusResult);
            }
            catch (Exception ex)
            {
                this.SetServerError(ex.Message);
                ret = new RetrieveResults();
                ret.Result = false;
                ret.Description = ex.Message;
            }

            if (ret == null)
            {
                ret = new RetrieveResults();
                ret.Result = true;
                ret.Description = "Success";
            }

            return ret;
        }

        /// <summary>
        /// Fetches the headers of orders for the stations as of CutOffDate; docHdrs is an empty
        /// list when the server succeeds with no documents and stays null whenever the call fails.
        /// </summary>
        public RetrieveResults GetHistoricalList(DateTime CutOffDate, List<StationInfo> stations, out List<OrderHeader> docHdrs)
        {
            docHdrs = null;
            EldaLin.MXServices.RetrieveResults ret = null;
            EldaLin.MXServices.OrderServices serv = new EldaLin.MXServices.OrderServices();
            serv.Url = MXServiceProxy.OrdersAddress;
            // Built outside the try, so a null stations list throws to the caller.
            EldaLin.MXServices.MXStationInfo[] SrvStations = ConvertStationInfoListToOrders(stations);

            try
            {
                GetHistoricalOrdersRequest ghoReq = new GetHistoricalOrdersRequest();
                ghoReq.AsOfDateTime = CutOffDate;
                ghoReq.AsOfDateTimeSpecified = true;
                ghoReq.Authentication = this._OrdersSrvAuth;
                ghoReq.ForStations = SrvStations;
                ghoReq.Version = MXServiceProxy.ServerCallVersion;

                SetLastAttempt();
                GetHistoricalOrdersResponse resp = serv.GetHistoricalOrders(ghoReq);
                SetLastConnection();
                ret = resp.GetHistoricalOrdersResult;

                if (ret == null)
                {
                    // Turned into an exception so the shared catch produces the failure result and
                    // sets the server error.
                    throw new Exception("The Server sent an response with a null result object.");
                }

                if (ret.Result == true)
                {
                    // The call succeeded.  If there are no documents to return, then docHdrs will be null.
                    // Return an empty list in that case.
                    if (resp.Docs == null)
                    {
                        docHdrs = new List<OrderHeader>();
                    }
                    else
                    {
                        // Any header with missing data makes the conversion throw; docHdrs is then
                        // not assigned and the whole call fails.
                        docHdrs = ConvertSrvOrdHdrArray(resp.Docs);
                    }
                }
            }
            catch (Exception ex)
            {
                this.SetServerError(ex.Message);
                ret = new EldaLin.MXServices.RetrieveResults();
                ret.Result = false;
                ret.Description = ex.Message;
            }

            return ConvertOrdersSrvRetRes(ret);
        }

        /// <summary>
        /// Lists the order sources known to the service; osData is filled only when the server
        /// reports success.
        /// </summary>
        public RetrieveResults GetOrderSourcesList(out List<OrderSourceData> osData)
        {
            osData = null;
            EldaLin.MXServices.RetrieveResults ret = null;
            EldaLin.MXServices.OrderServices serv = new EldaLin.MXServices.OrderServices();
            serv.Url = MXServiceProxy.OrdersAddress;

            try
            {
                EldaLin.MXServices.ListOrderSourcesRequest listOrderReq = new EldaLin.MXServices.ListOrderSourcesRequest();
                // This request carries only the version, and this method does not change the
                // attempt, connection or status fields.
                listOrderReq.Version = MXServiceProxy.ServerCallVersion;

                EldaLin.MXServices.ListOrderSourcesResponse listOrderResp = serv.ListOrderSources(listOrderReq);
                ret = listOrderResp.ListOrderSourcesResult;

                if (ret.Result == true)
                {
                    // A successful reply with a null source list makes the conversion throw, which
                    // the catch turns into a failed result.
                    osData = ConvertOrderSourceArray(listOrderResp.OrderSourceList);
                }
            }
            catch (Exception ex)
            {
                ret = new EldaLin.MXServices.RetrieveResults();
                ret.Result = false;
                ret.Description = ex.Message;
            }

            return ConvertOrdersSrvRetRes(ret);
        }

        /// <summary>
        /// Fetches one order by ID in the requested format; doc is filled only when the server
        /// reports success.
        /// </summary>
        public RetrieveResults GetDocument(Guid OrderID, OrderFormat format, out OrderDocument doc)
        {
            doc = null;
            EldaLin.MXServices.RetrieveResults ret = null;
            EldaLin.MXServices.OrderServices serv = new EldaLin.MXServices.OrderServices();
            serv.Url = MXServiceProxy.OrdersAddress;
            // Converted outside the try, so an unmapped format throws to the caller.
            EldaLin.MXServices.MXFormat SrvFormat = ConvertOrderFormat(format);

            try
            {
                GetOrderRequest getOrdReq = new GetOrderRequest();
                getOrdReq.Authentication = this._OrdersSrvAuth;
                getOrdReq.DocumentID = OrderID.ToString();
                getOrdReq.Format = SrvFormat;
                getOrdReq.FormatSpecified = true;
                getOrdReq.Version = MXServiceProxy.ServerCallVersion;

                SetLastAttempt();
                GetOrderResponse getOrdResp = serv.GetOrder(getOrdReq);
                SetLastConnection();
                ret = getOrdResp.GetDocumentResult;

                if (ret.Result == true)
                {
                    // Passing the format lets ExtractPayload apply the DeltaFlex or VisualTraffic
                    // fixes.
                    doc = ConvertSrvOrdDoc(getOrdResp.Doc, SrvFormat);
                }
            }
            catch (Exception ex)
            {
                this.SetServerError(ex.Message);
                ret = new EldaLin.MXServices.RetrieveResults();
                ret.Result = false;
                ret.Description = ex.Message;
            }

            return ConvertOrdersSrvRetRes(ret);
        }

        /// <summary>
        /// Fetches the HTML rendering of one order by ID; doc is filled only on a successful reply.
        /// </summary>
        public RetrieveResults GetDocumentHTML(Guid OrderID, out OrderDocument doc)
        {
            doc = null;
            EldaLin.MXServices.RetrieveResults ret = null;
            EldaLin.MXServices.OrderServices serv = new EldaLin.MXServices.OrderServices();
            serv.Url = MXServiceProxy.OrdersAddress;

            try
            {
                GetOrderHtmlRequest getOrdReq = new GetOrderHtmlRequest();
                getOrdReq.Authentication = this._OrdersSrvAuth;
                getOrdReq.DocumentID = OrderID.ToString();
                getOrdReq.Version = MXServiceProxy.ServerCallVersion;

                SetLastAttempt();
                GetOrderHtmlResponse getOrdResp = serv.GetOrderHtml(getOrdReq);
                SetLastConnection();
                ret = getOrdResp.GetDocumentResult;

                if (ret.Result == true)
                {
                    // A null format means ExtractPayload returns the payload with no format fixes.
                    doc = ConvertSrvOrdDoc(getOrdResp.Doc, null);
                }
            }
            catch (Exception ex)
            {
                this.SetServerError(ex.Message);
                ret = new EldaLin.MXServices.RetrieveResults();
                ret.Result = false;
                ret.Description = ex.Message;
            }

            return ConvertOrdersSrvRetRes(ret);
        }

        /// <summary>
        /// Asks the base service for the stations available to the stored credentials; Stations is
        /// filled only on success, and a successful reply with no station array gives an empty
        /// list.
        /// </summary>
        public RetrieveResults GetStations(out List<StationInfo> Stations)
        {
            EldaLin.MxBase.RetrieveResults ret = null;
            EldaLin.MxBase.MxBase serv = new EldaLin.MxBase.MxBase();
            serv.Url = MXServiceProxy.BaseAddress;
            Stations = null;

            try
            {
                GetStationListRequest gsReq = new GetStationListRequest();
                gsReq.Authentication = this._BaseSrvAuth;
                gsReq.Version = MXServiceProxy.ServerCallVersion;

                SetLastAttempt();
                GetStationListResponse gsResp = serv.GetStationList(gsReq);
                SetLastConnection();
                ret = gsResp.GetStationListResult;

                if (ret.Result == true)
                {
                    Stations = ConvertBaseSrvStationArray(gsResp.Stations);
                }
            }
            catch (Exception ex)
            {
                this.SetServerError(ex.Message);
                ret = new EldaLin.MxBase.RetrieveResults();
                ret.Result = false;
                // ResultSpecified must be true or ConvertBaseSrvRetRes would still report false,
                // which is the intended value here either way.
                ret.ResultSpecified = true;
                ret.Description = ex.Message;
            }

            return ConvertBaseSrvRetRes(ret);
        }

        /// <summary>
        /// Static check of a set of credentials against the base service; it uses no instance
        /// state, so it can run before a proxy exists, and it does not change any status fields.
        /// </summary>
        public static RetrieveResults CheckCredentials(Authentication Auth)
        {
            EldaLin.MxBase.MXAuthentication BaseSvrAuth = ConvertAuthenticationToBase(Auth);
            EldaLin.MxBase.RetrieveResults ret;
            EldaLin.MxBase.MxBase serv = new EldaLin.MxBase.MxBase();
            serv.Url = MXServiceProxy.BaseAddress;

            try
            {
                AuthenticationRequest authReq = new AuthenticationRequest();
                authReq.Authentication = BaseSvrAuth;
                authReq.Version = MXServiceProxy.ServerCallVersion;

                // Lets the client reuse an authenticated connection across requests instead of
                // setting up a new one each time.
                serv.UnsafeAuthenticatedConnectionSharing = true;
                AuthenticationResponse authResp = serv.CheckCredentials(authReq);
                ret = authResp.AuthenticationResult;
            }
            catch (Exception ex)
            {
                ret = new EldaLin.MxBase.RetrieveResults();
                ret.Result = false;
                ret.ResultSpecified = true;
                ret.Description = ex.Message;
            }
            return ConvertBaseSrvRetRes(ret);
        }

        /// <summary>
        /// Fetches the recorded action history of one order; OrderActions is filled only on
        /// success.
        /// </summary>
        public RetrieveResults GetOrderActions(Guid OrderID, out List<OrderAction> OrderActions)
        {
            EldaLin.MXServices.RetrieveResults ret = null;
            EldaLin.MXServices.OrderServices serv = new EldaLin.MXServices.OrderServices();
            serv.Url = MXServiceProxy.OrdersAddress;
            OrderActions = null;

            try
            {
                GetOrderActionsRequest ordActReq = new GetOrderActionsRequest();
                ordActReq.Authentication = this._OrdersSrvAuth;
                ordActReq.DocumentID = OrderID.ToString();
                ordActReq.Version = MXServiceProxy.ServerCallVersion;

                SetLastAttempt();
                GetOrderActionsResponse ordActResp = serv.GetOrderActions(ordActReq);
                SetLastConnection();
                ret = ordActResp.GetDocumentResult;

                if (ret == null)
                {
                    // A null result is turned into an exception so the catch builds the failure
                    // result and sets the server error.
                    throw new Exception("The Server return a null GetDocumentResult for the GetOrderAction call.");
                }

                if (ret.Result == true)
                {
                    // The conversion throws if the action list or any action's message list is
                    // null, which fails the whole call.
                    OrderActions = ConvertSrvOrderActionArray(ordActResp.Actions);
                }
            }
            catch (Exception ex)
            {
                this.SetServerError(ex.Message);
                ret = new EldaLin.MXServices.RetrieveResults();
                ret.Result = false;
                ret.ResultSpecified = true;
                ret.Description = ex.Message;
            }

            return ConvertOrdersSrvRetRes(ret);
        }

        /// <summary>
        /// Returns the current order status summary for the stations, using a cheap change probe
        /// first so an unchanged server answers from the cached summary.
        /// </summary>
        public RetrieveResults CheckStatus(List<StationInfo> stations, out StatusSummary StatSummary)
        {
            StatSummary = null;
            EldaLin.MXServices.RetrieveResults ret = null;
            bool chg;

            // When the probe itself fails, its failure result is returned and StatSummary stays
            // null.
            ret = HasDataChanged(stations, out chg);
            if (ret.Result == false)
            {
                return ConvertOrdersSrvRetRes(ret);
            }

            if (chg == false)
            {
                // No change since the last summary means nothing is new, so the New counters are
                // zeroed while the Total counters stay. This mutates the cached object itself, so
                // a summary handed out earlier changes too.
                this._LastStatusSummary.NewNeedsAttentionErrors = 0;
                this._LastStatusSummary.NewNeedsAttentionWarnings = 0;
                this._LastStatusSummary.NewOrdersChanged = 0;
                StatSummary = this._LastStatusSummary;
                return ConvertOrdersSrvRetRes(ret);
            }

            EldaLin.MXServices.OrderServices serv = new EldaLin.MXServices.OrderServices();
            serv.Url = MXServiceProxy.OrdersAddress;

            try
            {
                GetStatusCheckRequest stReq = new GetStatusCheckRequest();
                stReq.Authentication = this._OrdersSrvAuth;
                stReq.ForStations = ConvertStationInfoListToOrders(stations);
                // When a summary is cached the server reports changes since its server time;
                // otherwise a fixed early date asks for everything.
                if (this._LastStatusSummary != null)
                {
                    stReq.SinceDateTimeUTC = this._LastStatusSummary.ServerDateTimeUTC;
                }
                else
                {
                    stReq.SinceDateTimeUTC = new DateTime(1980, 1, 1);
                }
                stReq.SinceDateTimeUTCSpecified = true;
                stReq.Version = MXServiceProxy.ServerCallVersion;

                SetLastAttempt();
                GetStatusCheckResponse stResp = serv.GetStatusCheck(stReq);
                SetLastConnection();
                ret = stResp.GetStatusCheckResult;

                if (ret == null)
                {
                    throw new Exception("The Server return a null GetStatusCheckResult for the GetStatusCheck call.");
                }

                if (ret.Result == true)
                {
                    // The new summary replaces the cache only on success, so a failed check leaves
                    // the previous summary as the base for the next probe.
                    StatSummary = ConvertSrvStatusSummaryType(stResp.StatusSummary);
                    this._LastStatusSummary = StatSummary;
                }
            }
            catch (Exception ex)
            {
                this.SetServerError(ex.Message);
                ret = new EldaLin.MXServices.RetrieveResults();
                ret.Result = false;
                ret.ResultSpecified = true;
                ret.Description = ex.Message;
            }

            return ConvertOrdersSrvRetRes(ret);
        }

        /// <summary>
        /// Asks the order service whether anything changed for the stations since the cached
        /// summary's server time, and returns a local copy of the service's result type so
        /// CheckStatus can test it before converting.
        /// </summary>
        protected EldaLin.MXServices.RetrieveResults HasDataChanged(List<StationInfo> stations, out bool Changed)
        {
            // Defaults to true so a caller that ignores the result still assumes data changed.
            Changed = true;
            EldaLin.MXServices.RetrieveResults ret = new MXServices.RetrieveResults();

            // With no cached summary there is nothing to compare against, so this reports a change
            // without calling the server.
            if (this._LastStatusSummary == null)
            {
                Changed = true;
                ret.Result = true;
                ret.ResultSpecified = true;
                ret.Description = "";
                return ret;
            }

            EldaLin.MXServices.OrderServices serv = new EldaLin.MXServices.OrderServices();
            serv.Url = MXServiceProxy.OrdersAddress;

            try
            {
                // The request carries the stations, the since time and the version, without
                // authentication.
                GetHasNewDataRequest getNewDatReq = new GetHasNewDataRequest();
                getNewDatReq.ForStations = ConvertStationInfoListToOrders(stations);
                getNewDatReq.SinceDateTimeUTC = this._LastStatusSummary.ServerDateTimeUTC;
                getNewDatReq.SinceDateTimeUTCSpecified = true;
                getNewDatReq.Version = MXServiceProxy.ServerCallVersion;

                SetLastAttempt();
                // Changed is only replaced when the call returns; on an exception it keeps its
                // default of true.
                Changed = serv.GetHasNewData(getNewDatReq);
                SetLastConnection();
                ret.Result = true;
                ret.ResultSpecified = true;
                ret.Description = "Success";
            }
            catch (Exception ex)
            {
                this.SetServerError(ex.Message);
                ret.Result = false;
                ret.ResultSpecified = true;
                ret.Description = ex.Message;
            }

            return ret;
        }

        /// <summary>
        /// Clearing the cache makes the next CheckStatus skip the probe and request a full summary
        /// from the early date.
        /// </summary>
        public void ResetLastStatusCheck()
        {
            this._LastStatusSummary = null;
        }

        #endregion Order Services

        public static string WSServerName
        {
            get
            {
                return MXServiceProxy._wsServerName;
            }
            set
            {
                // Trailing slashes are removed so the fixed paths that start with a slash do not
                // double it; a value ending in two slashes loses both. A null value throws.
                _wsServerName = value.TrimEnd('/');
            }
        }

        #region Converters

        /// <summary>
        /// A null array throws here; GetHistoricalList avoids that by checking Docs first.
        /// </summary>
        private List<OrderHeader> ConvertSrvOrdHdrArray(MXOrderHeader[] SrvOrdHdrs)
        {
            List<OrderHeader> OrdHdrs = new List<OrderHeader>();

            foreach (MXOrderHeader SrvOrdHdr in SrvOrdHdrs)
            {
                OrderHeader ordHdr = this.ConvertSrvOrdHdr(SrvOrdHdr);
                OrdHdrs.Add(ordHdr);
            }
            return OrdHdrs;
        }

        /// <summary>
        /// The service already returns the local type, so items are copied into a list without
        /// conversion; a null array throws.
        /// </summary>
        private List<OrderSourceData> ConvertOrderSourceArray(OrderSourceData[] SrvSourceOrders)
        {
            List<OrderSourceData> osItem = new List<OrderSourceData>();

            foreach (OrderSourceData SrvSource in SrvSourceOrders)
            {
                osItem.Add(SrvSource);
            }

            return osItem;
        }

        private List<StationInfo> ConvertBaseSrvStationArray(MxBase.MXStationInfo[] SrvStationInfos)
        {
            List<StationInfo> Stats = new List<StationInfo>();
            // A missing array means the server sent no stations, which is treated as an empty list
            // rather than an error.
            if (SrvStationInfos == null) { return Stats; }

            foreach (MxBase.MXStationInfo SrvStation in SrvStationInfos)
            {
                StationInfo stat = this.ConvertBaseSrvStationInfo(SrvStation);
                Stats.Add(stat);
            }
            return Stats;
        }
        private List<StationInfo> ConvertOrderSrvStationArray(EldaLin.MXServices.MXStationInfo[] SrvStationInfos)
        {
            List<StationInfo> Stats = new List<StationInfo>();

            // A null array throws here, unlike the base service version above.
            foreach (EldaLin.MXServices.MXStationInfo SrvStation in SrvStationInfos)
            {
                StationInfo stat = this.ConvertOrderSrvStationInfo(SrvStation);
                Stats.Add(stat);
            }
            return Stats;
        }

        private OrderHeader ConvertSrvOrdHdr(MXOrderHeader SrvOrdHdr)
        {
            OrderHeader ret;

            // Throwing on missing data makes the calling method fail the whole call rather than
            // return a partial header.
            if (SrvOrdHdr == null)
            {
                throw new Exception("The Server sent an order with a null Order Header.");
            }

            // OrderID must be a valid GUID string or the Guid constructor throws; the nested
            // station, action summary, status and buy type conversions can also throw on missing
            // or unknown values.
            ret = new OrderHeader()
            {
                StationInfo = this.ConvertOrderSrvStationInfo(SrvOrdHdr.StationInfo),
                Advertiser = SrvOrdHdr.Advertiser,
                Agency = SrvOrdHdr.Agency,
                ActionSummary = this.ConvertSrvActSum(SrvOrdHdr.ActionSummary),
                FileName = SrvOrdHdr.FileName,
                StartDate = SrvOrdHdr.OrderStartDate,
                EndDate = SrvOrdHdr.OrderEndDate,
                EstimateDescription = SrvOrdHdr.EstimateCode,
                OrderID = new Guid(SrvOrdHdr.OrderID),
                Source = SrvOrdHdr.Source,
                TransmissionCount = SrvOrdHdr.TransmissionCount,
                SourceOrderID = SrvOrdHdr.SourceOrderID,
                ProductName = SrvOrdHdr.ProductName,
                AgencyProductID = SrvOrdHdr.AgencyProductID,
                OrderStatusName = SrvOrdHdr.OrderStatusName,
                OrderStatusCode = this.ConvertSrvStatusCode(SrvOrdHdr.OrderStatusCode),
                AgencyEstimateID = SrvOrdHdr.AgencyEstimateID,
                AgencyAdvertiserID = SrvOrdHdr.AgencyAdvertiserID,
                OrderBuyTypeName = SrvOrdHdr.OrderBuyTypeName,
                OrderBuyTypeCode = this.ConvertSrvOrderBuyTypeCode(SrvOrdHdr.OrderBuyTypeCode)
            };

            return ret;
        }

        private ActionSummary ConvertSrvActSum(MXActionSummary SrvActSum)
        {

            // Each nullable flag and the import time must be present; any missing one throws so no
            // half-filled summary is returned.
            if (SrvActSum == null)
            {
                throw new Exception("The Server sent an order with a null Action Summary.");
            }

            ActionSummary ret = new ActionSummary();
            // Copied without a check, so a missing download time stays unset in the result.
            ret.ConfirmedDownloadDateTimeUTC = SrvActSum.ConfirmedDownloadDateTimeUTC;
            if (SrvActSum.HasErrors.HasValue == false)
            {
                throw new Exception("The Server sent an order with a null HasErrors flag.");
            }
            ret.HasErrors = SrvActSum.HasErrors.Value;
            if (SrvActSum.HasWarnings.HasValue == false)
            {
                throw new Exception("The Server sent an order with a null HasWarnings flag.");
            }
            ret.HasWarnings = SrvActSum.HasWarnings.Value;
            if (SrvActSum.ImportDateTimeUTC.HasValue == false)
            {
                throw new Exception("The Server sent an order with a null ImportDateTime.");
            }
            ret.ImportDateTimeUTC = SrvActSum.ImportDateTimeUTC.Value;
            return ret;
        }

        private OrderDocument ConvertSrvOrdDoc(MXOrderDocument SrvOrdDoc, MXFormat? format)
        {
            OrderDocument ret = new OrderDocument();
            // The header is converted first, so a bad header fails before the payload is
            // serialized.
            ret.OrderHeader = this.ConvertSrvOrdHdr(SrvOrdDoc.OrderHeader);
            ret.Payload = this.ExtractPayload(SrvOrdDoc, format);
            return ret;
        }

        private StationInfo ConvertBaseSrvStationInfo(EldaLin.MxBase.MXStationInfo SrvStatInfo)
        {
            StationInfo ret = new StationInfo();
            // An unspecified ID becomes 0 instead of failing, while a missing name throws.
            if (SrvStatInfo.StationIDSpecified == true)
            {
                ret.StationID = SrvStatInfo.StationID;
            }
            else
            {
                ret.StationID = 0;
            }
            if (SrvStatInfo.StationName == null)
            {
                throw new Exception("The Server sent an order with a null Station Name.");
            }
            // Names are trimmed so padded names from the server are stored without surrounding
            // spaces.
            ret.StationName = SrvStatInfo.StationName.Trim();
            return ret;
        }

        /// <summary>
        /// Same rules as the base service version, for the order service's station type.
        /// </summary>
        private StationInfo ConvertOrderSrvStationInfo(EldaLin.MXServices.MXStationInfo SrvStatInfo)
        {
            StationInfo ret = new StationInfo();
            if (SrvStatInfo.StationIDSpecified == true)
            {
                ret.StationID = SrvStatInfo.StationID;
            }
            else
            {
                ret.StationID = 0;
            }
            if (SrvStatInfo.StationName == null)
            {
                throw new Exception("The Server sent an order with a null Station Name.");
            }
            ret.StationName = SrvStatInfo.StationName.Trim();
            return ret;
        }

        /// <summary>
        /// Maps the order service result to the local type. A null result becomes a failure with a
        /// fixed message, and Result counts only when ResultSpecified is true; for example Result
        /// true with ResultSpecified false gives false.
        /// </summary>
        private static RetrieveResults ConvertOrdersSrvRetRes(EldaLin.MXServices.RetrieveResults SrvRetRes)
        {
            RetrieveResults retRes = new RetrieveResults();

            if (SrvRetRes == null)
            {
                retRes.Result = false;
                retRes.Description = "The server returned a null operation result.";
                return retRes;
            }
            if (SrvRetRes.ResultSpecified == true)
            {
                retRes.Result = SrvRetRes.Result;
            }
            else
            {
                retRes.Result = false;
            }
            retRes.Description = SrvRetRes.Description;
            return retRes;
        }

        /// <summary>
        /// Same mapping as ConvertOrdersSrvRetRes, for the base service's result type.
        /// </summary>
        private static RetrieveResults ConvertBaseSrvRetRes(EldaLin.MxBase.RetrieveResults SrvRetRes)
        {
            RetrieveResults retRes = new RetrieveResults();

            if (SrvRetRes == null)
            {
                retRes.Result = false;
                retRes.Description = "The server returned a null operation result.";
                return retRes;
            }
            if (SrvRetRes.ResultSpecified == true)
            {
                retRes.Result = SrvRetRes.Result;
            }
            else
            {
                retRes.Result = false;
            }
            retRes.Description = SrvRetRes.Description;
            return retRes;
        }

        private List<OrderAction> ConvertSrvOrderActionArray(MXOrderAction[] SrvOrderActions)
        {
            // A null list throws, so GetOrderActions fails instead of returning a null or empty
            // list.
            if (SrvOrderActions == null)
            {
                throw new Exception("The Server sent a null order action List.");
            }
            List<OrderAction> OrderActions = new List<OrderAction>();

            foreach (MXOrderAction SrvOrderAction in SrvOrderActions)
            {
                OrderAction OrderAct = this.ConvertSrvOrderAction(SrvOrderAction);
                OrderActions.Add(OrderAct);
            }

            return OrderActions;
        }

        private OrderAction ConvertSrvOrderAction(MXOrderAction SrvOrderAction)
        {
            OrderAction ret = new OrderAction();
            ret.ActionDefinitionName = SrvOrderAction.ActionDefinitionName;
            ret.ComputerName = SrvOrderAction.ComputerName;
            ret.DateTimeUTC = SrvOrderAction.DateTimeUTC;
            ret.NTUserName = SrvOrderAction.NTUserName;
            // Each action must carry a message list or the conversion throws.
            ret.OrderMessages = this.ConvertSrvOrderMessageArray(SrvOrderAction.MXOrderMessages);
            return ret;
        }

        private List<OrderMessage> ConvertSrvOrderMessageArray(ArrayOfMXOrderActionMXOrderMessagesMXOrderMessageMXOrderMessage[] SrvOrderMessages)
        {
            if (SrvOrderMessages == null)
            {
                throw new Exception("The Server sent an OrderAction with a null OrderMessage List.");
            }

            List<OrderMessage> OrderMessages = new List<OrderMessage>();
            foreach (ArrayOfMXOrderActionMXOrderMessagesMXOrderMessageMXOrderMessage SrvOrderMessage in SrvOrderMessages)
            {
                OrderMessage OrderMess = this.ConvertSrvOrderMessage(SrvOrderMessage);
                OrderMessages.Add(OrderMess);
            }
            return OrderMessages;
        }

        private OrderMessage ConvertSrvOrderMessage(ArrayOfMXOrderActionMXOrderMessagesMXOrderMessageMXOrderMessage SrvOrderMessage)
        {
            OrderMessage ret = new OrderMessage();
            ret.Description = SrvOrderMessage.Description;
            ret.ExtraInfo = SrvOrderMessage.ExtraInfo;
            ret.MessageDefinitionName = SrvOrderMessage.MessageDefinitionName;
            // A type code outside these three leaves the error level at its default value.
            switch (SrvOrderMessage.MessageDefinitionTypeCode)
            {
                case (MXMessageDefinitionTypeCode.Error):
                    ret.MessageDefinitionTypeErrorLevel = MessageDefinitionTypeErrorLevel.Error;
                    break;
                case (MXMessageDefinitionTypeCode.Information):
                    ret.MessageDefinitionTypeErrorLevel = MessageDefinitionTypeErrorLevel.Information;
                    break;
                case (MXMessageDefinitionTypeCode.Warning):
                    ret.MessageDefinitionTypeErrorLevel = MessageDefinitionTypeErrorLevel.Warning;
                    break;
            }
            ret.MessageDefinitionTypeName = SrvOrderMessage.MessageDefinitionTypeName;
            return ret;
        }

        private StatusSummary ConvertSrvStatusSummaryType(StatusSummaryType SrvStatSum)
        {
            // Copies every counter and the server time; that time becomes the since value for the
            // next change probe and status check.
            return new StatusSummary()
            {
                NewNeedsAttentionErrors = SrvStatSum.NewNeedsAttentionErrors,
                NewNeedsAttentionWarnings = SrvStatSum.NewNeedsAttentionWarnings,
                NewOrdersChanged = SrvStatSum.NewOrdersChanged,
                ServerDateTimeUTC = SrvStatSum.ServerDateTimeUTC,
                TotalNeedsAttentionErrors = SrvStatSum.TotalNeedsAttentionErrors,
                TotalNeedsAttentionWarnings = SrvStatSum.TotalNeedsAttentionWarnings,
                TotalPending = SrvStatSum.TotalPending,
                TotalProcessing = SrvStatSum.TotalProcessing
            };
        }

        private DocumentStatus ConvertSrvStatusCode(MXOrderStatusCode SrvStatCode)
        {
            // Each server status maps one to one; any other value reaches the throw below and
            // fails the call.
            switch (SrvStatCode)
            {
                case (MXOrderStatusCode.Initialized): return DocumentStatus.Initialized;
                case (MXOrderStatusCode.NeedsAttention): return DocumentStatus.NeedsAttention;
                case (MXOrderStatusCode.PendingDownload): return DocumentStatus.PendingDownload;
                case (MXOrderStatusCode.ServerProcessing): return DocumentStatus.ServerProcessing;
                case (MXOrderStatusCode.ClientProcessing): return DocumentStatus.ClientProcessing;
                case (MXOrderStatusCode.Complete): return DocumentStatus.Complete;
            }

            throw new Exception("Unknown MXOrderStatus Code was return from the server.\r\nCode :" + SrvStatCode.ToString());
        }

        private OrderBuyTypeCode ConvertSrvOrderBuyTypeCode(MXOrderBuyTypeCode SrvOrdBuyTypeCode)
        {
            // Unknown is a real server value and maps to the local Unknown; only values outside
            // these three throw.
            switch (SrvOrdBuyTypeCode)
            {
                case MXOrderBuyTypeCode.Cash: return OrderBuyTypeCode.Cash;
                case MXOrderBuyTypeCode.Trade: return OrderBuyTypeCode.Trade;
                case MXOrderBuyTypeCode.Unknown: return OrderBuyTypeCode.Unknown;
            }
            throw new Exception("Unknown MXOrderBuyTypeCode Code was return from the server.\r\nCode :" + SrvOrdBuyTypeCode.ToString());
        }
        
        /// <summary>
        /// Takes the document that has been passed back from the server, serializes it and then 
        /// strips the payload from the string.
        /// </summary>
        /// <param name="mxOrderDocument"></param>
        /// <returns>The payload of the passed-in order document, or null if there is none</returns>
        private string ExtractPayload(MXOrderDocument mxOrderDocument)
        {
            // Serializes the whole document to memory and then scans that XML for the first
            // element named Payload, returning its inner XML with leading newlines, carriage
            // returns and spaces removed, or null if there is no such element.
            XmlSerializer xmlSer = new XmlSerializer(typeof(MXOrderDocument));
            MemoryStream memStream = new MemoryStream();
            XmlTextReader xmlMemStream = null;

            xmlSer.Serialize(memStream, mxOrderDocument);
            // Rewinds the stream so the reader starts at the beginning of the XML just written.
            memStream.Position = 0;

            xmlMemStream = new XmlTextReader(memStream);

            while (xmlMemStream.Read())
            {
                if ((xmlMemStream.NodeType == XmlNodeType.Element) && (xmlMemStream.LocalName == "Payload"))
                {
                    // The reader is already on the element, so ReadInnerXml returns its content
                    // with markup inside it kept as XML text.
                    xmlMemStream.MoveToContent();
                    string payload = xmlMemStream.ReadInnerXml();
                    payload = payload.TrimStart("\n\r ".ToCharArray());
                    return payload;
                }
            }
            return null;
        }

        /// <summary>
        /// Extracts the payload and then applies the one fix that matches the format; a null
        /// format, as used for HTML documents, or a missing payload skips every fix.
        /// </summary>
        private string ExtractPayload(MXOrderDocument mxOrderDocument, MXFormat? format)
        {
            string payload = this.ExtractPayload(mxOrderDocument);
            if (payload != null)
            {
                if (format == MXFormat.DeltaFlex)
                {
                    payload = this.FixDeltaFlexPayload(payload);
                }
                if (format == MXFormat.VisualTraffic)
                {
                    payload = FixVTPayload(payload);
                }
            }
            return payload;
        }

        /// <summary>
        /// This fixes some problems that come up when trying to generate a valid XML document from
        /// a DeltaFlex payload.
        /// </summary>
        /// <param name="payload"></param>
        /// <returns></returns>
        protected string FixDeltaFlexPayload(string payload)
        {
            // Turns each LF into CRLF and then decodes HTML entities, so escaped characters in the
            // payload become literal text again; for example the entity for less-than becomes the
            // less-than sign.
            return System.Web.HttpUtility.HtmlDecode(payload.Replace("\n", "\r\n"));
        }

        protected string FixVTPayload(string payload)
        {
            // Removes the namespace declaration from the version 2.0 Contract root element by
            // exact text match; a root written any other way is left unchanged.
            return payload.Replace("<Contract version=\"2.0\" xmlns=\"http://www.Ralretro.com/schemas/\">",
                                                                 "<Contract version=\"2.0\">");
        }

        /// <summary>
        /// Fills the base service credentials from the local ones and adds the current Windows user
        /// and machine name; a null auth throws.
        /// </summary>
        private static EldaLin.MxBase.MXAuthentication ConvertAuthenticationToBase(Authentication auth)
        {
            EldaLin.MxBase.MXAuthentication retval = new EldaLin.MxBase.MXAuthentication()
            {
                CustomerNumber = auth.CustomerNumber,
                UserName = auth.UserName,
                Password = auth.Password,
                NTUserName = WindowsIdentity.GetCurrent().Name.Trim(),
                MachineName = System.Environment.MachineName.Trim()
            };
            return retval;
        }

        /// <summary>
        /// Same fields as the base service version, for the order service's credential type.
        /// </summary>
        private static EldaLin.MXServices.MXAuthentication ConvertAuthenticationToOrders(Authentication auth)
        {
            EldaLin.MXServices.MXAuthentication retval = new EldaLin.MXServices.MXAuthentication()
            {
                CustomerNumber = auth.CustomerNumber,
                UserName = auth.UserName,
                Password = auth.Password,
                NTUserName = WindowsIdentity.GetCurrent().Name.Trim(),
                MachineName = System.Environment.MachineName.Trim()
            };
            return retval;
        }

        private EldaLin.MxBase.MXStationInfo[] ConvertStationInfoListToBase(List<StationInfo> StatInfos)
        {
            // The array is sized to the list count and filled in list order, so an empty list
            // gives an empty array.
            EldaLin.MxBase.MXStationInfo[] SrvStats = new EldaLin.MxBase.MXStationInfo[StatInfos.Count];
            int n = 0;
            foreach (StationInfo StatInfo in StatInfos)
            {
                SrvStats[n] = this.ConvertStationInfoToBase(StatInfo);
                n++;
            }
            return SrvStats;
        }

        private EldaLin.MXServices.MXStationInfo[] ConvertStationInfoListToOrders(List<StationInfo> StatInfos)
        {
            // Same conversion for the order service; every request that names stations goes
            // through this.
            EldaLin.MXServices.MXStationInfo[] SrvStats = new EldaLin.MXServices.MXStationInfo[StatInfos.Count];
            int n = 0;
            foreach (StationInfo StatInfo in StatInfos)
            {
                SrvStats[n] = this.ConvertStationInfoToOrders(StatInfo);
                n++;
            }
            return SrvStats;
        }

        private EldaLin.MxBase.MXStationInfo ConvertStationInfoToBase(StationInfo StatInfo)
        {
            EldaLin.MxBase.MXStationInfo SrvStatInfo = new EldaLin.MxBase.MXStationInfo()
            {
                StationID = StatInfo.StationID,
                StationIDSpecified = true,
                StationName = StatInfo.StationName
            };
            return SrvStatInfo;
        }

        private EldaLin.MXServices.MXStationInfo ConvertStationInfoToOrders(StationInfo StatInfo)
        {
            EldaLin.MXServices.MXStationInfo SrvStatInfo = new EldaLin.MXServices.MXStationInfo()
            {
                StationID = StatInfo.StationID,
                StationIDSpecified = true,
                StationName = StatInfo.StationName
            };
            return SrvStatInfo;
        }

        private MXFormat ConvertOrderFormat(OrderFormat format)
        {
            // The local VT value maps to the service's VisualTraffic; any value outside these
            // three throws.
            switch (format)
            {
                case (OrderFormat.DeltaFlex): return MXFormat.DeltaFlex;
                case (OrderFormat.Ralretro): return MXFormat.Ralretro;
                case (OrderFormat.VT): return MXFormat.VisualTraffic;
                default: throw new Exception("Invalid Format in ConvertOrderFormat");
            }
        }

        private MXFormat ConvertTrafficSystem(TrafficSystem traffSystem)
        {
            // Chooses the document format from the station's traffic system, with the same three
            // mappings and the same throw as ConvertOrderFormat.
            switch (traffSystem)
            {
                case (TrafficSystem.DeltaFlex): return MXFormat.DeltaFlex;
                case (TrafficSystem.Ralretro): return MXFormat.Ralretro;
                case (TrafficSystem.VT): return MXFormat.VisualTraffic;
                default: throw new Exception("Invalid TrafficSystem in ConvertTrafficSystem");
            }
        }

        private ArrayOfUpdateOrderStatusRequestOrderActionMessageOrderActionMessage[] ConvertOrderProcessedMessageList(List<OrderProcessedMessage> processedMessages)
        {
            // Sized to the message count and filled in order, so the server receives the messages
            // in the same order as the list.
            ArrayOfUpdateOrderStatusRequestOrderActionMessageOrderActionMessage[] arr = new ArrayOfUpdateOrderStatusRequestOrderActionMessageOrderActionMessage[processedMessages.Count];
            int ctr = 0;
            foreach (OrderProcessedMessage procMess in processedMessages)
            {
                arr[ctr] = this.ConvertOrderProcessedMessage(procMess);
                ctr++;
            }
            return arr;
        }

        private ArrayOfUpdateOrderStatusRequestOrderActionMessageOrderActionMessage ConvertOrderProcessedMessage(OrderProcessedMessage processedMessage)
        {
            return new ArrayOfUpdateOrderStatusRequestOrderActionMessageOrderActionMessage()
            {
                ExtraInfo = processedMessage.Message,
                MessageDefinitionCode = ConvertMessageDefinitionCode(processedMessage.MessageDefinitionCode)
            };
        }

        private EldaLinMessageDefinitionCode ConvertMessageDefinitionCode(MessageDefinitionCode messDefCode)
        {
            // Only these three codes can be sent; any other code throws, which the Inform methods
            // turn into a failed result.
            switch (messDefCode)
            {
                case (MessageDefinitionCode.ErrorUnknown): return EldaLinMessageDefinitionCode.ErrorUnknown;
                case (MessageDefinitionCode.InfoDownloadSuccess): return EldaLinMessageDefinitionCode.InfoDownloadSuccess;
                case (MessageDefinitionCode.InfoUserAcknowledged): return EldaLinMessageDefinitionCode.InfoUserAcknowledged;
                default:
                    throw new Exception("Unknown MessageDefinitionCode");
            }
        }

        private EldaLinActionDefinitionCode ConvertActionDefinitionType(ActionDefinitionType messDefType)
        {
            // Only these three actions can be sent to the server; any other value throws.
            switch (messDefType)
            {
                case (ActionDefinitionType.ClientDownloadFail): return EldaLinActionDefinitionCode.ClientDownloadFail;
                case (ActionDefinitionType.ClientDownloadSuccess): return EldaLinActionDefinitionCode.ClientDownloadSuccess;
                case (ActionDefinitionType.UserAcknowledged): return EldaLinActionDefinitionCode.UserAcknowledged;
                default:
                    throw new Exception("Unknown ActionDefinitionType");
            }
        }

        #endregion Converters
    }
}
