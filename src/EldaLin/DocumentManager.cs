/*
 * Coordinates fetching orders from the service, writing them to files, and reporting back. Most
 * instance operations first run the settings checks, then raise ServerCommunicateBegin, call the
 * service proxy, and raise ServerCommunicateEnd with the proxy's result. ProcessNewDocuments keeps
 * fetching new documents until none comes back, converts each one without errors through
 * BaseOrderConverter and reports the file messages; ProcessDocument does the same for one order
 * ID. The server name is written to a static property of the proxy type, so it is shared, not held
 * per manager.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using EldaLin.MXServices;
using System.Xml;
using System.Text.RegularExpressions;
using System.IO;

namespace EldaLin
{
    public class DocumentManager
    {
        #region Private Properties

        /// <summary>
        /// Created in the settings constructor from the settings' Authentication; the protected
        /// parameterless constructor leaves it null, so members that use it need an instance built
        /// with settings.
        /// </summary>
        private MXServiceProxy _RealProxy;
        /// <summary>
        /// Set when ProcessNewDocuments meets an order flagged with errors, and cleared at the
        /// start of each such run.
        /// </summary>
        private bool _OrderProcessingError;
        private string _OrderProcessingMessage;

        /// <summary>
        /// Read on every check and conversion; replacing it through MXSettings also hands the new
        /// credentials to the proxy.
        /// </summary>
        private Settings _Settings;

        #endregion

        #region Protected Methods

        /// <summary>
        /// Runs the credential checks, then, when CheckStations is true, also requires at least one
        /// active station. Each failure raises SettingsError once, with the same text as
        /// Description. Bulk operations such as fetching new documents, history and status pass
        /// true, and single-order calls pass false.
        /// </summary>
        protected RetrieveResults SettingsSurfaceCheck(bool CheckStations)
        {
            RetrieveResults result = AuthenticationSurfaceCheck(_Settings.Authentication);
            if (!result.Result) { return result; }

            if (CheckStations) { 
                if(!_Settings.HasActiveStations){
                    result = new RetrieveResults();
                    result.Result = false;
                    result.Description = "No stations are set as active. Please check your settings.";

                    OnSettingError(result.Description);
                
                    return result;
                }
            }

            result = new RetrieveResults();
            result.Result = true;
            result.Description = "Success.";

            return result;
        }

        /// <summary>
        /// Checks in a fixed order and stops at the first failure: blank user name, blank password,
        /// then zero customer number. Example: a user name of "  " fails with the user name message
        /// even if the password is also blank, and SettingsError is raised only once. Auth must not
        /// be null.
        /// </summary>
        protected RetrieveResults AuthenticationSurfaceCheck(Authentication Auth)
        {
            RetrieveResults Retrieved = new RetrieveResults();

            if (Auth.UserName == null || Auth.UserName.Trim() == "") {
                Retrieved.Result = false;
                Retrieved.Description = "Username is blank.  Please check your settings.";

                OnSettingError(Retrieved.Description);

                return Retrieved; 
            }

            if (Auth.Password == null || Auth.Password.Trim() == "")
            {
                Retrieved.Result = false;
                Retrieved.Description = "Password is blank.  Please check your settings.";

                OnSettingError(Retrieved.Description);

                return Retrieved;
            }

            if (Auth.CustomerNumber == 0)
            {
                Retrieved.Result = false;
                Retrieved.Description = "CustomerNumber is invalid.  Please check your settings.";

                OnSettingError(Retrieved.Description);

                return Retrieved;
            }


            Retrieved.Result = true;
            Retrieved.Description = "Success.";

            return Retrieved;
        }
        #endregion

        #region Public Constructors
        /// <summary>
        /// Leaves settings and proxy unset; only derived types can call it.
        /// </summary>
        protected DocumentManager() { }
        

        /// <summary>
        /// The override is applied before the proxy is created, so the new static server name is
        /// already in place while the proxy is built; a null override leaves the current value.
        /// </summary>
        public DocumentManager(Settings mXSettings) : this()
        {
            _Settings = mXSettings;
            if(_Settings.OverrideServerName != null) {
                MXServiceProxy.WSServerName = _Settings.OverrideServerName;
            }
            _RealProxy = new MXServiceProxy(_Settings.Authentication);
        }

        /// <summary>
        /// Restores the saved connection timestamps onto the proxy once the settings constructor
        /// has built it.
        /// </summary>
        public DocumentManager(Settings mXSettings, DateTime lastAttempted, DateTime lastConnection)
            : this(mXSettings)
        {
            _RealProxy.LastAttempted = lastAttempted;
            _RealProxy.LastConnection = lastConnection;
        }

        /// <summary>
        /// Updates both the settings and the shared static name, so the two stay in step.
        /// </summary>
        public void SetServerName(string newServerName) {
            _Settings.OverrideServerName = newServerName;
            MXServiceProxy.WSServerName = newServerName;
        }

        public string GetServerName() {
            return MXServiceProxy.WSServerName;
        }

        #endregion

        #region Public Properties

        public DateTime LastAttempted { 
            get { return _RealProxy.LastAttempted; }
        }

        public DateTime LastConnection
        {
            get { return _RealProxy.LastConnection; }
        }

        public ServerConnection ServerStatus
        {
            get { return _RealProxy.ServerStatus; }
        }

        public string ServerMessage
        {
            get { return _RealProxy.ServerMessage; }
        }

        public bool OrderProcessingError {
            get { return _OrderProcessingError; }
            set { _OrderProcessingError = value; }
        }

        public string OrderProcessingMessage {
            get { return _OrderProcessingMessage; }
            set { _OrderProcessingMessage = value; }
        }

        #endregion Public Properties

        #region Events

        public event ServerCommunicationEventHandler ServerCommunicateBegin;
        public event ServerCommunicationEventHandler ServerCommunicateEnd;
        public event ServerCommunicationEventHandler SettingsError;
        #endregion

        #region Event Methods

        private void OnServerCommunicateBegin(string message) {
            if (ServerCommunicateBegin != null)
            {
                ServerCommunicationEventArgs e = new ServerCommunicationEventArgs(message);
                e.Message = message;
                ServerCommunicateBegin(this, e);
            }
        }

        private void OnServerCommunicateEnd(bool success, string message)
        {
            if (ServerCommunicateEnd != null)
            {
                ServerCommunicationEventArgs e = new ServerCommunicationEventArgs(message);
                e.Success = success;
                e.Message = message;
                ServerCommunicateEnd(this, e);
            }
        }

        private void OnServerCommunicateEnd(RetrieveResults retRes)
        {
            OnServerCommunicateEnd(retRes.Result, retRes.Description);
        }

        private void OnSettingError(string message) {
            if (SettingsError != null) {
                ServerCommunicationEventArgs e = new ServerCommunicationEventArgs(message);
                e.Success = false;
                e.Message = message;
                SettingsError(this, e);
            }
        }
        #endregion Event Methods

        #region Public Methods

        /// <summary>
        /// Replacing the settings also gives the new Authentication to the existing proxy; the
        /// server name override is not reapplied here, which is what SetServerName is for.
        /// </summary>
        public Settings MXSettings
        {
            get
            {
                return _Settings;
            }
            set
            {
                _Settings = value;

                _RealProxy.ServerAuthentication = _Settings.Authentication;
            }
        }

        public string Url {
            get {
                return MXServiceProxy.OrdersAddress;
            }
        }

        public string DefaultUrl
        {
            get
            {
                return MXServiceProxy.DefaultOrderAddress;
            }
        }

        /// <summary>
        /// Linear scan that stops at the first station with a matching StationID. It returns null
        /// when nothing matches or the list is empty, and with duplicate IDs the earliest entry
        /// wins.
        /// </summary>
        public static StationInfo GetStationInfoByStationID(long StationID, List<StationInfo> StatList)
        {
            int i = 0;
            StationInfo myStation = null;
            while (i < StatList.Count && myStation == null)
            {
                StationInfo stat = StatList[i];
                if (stat.StationID == StationID)
                {
                    myStation = stat;
                }
                i++;
            }
            return myStation;
        }

        /// <summary>
        /// Fetches new documents one at a time until a fetch fails or returns no document.
        /// processedCount counts every document received, including ones skipped for errors. The
        /// final result always comes from the fetch that ended the loop, so the report results of
        /// earlier documents are overwritten. Example: two documents and then none gives a count of
        /// 2 and the result of the third fetch.
        /// </summary>
        public RetrieveResults ProcessNewDocuments(out int processedCount) {
            processedCount = 0;
            _OrderProcessingError = false;

            RetrieveResults result = SettingsSurfaceCheck(true);
            if (!result.Result) { return result; }

            OrderDocument doc;
            bool hasdocument;

            do
            {
                hasdocument = false;
                result = this.GetNewDocument(out doc);
                if (result.Result && doc != null)
                {
                    hasdocument = true;
                    processedCount++;
                    //Items with errors are not processed and get no message back
                    
                    if (doc.OrderHeader.ActionSummary.HasErrors)
                    {
                        // Only flags the run: the order is counted, but it is not saved and not
                        // reported.
                        _OrderProcessingError = true;
                    }
                    else
                    {
                        //Items with warnings still will process.
                        List<OrderProcessedMessage> processMessages = ConvertDocument(doc);
                        result = this.InformServerOfConversion(doc.OrderHeader.OrderID, processMessages);
                    }
                }
            } while (hasdocument);
            return result;
        }

        /// <summary>
        /// Fetches one order in the configured format and, if it has no errors, saves it and
        /// reports the file messages. Example: a FileName holding a separator makes SaveDocument
        /// return ErrorUnknown; the server is still informed, and the caller then gets Result false
        /// with the exception text.
        /// </summary>
        public RetrieveResults ProcessDocument(Guid OrderID)
        {
            OrderDocument doc = null;
            RetrieveResults result = SettingsSurfaceCheck(false);
            if (!result.Result) { return result; }

            result = this.GetDocument(OrderID, out doc);


            // A successful fetch is relied on to supply a document, because doc is used without a
            // null check.
            if (result.Result)
            {
                if (!doc.OrderHeader.ActionSummary.HasErrors)
                {
                    List<OrderProcessedMessage> processMessages = ConvertDocument(doc);
                    result = this.InformServerOfConversion(doc.OrderHeader.OrderID, processMessages);
                    if (result.Result && processMessages.Count > 0)
                    {
                        OrderProcessedMessage om = processMessages[0];
                        if (om.MessageDefinitionCode == MessageDefinitionCode.ErrorUnknown){
                                result.Result = false;
                                result.Description = om.Message;
                        }
                    }
                }
                else { result.Result = false; result.Description = "This order has errors and cannot be downloaded."; }
            }

            return result;

        }

        /// <summary>
        /// Requires active stations in the settings, even though the stations searched are the ones
        /// passed in StatInfos.
        /// </summary>
        public RetrieveResults GetHistoricalList(DateTime cutOffDate, List<StationInfo> StatInfos, out List<OrderHeader> orderHeaders) {
            orderHeaders = null;
            RetrieveResults result = SettingsSurfaceCheck(true);
            if (!result.Result) { return result; }

            this.OnServerCommunicateBegin("Retrieving Order List...");
            result = this._RealProxy.GetHistoricalList(cutOffDate, StatInfos, out orderHeaders);

            this.OnServerCommunicateEnd(result);
            
            return result;
        }
        #region Communication Methods
        
        
        
        public RetrieveResults InformServerOfConversion(Guid DocID, List<OrderProcessedMessage> processMessages)
        {
            RetrieveResults result = SettingsSurfaceCheck(false);
            if (!result.Result) { return result; }

            this.OnServerCommunicateBegin("Informing server of order process results...");
            result = this._RealProxy.InformServerOfConversion(DocID, processMessages);

            this.OnServerCommunicateEnd(result);
            
            return result;
        }

        public RetrieveResults InformServerOfUserAcknowledgement(Guid DocID, List<OrderProcessedMessage> processMessages)
        {
            RetrieveResults result = SettingsSurfaceCheck(false);
            if (!result.Result) { return result; }

            this.OnServerCommunicateBegin("Informing server of acknowledgment...");
            result = this._RealProxy.InformServerOfUserAcknowledgement(DocID, processMessages);

            this.OnServerCommunicateEnd(result);
            
            return result;
        }

        /// <summary>
        /// The format comes from the configured traffic system; a value with no mapping throws
        /// before any server event is raised.
        /// </summary>
        public RetrieveResults GetDocument(Guid OrderID, out OrderDocument doc) {
            doc = null;
            RetrieveResults result = SettingsSurfaceCheck(false);
            if (!result.Result) { return result; }

            OrderFormat destinationFormat = ConvertTrafficSystemToOrderFormat(_Settings.TrafficSystem);

            this.OnServerCommunicateBegin("Retrieving order...");
            result = this._RealProxy.GetDocument(OrderID, destinationFormat, out doc);
            this.OnServerCommunicateEnd(result);
            return result;
        }

        public RetrieveResults GetDocumentAsHTML(Guid OrderID, out OrderDocument doc)
        {
            doc = null;
            RetrieveResults result = SettingsSurfaceCheck(false);
            if (!result.Result) { return result; }

            this.OnServerCommunicateBegin("Retrieving order's HTML...");
            result = this._RealProxy.GetDocumentHTML(OrderID, out doc);
            this.OnServerCommunicateEnd(result);
            return result;
        }

        public static RetrieveResults CheckCredentials(Authentication Auth) {
            return MXServiceProxy.CheckCredentials(Auth);
        }

        /// <summary>
        /// Sorts the list in place by StationName using string.Compare, which is culture-sensitive;
        /// the sort happens after the end event has fired.
        /// </summary>
        public RetrieveResults GetStations(out List<StationInfo> Stations) {
            Stations = null;
            RetrieveResults result = SettingsSurfaceCheck(false);
            if (!result.Result) { return result; }

            this.OnServerCommunicateBegin("Retrieving station list...");
            result =  this._RealProxy.GetStations(out Stations);
            this.OnServerCommunicateEnd(result);

            // Null when the proxy returned no list, so the sort is skipped.
            if (Stations != null) {
                Stations.Sort(new StationInfo.NameComparer());
            }
            return result;
        }

        public RetrieveResults GetOrderActions(Guid OrderID, out List<OrderAction> Actions){
            Actions = null;
            RetrieveResults result = SettingsSurfaceCheck(false);
            if (!result.Result) { return result; }

            this.OnServerCommunicateBegin("Retrieving order's actions...");
            result = this._RealProxy.GetOrderActions(OrderID, out Actions);
            this.OnServerCommunicateEnd(result);
            return result;
        }

        /// <summary>
        /// Sends only the active stations and the traffic system. Each call yields at most one
        /// document, which is why ProcessNewDocuments loops.
        /// </summary>
        protected RetrieveResults GetNewDocument(out OrderDocument doc) {
            doc = null;
            RetrieveResults result = SettingsSurfaceCheck(true);
            if (!result.Result) { return result; }
            List<StationInfo> stats = _Settings.ActiveStations;
             
            this.OnServerCommunicateBegin("Checking for new orders...");
            result = this._RealProxy.GetNewDocument(stats, _Settings.TrafficSystem, out doc);
            
            this.OnServerCommunicateEnd(result);
            
            return result;
        }

        public RetrieveResults CheckStatus(List<StationInfo> stations, out StatusSummary StatSummary) {
            StatSummary = null;
            RetrieveResults result = SettingsSurfaceCheck(true);
            if (!result.Result) { return result; }

            this.OnServerCommunicateBegin("Checking server status...");
            result = this._RealProxy.CheckStatus(stations, out StatSummary);
            this.OnServerCommunicateEnd(result);
            return result;
        }

        public void ResetLastStatusCheck()
        {
            this._RealProxy.ResetLastStatusCheck();
        }

        #endregion Communication Methods

        /// <summary>
        /// Saves the order under its station's OutFolder. A station missing from the active list,
        /// or an empty payload, produces one ErrorUnknown message and no file is written. For the
        /// traffic system handled below, the rep name comes from the XML payload, and a seller
        /// subfolder is used only if a matching order source allows it, the name is non-blank, and
        /// sender subfolders are off.
        /// </summary>
        protected List<OrderProcessedMessage> ConvertDocument(OrderDocument doc)
        {
            TrafficSystem traffSystem = _Settings.TrafficSystem;
            List<StationInfo> stations = _Settings.ActiveStations;
            StationInfo stat = GetStationInfoByStationID(doc.OrderHeader.StationInfo.StationID, stations);
            string destinationFolder = stat == null ? null : stat.OutFolder;
            //Need to get salesreps's name out from xml for subfolder
            if (stat == null || doc.Payload.Length == 0)
            {
                OrderProcessedMessage orderProcessedMsg = new OrderProcessedMessage();
                orderProcessedMsg.MessageDefinitionCode = MessageDefinitionCode.ErrorUnknown;
                orderProcessedMsg.Message = "This order cannot be translated into a file.";
                return new List<OrderProcessedMessage>() { orderProcessedMsg };
            }
            bool useSellerSubFolder = false;
            string salesrepname = string.Empty;
            // Only this traffic system reads the payload as XML; for the others salesrepname stays
            // empty and no seller subfolder is used.
            if (traffSystem == TrafficSystem.Marketron)
            {
                if (_Settings.UseSellerSubFolders) {
                    foreach (OrderSourceInfo source in _Settings.OrderSources) {
                        // The first matching source wins, and the match ignores case and
                        // surrounding spaces. Example: " abc " matches "ABC".
                        if (source.SourceName.Trim().ToUpper() == doc.OrderHeader.Source.Trim().ToUpper()) {
                            useSellerSubFolder = source.UseSellerNameSubFolder;
                            break;
                        }
                    }
                }
                    // Parsed even when no seller subfolder is wanted; payload that is not valid
                    // XML throws here, outside SaveDocument's catch.
                    salesrepname = GetSalesRepNameFromXML(doc.Payload);
                if (salesrepname.Trim().Length == 0) {
                    useSellerSubFolder = false;
                }
                // Invalid characters are stripped only when the name will become the folder, so
                // CheckPathPart does not reject names holding separators. If cleaning leaves
                // nothing, SaveDocument's own blank-name test falls back to the station folder.
                if (!_Settings.UseSenderSubFolders && _Settings.UseSellerSubFolders && useSellerSubFolder) {
                    //Clean up salesrepname for a file
                    salesrepname = CleanUpFileName(salesrepname);
                }
            }
            return BaseOrderConverter.SaveDocument(doc, destinationFolder, _Settings.UseSenderSubFolders, salesrepname, useSellerSubFolder);
        }

        /// <summary>
        /// Removes, instead of replacing, every character that is invalid in file names or paths,
        /// by building one regex character class from both sets. Example: "East/West" becomes
        /// "EastWest".
        /// </summary>
        private string CleanUpFileName(string filename) {
            string invalid = new string(Path.GetInvalidFileNameChars()) +
                 new string(Path.GetInvalidPathChars());
            Regex r = new Regex(string.Format("[{0}]",
                 Regex.Escape(invalid)));
            return r.Replace(filename, "");
        }

        /// <summary>
        /// Looks for hdr:Company elements whose first attribute is type "Rep" and whose second is
        /// role "Seller", in that order, and takes the trimmed text of the first hdr:Name child.
        /// Later matches overwrite earlier ones, so the last seller found wins, and no match
        /// returns an empty string. Tags are matched by qualified name, so the prefix must be
        /// exactly hdr.
        /// </summary>
        private string GetSalesRepNameFromXML(string xml) {
            string SalesRepName = string.Empty;
            XmlDocument doc = new XmlDocument();
            // Turns off resolution of external resources while the XML is loaded.
            doc.XmlResolver = null;
            doc.LoadXml(xml);
            XmlNodeList nodes = doc.GetElementsByTagName("hdr:Company");
            foreach (XmlNode node in nodes)
            {
                if (node.Attributes.Count > 1 && node.Attributes[0].Name == "type" && node.Attributes[0].Value.Trim() == "Rep" && node.Attributes[1].Name.Trim() == "role" && node.Attributes[1].Value == "Seller")
                {
                    foreach (XmlNode node2 in node.ChildNodes)
                    {
                        if (node2.Name.Trim() == "hdr:Name")
                        {
                            SalesRepName = node2.InnerText.Trim();
                            break;
                        }
                    }
                }
            }
            return SalesRepName;
        }


        /// <summary>
        /// Maps each supported traffic system one to one onto an order format; any other value
        /// throws a general Exception.
        /// </summary>
        private OrderFormat ConvertTrafficSystemToOrderFormat(TrafficSystem traffSystem)
        {
            switch (traffSystem)
            {
                case TrafficSystem.DeltaFlex:
                    return OrderFormat.DeltaFlex;
                case TrafficSystem.Marketron:
                    return OrderFormat.Marketron;
                case TrafficSystem.VT:
                    return OrderFormat.VT;
                default:
                    throw new Exception("Invalid TrafficSystem in ConvertTrafficSystemToOrderFormat");
            }

        }
        #endregion Public Methods
    }
}
