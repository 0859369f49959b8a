// Stand-in for the PageMaster gateway's COM objects (interop PMEXGatewayLib, ProgIDs Component.CPMEXAdmin
// and Component.CPMEXStatus), which run inside the gateway service on the connector's computer. Their state
// is kept in files under the service stand-in's folder, <state>/gateway/<machine>/:
//   queue            the calls waiting, one a line: protocol address, port, messages, format (tab-separated)
//   reminders-scans  one line for each reminders refresh that was asked for
// A stub script or a test fills and reads them. Microsoft.VisualBasic's CreateObject(progId, server) makes
// these classes by their ProgId.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.ServiceProcess;

namespace PMEXGatewayLib
{
    public interface IPMEXAdmin
    {
        void RemindersRefreshPersonList();
    }

    public interface ICallList
    {
        int Snapshot();
        int GetCount();
        void GetCall(int index, out string protocolAddress, out string port, out int messages, out int format);
    }

    [ProgId("Component.CPMEXAdmin")]
    public class CPMEXAdmin : IPMEXAdmin
    {
        public void RemindersRefreshPersonList()
        {
            File.AppendAllText(Gateway.File("reminders-scans"), DateTime.Now.ToString("s") + Environment.NewLine);
        }
    }

    [ProgId("Component.CPMEXStatus")]
    public class CPMEXStatus : ICallList
    {
        private List<string[]> calls = new List<string[]>();

        public int Snapshot()
        {
            calls.Clear();
            string file = Gateway.File("queue");
            if (System.IO.File.Exists(file))
            {
                foreach (string line in System.IO.File.ReadAllLines(file))
                {
                    if (line.Trim().Length > 0)
                    {
                        calls.Add(line.Split('\t'));
                    }
                }
            }
            return calls.Count;
        }

        public int GetCount()
        {
            return calls.Count;
        }

        public void GetCall(int index, out string protocolAddress, out string port, out int messages, out int format)
        {
            string[] call = calls[index];
            protocolAddress = call[0];
            port = call[1];
            messages = Convert.ToInt32(call[2]);
            format = Convert.ToInt32(call[3]);
        }
    }

    static class Gateway
    {
        /// <summary>
        /// The gateway runs on this machine, so its files sit beside the local services' state.
        /// </summary>
        public static string File(string name)
        {
            string folder = Path.Combine(Path.Combine(ServiceController.StateFolder, "gateway"), "localhost");
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, name);
        }
    }
}
