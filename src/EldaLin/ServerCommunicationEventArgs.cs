/*
 * Event data for server and settings events: a message plus a success flag that starts out true.
 */
using System;

namespace EldaLin
{
    public class ServerCommunicationEventArgs : System.EventArgs
    {
        public string Message;
        public bool Success;

        public ServerCommunicationEventArgs(string message) {
            this.Message = message;
            this.Success = true;
        }
    } 
}
