/*
 * Defines the client's shared value types: enumerations for traffic systems, order formats,
 * message and action codes, document states and error levels, an event delegate for server
 * communication, and two plain data holders. An OrderAction records who did an action, on which
 * computer and when, and carries the list of OrderMessage entries that belong to it.
 */
using System;
using System.Collections.Generic;

namespace EldaLin
{
    public delegate void ServerCommunicationEventHandler(object sender, ServerCommunicationEventArgs e);

    /// <summary>
    /// The traffic system that the orders are saved for. Ralretro and Marketron name the same system.
    /// </summary>
    public enum TrafficSystem
    {
        DeltaFlex = 0,
        Ralretro = 1,
        /// <summary>
        /// Marketron has the same value 1 as Ralretro, so a value of 1 matches both names, and a
        /// switch cannot have case labels for both.
        /// </summary>
        Marketron = Ralretro,
        VT = 2
    }

    /// <summary>
    /// The format an order is asked for. Ralretro and Marketron name the same format.
    /// </summary>
    public enum OrderFormat
    {
        DeltaFlex = 0,
        Ralretro = 1,
        /// <summary>
        /// Same aliasing as in TrafficSystem: OrderFormat.Marketron equals OrderFormat.Ralretro,
        /// and a switch can only label value 1 once.
        /// </summary>
        Marketron = Ralretro,
        VT = 2
    }

    public enum MessageDefinitionCode
    {
        ErrorUnknown,
        InfoDownloadSuccess,
        InfoUserAcknowledged
    }

    public enum ActionDefinitionType
    {
        ClientDownloadSuccess,
        ClientDownloadFail,
        UserAcknowledged
    }

    /// <summary>
    /// Values are numbered from 0 in the order declared, so Initialized is the default value of an
    /// unset DocumentStatus field.
    /// </summary>
    public enum DocumentStatus
    {
        Initialized,
        PendingDownload,
        ServerProcessing,
        ClientProcessing,
        NeedsAttention,
        Complete
    }

    public enum OrderBuyTypeCode
    {
        /// <summary>
        /// Unknown is 0, so a buy type that has never been assigned reads as Unknown rather than
        /// Cash or Trade.
        /// </summary>
        Unknown,
        Cash,
        Trade
    }

    public enum ServerConnection
    {
        Success,
        Error
    }

    public enum MessageDefinitionTypeErrorLevel
    {
        /// <summary>
        /// Error is 0, so a new OrderMessage whose level is never set reports Error, not
        /// Information.
        /// </summary>
        Error,
        Warning,
        Information
    }

    public class OrderAction
    {
        private string _ActionDefinitionName;
        private string _ComputerName;
        /// <summary>
        /// Stays DateTime.MinValue until set, and nothing here checks that the value assigned is
        /// really UTC.
        /// </summary>
        private DateTime _DateTimeUTC;
        private string _NTUserName;
        /// <summary>
        /// No initializer, so OrderMessages is null until a list is assigned, and callers must set
        /// it before adding messages.
        /// </summary>
        private List<OrderMessage> _OrderMessages;

        public string ActionDefinitionName
        {
            get { return this._ActionDefinitionName; }
            set { this._ActionDefinitionName = value; }
        }

        public string ComputerName
        {
            get { return this._ComputerName; }
            set { this._ComputerName = value; }
        }

        public DateTime DateTimeUTC
        {
            get { return this._DateTimeUTC; }
            set { this._DateTimeUTC = value; }
        }

        public string NTUserName
        {
            get { return this._NTUserName; }
            set { this._NTUserName = value; }
        }

        public List<OrderMessage> OrderMessages
        {
            get { return this._OrderMessages; }
            set { this._OrderMessages = value; }
        }
    }

    public class OrderMessage
    {
        private string _Description;
        private string _ExtraInfo;
        private string _MessageDefinitionName;
        private MessageDefinitionTypeErrorLevel _MessageDefinitionTypeErrorLevel;
        private string _MessageDefinitionTypeName;

        public string Description
        {
            get { return this._Description; }
            set { this._Description = value; }
        }

        public string ExtraInfo
        {
            get { return this._ExtraInfo; }
            set { this._ExtraInfo = value; }
        }

        public string MessageDefinitionName
        {
            get { return this._MessageDefinitionName; }
            set { this._MessageDefinitionName = value; }
        }

        public MessageDefinitionTypeErrorLevel MessageDefinitionTypeErrorLevel
        {
            get { return this._MessageDefinitionTypeErrorLevel; }
            set { this._MessageDefinitionTypeErrorLevel = value; }
        }

        public string MessageDefinitionTypeName
        {
            get { return this._MessageDefinitionTypeName; }
            set { this._MessageDefinitionTypeName = value; }
        }
    }
}
