namespace PMServerAdmin
{
    using System;

    /// <summary>
    /// One modem of a connector: the port it is on, its type and its initialization string.
    /// </summary>
    public class Modem
    {
        public string port;
        public string type;
        public string initializationString;

        public override string ToString()
        {
            return String.Format("{0} ({1})", port, type);
        }
    }
}
