namespace PMServerAdmin
{
    using System;

    /// <summary>
    /// One call waiting in a connector's queue, as the gateway's call list reports it.
    /// </summary>
    public class QueueItem
    {
        public string protocolAddress;
        public string port;
        public int format;
        public int messages;
    }
}
