using System;
using System.Collections.Generic;
using System.Text;
using System.DirectoryServices;
using System.ServiceProcess;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Microsoft.Win32;
using System.IO;


namespace PMServerAdmin
{
    /// <summary>
    /// Every field is public, so the methods share state only through these fields. Each loader
    /// overwrites the fields its source supplies and leaves the initializer values below in place
    /// for anything the source lacks.
    /// </summary>
    public class Connector
    {
        public string distinguishedName = "";
        /// <summary>
        /// Appears in every wrapped error message thrown by RescanReminders, LoadQueue and
        /// ResetStats. It comes from adminDisplayName for directory connectors and is built from
        /// the machine name for SV.
        /// </summary>
        public string displayName = "";
        /// <summary>
        /// The machine that ServiceController and CreateObject target, and also the file name stem
        /// of the statistics file read by LoadStats; for example "HOST1" gives "HOST1.std".
        /// </summary>
        public string computerName = "";
        /// <summary>
        /// Service name queried on computerName. It is set from the connector type before any
        /// directory access, so it is filled even when the directory read later fails.
        /// </summary>
        public string serviceName = "";
        /// <summary>
        /// Stays Guid.Empty when objectGUID is missing or is not a 16-byte array, because the Guid
        /// constructor then throws and the directory constructor swallows the exception.
        /// </summary>
        public Guid guid = Guid.Empty;
        
        //////////////////////////////////////////////////////////////////////
        // Server Type
        //////////////////////////////////////////////////////////////////////
		public const short CONNECTOR_TYPE_UNKNOWN = 0;
		/// <summary>
		/// These values go into type. The directory constructor assigns EX2003, EX2007, EX2010 or
		/// EX2013, and the local constructor assigns SV. Until a constructor sets it, type is 0,
		/// which is CONNECTOR_TYPE_UNKNOWN; getServiceStatus reports that value as "Unknown"
		/// without contacting any service.
		/// </summary>
		public const short CONNECTOR_TYPE_EX2003 = 1;
		public const short CONNECTOR_TYPE_EX2007 = 2;
        public const short CONNECTOR_TYPE_EX2010 = 3;
        public const short CONNECTOR_TYPE_SV = 4;
        public const short CONNECTOR_TYPE_EX2013 = 5;
        /// <summary>
        /// Selects the builder in BuildEIT, the store used by SaveProperties, the serial prefix and
        /// checksum term in the license code, and the share name in LoadStats and ResetStats.
        /// </summary>
        public int type;

        //////////////////////////////////////////////////////////////////////
        // Version
        //////////////////////////////////////////////////////////////////////
        public int majorVersion;
        /// <summary>
        /// majorVersion and minorVersion come from the high and low byte of a packed number
        /// (objectVersion or the registry Version value), or from the EIT header in ParseEIT. For
        /// the EX types, majorVersion picks the builder in BuildEIT and enters both the serial
        /// prefix and the license checksum, so changing it changes which serials validate.
        /// </summary>
        public int minorVersion;

        //////////////////////////////////////////////////////////////////////
        // Statistics
        //////////////////////////////////////////////////////////////////////
        public int statsTotalSent;
        /// <summary>
        /// These counters stay 0 until LoadStats reads them from the statistics file, and LoadStats
        /// returns them to 0 when that file is missing.
        /// </summary>
        public int statsSuccessful;
        public int statsFailed;
        public int statsPageTime;
        public int statsIdleTime;
        /// <summary>
        /// Starts at 100 so a connector with no statistics shows as fully idle. LoadStats keeps it
        /// between 0 and 100 and caps it at 99 whenever any page time exists.
        /// </summary>
        public int statsIdlePercentage = 100;



        //////////////////////////////////////////////////////////////////////
        // General Tab
        //////////////////////////////////////////////////////////////////////
        public string serialNumber = "";
        /// <summary>
        /// True only when the EIT carries both an export hour and an export minute. The builders
        /// write those two lines only when this is true and write two empty lines otherwise, so the
        /// flag survives a round trip.
        /// </summary>
        public bool autoExport;
        public int retries = 5;
        public int maximumSplits = 5;
        public string messageFormat = "From %f Sub:%s Msg:%m";
        public string autoSignatureSeparator = "";
        /// <summary>
        /// The parsers always build the date part as 2001-01-01, and the builders write back only
        /// Hour and Minute, so any other date part is lost when the settings are saved.
        /// </summary>
        public DateTime autoExportTime = new DateTime(2001, 1, 1, 0, 0, 0);// Date object will only use a subset that may be compared
        /// <summary>
        /// Only the registry General key supplies and stores this value; no EIT parser or builder
        /// touches it.
        /// </summary>
        public string smtpServerName = "";
        public int heartbeatInterval;

        /// <summary>
        /// One address type shared by every route. Each ParseRoute call overwrites it, so the last
        /// route read wins, and SaveProperties writes this same type in front of every route.
        /// GetDeviceCount also searches on it, and SV sets it to "N/A".
        /// </summary>
        public string addressType = "";
        /// <summary>
        /// Filled by ParseRoute from the routingList attribute in the order the values are read. A
        /// route whose text does not parse is left out; it does not stop the load.
        /// </summary>
        public List<Route> routingList = new List<Route>();

        public string modemsAreaCode = "";
        public string modemsDialingPrefix = "";
        /// <summary>
        /// Each parser and the local constructor append to this list and never clear it. Each Modem
        /// is built from the same index of the type, port and init-string lists.
        /// </summary>
        public List<Modem> modemList = new List<Modem>();

        public bool loggingNewFile;
        public bool loggingLimitNumber;
        public bool loggingLimitSize;
        /// <summary>
        /// Starts true, so logging stays enabled when no source says otherwise.
        /// </summary>
        public bool loggingEnabled = true;
        public int loggingFormat;
        public int loggingInterval;
        /// <summary>
        /// These default paths serve the directory-backed connectors. The local constructor
        /// substitutes its own default path when the registry value is absent.
        /// </summary>
        public string loggingDirectory = @"C:\Program Files\PageMasterEX";
        public int loggingStyle = 1;
        public int loggingNumber = 1;
        public int loggingSize = 100;
        public bool progressLoggingEnabled;
        public string progressLoggingDirectory = @"C:\Program Files\PageMasterEX";
        public bool smtpLoggingEnabled;
        public string smtpLoggingDirectory = @"C:\Program Files\PageMasterEX";
        public bool sqlLoggingEnabled;
        public string sqlLoggingConnectionString = "";
        public bool sqlLoggingFailStartupIfNoConnection;

        public bool sendNDROnFailures = true;
        public string ndrFailureMessage = "The text message send failed.  Administrator: The application event log on the PageMaster/ex server will detail the failure.";
        public string ndrInvalidAddressMessage = "The format of the email address for the text messaging device is not valid.";
        /// <summary>
        /// 1 when the last route read had the "Local:" prefix, otherwise 0. When it is 1,
        /// SaveProperties puts that prefix on every route.
        /// </summary>
        public int addressSpaceScope;


		public string primaryServer = "";

        //////////////////////////////////////////////////////////////////////
        // Configuration
        //////////////////////////////////////////////////////////////////////
        public int twoWayPollingIntervalWCTP = 60;
        public int twoWayPollingIntervalSNPP = 60;
        public int twoWayRepliesLifetimeWCTP = 1440;
        public int twoWayRepliesLifetimeSNPP = 1440;
        public bool twoWayRepliesMulti;

        public bool remindersEnabled;
        public string remindersAccountName = "";
        public string remindersAccountPassword = "";
        public int remindersScanInterval = 10;
        public string remindersMessageTemplate = "%H:%M%P-%h:%m%p - %s";

        //////////////////////////////////////////////////////////////////////
        // Queues
        //////////////////////////////////////////////////////////////////////
        public List<QueueItem> queue = new List<QueueItem>();


        //////////////////////////////////////////////////////////////////////
        // constructor method
        //////////////////////////////////////////////////////////////////////
        public Connector(string connectorDN)
        {
            // Stored first, so the field keeps the given name even when every later step fails.
            distinguishedName = connectorDN;
            // The outer catch swallows any failure. A connector whose object cannot be read still
            // gets built, with the fields set before the failure and defaults for the rest.
            try
            {
                // find out the type
                if (distinguishedName.Contains("PageMasterEX2007"))
                {
                    // The DN text is tested for the 2007, 2010 and 2013 markers in that order, and
                    // the first match wins. A DN with none of them becomes EX2003.
                    type = CONNECTOR_TYPE_EX2007;
                    serviceName = "PageMasterEX 2007";
                }
                else if (distinguishedName.Contains("PageMasterEX2010"))
                {
                    type = CONNECTOR_TYPE_EX2010;
                    serviceName = "PageMasterEX 2010";
                }
                else if (distinguishedName.Contains("PageMasterEX2013"))
                {
                    type = CONNECTOR_TYPE_EX2013;
                    serviceName = "PageMasterEX 2013";
                }
                else
                {
                    // should not be any other types, but we will assume CONNECTOR_TYPE_EX2003 here just in case someone has some other type.
                    type = CONNECTOR_TYPE_EX2003;
                    // Every unmatched DN ends up here, so BuildEIT and the license code treat it
                    // as EX2003.
                    serviceName = "PageMasterEX";
                }

                // get the properties of the object
                DirectoryEntry dentry = new DirectoryEntry("LDAP://" + distinguishedName);
                // Convert.ToString turns a missing (null) attribute into an empty string, so
                // displayName and computerName never become null here.
                displayName = Convert.ToString(dentry.Properties["adminDisplayName"].Value);
                computerName = Convert.ToString(dentry.Properties["computerName"].Value);
                try
                {
                    // This has its own try, so a missing or malformed objectGUID leaves guid empty
                    // without skipping the version, route and EIT reads below.
                    guid = new Guid((byte[])dentry.Properties["objectGUID"].Value);
                }
                catch { }

                
                // get version
                try
                {
                    // objectVersion packs both numbers: the bits above the low byte are the major
                    // and the low byte is the minor, so 0x0302 gives major 3 and minor 2. If the
                    // attribute is missing, the cast throws and the catch keeps both at 0.
                    majorVersion = (int)dentry.Properties["objectVersion"].Value >> 8;
                    minorVersion = (int)dentry.Properties["objectVersion"].Value & 0xff;
                }
                catch { }


                // read routes
                PropertyValueCollection routelist = dentry.Properties["routingList"];
                // Each value is converted with ToString and parsed on its own. Because each has
                // its own try, a bad route is skipped and the rest still load.
                foreach (object value in routelist)
                {
                    try
                    {
                        // ParseRoute also overwrites the shared addressType and addressSpaceScope,
                        // so the order of values decides which route's type and scope remain.
                        ParseRoute(value.ToString());
                    }
                    catch { }
                }


                // read the EITs
                PropertyValueCollection props = dentry.Properties["delivEITs"];
                // The EIT is read only when the attribute holds exactly one value; no value or
                // several values leave every setting at its default. SaveProperties keeps to this
                // by clearing the attribute before adding a single value.
                if (props.Count == 1)
                {
                    Encoding enc = Encoding.UTF8;
                    // The stored value is a byte array holding UTF-8 text; SaveProperties encodes
                    // with the same encoding.
                    string eit = enc.GetString((byte[])props[0]);
                    // ParseEIT acts only while majorVersion is still 0. If objectVersion above
                    // supplied a nonzero major, the EIT text is not applied to any field.
                    ParseEIT(eit);
                }
            }
            catch { }
        }

        //////////////////////////////////////////////////////////////////////
        // local constructor method
        //////////////////////////////////////////////////////////////////////
        public Connector()
        {
            // A single try covers every read, so the first failure stops reading and leaves all
            // later fields at their initializer values.
            try
            {
                // we are the PageMaster/sv console and always use the local machine
                type = CONNECTOR_TYPE_SV;

                // get the properties
                serviceName = "PageMasterSV";
                // Always the machine this code runs on, so the service checks and the statistics
                // file name use the local name.
                computerName = Environment.MachineName;
                // SV has no directory routes; GetDeviceCount returns 0 for SV before it would
                // search on this value.
                addressType = "N/A";
                displayName = String.Format("PageMaster/sv Text Messaging Server ({0})", computerName);

                RegistryKey rootKey;
                int verHex;

                // OpenSubKey returns null for a missing key. A missing key therefore makes the
                // next GetValue throw, and the catch ends the read at that point.
                rootKey = Registry.LocalMachine.OpenSubKey(@"System\CurrentControlSet\Services\PageMasterSV\Configuration");
                // Defaults to 0x300 when the value is missing: 0x300 >> 8 gives major 3, and 0x300
                // & 0xFF gives minor 0.
                verHex = Convert.ToInt32(rootKey.GetValue("Version", 0x300));
                majorVersion = verHex >> 8;
                minorVersion = verHex & 0xFF;

                // Each section below reopens rootKey on its own subkey. The GetValue defaults
                // mostly repeat the field initializers; the Logging and Notification sections use
                // SV-specific paths and messages.
                rootKey = Registry.LocalMachine.OpenSubKey(@"System\CurrentControlSet\Services\PageMasterSV\Configuration\General");

                // An empty PrimaryServer makes LoadStats and ResetStats do nothing for this
                // connector.
                primaryServer = Convert.ToString(rootKey.GetValue("PrimaryServer", ""));
                heartbeatInterval = Convert.ToInt32(rootKey.GetValue("HeartbeatInterval", 0));
                serialNumber = Convert.ToString(rootKey.GetValue("SerialNumber", ""));
                retries = Convert.ToInt32(rootKey.GetValue("RetryCounter", 5));
                maximumSplits = Convert.ToInt32(rootKey.GetValue("MaxTextMessagesPerMessage", 5));
                // This line calls ToString directly on the returned object, where its neighbours
                // use Convert.ToString.
                smtpServerName = rootKey.GetValue("SMTPServerName", "").ToString();

                // The modem values use the same "~"-joined form that SaveProperties writes.
                rootKey = Registry.LocalMachine.OpenSubKey(@"System\CurrentControlSet\Services\PageMasterSV\Configuration\Modems");
                modemsAreaCode = Convert.ToString(rootKey.GetValue("AreaCode", ""));
                modemsDialingPrefix = Convert.ToString(rootKey.GetValue("DialingPrefix", ""));
                string[] tlist, plist, ilist;
                // Types and ports drop empty entries, but the init-string list keeps them, so a
                // modem with no init string still holds its slot. For example, TypeList "A~B",
                // PortList "COM1~COM2" and InitStringList "~ATZ" give two modems, the first with
                // an empty init string.
                tlist = rootKey.GetValue("TypeList", "").ToString().Split(new Char[] { '~' }, StringSplitOptions.RemoveEmptyEntries);
                plist = rootKey.GetValue("PortList", "").ToString().Split(new Char[] { '~' }, StringSplitOptions.RemoveEmptyEntries);
                ilist = rootKey.GetValue("InitStringList", "").ToString().Split(new Char[] { '~' });
                // Modems are added only when all three lists have the same length. Any mismatch
                // adds none; this includes empty TypeList and InitStringList values, which give
                // counts of 0, 0 and 1.
                if (tlist.Length == plist.Length && tlist.Length == ilist.Length)
                {
                    // Pairs the entries by index, so the n-th type, port and init string form one
                    // modem.
                    for (int c = 0; c < plist.Length; c++)
                    {
                        Modem m = new Modem();
                        m.port = plist[c];
                        m.type = tlist[c];
                        m.initializationString = ilist[c];
                        modemList.Add(m);
                    }
                }

                rootKey = Registry.LocalMachine.OpenSubKey(@"System\CurrentControlSet\Services\PageMasterSV\Configuration\Logging");
                // The stored values are DWORDs, and Convert.ToBoolean gives true for any nonzero
                // number.
                loggingEnabled = Convert.ToBoolean(rootKey.GetValue("Enable", 1));
                loggingFormat = Convert.ToInt32(rootKey.GetValue("Format", 0));
                loggingStyle = Convert.ToInt32(rootKey.GetValue("Style", 1));
                loggingNewFile = Convert.ToBoolean(rootKey.GetValue("NewFile", 0));
                loggingInterval = Convert.ToInt32(rootKey.GetValue("Interval", 0));
                loggingLimitNumber = Convert.ToBoolean(rootKey.GetValue("LimitNumber", 0));
                loggingNumber = Convert.ToInt32(rootKey.GetValue("MaximumNumber", 1));
                loggingLimitSize = Convert.ToBoolean(rootKey.GetValue("LimitSize", 0));
                loggingSize = Convert.ToInt32(rootKey.GetValue("MaximumSize", 100));
                // When a value is absent, the SV default directory replaces the EX path from the
                // initializer.
                loggingDirectory = Convert.ToString(rootKey.GetValue("Directory", @"C:\Program Files\PageMasterSV"));
                progressLoggingEnabled = Convert.ToBoolean(rootKey.GetValue("ProgressLogging", 0));
                progressLoggingDirectory = Convert.ToString(rootKey.GetValue("ProgressLoggingDirectory", @"C:\Program Files\PageMasterSV"));
                smtpLoggingEnabled = Convert.ToBoolean(rootKey.GetValue("SMTPLogging", 0));
                smtpLoggingDirectory = Convert.ToString(rootKey.GetValue("SMTPLoggingDirectory", @"C:\Program Files\PageMasterSV"));

                // The Notification key holds the failure-report flag and both message texts.
                rootKey = Registry.LocalMachine.OpenSubKey(@"System\CurrentControlSet\Services\PageMasterSV\Configuration\Notification");
                sendNDROnFailures = Convert.ToBoolean(rootKey.GetValue("Enable", 1));
                // SV-specific default messages replace the EX texts from the initializers when
                // these values are absent.
                ndrFailureMessage = Convert.ToString(rootKey.GetValue("NDR", "The text message send failed.  Administrator: The application event log on the PageMaster/sv server will detail the failure."));
                ndrInvalidAddressMessage = Convert.ToString(rootKey.GetValue("InvalidAddress", "The format of the address for the text messaging device is not valid."));

                // The SQL logging settings are read from the Databases key.
                rootKey = Registry.LocalMachine.OpenSubKey(@"System\CurrentControlSet\Services\PageMasterSV\Configuration\Databases");
                sqlLoggingEnabled = Convert.ToBoolean(rootKey.GetValue("Enable", 0));
                sqlLoggingFailStartupIfNoConnection = Convert.ToBoolean(rootKey.GetValue("FailStartupOnNoConnection", 0));
                sqlLoggingConnectionString = Convert.ToString(rootKey.GetValue("ServiceProviderConnectionString", ""));


                // The two-way settings are the last group read; a failure before this point leaves
                // them at their defaults.
                rootKey = Registry.LocalMachine.OpenSubKey(@"System\CurrentControlSet\Services\PageMasterSV\Configuration\2Way");
                // The default 060 is the decimal number 60, because C# has no octal literals.
                twoWayPollingIntervalWCTP = Convert.ToInt32(rootKey.GetValue("PollingIntervalWCTP", 060));
                twoWayPollingIntervalSNPP = Convert.ToInt32(rootKey.GetValue("PollingIntervalSNPP", 060));
                twoWayRepliesLifetimeWCTP = Convert.ToInt32(rootKey.GetValue("RepliesLifetimeWCTP", 1440));
                twoWayRepliesLifetimeSNPP = Convert.ToInt32(rootKey.GetValue("RepliesLifetimeSNPP", 1440));
                // As with the other flags, any nonzero DWORD reads as true.
                twoWayRepliesMulti = Convert.ToBoolean(rootKey.GetValue("RepliesMulti", 0));
                
            }
            catch { }
        }

        /// <summary>
        /// Reads one route of the form [Local:]type:template;cost, sets the shared addressType and
        /// addressSpaceScope, and appends a Route. For example, "SMS:a(059)b;2" sets scope 0 and
        /// type "SMS", and adds a route with template "a;b" and cost 2.
        /// </summary>
        private void ParseRoute(string route)
        {
            // The scope is set before any format check, so even a route rejected below changes
            // addressSpaceScope.
            if (route.StartsWith("Local:"))
            {
                addressSpaceScope = 1;
                // 6 is the length of "Local:", which is removed before the type is looked for.
                route = route.Substring(6);
            }
            else
            {
                addressSpaceScope = 0;
            }
            // The first colon ends the address type; any later colon stays inside the template.
            int marker = route.IndexOf(':');
            // No colon (-1), or a colon at position 0 (an empty type), rejects the route without
            // adding it.
            if (marker < 1)
            {
                return;
            }
            // addressType is set before the cost check, so even a route that lacks ";" overwrites
            // it.
            addressType = route.Substring(0, marker);
            // Everything after the first colon holds the template and the cost.
            string temp = route.Substring(marker + 1);
            string[] split;
            // The limit of 2 splits only at the first semicolon, so any later semicolons stay in
            // the cost text. Cost text that is not a whole number throws here. The throw is caught
            // by the constructor's route loop, which skips that route and goes on reading the
            // rest.
            split = temp.Split(new Char[] { ';' }, 2);
            // Text with no ";" after the type has no cost, so the route is dropped.
            if (split.Length != 2)
            {
                return;
            }
            Route newRoute = new Route();
            newRoute.addressTemplate = split[0];
            // SaveProperties stores a ";" inside the template as "(059)", so it is turned back
            // into ";" here.
            newRoute.addressTemplate = newRoute.addressTemplate.Replace("(059)", ";");
            newRoute.cost = Convert.ToInt32(split[1]);
            // Routes are added in read order, and SaveProperties writes them out in the same
            // order.
            routingList.Add(newRoute);
        }

        private void ParseEITEX2010v1(string eit)
        {
            // A value that does not convert, such as a non-numeric number line or an invalid
            // export time, throws out of the whole try. The fields set before it keep their new
            // values and the later ones stay untouched.
            try
            {
                // Gives at most 100 parts; any text past the 99th separator stays in the last
                // part. The trailing CRLF that the builders write produces one extra empty part.
                string[] parts = eit.Split(new string[] { "\r\n" }, 100, StringSplitOptions.None);
                if (parts.Length > 1)
                {
                    primaryServer = parts[1];
                }
                if (parts.Length > 2)
                {
                    serialNumber = parts[2];
                }
                if (parts.Length > 3)
                {
                    autoSignatureSeparator = parts[3];
                }
                if (parts.Length > 4)
                {
                    retries = Convert.ToInt32(parts[4]);
                }
                // parts for splitting and merging
                if (parts.Length > 7)
                {
                    maximumSplits = Convert.ToInt32(parts[7]);
                }
                // modem area code and dialing prefix
                if (parts.Length > 8)
                {
                    modemsAreaCode = parts[8];
                }
                if (parts.Length > 9)
                {
                    modemsDialingPrefix = parts[9];
                }
                // modem ports, types and initialization strings
                if (parts.Length > 12)
                {
                    string[] ptypes = parts[10].Split(new Char[] { '~' }, StringSplitOptions.RemoveEmptyEntries);
                    string[] pports = parts[11].Split(new Char[] { '~' }, StringSplitOptions.RemoveEmptyEntries);
                    // Init strings keep their empty entries so they line up with types and ports;
                    // for example, types "A~B", ports "P1~P2" and init "~X" give 2, 2 and 2
                    // entries.
                    string[] pinit = parts[12].Split(new Char[] { '~' });
                    // Any count mismatch adds no modems at all; a partial list is never built.
                    if (ptypes.Length == pports.Length && ptypes.Length == pinit.Length)
                    {
                        for (int c = 0; c < pports.Length; c++)
                        {
                            Modem m = new Modem();
                            m.port = pports[c];
                            m.type = ptypes[c];
                            m.initializationString = pinit[c];
                            modemList.Add(m);
                        }
                    }
                }
                // logging
                if (parts.Length > 13)
                {
                    // Only the exact text "1" is true; "0", "", "true" and " 1" all give false.
                    loggingEnabled = (parts[13] == "1");
                }
                if (parts.Length > 14)
                {
                    loggingNewFile = (parts[14] == "1");
                }
                if (parts.Length > 15)
                {
                    loggingLimitNumber = (parts[15] == "1");
                }
                if (parts.Length > 16)
                {
                    loggingLimitSize = (parts[16] == "1");
                }
                if (parts.Length > 17)
                {
                    // The directory is taken as raw text, with no path check.
                    loggingDirectory = parts[17];
                }
                if (parts.Length > 18)
                {
                    loggingFormat = Convert.ToInt32(parts[18]);
                }
                if (parts.Length > 19)
                {
                    loggingStyle = Convert.ToInt32(parts[19]);
                }
                if (parts.Length > 20)
                {
                    loggingInterval = Convert.ToInt32(parts[20]);
                }
                if (parts.Length > 21)
                {
                    loggingNumber = Convert.ToInt32(parts[21]);
                }
                if (parts.Length > 22)
                {
                    loggingSize = Convert.ToInt32(parts[22]);
                }
                if (parts.Length > 23)
                {
                    messageFormat = parts[23];
                }
                
                // heartbeat interval
                if (parts.Length > 24)
                {
                    heartbeatInterval = Convert.ToInt32(parts[24]);
                }
                // auto export
                if( parts.Length > 26 )
                {
                    if (parts[25].Length == 0 || parts[26].Length == 0)
                    {
                        autoExport = false;
                        autoExportTime = new DateTime(2001, 1, 1, 0, 0, 0);
                    }
                    else
                    {
                        autoExport = true;
                        int hour = Convert.ToInt32(parts[25]);
                        int minute = Convert.ToInt32(parts[26]);
                        // For example, lines "7" and "30" give 07:30 on 2001-01-01. An hour
                        // outside 0 to 23 or a minute outside 0 to 59 makes DateTime throw, which
                        // ends the parse here.
                        autoExportTime = new DateTime(2001, 1, 1, hour, minute, 0);
                    }
                }
                // PageMaster progess logging
                if (parts.Length > 27)
                {
                    progressLoggingEnabled = (parts[27] == "1");
                }
                if (parts.Length > 28)
                {
                    progressLoggingDirectory = parts[28];
                }
                // send notification on failure
                if (parts.Length > 29)
                {
                    ndrFailureMessage = parts[29];
                }
                if (parts.Length > 30)
                {
                    sendNDROnFailures = (parts[30] == "1");
                }
                if (parts.Length > 31)
                {
                    ndrInvalidAddressMessage = parts[31];
                }

                // reminders
                if (parts.Length > 32)
                {
                    remindersEnabled = (parts[32] == "1");
                }
                if (parts.Length > 33)
                {
                    remindersAccountName = parts[33];
                }
                if (parts.Length > 34)
                {
                    remindersAccountPassword = parts[34];
                }
                if (parts.Length > 35)
                {
                    remindersScanInterval = Convert.ToInt32(parts[35]);
                }
                if (parts.Length > 36)
                {
                    remindersMessageTemplate = parts[36];
                }

                // smtp logging
                if (parts.Length > 37)
                {
                    smtpLoggingEnabled = (parts[37] == "1");
                }
                if (parts.Length > 38)
                {
                    smtpLoggingDirectory = parts[38];
                }
                // two way
                if (parts.Length > 39)
                {
                    twoWayPollingIntervalWCTP = Convert.ToInt32(parts[39]);
                }
                if (parts.Length > 40)
                {
                    twoWayPollingIntervalSNPP = Convert.ToInt32(parts[40]);
                }
                if (parts.Length > 41)
                {
                    twoWayRepliesLifetimeWCTP = Convert.ToInt32(parts[41]);
                }
                if (parts.Length > 42)
                {
                    twoWayRepliesLifetimeSNPP = Convert.ToInt32(parts[42]);
                }
                if (parts.Length > 43)
                {
                    twoWayRepliesMulti = (parts[43] == "1");
                }
                // Databases
                if (parts.Length > 44)
                {
                    sqlLoggingEnabled = (parts[44] == "1");
                }
                if (parts.Length > 45)
                {
                    sqlLoggingFailStartupIfNoConnection = (parts[45] == "1");
                }
                if (parts.Length > 46)
                {
                    // Only CRLF separates lines, so a connection string containing ";" or "~" is
                    // kept whole.
                    sqlLoggingConnectionString = parts[46];
                }
            }
            catch { }
        }
        // 2010 v2
        private void ParseEITEX2010v2(string eit)
        {
            // Reads the same 47-line layout as ParseEITEX2010v1, line for line. ParseEIT calls it
            // for the "1020.0" header, and a later save goes through BuildEITEX2010v2.
            try
            {
                // Gives at most 100 parts, the same split used by every parser.
                string[] parts = eit.Split(new string[] { "\r\n" }, 100, StringSplitOptions.None);
                if (parts.Length > 1)
                {
                    primaryServer = parts[1];
                }
                if (parts.Length > 2)
                {
                    serialNumber = parts[2];
                }
                if (parts.Length > 3)
                {
                    autoSignatureSeparator = parts[3];
                }
                if (parts.Length > 4)
                {
                    retries = Convert.ToInt32(parts[4]);
                }
                // parts for splitting and merging
                if (parts.Length > 7)
                {
                    maximumSplits = Convert.ToInt32(parts[7]);
                }
                // modem area code and dialing prefix
                if (parts.Length > 8)
                {
                    modemsAreaCode = parts[8];
                }
                if (parts.Length > 9)
                {
                    modemsDialingPrefix = parts[9];
                }
                // modem ports, types and initialization strings
                if (parts.Length > 12)
                {
                    string[] ptypes = parts[10].Split(new Char[] { '~' }, StringSplitOptions.RemoveEmptyEntries);
                    string[] pports = parts[11].Split(new Char[] { '~' }, StringSplitOptions.RemoveEmptyEntries);
                    string[] pinit = parts[12].Split(new Char[] { '~' });
                    // The modem lists are added only when the three counts agree.
                    if (ptypes.Length == pports.Length && ptypes.Length == pinit.Length)
                    {
                        for (int c = 0; c < pports.Length; c++)
                        {
                            Modem m = new Modem();
                            m.port = pports[c];
                            m.type = ptypes[c];
                            m.initializationString = pinit[c];
                            modemList.Add(m);
                        }
                    }
                }
                // logging
                if (parts.Length > 13)
                {
                    loggingEnabled = (parts[13] == "1");
                }
                if (parts.Length > 14)
                {
                    loggingNewFile = (parts[14] == "1");
                }
                if (parts.Length > 15)
                {
                    loggingLimitNumber = (parts[15] == "1");
                }
                if (parts.Length > 16)
                {
                    loggingLimitSize = (parts[16] == "1");
                }
                if (parts.Length > 17)
                {
                    loggingDirectory = parts[17];
                }
                if (parts.Length > 18)
                {
                    loggingFormat = Convert.ToInt32(parts[18]);
                }
                if (parts.Length > 19)
                {
                    loggingStyle = Convert.ToInt32(parts[19]);
                }
                if (parts.Length > 20)
                {
                    loggingInterval = Convert.ToInt32(parts[20]);
                }
                if (parts.Length > 21)
                {
                    loggingNumber = Convert.ToInt32(parts[21]);
                }
                if (parts.Length > 22)
                {
                    loggingSize = Convert.ToInt32(parts[22]);
                }
                if (parts.Length > 23)
                {
                    messageFormat = parts[23];
                }
                // heartbeat interval
                if (parts.Length > 24)
                {
                    heartbeatInterval = Convert.ToInt32(parts[24]);
                }
                // auto export
                if (parts.Length > 26)
                {
                    // Either empty export line means auto export is off.
                    if (parts[25].Length == 0 || parts[26].Length == 0)
                    {
                        autoExport = false;
                        autoExportTime = new DateTime(2001, 1, 1, 0, 0, 0);
                    }
                    else
                    {
                        autoExport = true;
                        int hour = Convert.ToInt32(parts[25]);
                        int minute = Convert.ToInt32(parts[26]);
                        autoExportTime = new DateTime(2001, 1, 1, hour, minute, 0);
                    }
                }
                // PageMaster progess logging
                if (parts.Length > 27)
                {
                    progressLoggingEnabled = (parts[27] == "1");
                }
                if (parts.Length > 28)
                {
                    progressLoggingDirectory = parts[28];
                }
                // send notification on failure
                if (parts.Length > 29)
                {
                    ndrFailureMessage = parts[29];
                }
                if (parts.Length > 30)
                {
                    sendNDROnFailures = (parts[30] == "1");
                }
                if (parts.Length > 31)
                {
                    ndrInvalidAddressMessage = parts[31];
                }

                // reminders
                if (parts.Length > 32)
                {
                    remindersEnabled = (parts[32] == "1");
                }
                if (parts.Length > 33)
                {
                    remindersAccountName = parts[33];
                }
                if (parts.Length > 34)
                {
                    remindersAccountPassword = parts[34];
                }
                if (parts.Length > 35)
                {
                    remindersScanInterval = Convert.ToInt32(parts[35]);
                }
                if (parts.Length > 36)
                {
                    remindersMessageTemplate = parts[36];
                }

                // smtp logging
                if (parts.Length > 37)
                {
                    smtpLoggingEnabled = (parts[37] == "1");
                }
                if (parts.Length > 38)
                {
                    smtpLoggingDirectory = parts[38];
                }
                // two way
                if (parts.Length > 39)
                {
                    // The two-way and SQL lines are read as in the 2010 v1 layout.
                    twoWayPollingIntervalWCTP = Convert.ToInt32(parts[39]);
                }
                if (parts.Length > 40)
                {
                    twoWayPollingIntervalSNPP = Convert.ToInt32(parts[40]);
                }
                if (parts.Length > 41)
                {
                    twoWayRepliesLifetimeWCTP = Convert.ToInt32(parts[41]);
                }
                if (parts.Length > 42)
                {
                    twoWayRepliesLifetimeSNPP = Convert.ToInt32(parts[42]);
                }
                if (parts.Length > 43)
                {
                    twoWayRepliesMulti = (parts[43] == "1");
                }
                // Databases
                if (parts.Length > 44)
                {
                    sqlLoggingEnabled = (parts[44] == "1");
                }
                if (parts.Length > 45)
                {
                    sqlLoggingFailStartupIfNoConnection = (parts[45] == "1");
                }
                if (parts.Length > 46)
                {
                    sqlLoggingConnectionString = parts[46];
                }
            }
            catch { }
        }


        /// <summary>
        /// Reads the same full layout again for the "1310.0" header. With type EX2013 and
        /// majorVersion 1, BuildEIT later picks BuildEITEX2013v1 to write it back.
        /// </summary>
        private void ParseEITEX2013v1(string eit)
        {
            // Any conversion failure stops the parse and keeps what was already set.
            try
            {
                // The text is split into lines again; ParseEIT's split is not reused.
                string[] parts = eit.Split(new string[] { "\r\n" }, 100, StringSplitOptions.None);
                if (parts.Length > 1)
                {
                    primaryServer = parts[1];
                }
                if (parts.Length > 2)
                {
                    serialNumber = parts[2];
                }
                if (parts.Length > 3)
                {
                    autoSignatureSeparator = parts[3];
                }
                if (parts.Length > 4)
                {
                    retries = Convert.ToInt32(parts[4]);
                }
                // parts for splitting and merging
                if (parts.Length > 7)
                {
                    maximumSplits = Convert.ToInt32(parts[7]);
                }
                // modem area code and dialing prefix
                if (parts.Length > 8)
                {
                    modemsAreaCode = parts[8];
                }
                if (parts.Length > 9)
                {
                    modemsDialingPrefix = parts[9];
                }
                // modem ports, types and initialization strings
                if (parts.Length > 12)
                {
                    string[] ptypes = parts[10].Split(new Char[] { '~' }, StringSplitOptions.RemoveEmptyEntries);
                    string[] pports = parts[11].Split(new Char[] { '~' }, StringSplitOptions.RemoveEmptyEntries);
                    string[] pinit = parts[12].Split(new Char[] { '~' });
                    // The three modem lists must have equal counts, or no modem is added.
                    if (ptypes.Length == pports.Length && ptypes.Length == pinit.Length)
                    {
                        for (int c = 0; c < pports.Length; c++)
                        {
                            Modem m = new Modem();
                            m.port = pports[c];
                            m.type = ptypes[c];
                            m.initializationString = pinit[c];
                            modemList.Add(m);
                        }
                    }
                }
                // logging
                if (parts.Length > 13)
                {
                    loggingEnabled = (parts[13] == "1");
                }
                if (parts.Length > 14)
                {
                    loggingNewFile = (parts[14] == "1");
                }
                if (parts.Length > 15)
                {
                    loggingLimitNumber = (parts[15] == "1");
                }
                if (parts.Length > 16)
                {
                    loggingLimitSize = (parts[16] == "1");
                }
                if (parts.Length > 17)
                {
                    loggingDirectory = parts[17];
                }
                if (parts.Length > 18)
                {
                    loggingFormat = Convert.ToInt32(parts[18]);
                }
                if (parts.Length > 19)
                {
                    loggingStyle = Convert.ToInt32(parts[19]);
                }
                if (parts.Length > 20)
                {
                    loggingInterval = Convert.ToInt32(parts[20]);
                }
                if (parts.Length > 21)
                {
                    loggingNumber = Convert.ToInt32(parts[21]);
                }
                if (parts.Length > 22)
                {
                    loggingSize = Convert.ToInt32(parts[22]);
                }
                if (parts.Length > 23)
                {
                    messageFormat = parts[23];
                }
                // heartbeat interval
                if (parts.Length > 24)
                {
                    heartbeatInterval = Convert.ToInt32(parts[24]);
                }
                // auto export
                if (parts.Length > 26)
                {
                    // An empty hour or minute turns auto export off and resets the time.
                    if (parts[25].Length == 0 || parts[26].Length == 0)
                    {
                        autoExport = false;
                        autoExportTime = new DateTime(2001, 1, 1, 0, 0, 0);
                    }
                    else
                    {
                        autoExport = true;
                        int hour = Convert.ToInt32(parts[25]);
                        int minute = Convert.ToInt32(parts[26]);
                        autoExportTime = new DateTime(2001, 1, 1, hour, minute, 0);
                    }
                }
                // PageMaster progess logging
                if (parts.Length > 27)
                {
                    progressLoggingEnabled = (parts[27] == "1");
                }
                if (parts.Length > 28)
                {
                    progressLoggingDirectory = parts[28];
                }
                // send notification on failure
                if (parts.Length > 29)
                {
                    ndrFailureMessage = parts[29];
                }
                if (parts.Length > 30)
                {
                    sendNDROnFailures = (parts[30] == "1");
                }
                if (parts.Length > 31)
                {
                    ndrInvalidAddressMessage = parts[31];
                }

                // reminders
                if (parts.Length > 32)
                {
                    remindersEnabled = (parts[32] == "1");
                }
                if (parts.Length > 33)
                {
                    remindersAccountName = parts[33];
                }
                if (parts.Length > 34)
                {
                    remindersAccountPassword = parts[34];
                }
                if (parts.Length > 35)
                {
                    remindersScanInterval = Convert.ToInt32(parts[35]);
                }
                if (parts.Length > 36)
                {
                    remindersMessageTemplate = parts[36];
                }

                // smtp logging
                if (parts.Length > 37)
                {
                    smtpLoggingEnabled = (parts[37] == "1");
                }
                if (parts.Length > 38)
                {
                    smtpLoggingDirectory = parts[38];
                }
                // two way
                if (parts.Length > 39)
                {
                    twoWayPollingIntervalWCTP = Convert.ToInt32(parts[39]);
                }
                if (parts.Length > 40)
                {
                    twoWayPollingIntervalSNPP = Convert.ToInt32(parts[40]);
                }
                if (parts.Length > 41)
                {
                    twoWayRepliesLifetimeWCTP = Convert.ToInt32(parts[41]);
                }
                if (parts.Length > 42)
                {
                    twoWayRepliesLifetimeSNPP = Convert.ToInt32(parts[42]);
                }
                if (parts.Length > 43)
                {
                    twoWayRepliesMulti = (parts[43] == "1");
                }
                // Databases
                if (parts.Length > 44)
                {
                    sqlLoggingEnabled = (parts[44] == "1");
                }
                if (parts.Length > 45)
                {
                    sqlLoggingFailStartupIfNoConnection = (parts[45] == "1");
                }
                if (parts.Length > 46)
                {
                    sqlLoggingConnectionString = parts[46];
                }
            }
            catch { }
        }


        // parse 2007 v3
        private void ParseEITEX2007v3(string eit)
        {
            try
            {
				// Split into at most 100 CRLF-separated parts.
				string [] parts = eit.Split(new string[] { "\r\n" }, 100, StringSplitOptions.None);
				if( parts.Length > 1 )
				{
					primaryServer = parts[1];
				}
				if( parts.Length > 2 )
				{
					serialNumber = parts[2];
				}
				if( parts.Length > 3 )
				{
					autoSignatureSeparator = parts[3];
				}
				if( parts.Length > 4 )
				{
					retries = Convert.ToInt32(parts[4]);
				}
				// parts for splitting and merging
                if (parts.Length > 7)
                {
                    maximumSplits = Convert.ToInt32(parts[7]);
                }
				// modem area code and dialing prefix
				if( parts.Length > 8  )
				{
					modemsAreaCode = parts[8];
				}
				if( parts.Length > 9 )
				{
					modemsDialingPrefix = parts[9];
				}
                // modem ports, types and initialization strings
                if (parts.Length > 12)
                {
                    string[] ptypes = parts[10].Split(new Char[] { '~' }, StringSplitOptions.RemoveEmptyEntries);
                    string[] pports = parts[11].Split(new Char[] { '~' }, StringSplitOptions.RemoveEmptyEntries);
                    string[] pinit = parts[12].Split(new Char[] { '~' });
                    // Modems are added only when types, ports and init strings have the same
                    // count.
                    if (ptypes.Length == pports.Length && ptypes.Length == pinit.Length)
                    {
                        for (int c = 0; c < pports.Length; c++)
                        {
                            Modem m = new Modem();
                            m.port = pports[c];
                            m.type = ptypes[c];
                            m.initializationString = pinit[c];
                            modemList.Add(m);
                        }
                    }
                }
				// logging
				if( parts.Length > 13 )
				{
                    loggingEnabled = (parts[13] == "1");
				}
				if( parts.Length > 14 )
				{
                    loggingNewFile = (parts[14] == "1");
				}
                if (parts.Length > 15)
                {
                    loggingLimitNumber = (parts[15] == "1");
                }
                if (parts.Length > 16)
                {
                    loggingLimitSize = (parts[16] == "1");
                }
				if( parts.Length > 17 )
				{
					loggingDirectory = parts[17];
				}
				if( parts.Length > 18 )
				{
					loggingFormat = Convert.ToInt32(parts[18]);
				}
				if( parts.Length > 19 )
				{
					loggingStyle = Convert.ToInt32(parts[19]);
				}
				if( parts.Length > 20 )
				{
					loggingInterval = Convert.ToInt32(parts[20]);
				}
				if( parts.Length > 21 )
				{
					loggingNumber = Convert.ToInt32(parts[21]);
				}
				if( parts.Length > 22 )
				{
					loggingSize = Convert.ToInt32(parts[22]);
				}
                if (parts.Length > 23)
                {
                    messageFormat = parts[23];
                }
				// heartbeat interval
				if( parts.Length > 24 )
				{
					heartbeatInterval = Convert.ToInt32(parts[24]);
				}
				// auto export
				if( parts.Length > 26 )
				{
                    // Both export lines must be non-empty for auto export to be on.
                    if (parts[25].Length == 0 || parts[26].Length == 0)
                    {
                        autoExport = false;
                        autoExportTime = new DateTime(2001, 1, 1, 0, 0, 0);
                    }
                    else
                    {
                        autoExport = true;
                        int hour = Convert.ToInt32(parts[25]);
                        int minute = Convert.ToInt32(parts[26]);
                        autoExportTime = new DateTime(2001, 1, 1, hour, minute, 0);
                    }
				}
                // PageMaster progess logging
                if (parts.Length > 27)
                {
                    progressLoggingEnabled = (parts[27] == "1");
                }
                if (parts.Length > 28)
                {
                    progressLoggingDirectory = parts[28];
                }
                // send notification on failure
                if (parts.Length > 29)
                {
                    ndrFailureMessage = parts[29];
                }
                if (parts.Length > 30)
                {
                    sendNDROnFailures = (parts[30] == "1");
                }
                if (parts.Length > 31)
                {
                    ndrInvalidAddressMessage = parts[31];
                }

                // reminders
                if (parts.Length > 32)
                {
                    remindersEnabled = (parts[32] == "1");
                }
                if (parts.Length > 33)
                {
                    remindersAccountName = parts[33];
                }
                if (parts.Length > 34)
                {
                    remindersAccountPassword = parts[34];
                }
                if (parts.Length > 35)
                {
                    remindersScanInterval = Convert.ToInt32(parts[35]);
                }
                if (parts.Length > 36)
                {
                    remindersMessageTemplate = parts[36];
                }
                
                // smtp logging
                if (parts.Length > 37)
                {
                    smtpLoggingEnabled = (parts[37] == "1");
                }
                if (parts.Length > 38)
                {
                    smtpLoggingDirectory = parts[38];
                }
                // two way
                if (parts.Length > 39)
                {
                    twoWayPollingIntervalWCTP = Convert.ToInt32(parts[39]);
                }
                if (parts.Length > 40)
                {
                    twoWayPollingIntervalSNPP = Convert.ToInt32(parts[40]);
                }
                if (parts.Length > 41)
                {
                    twoWayRepliesLifetimeWCTP = Convert.ToInt32(parts[41]);
                }
                if (parts.Length > 42)
                {
                    twoWayRepliesLifetimeSNPP = Convert.ToInt32(parts[42]);
                }
                if (parts.Length > 43)
                {
                    twoWayRepliesMulti = (parts[43] == "1");
                }
                // Databases
                if (parts.Length > 44)
                {
                    sqlLoggingEnabled = (parts[44] == "1");
                }
                if (parts.Length > 45)
                {
                    sqlLoggingFailStartupIfNoConnection = (parts[45] == "1");
                }
                if (parts.Length > 46)
                {
                    sqlLoggingConnectionString = parts[46];
                }
            }
            catch { }
        }

        // 2007 v2
        private void ParseEITEX2007v2(string eit)
        {
            // Used for the "720.0" header, with the same line positions as the 2007 v3 layout.
            try
            {
                // A bad numeric line anywhere stops the parse at that line.
                string[] parts = eit.Split(new string[] { "\r\n" }, 100, StringSplitOptions.None);
                if (parts.Length > 1)
                {
                    primaryServer = parts[1];
                }
                if (parts.Length > 2)
                {
                    serialNumber = parts[2];
                }
                if (parts.Length > 3)
                {
                    autoSignatureSeparator = parts[3];
                }
                if (parts.Length > 4)
                {
                    retries = Convert.ToInt32(parts[4]);
                }
                // parts for splitting and merging
                if (parts.Length > 7)
                {
                    maximumSplits = Convert.ToInt32(parts[7]);
                }
                // modem area code and dialing prefix
                if (parts.Length > 8)
                {
                    modemsAreaCode = parts[8];
                }
                if (parts.Length > 9)
                {
                    modemsDialingPrefix = parts[9];
                }
                // modem ports, types and initialization strings
                if (parts.Length > 12)
                {
                    string[] ptypes = parts[10].Split(new Char[] { '~' }, StringSplitOptions.RemoveEmptyEntries);
                    string[] pports = parts[11].Split(new Char[] { '~' }, StringSplitOptions.RemoveEmptyEntries);
                    string[] pinit = parts[12].Split(new Char[] { '~' });
                    // A count mismatch between the three modem lists adds no modems.
                    if (ptypes.Length == pports.Length && ptypes.Length == pinit.Length)
                    {
                        for (int c = 0; c < pports.Length; c++)
                        {
                            Modem m = new Modem();
                            m.port = pports[c];
                            m.type = ptypes[c];
                            m.initializationString = pinit[c];
                            modemList.Add(m);
                        }
                    }
                }
                // logging
                if (parts.Length > 13)
                {
                    loggingEnabled = (parts[13] == "1");
                }
                if (parts.Length > 14)
                {
                    loggingNewFile = (parts[14] == "1");
                }
                if (parts.Length > 15)
                {
                    loggingLimitNumber = (parts[15] == "1");
                }
                if (parts.Length > 16)
                {
                    loggingLimitSize = (parts[16] == "1");
                }
                if (parts.Length > 17)
                {
                    loggingDirectory = parts[17];
                }
                if (parts.Length > 18)
                {
                    loggingFormat = Convert.ToInt32(parts[18]);
                }
                if (parts.Length > 19)
                {
                    loggingStyle = Convert.ToInt32(parts[19]);
                }
                if (parts.Length > 20)
                {
                    loggingInterval = Convert.ToInt32(parts[20]);
                }
                if (parts.Length > 21)
                {
                    loggingNumber = Convert.ToInt32(parts[21]);
                }
                if (parts.Length > 22)
                {
                    loggingSize = Convert.ToInt32(parts[22]);
                }
                if (parts.Length > 23)
                {
                    messageFormat = parts[23];
                }
                // heartbeat interval
                if (parts.Length > 24)
                {
                    heartbeatInterval = Convert.ToInt32(parts[24]);
                }
                // auto export
                if (parts.Length > 26)
                {
                    // An empty hour or minute line means auto export is off.
                    if (parts[25].Length == 0 || parts[26].Length == 0)
                    {
                        autoExport = false;
                        autoExportTime = new DateTime(2001, 1, 1, 0, 0, 0);
                    }
                    else
                    {
                        autoExport = true;
                        int hour = Convert.ToInt32(parts[25]);
                        int minute = Convert.ToInt32(parts[26]);
                        autoExportTime = new DateTime(2001, 1, 1, hour, minute, 0);
                    }
                }
                // PageMaster progess logging
                if (parts.Length > 27)
                {
                    progressLoggingEnabled = (parts[27] == "1");
                }
                if (parts.Length > 28)
                {
                    progressLoggingDirectory = parts[28];
                }
                // send notification on failure
                if (parts.Length > 29)
                {
                    ndrFailureMessage = parts[29];
                }
                if (parts.Length > 30)
                {
                    sendNDROnFailures = (parts[30] == "1");
                }
                if (parts.Length > 31)
                {
                    ndrInvalidAddressMessage = parts[31];
                }

                // reminders
                if (parts.Length > 32)
                {
                    remindersEnabled = (parts[32] == "1");
                }
                if (parts.Length > 33)
                {
                    remindersAccountName = parts[33];
                }
                if (parts.Length > 34)
                {
                    remindersAccountPassword = parts[34];
                }
                if (parts.Length > 35)
                {
                    remindersScanInterval = Convert.ToInt32(parts[35]);
                }
                if (parts.Length > 36)
                {
                    remindersMessageTemplate = parts[36];
                }

                // smtp logging
                if (parts.Length > 37)
                {
                    smtpLoggingEnabled = (parts[37] == "1");
                }
                if (parts.Length > 38)
                {
                    smtpLoggingDirectory = parts[38];
                }
                // two way
                if (parts.Length > 39)
                {
                    // The two-way lines follow the SMTP logging lines, as in the other full
                    // layouts.
                    twoWayPollingIntervalWCTP = Convert.ToInt32(parts[39]);
                }
                if (parts.Length > 40)
                {
                    twoWayPollingIntervalSNPP = Convert.ToInt32(parts[40]);
                }
                if (parts.Length > 41)
                {
                    twoWayRepliesLifetimeWCTP = Convert.ToInt32(parts[41]);
                }
                if (parts.Length > 42)
                {
                    twoWayRepliesLifetimeSNPP = Convert.ToInt32(parts[42]);
                }
                if (parts.Length > 43)
                {
                    twoWayRepliesMulti = (parts[43] == "1");
                }
                // Databases
                if (parts.Length > 44)
                {
                    sqlLoggingEnabled = (parts[44] == "1");
                }
                if (parts.Length > 45)
                {
                    sqlLoggingFailStartupIfNoConnection = (parts[45] == "1");
                }
                if (parts.Length > 46)
                {
                    sqlLoggingConnectionString = parts[46];
                }
            }
            catch { }
        }

        // 2007 v1
        private void ParseEITEX2007v1(string eit)
        {
            try
            {
				// Split into at most 100 parts; a longer text leaves its extra lines unread.
				string [] parts = eit.Split(new string[] { "\r\n" }, 100, StringSplitOptions.None);
				if( parts.Length > 1 )
				{
					primaryServer = parts[1];
				}
				if( parts.Length > 2 )
				{
					serialNumber = parts[2];
				}
				if( parts.Length > 3 )
				{
					autoSignatureSeparator = parts[3];
				}
				if( parts.Length > 4 )
				{
					retries = Convert.ToInt32(parts[4]);
				}
				// parts for splitting and merging
                if (parts.Length > 7)
                {
                    maximumSplits = Convert.ToInt32(parts[7]);
                }
				// modem area code and dialing prefix
                if (parts.Length > 8)
                {
                    modemsAreaCode = parts[8];
                }
                if (parts.Length > 9)
                {
                    modemsDialingPrefix = parts[9];
                }
                // modem ports, types and initialization strings
                if (parts.Length > 12)
                {
                    string[] ptypes = parts[10].Split(new Char[] { '~' }, StringSplitOptions.RemoveEmptyEntries);
                    string[] pports = parts[11].Split(new Char[] { '~' }, StringSplitOptions.RemoveEmptyEntries);
                    string[] pinit = parts[12].Split(new Char[] { '~' });
                    // Modems are built only when the three counts agree.
                    if (ptypes.Length == pports.Length && ptypes.Length == pinit.Length)
                    {
                        for (int c = 0; c < pports.Length; c++)
                        {
                            Modem m = new Modem();
                            m.port = pports[c];
                            m.type = ptypes[c];
                            m.initializationString = pinit[c];
                            modemList.Add(m);
                        }
                    }
                }
                // logging
                if (parts.Length > 13)
                {
                    loggingEnabled = (parts[13] == "1");
                }
                if (parts.Length > 14)
                {
                    loggingNewFile = (parts[14] == "1");
                }
                if (parts.Length > 15)
                {
                    loggingLimitNumber = (parts[15] == "1");
                }
                if (parts.Length > 16)
                {
                    loggingLimitSize = (parts[16] == "1");
                }
                if (parts.Length > 17)
                {
                    loggingDirectory = parts[17];
                }
                if (parts.Length > 18)
                {
                    loggingFormat = Convert.ToInt32(parts[18]);
                }
                if (parts.Length > 19)
                {
                    loggingStyle = Convert.ToInt32(parts[19]);
                }
                if (parts.Length > 20)
                {
                    loggingInterval = Convert.ToInt32(parts[20]);
                }
                if (parts.Length > 21)
                {
                    loggingNumber = Convert.ToInt32(parts[21]);
                }
                if (parts.Length > 22)
                {
                    loggingSize = Convert.ToInt32(parts[22]);
                }
                if (parts.Length > 23)
                {
                    messageFormat = parts[23];
                }
                // heartbeat interval
                if (parts.Length > 24)
                {
                    heartbeatInterval = Convert.ToInt32(parts[24]);
                }
                // auto export
                if (parts.Length > 26)
                {
                    // An empty hour or minute turns auto export off.
                    if (parts[25].Length == 0 || parts[26].Length == 0)
                    {
                        autoExport = false;
                        autoExportTime = new DateTime(2001, 1, 1, 0, 0, 0);
                    }
                    else
                    {
                        autoExport = true;
                        int hour = Convert.ToInt32(parts[25]);
                        int minute = Convert.ToInt32(parts[26]);
                        autoExportTime = new DateTime(2001, 1, 1, hour, minute, 0);
                    }
                }
                // PageMaster progess logging
                if (parts.Length > 27)
                {
                    progressLoggingEnabled = (parts[27] == "1");
                }
                if (parts.Length > 28)
                {
                    progressLoggingDirectory = parts[28];
                }
                // send notification on failure
                if (parts.Length > 29)
                {
                    ndrFailureMessage = parts[29];
                }
                if (parts.Length > 30)
                {
                    sendNDROnFailures = (parts[30] == "1");
                }
                if (parts.Length > 31)
                {
                    ndrInvalidAddressMessage = parts[31];
                }

                // reminders
                if (parts.Length > 32)
                {
                    remindersEnabled = (parts[32] == "1");
                }
                if (parts.Length > 33)
                {
                    remindersAccountName = parts[33];
                }
                if (parts.Length > 34)
                {
                    remindersAccountPassword = parts[34];
                }
                if (parts.Length > 35)
                {
                    remindersScanInterval = Convert.ToInt32(parts[35]);
                }
                if (parts.Length > 36)
                {
                    remindersMessageTemplate = parts[36];
                }
                
                // smtp logging
                if (parts.Length > 37)
                {
                    smtpLoggingEnabled = (parts[37] == "1");
                }
                if (parts.Length > 38)
                {
                    // Lines past 38 are ignored even if present.
                    smtpLoggingDirectory = parts[38];
                }
            }
            catch { }
        }

        // 2003 v1.0
        private void ParseEITEX2003v10(string eit)
        {
            try
            {
				// Split the same way as every other layout.
				string [] parts = eit.Split(new string[] { "\r\n" }, 100, StringSplitOptions.None);
				if( parts.Length > 1 )
				{
					primaryServer = parts[1];
				}
				if( parts.Length > 2 )
				{
					serialNumber = parts[2];
				}
				if( parts.Length > 3 )
				{
					autoSignatureSeparator = parts[3];
				}
				if( parts.Length > 4 )
				{
					retries = Convert.ToInt32(parts[4]);
				}
				// parts for splitting and merging
                if (parts.Length > 7)
                {
                    maximumSplits = Convert.ToInt32(parts[7]);
                }
				// modem area code and dialing prefix
                if (parts.Length > 8)
                {
                    modemsAreaCode = parts[8];
                }
                if (parts.Length > 9)
                {
                    modemsDialingPrefix = parts[9];
                }
                // modem ports, types and initialization strings
                if (parts.Length > 12)
                {
                    string[] ptypes = parts[10].Split(new Char[] { '~' }, StringSplitOptions.RemoveEmptyEntries);
                    string[] pports = parts[11].Split(new Char[] { '~' }, StringSplitOptions.RemoveEmptyEntries);
                    string[] pinit = parts[12].Split(new Char[] { '~' });
                    // A count mismatch among the three modem lists leaves modemList unchanged.
                    if (ptypes.Length == pports.Length && ptypes.Length == pinit.Length)
                    {
                        for (int c = 0; c < pports.Length; c++)
                        {
                            Modem m = new Modem();
                            m.port = pports[c];
                            m.type = ptypes[c];
                            m.initializationString = pinit[c];
                            modemList.Add(m);
                        }
                    }
                }
				// logging
				if( parts.Length > 13 )
				{
					loggingEnabled = (parts[13] == "1");
				}
				if( parts.Length > 14 )
				{
					loggingNewFile = (parts[14] == "1");
				}
				if( parts.Length > 15 )
				{
					loggingLimitNumber = (parts[15] == "1");
				}
				if( parts.Length > 16 )
				{
					loggingLimitSize = (parts[16] == "1");
				}
				if( parts.Length > 17 )
				{
					loggingDirectory = parts[17];
				}
				if( parts.Length > 18 )
				{
					loggingFormat = Convert.ToInt32(parts[18]);
				}
				if( parts.Length > 19 )
				{
					loggingStyle = Convert.ToInt32(parts[19]);
				}
				if( parts.Length > 20 )
				{
					loggingInterval = Convert.ToInt32(parts[20]);
				}
				if( parts.Length > 21 )
				{
					loggingNumber = Convert.ToInt32(parts[21]);
				}
				if( parts.Length > 22 )
				{
					loggingSize = Convert.ToInt32(parts[22]);
				}
                if (parts.Length > 23)
                {
                    messageFormat = parts[23];
                }
				// heartbeat interval
				if( parts.Length > 24 )
				{
					heartbeatInterval = Convert.ToInt32(parts[24]);
				}
				// auto export
				if( parts.Length > 26 )
				{
                    // Auto export is on only when both time lines hold text.
                    if (parts[25].Length == 0 || parts[26].Length == 0)
                    {
                        autoExport = false;
                        autoExportTime = new DateTime(2001, 1, 1, 0, 0, 0);
                    }
                    else
                    {
                        autoExport = true;
                        int hour = Convert.ToInt32(parts[25]);
                        int minute = Convert.ToInt32(parts[26]);
                        autoExportTime = new DateTime(2001, 1, 1, hour, minute, 0);
                    }
				}
                // PageMaster progess logging
                if (parts.Length > 27)
                {
                    progressLoggingEnabled = (parts[27] == "1");
                }
                if (parts.Length > 28)
                {
                    progressLoggingDirectory = parts[28];
                }
                // send notification on failure
                if (parts.Length > 29)
                {
                    ndrFailureMessage = parts[29];
                }
                if (parts.Length > 30)
                {
                    sendNDROnFailures = (parts[30] == "1");
                }
                if (parts.Length > 31)
                {
                    ndrInvalidAddressMessage = parts[31];
                }

                // reminders
                if (parts.Length > 32)
                {
                    remindersEnabled = (parts[32] == "1");
                }
                if (parts.Length > 33)
                {
                    remindersAccountName = parts[33];
                }
                if (parts.Length > 34)
                {
                    remindersAccountPassword = parts[34];
                }
                if (parts.Length > 35)
                {
                    remindersScanInterval = Convert.ToInt32(parts[35]);
                }
                if (parts.Length > 36)
                {
                    remindersMessageTemplate = parts[36];
                }
                
                // smtp logging
                if (parts.Length > 37)
                {
                    smtpLoggingEnabled = (parts[37] == "1");
                }
                if (parts.Length > 38)
                {
                    smtpLoggingDirectory = parts[38];
                }
            }
            catch { }
        }

        // 2003 v1.1
        private void ParseEITEX2003v11(string eit)
        {
            try
            {
				// The split is repeated here rather than reused from ParseEIT.
				string [] parts = eit.Split(new string[] { "\r\n" }, 100, StringSplitOptions.None);
				if( parts.Length > 1 )
				{
					primaryServer = parts[1];
				}
				if( parts.Length > 2 )
				{
					serialNumber = parts[2];
				}
				if( parts.Length > 3 )
				{
					autoSignatureSeparator = parts[3];
				}
				if( parts.Length > 4 )
				{
					retries = Convert.ToInt32(parts[4]);
				}
				// parts for splitting and merging
                if (parts.Length > 7)
                {
                    maximumSplits = Convert.ToInt32(parts[7]);
                }
				// modem area code and dialing prefix
                if (parts.Length > 8)
                {
                    modemsAreaCode = parts[8];
                }
                if (parts.Length > 9)
                {
                    modemsDialingPrefix = parts[9];
                }
                // modem ports, types and initialization strings
                if (parts.Length > 12)
                {
                    string[] ptypes = parts[10].Split(new Char[] { '~' }, StringSplitOptions.RemoveEmptyEntries);
                    string[] pports = parts[11].Split(new Char[] { '~' }, StringSplitOptions.RemoveEmptyEntries);
                    string[] pinit = parts[12].Split(new Char[] { '~' });
                    // Modems are appended only for equal list counts.
                    if (ptypes.Length == pports.Length && ptypes.Length == pinit.Length)
                    {
                        for (int c = 0; c < pports.Length; c++)
                        {
                            Modem m = new Modem();
                            m.port = pports[c];
                            m.type = ptypes[c];
                            m.initializationString = pinit[c];
                            modemList.Add(m);
                        }
                    }
                }
				// logging
				if( parts.Length > 13 )
				{
					loggingEnabled = (parts[13] == "1");
				}
				if( parts.Length > 14 )
				{
					loggingNewFile = (parts[14] == "1");
				}
				if( parts.Length > 15 )
				{
					loggingLimitNumber = (parts[15] == "1");
				}
				if( parts.Length > 16 )
				{
					loggingLimitSize = (parts[16] == "1");
				}
				if( parts.Length > 17 )
				{
					loggingDirectory = parts[17];
				}
				if( parts.Length > 18 )
				{
					loggingFormat = Convert.ToInt32(parts[18]);
				}
				if( parts.Length > 19 )
				{
					loggingStyle = Convert.ToInt32(parts[19]);
				}
				if( parts.Length > 20 )
				{
					loggingInterval = Convert.ToInt32(parts[20]);
				}
				if( parts.Length > 21 )
				{
					loggingNumber = Convert.ToInt32(parts[21]);
				}
				if( parts.Length > 22 )
				{
					loggingSize = Convert.ToInt32(parts[22]);
				}
                if (parts.Length > 23)
                {
                    messageFormat = parts[23];
                }
				// heartbeat interval
				if( parts.Length > 24 )
				{
					heartbeatInterval = Convert.ToInt32(parts[24]);
				}
				// auto export
				if( parts.Length > 26 )
				{
                    // Either empty time line turns auto export off.
                    if (parts[25].Length == 0 || parts[26].Length == 0)
                    {
                        autoExport = false;
                        autoExportTime = new DateTime(2001, 1, 1, 0, 0, 0);
                    }
                    else
                    {
                        autoExport = true;
                        int hour = Convert.ToInt32(parts[25]);
                        int minute = Convert.ToInt32(parts[26]);
                        autoExportTime = new DateTime(2001, 1, 1, hour, minute, 0);
                    }
				}
                // PageMaster progess logging
                if (parts.Length > 27)
                {
                    progressLoggingEnabled = (parts[27] == "1");
                }
                if (parts.Length > 28)
                {
                    progressLoggingDirectory = parts[28];
                }
                // send notification on failure
                if (parts.Length > 29)
                {
                    ndrFailureMessage = parts[29];
                }
                if (parts.Length > 30)
                {
                    sendNDROnFailures = (parts[30] == "1");
                }
                if (parts.Length > 31)
                {
                    ndrInvalidAddressMessage = parts[31];
                }

                // reminders
                if (parts.Length > 32)
                {
                    remindersEnabled = (parts[32] == "1");
                }
                if (parts.Length > 33)
                {
                    remindersAccountName = parts[33];
                }
                if (parts.Length > 34)
                {
                    remindersAccountPassword = parts[34];
                }
                if (parts.Length > 35)
                {
                    remindersScanInterval = Convert.ToInt32(parts[35]);
                }
                if (parts.Length > 36)
                {
                    remindersMessageTemplate = parts[36];
                }
                
                // smtp logging
                if (parts.Length > 37)
                {
                    smtpLoggingEnabled = (parts[37] == "1");
                }
                if (parts.Length > 38)
                {
                    smtpLoggingDirectory = parts[38];
                }
            }
            catch { }
        }

        // 2003 v1.2
        private void ParseEITEX2003v12(string eit)
        {
            try
            {
				// Split into at most 100 CRLF-separated parts.
				string [] parts = eit.Split(new string[] { "\r\n" }, 100, StringSplitOptions.None);
				if( parts.Length > 1 )
				{
					primaryServer = parts[1];
				}
				if( parts.Length > 2 )
				{
					serialNumber = parts[2];
				}
				if( parts.Length > 3 )
				{
					autoSignatureSeparator = parts[3];
				}
				if( parts.Length > 4 )
				{
					retries = Convert.ToInt32(parts[4]);
				}
				// parts for splitting and merging
                if (parts.Length > 7)
                {
                    maximumSplits = Convert.ToInt32(parts[7]);
                }
				// modem area code and dialing prefix
                if (parts.Length > 8)
                {
                    modemsAreaCode = parts[8];
                }
                if (parts.Length > 9)
                {
                    modemsDialingPrefix = parts[9];
                }
                // modem ports, types and initialization strings
                if (parts.Length > 12)
                {
                    string[] ptypes = parts[10].Split(new Char[] { '~' }, StringSplitOptions.RemoveEmptyEntries);
                    string[] pports = parts[11].Split(new Char[] { '~' }, StringSplitOptions.RemoveEmptyEntries);
                    string[] pinit = parts[12].Split(new Char[] { '~' });
                    // Modems are built only when all three lists have the same count.
                    if (ptypes.Length == pports.Length && ptypes.Length == pinit.Length)
                    {
                        for (int c = 0; c < pports.Length; c++)
                        {
                            Modem m = new Modem();
                            m.port = pports[c];
                            m.type = ptypes[c];
                            m.initializationString = pinit[c];
                            modemList.Add(m);
                        }
                    }
                }
				// logging
				if( parts.Length > 13 )
				{
					loggingEnabled = (parts[13] == "1");
				}
				if( parts.Length > 14 )
				{
					loggingNewFile = (parts[14] == "1");
				}
				if( parts.Length > 15 )
				{
					loggingLimitNumber = (parts[15] == "1");
				}
				if( parts.Length > 16 )
				{
					loggingLimitSize = (parts[16] == "1");
				}
				if( parts.Length > 17 )
				{
					loggingDirectory = parts[17];
				}
				if( parts.Length > 18 )
				{
					loggingFormat = Convert.ToInt32(parts[18]);
				}
				if( parts.Length > 19 )
				{
					loggingStyle = Convert.ToInt32(parts[19]);
				}
				if( parts.Length > 20 )
				{
					loggingInterval = Convert.ToInt32(parts[20]);
				}
				if( parts.Length > 21 )
				{
					loggingNumber = Convert.ToInt32(parts[21]);
				}
				if( parts.Length > 22 )
				{
					loggingSize = Convert.ToInt32(parts[22]);
				}
                if (parts.Length > 23)
                {
                    messageFormat = parts[23];
                }
				// heartbeat interval
				if( parts.Length > 24 )
				{
					heartbeatInterval = Convert.ToInt32(parts[24]);
				}
				// auto export
				if( parts.Length > 26 )
				{
                    // An empty hour or minute line means auto export is off.
                    if (parts[25].Length == 0 || parts[26].Length == 0)
                    {
                        autoExport = false;
                        autoExportTime = new DateTime(2001, 1, 1, 0, 0, 0);
                    }
                    else
                    {
                        autoExport = true;
                        int hour = Convert.ToInt32(parts[25]);
                        int minute = Convert.ToInt32(parts[26]);
                        autoExportTime = new DateTime(2001, 1, 1, hour, minute, 0);
                    }
				}
                // PageMaster progess logging
                if (parts.Length > 27)
                {
                    progressLoggingEnabled = (parts[27] == "1");
                }
                if (parts.Length > 28)
                {
                    progressLoggingDirectory = parts[28];
                }
                // send notification on failure
                if (parts.Length > 29)
                {
                    ndrFailureMessage = parts[29];
                }
                if (parts.Length > 30)
                {
                    sendNDROnFailures = (parts[30] == "1");
                }
                if (parts.Length > 31)
                {
                    ndrInvalidAddressMessage = parts[31];
                }

                // reminders
                if (parts.Length > 32)
                {
                    remindersEnabled = (parts[32] == "1");
                }
                if (parts.Length > 33)
                {
                    remindersAccountName = parts[33];
                }
                if (parts.Length > 34)
                {
                    remindersAccountPassword = parts[34];
                }
                if (parts.Length > 35)
                {
                    remindersScanInterval = Convert.ToInt32(parts[35]);
                }
                if (parts.Length > 36)
                {
                    remindersMessageTemplate = parts[36];
                }
                
                // smtp logging
                if (parts.Length > 37)
                {
                    smtpLoggingEnabled = (parts[37] == "1");
                }
                if (parts.Length > 38)
                {
                    smtpLoggingDirectory = parts[38];
                }
                // two way
                if (parts.Length > 39)
                {
                    twoWayPollingIntervalWCTP = Convert.ToInt32(parts[39]);
                }
                if (parts.Length > 40)
                {
                    twoWayPollingIntervalSNPP = Convert.ToInt32(parts[40]);
                }
                if (parts.Length > 41)
                {
                    twoWayRepliesLifetimeWCTP = Convert.ToInt32(parts[41]);
                }
                if (parts.Length > 42)
                {
                    twoWayRepliesLifetimeSNPP = Convert.ToInt32(parts[42]);
                }
                if (parts.Length > 43)
                {
                    twoWayRepliesMulti = (parts[43] == "1");
                }
                // Databases
                if (parts.Length > 44)
                {
                    sqlLoggingEnabled = (parts[44] == "1");
                }
                if (parts.Length > 45)
                {
                    sqlLoggingFailStartupIfNoConnection = (parts[45] == "1");
                }
                if (parts.Length > 46)
                {
                    sqlLoggingConnectionString = parts[46];
                }
            }
            catch { }
        }

        /// <summary>
        /// Chooses a parser from the first line of the EIT and records the version it stands for. A
        /// known header sets major and minor from the table below and runs its parser; an unknown
        /// header with a dot only sets the version numbers.
        /// </summary>
        private void ParseEIT(string eit)
        {
            string [] parts = eit.Split(new string[] { "\r\n" }, 100, StringSplitOptions.None);
			// Split always returns at least one element, so this holds for any non-null text, even
			// "".
			if( parts.Length > 0 )
			{
				// only parse it once..
				if( majorVersion == 0 )
				{
					// The header must equal one of these strings exactly; "7.1" or "710" match
					// none of them.
					string version = parts[0];
					if( version.CompareTo("710.0") == 0 )
					{
						// "710.0" becomes major 1. The major recorded here is what BuildEIT later
						// uses to choose a builder.
						majorVersion = 1;
						minorVersion = 0;
						ParseEITEX2007v1(eit);
					}
					else if( version.CompareTo("720.0") == 0 )
					{
						// "720.0" becomes major 2.
						majorVersion = 2;
						minorVersion = 0;
						ParseEITEX2007v2(eit);
					}
					else if( version.CompareTo("730.0") == 0 )
					{
						majorVersion = 3;
						minorVersion = 0;
						ParseEITEX2007v3(eit);
					}
                    else if (version.CompareTo("1010.0") == 0)
                    {
                        // "1010.0" also becomes major 1; the connector type tells this apart from
                        // 2007 v1 and 2013 v1.
                        majorVersion = 1;
                        minorVersion = 0;
                        ParseEITEX2010v1(eit);
                    }
                    else if (version.CompareTo("1020.0") == 0)
                    {
                        majorVersion = 2;
                        minorVersion = 0;
                        ParseEITEX2010v2(eit);
                    }
                    else if (version.CompareTo("1310.0") == 0)
                    {
                        majorVersion = 1;
                        minorVersion = 0;
                        ParseEITEX2013v1(eit);
                    }
                    else if (version.CompareTo("10.0") == 0)
					{
						// The 2003 headers keep their own number as the major, so "10.0" gives 10,
						// "11.0" gives 11 and "12.0" gives 12.
						majorVersion = 10;
						minorVersion = 0;
						ParseEITEX2003v10(eit);
					}
					else if( version.CompareTo("11.0") == 0 )
					{
						majorVersion = 11;
						minorVersion = 0;
						ParseEITEX2003v11(eit);
					}
					else if( version.CompareTo("12.0") == 0 )
					{
						majorVersion = 12;
						minorVersion = 0;
						ParseEITEX2003v12(eit);
					}
                    else
                    {
                        // dot notation
                        int marker = version.IndexOf('.');
                        // Any other header with a dot after its first character, such as "4.7",
                        // sets major 4 and minor 7 but runs no parser, so every setting stays at
                        // its default.
                        if (marker > 0)
                        {
                            try
                            {
                                // A non-numeric part throws and is swallowed. If the major
                                // converts but the minor fails, the major keeps its new value.
                                majorVersion = Convert.ToInt32(version.Substring(0, marker));
                                minorVersion = Convert.ToInt32(version.Substring(marker + 1));
                            }
                            catch { }
                        }
                    }
				}
			}
        }

        /// <summary>
        /// Writes the fields in the line order the parsers read, headed "1010.0", one value per
        /// CRLF-terminated line. Booleans become "1" or "0" through Convert.ToInt16.
        /// </summary>
        private string BuildEITEX2010v1()
        {
            // Each group below is appended to this text in line order.
            string result = "";
            result += String.Format(
                "1010.0\r\n{0}\r\n{1}\r\n{2}\r\n{3}\r\n1\r\n1\r\n{4}\r\n",
                primaryServer, serialNumber, autoSignatureSeparator, retries,
                maximumSplits);
            string ttypes, tports, tinit;
            ttypes = "";
            tports = "";
            tinit = "";
            foreach (Modem m in modemList)
            {
                // Types and ports add a "~" only once some text has already been appended.
                if (ttypes.Length > 0)
                {
                    ttypes += "~";
                }
                ttypes += m.type;
                if (tports.Length > 0)
                {
                    tports += "~";
                }
                tports += m.port;
                // The init list uses the modem's position instead, so empty init strings keep
                // their slots. Init strings "" and "ATZ" give "~ATZ", which the parsers split back
                // into two entries.
                if (modemList.IndexOf(m) > 0)
                {
                    tinit += "~";
                }
                tinit += m.initializationString;
            }
            // add the modem ports
            result += String.Format("{0}\r\n{1}\r\n{2}\r\n{3}\r\n{4}\r\n",
                modemsAreaCode, modemsDialingPrefix, ttypes, tports, tinit);
            // add the logging settings
            result += String.Format("{0}\r\n{1}\r\n{2}\r\n{3}\r\n{4}\r\n{5}\r\n{6}\r\n{7}\r\n{8}\r\n{9}\r\n",
                Convert.ToInt16(loggingEnabled), Convert.ToInt16(loggingNewFile), Convert.ToInt16(loggingLimitNumber), 
                Convert.ToInt16(loggingLimitSize), loggingDirectory, 
                loggingFormat, loggingStyle, loggingInterval, loggingNumber, loggingSize);
            // message format
            result += String.Format("{0}\r\n{1}\r\n", messageFormat, heartbeatInterval);
            // auto export
            if (autoExport)
            {
                // Only the hour and minute are written, as plain numbers such as "7" and "30".
                result += String.Format("{0}\r\n{1}\r\n", autoExportTime.Hour, autoExportTime.Minute);
            }
            else
            {
                // Two empty lines mean auto export is off, and the parsers read either empty line
                // as off.
                result += "\r\n\r\n";
            }
            // PageMaster progress logging
            result += String.Format("{0}\r\n{1}\r\n", Convert.ToInt16(progressLoggingEnabled), progressLoggingDirectory);
            // send notification
            result += String.Format("{0}\r\n{1}\r\n{2}\r\n", ndrFailureMessage, Convert.ToInt16(sendNDROnFailures), ndrInvalidAddressMessage);
            // reminders
            result += String.Format("{0}\r\n{1}\r\n{2}\r\n{3}\r\n{4}\r\n", 
                Convert.ToInt16(remindersEnabled), remindersAccountName, remindersAccountPassword, 
                remindersScanInterval, remindersMessageTemplate);
            // SMTP logging
            result += String.Format("{0}\r\n{1}\r\n", Convert.ToInt16(smtpLoggingEnabled), smtpLoggingDirectory);
            // two way
            result += String.Format("{0}\r\n{1}\r\n{2}\r\n{3}\r\n{4}\r\n",
                twoWayPollingIntervalWCTP, twoWayPollingIntervalSNPP,
                twoWayRepliesLifetimeWCTP, twoWayRepliesLifetimeSNPP,
                Convert.ToInt16(twoWayRepliesMulti));
            // SQL
            result += String.Format("{0}\r\n{1}\r\n{2}\r\n",
                Convert.ToInt16(sqlLoggingEnabled), Convert.ToInt16(sqlLoggingFailStartupIfNoConnection), 
                sqlLoggingConnectionString);

            return result;
        }

        /// <summary>
        /// Same content as BuildEITEX2010v1 under the "1020.0" header, which ParseEIT routes to
        /// ParseEITEX2010v2.
        /// </summary>
        private string BuildEITEX2010v2()
        {
            string result = "";
            result += String.Format(
                "1020.0\r\n{0}\r\n{1}\r\n{2}\r\n{3}\r\n1\r\n1\r\n{4}\r\n",
                primaryServer, serialNumber, autoSignatureSeparator, retries,
                maximumSplits);
            string ttypes, tports, tinit;
            ttypes = "";
            tports = "";
            tinit = "";
            foreach (Modem m in modemList)
            {
                if (ttypes.Length > 0)
                {
                    ttypes += "~";
                }
                ttypes += m.type;
                if (tports.Length > 0)
                {
                    tports += "~";
                }
                tports += m.port;
                // The init strings are joined by position so empty entries keep their place.
                if (modemList.IndexOf(m) > 0)
                {
                    tinit += "~";
                }
                tinit += m.initializationString;
            }
            // add the modem ports
            result += String.Format("{0}\r\n{1}\r\n{2}\r\n{3}\r\n{4}\r\n",
                modemsAreaCode, modemsDialingPrefix, ttypes, tports, tinit);
            // add the logging settings
            result += String.Format("{0}\r\n{1}\r\n{2}\r\n{3}\r\n{4}\r\n{5}\r\n{6}\r\n{7}\r\n{8}\r\n{9}\r\n",
                Convert.ToInt16(loggingEnabled), Convert.ToInt16(loggingNewFile), Convert.ToInt16(loggingLimitNumber), 
                Convert.ToInt16(loggingLimitSize), loggingDirectory, 
                loggingFormat, loggingStyle, loggingInterval, loggingNumber, loggingSize);
            // message format
            result += String.Format("{0}\r\n{1}\r\n", messageFormat, heartbeatInterval);
            // auto export
            if (autoExport)
            {
                result += String.Format("{0}\r\n{1}\r\n", autoExportTime.Hour, autoExportTime.Minute);
            }
            else
            {
                // Empty hour and minute lines mean auto export is off.
                result += "\r\n\r\n";
            }
            // PageMaster progress logging
            result += String.Format("{0}\r\n{1}\r\n", Convert.ToInt16(progressLoggingEnabled), progressLoggingDirectory);
            // send notification
            result += String.Format("{0}\r\n{1}\r\n{2}\r\n", ndrFailureMessage, Convert.ToInt16(sendNDROnFailures), ndrInvalidAddressMessage);
            // reminders
            result += String.Format("{0}\r\n{1}\r\n{2}\r\n{3}\r\n{4}\r\n", 
                Convert.ToInt16(remindersEnabled), remindersAccountName, remindersAccountPassword, 
                remindersScanInterval, remindersMessageTemplate);
            // SMTP logging
            result += String.Format("{0}\r\n{1}\r\n", Convert.ToInt16(smtpLoggingEnabled), smtpLoggingDirectory);
            // two way
            result += String.Format("{0}\r\n{1}\r\n{2}\r\n{3}\r\n{4}\r\n",
                twoWayPollingIntervalWCTP, twoWayPollingIntervalSNPP,
                twoWayRepliesLifetimeWCTP, twoWayRepliesLifetimeSNPP,
                Convert.ToInt16(twoWayRepliesMulti));
            // SQL
            result += String.Format("{0}\r\n{1}\r\n{2}\r\n",
                Convert.ToInt16(sqlLoggingEnabled), Convert.ToInt16(sqlLoggingFailStartupIfNoConnection), 
                sqlLoggingConnectionString);

            return result;
        }

        private string BuildEITEX2013v1()
        {
            string result = "";
            result += String.Format(
                "1310.0\r\n{0}\r\n{1}\r\n{2}\r\n{3}\r\n1\r\n1\r\n{4}\r\n",
                primaryServer, serialNumber, autoSignatureSeparator, retries,
                maximumSplits);
            string ttypes, tports, tinit;
            ttypes = "";
            tports = "";
			tinit = "";
			foreach( Modem m in modemList )
			{
				if( ttypes.Length > 0 )
				{
					ttypes += "~";
				}
				ttypes += m.type;
				if( tports.Length > 0 )
				{
					tports += "~";
				}
				tports += m.port;
				// The first init string gets no "~"; every later one gets one, even if it is
				// empty.
				if( modemList.IndexOf(m) > 0 )
				{
					tinit += "~";
				}
				tinit += m.initializationString;
			}
			// add the modem ports
			result += String.Format("{0}\r\n{1}\r\n{2}\r\n{3}\r\n{4}\r\n",
				modemsAreaCode, modemsDialingPrefix, ttypes, tports, tinit);
			// add the logging settings
			result += String.Format("{0}\r\n{1}\r\n{2}\r\n{3}\r\n{4}\r\n{5}\r\n{6}\r\n{7}\r\n{8}\r\n{9}\r\n",
				Convert.ToInt16(loggingEnabled), Convert.ToInt16(loggingNewFile), Convert.ToInt16(loggingLimitNumber), 
				Convert.ToInt16(loggingLimitSize), loggingDirectory, 
				loggingFormat, loggingStyle, loggingInterval, loggingNumber, loggingSize);
            // message format
            result += String.Format("{0}\r\n{1}\r\n", messageFormat, heartbeatInterval);
			// auto export
			if( autoExport )
			{
				result += String.Format("{0}\r\n{1}\r\n", autoExportTime.Hour, autoExportTime.Minute);
			}
			else
			{
				result += "\r\n\r\n";
			}
            // PageMaster progress logging
            result += String.Format("{0}\r\n{1}\r\n", Convert.ToInt16(progressLoggingEnabled), progressLoggingDirectory);
			// send notification
            result += String.Format("{0}\r\n{1}\r\n{2}\r\n", ndrFailureMessage, Convert.ToInt16(sendNDROnFailures), ndrInvalidAddressMessage);
            // reminders
            result += String.Format("{0}\r\n{1}\r\n{2}\r\n{3}\r\n{4}\r\n", 
                Convert.ToInt16(remindersEnabled), remindersAccountName, remindersAccountPassword, 
                remindersScanInterval, remindersMessageTemplate);
            // SMTP logging
            result += String.Format("{0}\r\n{1}\r\n", Convert.ToInt16(smtpLoggingEnabled), smtpLoggingDirectory);
            // two way
            result += String.Format("{0}\r\n{1}\r\n{2}\r\n{3}\r\n{4}\r\n",
                twoWayPollingIntervalWCTP, twoWayPollingIntervalSNPP,
                twoWayRepliesLifetimeWCTP, twoWayRepliesLifetimeSNPP,
                Convert.ToInt16(twoWayRepliesMulti));
            // SQL
            result += String.Format("{0}\r\n{1}\r\n{2}\r\n",
                Convert.ToInt16(sqlLoggingEnabled), Convert.ToInt16(sqlLoggingFailStartupIfNoConnection), 
                sqlLoggingConnectionString);

            return result;
        }

		/// <summary>
		/// Full layout under the "730.0" header for EX2007 with major 3.
		/// </summary>
		private string BuildEITEX2007v3()
		{
			string result = "";
			result += String.Format(
				"730.0\r\n{0}\r\n{1}\r\n{2}\r\n{3}\r\n1\r\n1\r\n{4}\r\n",
				primaryServer, serialNumber, autoSignatureSeparator, retries,
				maximumSplits );
			string ttypes, tports, tinit;
			ttypes = "";
			tports = "";
			tinit = "";
			foreach( Modem m in modemList )
			{
				if( ttypes.Length > 0 )
				{
					ttypes += "~";
				}
				ttypes += m.type;
				if( tports.Length > 0 )
				{
					tports += "~";
				}
				tports += m.port;
				// Joined by position, so empty init strings keep their place.
				if( modemList.IndexOf(m) > 0 )
				{
					tinit += "~";
				}
				tinit += m.initializationString;
			}
			// add the modem ports
			result += String.Format("{0}\r\n{1}\r\n{2}\r\n{3}\r\n{4}\r\n",
				modemsAreaCode, modemsDialingPrefix, ttypes, tports, tinit);
			// add the logging settings
			result += String.Format("{0}\r\n{1}\r\n{2}\r\n{3}\r\n{4}\r\n{5}\r\n{6}\r\n{7}\r\n{8}\r\n{9}\r\n",
				Convert.ToInt16(loggingEnabled), Convert.ToInt16(loggingNewFile), Convert.ToInt16(loggingLimitNumber), 
				Convert.ToInt16(loggingLimitSize), loggingDirectory, 
				loggingFormat, loggingStyle, loggingInterval, loggingNumber, loggingSize);
            // message format
            result += String.Format("{0}\r\n{1}\r\n", messageFormat, heartbeatInterval);
			// auto export
			if( autoExport )
			{
				result += String.Format("{0}\r\n{1}\r\n", autoExportTime.Hour, autoExportTime.Minute);
			}
			else
			{
				// Two empty lines are written when auto export is off.
				result += "\r\n\r\n";
			}
            // PageMaster progress logging
            result += String.Format("{0}\r\n{1}\r\n", Convert.ToInt16(progressLoggingEnabled), progressLoggingDirectory);
			// send notification
            result += String.Format("{0}\r\n{1}\r\n{2}\r\n", ndrFailureMessage, Convert.ToInt16(sendNDROnFailures), ndrInvalidAddressMessage);
            // reminders
            result += String.Format("{0}\r\n{1}\r\n{2}\r\n{3}\r\n{4}\r\n", 
                Convert.ToInt16(remindersEnabled), remindersAccountName, remindersAccountPassword, 
                remindersScanInterval, remindersMessageTemplate);
            // SMTP logging
            result += String.Format("{0}\r\n{1}\r\n", Convert.ToInt16(smtpLoggingEnabled), smtpLoggingDirectory);
            // two way
            result += String.Format("{0}\r\n{1}\r\n{2}\r\n{3}\r\n{4}\r\n",
                twoWayPollingIntervalWCTP, twoWayPollingIntervalSNPP,
                twoWayRepliesLifetimeWCTP, twoWayRepliesLifetimeSNPP,
                Convert.ToInt16(twoWayRepliesMulti));
            // SQL
            result += String.Format("{0}\r\n{1}\r\n{2}\r\n",
                Convert.ToInt16(sqlLoggingEnabled), Convert.ToInt16(sqlLoggingFailStartupIfNoConnection), 
                sqlLoggingConnectionString);

            return result;
		}

		/// <summary>
		/// Full layout under the "720.0" header for EX2007 with major 2.
		/// </summary>
		private string BuildEITEX2007v2()
		{
			string result = "";
			result += String.Format(
				"720.0\r\n{0}\r\n{1}\r\n{2}\r\n{3}\r\n1\r\n1\r\n{4}\r\n",
                primaryServer, serialNumber, autoSignatureSeparator, retries,
                maximumSplits);
			string ttypes, tports, tinit;
			ttypes = "";
			tports = "";
			tinit = "";
			foreach( Modem m in modemList )
			{
				if( ttypes.Length > 0 )
				{
					ttypes += "~";
				}
				ttypes += m.type;
				if( tports.Length > 0 )
				{
					tports += "~";
				}
				tports += m.port;
				if( modemList.IndexOf(m) > 0 )
				{
					tinit += "~";
				}
				tinit += m.initializationString;
			}
			// add the modem ports
			result += String.Format("{0}\r\n{1}\r\n{2}\r\n{3}\r\n{4}\r\n",
				modemsAreaCode, modemsDialingPrefix, ttypes, tports, tinit);
			// add the logging settings
			result += String.Format("{0}\r\n{1}\r\n{2}\r\n{3}\r\n{4}\r\n{5}\r\n{6}\r\n{7}\r\n{8}\r\n{9}\r\n",
				Convert.ToInt16(loggingEnabled), Convert.ToInt16(loggingNewFile), Convert.ToInt16(loggingLimitNumber), 
				Convert.ToInt16(loggingLimitSize), loggingDirectory, 
				loggingFormat, loggingStyle, loggingInterval, loggingNumber, loggingSize);
            // message format
            result += String.Format("{0}\r\n{1}\r\n", messageFormat, heartbeatInterval);
			// auto export
			if( autoExport )
			{
				result += String.Format("{0}\r\n{1}\r\n", autoExportTime.Hour, autoExportTime.Minute);
			}
			else
			{
				result += "\r\n\r\n";
			}
            // PageMaster progress logging
            result += String.Format("{0}\r\n{1}\r\n", Convert.ToInt16(progressLoggingEnabled), progressLoggingDirectory);
			// send notification
            result += String.Format("{0}\r\n{1}\r\n{2}\r\n", ndrFailureMessage, Convert.ToInt16(sendNDROnFailures), ndrInvalidAddressMessage);
            // reminders
            result += String.Format("{0}\r\n{1}\r\n{2}\r\n{3}\r\n{4}\r\n", 
                Convert.ToInt16(remindersEnabled), remindersAccountName, remindersAccountPassword, 
                remindersScanInterval, remindersMessageTemplate);
            // SMTP logging
            result += String.Format("{0}\r\n{1}\r\n", Convert.ToInt16(smtpLoggingEnabled), smtpLoggingDirectory);
            // two way
            result += String.Format("{0}\r\n{1}\r\n{2}\r\n{3}\r\n{4}\r\n",
                twoWayPollingIntervalWCTP, twoWayPollingIntervalSNPP,
                twoWayRepliesLifetimeWCTP, twoWayRepliesLifetimeSNPP,
                Convert.ToInt16(twoWayRepliesMulti));
            // SQL
            result += String.Format("{0}\r\n{1}\r\n{2}\r\n",
                Convert.ToInt16(sqlLoggingEnabled), Convert.ToInt16(sqlLoggingFailStartupIfNoConnection), 
                sqlLoggingConnectionString);

            return result;
		}

		private string BuildEITEX2007v1()
		{
			string result = "";
			result += String.Format(
				"710.0\r\n{0}\r\n{1}\r\n{2}\r\n{3}\r\n1\r\n1\r\n{4}\r\n",
                primaryServer, serialNumber, autoSignatureSeparator, retries,
                maximumSplits);
			string ttypes, tports, tinit;
			ttypes = "";
			tports = "";
			tinit = "";
			foreach( Modem m in modemList )
			{
				if( ttypes.Length > 0 )
				{
					ttypes += "~";
				}
				ttypes += m.type;
				if( tports.Length > 0 )
				{
					tports += "~";
				}
				tports += m.port;
				if( modemList.IndexOf(m) > 0 )
				{
					tinit += "~";
				}
				tinit += m.initializationString;
			}
			// add the modem ports
			result += String.Format("{0}\r\n{1}\r\n{2}\r\n{3}\r\n{4}\r\n",
				modemsAreaCode, modemsDialingPrefix, ttypes, tports, tinit);
			// add the logging settings
			result += String.Format("{0}\r\n{1}\r\n{2}\r\n{3}\r\n{4}\r\n{5}\r\n{6}\r\n{7}\r\n{8}\r\n{9}\r\n",
				Convert.ToInt16(loggingEnabled), Convert.ToInt16(loggingNewFile), Convert.ToInt16(loggingLimitNumber), 
				Convert.ToInt16(loggingLimitSize), loggingDirectory, 
				loggingFormat, loggingStyle, loggingInterval, loggingNumber, loggingSize);
            // message format
            result += String.Format("{0}\r\n{1}\r\n", messageFormat, heartbeatInterval);
			// auto export
			if( autoExport )
			{
				result += String.Format("{0}\r\n{1}\r\n", autoExportTime.Hour, autoExportTime.Minute);
			}
			else
			{
				result += "\r\n\r\n";
			}
            // PageMaster progress logging
            result += String.Format("{0}\r\n{1}\r\n", Convert.ToInt16(progressLoggingEnabled), progressLoggingDirectory);
			// send notification
            result += String.Format("{0}\r\n{1}\r\n{2}\r\n", ndrFailureMessage, Convert.ToInt16(sendNDROnFailures), ndrInvalidAddressMessage);
            // reminders
            result += String.Format("{0}\r\n{1}\r\n{2}\r\n{3}\r\n{4}\r\n", 
                Convert.ToInt16(remindersEnabled), remindersAccountName, remindersAccountPassword, 
                remindersScanInterval, remindersMessageTemplate);
            // SMTP logging
            result += String.Format("{0}\r\n{1}\r\n", Convert.ToInt16(smtpLoggingEnabled), smtpLoggingDirectory);

            return result;
		}

		private string BuildEITEX2003v10()
		{
			string result = "";
			result += String.Format(
				"10.0\r\n{0}\r\n{1}\r\n{2}\r\n{3}\r\n1\r\n1\r\n{4}\r\n",
				primaryServer, serialNumber, autoSignatureSeparator, retries,
                maximumSplits);
			string ttypes, tports, tinit;
			ttypes = "";
			tports = "";
			tinit = "";
			foreach( Modem m in modemList )
			{
				if( ttypes.Length > 0 )
				{
					ttypes += "~";
				}
				ttypes += m.type;
				if( tports.Length > 0 )
				{
					tports += "~";
				}
				tports += m.port;
				if( modemList.IndexOf(m) > 0 )
				{
					tinit += "~";
				}
				tinit += m.initializationString;
			}
			// add the modem ports
			result += String.Format("{0}\r\n{1}\r\n{2}\r\n{3}\r\n{4}\r\n",
				modemsAreaCode, modemsDialingPrefix, ttypes, tports, tinit);
			// add the logging settings
			result += String.Format("{0}\r\n{1}\r\n{2}\r\n{3}\r\n{4}\r\n{5}\r\n{6}\r\n{7}\r\n{8}\r\n{9}\r\n",
				Convert.ToInt16(loggingEnabled), Convert.ToInt16(loggingNewFile), Convert.ToInt16(loggingLimitNumber), 
				Convert.ToInt16(loggingLimitSize), loggingDirectory, 
				loggingFormat, loggingStyle, loggingInterval, loggingNumber, loggingSize);
            // message format
            result += String.Format("{0}\r\n{1}\r\n", messageFormat, heartbeatInterval);
			// auto export
			if( autoExport )
			{
				result += String.Format("{0}\r\n{1}\r\n", autoExportTime.Hour, autoExportTime.Minute);
			}
			else
			{
				result += "\r\n\r\n";
			}
            // PageMaster progress logging
            result += String.Format("{0}\r\n{1}\r\n", Convert.ToInt16(progressLoggingEnabled), progressLoggingDirectory);
			// send notification
            result += String.Format("{0}\r\n{1}\r\n{2}\r\n", ndrFailureMessage, Convert.ToInt16(sendNDROnFailures), ndrInvalidAddressMessage);
            // reminders
            result += String.Format("{0}\r\n{1}\r\n{2}\r\n{3}\r\n{4}\r\n", 
                Convert.ToInt16(remindersEnabled), remindersAccountName, remindersAccountPassword, 
                remindersScanInterval, remindersMessageTemplate);
            // SMTP logging
            result += String.Format("{0}\r\n{1}\r\n", Convert.ToInt16(smtpLoggingEnabled), smtpLoggingDirectory);

            // No two-way or SQL lines are written for this version.
            return result;
		}

		private string BuildEITEX2003v11()
		{
			string result = "";
			// The header line is followed by the same general settings as the other builders.
			result += String.Format(
				"11.0\r\n{0}\r\n{1}\r\n{2}\r\n{3}\r\n1\r\n1\r\n{4}\r\n",
				primaryServer, serialNumber, autoSignatureSeparator, retries,
                maximumSplits);
			string ttypes, tports, tinit;
			ttypes = "";
			tports = "";
			tinit = "";
			foreach( Modem m in modemList )
			{
				if( ttypes.Length > 0 )
				{
					ttypes += "~";
				}
				ttypes += m.type;
				if( tports.Length > 0 )
				{
					tports += "~";
				}
				tports += m.port;
				if( modemList.IndexOf(m) > 0 )
				{
					tinit += "~";
				}
				tinit += m.initializationString;
			}
			// add the modem ports
			result += String.Format("{0}\r\n{1}\r\n{2}\r\n{3}\r\n{4}\r\n",
				modemsAreaCode, modemsDialingPrefix, ttypes, tports, tinit);
			// add the logging settings
			result += String.Format("{0}\r\n{1}\r\n{2}\r\n{3}\r\n{4}\r\n{5}\r\n{6}\r\n{7}\r\n{8}\r\n{9}\r\n",
				Convert.ToInt16(loggingEnabled), Convert.ToInt16(loggingNewFile), Convert.ToInt16(loggingLimitNumber), 
				Convert.ToInt16(loggingLimitSize), loggingDirectory, 
				loggingFormat, loggingStyle, loggingInterval, loggingNumber, loggingSize);
            // message format
            result += String.Format("{0}\r\n{1}\r\n", messageFormat, heartbeatInterval);
			// auto export
			if( autoExport )
			{
				result += String.Format("{0}\r\n{1}\r\n", autoExportTime.Hour, autoExportTime.Minute);
			}
			else
			{
				result += "\r\n\r\n";
			}
            // PageMaster progress logging
            result += String.Format("{0}\r\n{1}\r\n", Convert.ToInt16(progressLoggingEnabled), progressLoggingDirectory);
			// send notification
            result += String.Format("{0}\r\n{1}\r\n{2}\r\n", ndrFailureMessage, Convert.ToInt16(sendNDROnFailures), ndrInvalidAddressMessage);
            // reminders
            result += String.Format("{0}\r\n{1}\r\n{2}\r\n{3}\r\n{4}\r\n", 
                Convert.ToInt16(remindersEnabled), remindersAccountName, remindersAccountPassword, 
                remindersScanInterval, remindersMessageTemplate);
            // SMTP logging
            result += String.Format("{0}\r\n{1}\r\n", Convert.ToInt16(smtpLoggingEnabled), smtpLoggingDirectory);

            return result;
		}

        private string BuildEITEX2003v12()
        {
            string result = "";
            result += String.Format(
                "12.0\r\n{0}\r\n{1}\r\n{2}\r\n{3}\r\n1\r\n1\r\n{4}\r\n",
                primaryServer, serialNumber, autoSignatureSeparator, retries,
                maximumSplits);
            string ttypes, tports, tinit;
            ttypes = "";
            tports = "";
            tinit = "";
            foreach (Modem m in modemList)
            {
                if (ttypes.Length > 0)
                {
                    ttypes += "~";
                }
                ttypes += m.type;
                if (tports.Length > 0)
                {
                    tports += "~";
                }
                tports += m.port;
                if (modemList.IndexOf(m) > 0)
                {
                    tinit += "~";
                }
                tinit += m.initializationString;
            }
            // add the modem ports
            result += String.Format("{0}\r\n{1}\r\n{2}\r\n{3}\r\n{4}\r\n",
                modemsAreaCode, modemsDialingPrefix, ttypes, tports, tinit);
            // add the logging settings
            result += String.Format("{0}\r\n{1}\r\n{2}\r\n{3}\r\n{4}\r\n{5}\r\n{6}\r\n{7}\r\n{8}\r\n{9}\r\n",
                Convert.ToInt16(loggingEnabled), Convert.ToInt16(loggingNewFile), Convert.ToInt16(loggingLimitNumber), 
                Convert.ToInt16(loggingLimitSize), loggingDirectory, 
                loggingFormat, loggingStyle, loggingInterval, loggingNumber, loggingSize);
            // message format
            result += String.Format("{0}\r\n{1}\r\n", messageFormat, heartbeatInterval);
            // auto export
            if (autoExport)
            {
                result += String.Format("{0}\r\n{1}\r\n", autoExportTime.Hour, autoExportTime.Minute);
            }
            else
            {
                result += "\r\n\r\n";
            }
            // PageMaster progress logging
            result += String.Format("{0}\r\n{1}\r\n", Convert.ToInt16(progressLoggingEnabled), progressLoggingDirectory);
            // send notification
            result += String.Format("{0}\r\n{1}\r\n{2}\r\n", ndrFailureMessage, Convert.ToInt16(sendNDROnFailures), ndrInvalidAddressMessage);
            // reminders
            result += String.Format("{0}\r\n{1}\r\n{2}\r\n{3}\r\n{4}\r\n", 
                Convert.ToInt16(remindersEnabled), remindersAccountName, remindersAccountPassword, 
                remindersScanInterval, remindersMessageTemplate);
            // SMTP logging
            result += String.Format("{0}\r\n{1}\r\n", Convert.ToInt16(smtpLoggingEnabled), smtpLoggingDirectory);
            // two way
            result += String.Format("{0}\r\n{1}\r\n{2}\r\n{3}\r\n{4}\r\n",
                twoWayPollingIntervalWCTP, twoWayPollingIntervalSNPP,
                twoWayRepliesLifetimeWCTP, twoWayRepliesLifetimeSNPP,
                Convert.ToInt16(twoWayRepliesMulti));
            // SQL
            result += String.Format("{0}\r\n{1}\r\n{2}\r\n",
                Convert.ToInt16(sqlLoggingEnabled), Convert.ToInt16(sqlLoggingFailStartupIfNoConnection), 
                sqlLoggingConnectionString);

            // The text ends with the SQL lines and a trailing CRLF.
            return result;
        }

		/// <summary>
		/// Chooses a builder from type and majorVersion; for example, EX2007 with major 2 uses
		/// BuildEITEX2007v2. SV, UNKNOWN and any major without a builder fall through to an empty
		/// string.
		/// </summary>
		private string BuildEIT()
		{
			// Each case tests the majors that ParseEIT assigns for that family.
			switch( type )
			{
				case CONNECTOR_TYPE_EX2003:
					if( majorVersion == 10 )
                    {
						return BuildEITEX2003v10();
                    }
					else if( majorVersion == 11 )
					{
						return BuildEITEX2003v11();
					}
					else if( majorVersion == 12 )
					{
						return BuildEITEX2003v12();
					}
					// For example, EX2003 with major 3 (from an objectVersion of 0x0300) reaches
					// this break and gets "".
					break;
				case CONNECTOR_TYPE_EX2007:
					if( majorVersion == 1 )
					{
						return BuildEITEX2007v1();
					}
					else if( majorVersion == 2 )
					{
						return BuildEITEX2007v2();
					}
					else if( majorVersion == 3 )
					{
						return BuildEITEX2007v3();
                    }
					break;
                case CONNECTOR_TYPE_EX2010:
                    if (majorVersion == 1)
                    {
                        return BuildEITEX2010v1();
                    }
                    else if (majorVersion == 2)
                    {
                        return BuildEITEX2010v2();
                    }
                    break;
                case CONNECTOR_TYPE_EX2013:
                    if (majorVersion == 1)
                    {
                        return BuildEITEX2013v1();
                    }
                    break;
			}
			// SaveProperties still stores this empty text as the single EIT value for EX types.
			return "";
		}

        /// <summary>
        /// The new EIT is built from the current fields before any directory access. The
        /// directory-backed (EX) connector types are written to the directory, and an SV connector
        /// to the registry keys that the local constructor reads.
        /// </summary>
        public void SaveProperties()
        {
            // write the EIT first
            string eit = BuildEIT();
            // Only the four EX types go to the directory and only SV to the registry; an UNKNOWN
            // type writes nothing at all.
            if ( type == CONNECTOR_TYPE_EX2003 || 
                 type == CONNECTOR_TYPE_EX2007 || 
                 type == CONNECTOR_TYPE_EX2010 || 
                 type == CONNECTOR_TYPE_EX2013)
            {
                // Binding uses the stored distinguishedName; nothing reaches the directory until
                // CommitChanges.
                DirectoryEntry dentry = new DirectoryEntry("LDAP://" + distinguishedName);
                Encoding enc = Encoding.UTF8;
                // UTF-8 bytes, the same encoding the constructor decodes with.
                byte[] eitBytes = enc.GetBytes(eit);

                // Clearing first leaves exactly one value, which the constructor needs before it
                // parses the EIT. If BuildEIT returned "", that one value is an empty byte array.
                if (dentry.Properties.Contains("delivEITs"))
                {
                    dentry.Properties["delivEITs"].Clear();
                }
                // The EIT is added as bytes, as the constructor expects.
                dentry.Properties["delivEITs"].Add(eitBytes);

                // Routes are rebuilt entirely from routingList, so a Route removed from the list
                // disappears from the directory on commit.
                if (dentry.Properties.Contains("routingList"))
                {
                    dentry.Properties["routingList"].Clear();
                }
                // The scope and addressType belong to the connector, not to each route, so every
                // route gets the same prefix and type.
                string localprefix = "";
                if (addressSpaceScope == 1)
                {
                    localprefix = "Local:";
                }
                foreach (Route r in routingList)
                {
                    // This is the inverse of ParseRoute. For example, scope 1, type "SMS",
                    // template "%m" and cost 1 give "Local:SMS:%m;1", which ParseRoute reads back
                    // as the same four values. A ";" in the template is written as "(059)".
                    string text = String.Format("{0}{1}:{2};{3}", localprefix, addressType, r.addressTemplate.Replace(";", "(059)"), r.cost);
                    byte[] btext = enc.GetBytes(text);
                    dentry.Properties["routingList"].Add(btext);
                }

                // All directory changes are sent in one call. No catch surrounds it, so a failure
                // throws to the caller.
                dentry.CommitChanges();
            }
            else if (type == CONNECTOR_TYPE_SV)
            {
                // Flags are written as DWORD 0 or 1, and the modem lists joined with '~' as the
                // constructor splits them.
                string root = @"System\CurrentControlSet\Services\PageMasterSV\Configuration\";
                // CreateSubKey opens the key or creates it, so saving also works where the keys do
                // not exist yet. Reminders, messageFormat and autoSignatureSeparator are not
                // written for SV, matching the local constructor, which does not read them.
                RegistryKey key = Registry.LocalMachine.CreateSubKey(root + "General");
                key.SetValue("PrimaryServer", primaryServer);
                key.SetValue("HeartbeatInterval", heartbeatInterval);
                key.SetValue("SerialNumber", serialNumber);
                key.SetValue("RetryCounter", retries);
                key.SetValue("MaxTextMessagesPerMessage", maximumSplits);
                key.SetValue("SMTPServerName", smtpServerName);

                key = Registry.LocalMachine.CreateSubKey(root + "Modems");
                key.SetValue("AreaCode", modemsAreaCode);
                key.SetValue("DialingPrefix", modemsDialingPrefix);
                // An empty modem list writes empty strings, which the constructor reads back as no
                // modems.
                key.SetValue("TypeList", String.Join("~", modemList.ConvertAll(m => m.type)));
                key.SetValue("PortList", String.Join("~", modemList.ConvertAll(m => m.port)));
                key.SetValue("InitStringList", String.Join("~", modemList.ConvertAll(m => m.initializationString)));

                key = Registry.LocalMachine.CreateSubKey(root + "Logging");
                // Each flag is written as 0 or 1; the constructor reads any nonzero value as true.
                key.SetValue("Enable", Convert.ToInt32(loggingEnabled));
                key.SetValue("Format", loggingFormat);
                key.SetValue("Style", loggingStyle);
                key.SetValue("NewFile", Convert.ToInt32(loggingNewFile));
                key.SetValue("Interval", loggingInterval);
                key.SetValue("LimitNumber", Convert.ToInt32(loggingLimitNumber));
                key.SetValue("MaximumNumber", loggingNumber);
                key.SetValue("LimitSize", Convert.ToInt32(loggingLimitSize));
                key.SetValue("MaximumSize", loggingSize);
                key.SetValue("Directory", loggingDirectory);
                key.SetValue("ProgressLogging", Convert.ToInt32(progressLoggingEnabled));
                key.SetValue("ProgressLoggingDirectory", progressLoggingDirectory);
                key.SetValue("SMTPLogging", Convert.ToInt32(smtpLoggingEnabled));
                key.SetValue("SMTPLoggingDirectory", smtpLoggingDirectory);

                key = Registry.LocalMachine.CreateSubKey(root + "Notification");
                key.SetValue("Enable", Convert.ToInt32(sendNDROnFailures));
                key.SetValue("NDR", ndrFailureMessage);
                key.SetValue("InvalidAddress", ndrInvalidAddressMessage);

                key = Registry.LocalMachine.CreateSubKey(root + "Databases");
                key.SetValue("Enable", Convert.ToInt32(sqlLoggingEnabled));
                key.SetValue("FailStartupOnNoConnection", Convert.ToInt32(sqlLoggingFailStartupIfNoConnection));
                key.SetValue("ServiceProviderConnectionString", sqlLoggingConnectionString);

                // The two-way values are written last, into the 2Way key.
                key = Registry.LocalMachine.CreateSubKey(root + "2Way");
                key.SetValue("PollingIntervalWCTP", twoWayPollingIntervalWCTP);
                key.SetValue("PollingIntervalSNPP", twoWayPollingIntervalSNPP);
                key.SetValue("RepliesLifetimeWCTP", twoWayRepliesLifetimeWCTP);
                key.SetValue("RepliesLifetimeSNPP", twoWayRepliesLifetimeSNPP);
                key.SetValue("RepliesMulti", Convert.ToInt32(twoWayRepliesMulti));
            }
        }


        /// <summary>
        /// Counts directory objects whose targetAddress starts with this connector's addressType
        /// and a colon, and stores that count for the license methods.
        /// </summary>
        public int GetDeviceCount()
        {
            // SV returns 0 and leaves the cached count untouched.
            if (type == CONNECTOR_TYPE_SV)
            {
                return 0;
            }
            try
            {
                // For addressType "SMS" the filter is "(targetAddress=SMS:*)". With no root entry
                // given, the searcher starts at the root of the current domain.
                DirectorySearcher searcher = new DirectorySearcher(String.Format("(targetAddress={0}:*)", addressType));
                // A nonzero PageSize makes the search paged, so FindAll returns every match
                // instead of stopping at the server's per-query limit.
                searcher.PageSize = 1000;
                SearchResultCollection results = searcher.FindAll();
                // The count is cached before it is returned, so IsLicenseCompliant and
                // GetLicenseDescription see the latest figure.
                deviceCount = results.Count;
                return deviceCount;
            }
            catch { }
            // On any failure this returns 0 and deviceCount keeps its previous value.
            return 0;
        }
        /// <summary>
        /// Starts at 0, so the license methods compare against zero devices until GetDeviceCount
        /// has run; GetLicenseDescription also shows it as the current count.
        /// </summary>
        int deviceCount = 0;  // cached for the license check

        /// <summary>
        /// Compares the device allowance of the tier behind the serialNumber field with the cached
        /// deviceCount.
        /// </summary>
        public bool IsLicenseCompliant()
        {
            // SV connectors always count as compliant.
            if (type == CONNECTOR_TYPE_SV)
            {
                return true;
            }
            try
            {
                int numDevices = 0;
                bool pro = false;
                bool smpp = false;
                bool eval = false;

                // GetLicenseDetails assigns all four values on every normal return.
                GetLicenseDetails(serialNumber, ref numDevices, ref pro, ref smpp, ref eval);

                // For example, a 25-device tier with 25 devices gives true and with 26 gives
                // false. An unrecognised serial yields the evaluation allowance of 10.
                return (numDevices >= deviceCount);
            }
            catch { }
            // Any exception, such as a serial with non-digits where numbers are expected, gives
            // false.
            return false;
        }

        /// <summary>
        /// The parameter hides the field, so this describes whichever serial is passed in, not
        /// necessarily the saved one.
        /// </summary>
        public string GetLicenseDescription(string serialNumber)
        {
            int numDevices = 0;
            bool pro = false;
            bool smpp = false;
            bool eval = false;

            // No try surrounds this call, so a serial that makes GetLicenseDetails throw
            // propagates to the caller.
            GetLicenseDetails(serialNumber, ref numDevices, ref pro, ref smpp, ref eval);

            string result = "";

            string devName = numDevices.ToString();
            // 32000 is the top allowance, shown as "unlimited".
            if (numDevices == 32000)
            {
                devName = "unlimited";
            }

            // The EX text includes the cached deviceCount, so GetDeviceCount should run first for
            // a current figure.
            if (type != CONNECTOR_TYPE_SV)
            {
                if (eval)
                {
                    result = String.Format("Evaluation version supporting {0} devices.  Current count: {1}",
                        devName, deviceCount);
                }
                else if (!pro)
                {
                    result = String.Format("Standard version supporting {0} devices.  Current count: {1}",
                        devName, deviceCount);
                }
                else if (!smpp)
                {
                    result = String.Format("Pro version supporting {0} devices.  Current count: {1}",
                        devName, deviceCount);
                }
                else
                {
                    result = String.Format("Pro+SMPP version supporting {0} devices.  Current count: {1}",
                        devName, deviceCount);
                }
            }
            else
            {
                // The SV text speaks of clients and shows no count.
                if (eval)
                {
                    result = String.Format("Evaluation version supporting {0} clients.", devName);
                }
                else if (!pro)
                {
                    result = String.Format("Standard version supporting {0} clients.", devName);
                }
                else if (!smpp)
                {
                    result = String.Format("Pro version supporting {0} clients.", devName);
                }
                else
                {
                    result = String.Format("Pro+SMPP version supporting {0} clients.", devName);
                }
            }
            return result;
        }

        /// <summary>
        /// Builds the serial prefix expected for this type and majorVersion and checks that the
        /// serial starts with it.
        /// </summary>
        private bool HasValidSerialPrefix(string serialNumber)
        {
            switch (type)
            {
                case CONNECTOR_TYPE_EX2003:
                    // For example, EX2003 with major 12 expects "EX120-".
                    return serialNumber.StartsWith(String.Format("EX{0}0-", majorVersion));
                case CONNECTOR_TYPE_EX2007:
                    // EX2007 with major 3 expects "EX730-".
                    return serialNumber.StartsWith(String.Format("EX7{0}0-", majorVersion));
                case CONNECTOR_TYPE_EX2010:
                    // EX2010 with major 2 expects "EX102-".
                    return serialNumber.StartsWith(String.Format("EX10{0}-", majorVersion));
                case CONNECTOR_TYPE_EX2013:
                    // EX2013 with major 1 expects "EX131-".
                    return serialNumber.StartsWith(String.Format("EX13{0}-", majorVersion));
                case CONNECTOR_TYPE_SV:
                    // SV with major 3 expects "SV030-".
                    return serialNumber.StartsWith(String.Format("SV0{0}0-", majorVersion));
            }
            // The UNKNOWN type accepts any prefix.
            return true;
        }

        /// <summary>
        /// Sets the allowance and feature flags from a serial. A serial of the right shape whose
        /// check number matches and whose tier value is listed returns that tier; every other case
        /// falls through to the evaluation values at the end.
        /// </summary>
        public void GetLicenseDetails(string serialNumber, ref int devicesSupported, 
            ref bool proEnabled, ref bool smppEnabled, ref bool evaluationMode)
        {
            // default value is evaluation mode
            if (serialNumber.Length == 20 && serialNumber[14] == '-' && HasValidSerialPrefix(serialNumber))
            {
                // These are cleared before the tier check so that paid tiers start with no
                // features; the evaluation path at the end sets them again.
                proEnabled = false;
                smppEnabled = false;
                evaluationMode = false;
                int validKey;
                string serial;
                int initial;
                // Every prefix built by HasValidSerialPrefix is 6 characters, so characters 6 to
                // 13 form the 8-character body before the "-" at index 14.
                serial = serialNumber.Substring(6, 8);
                // The last five characters (15 to 19) are the check number. Non-digits make
                // Convert throw, and the exception leaves this method.
                validKey = Convert.ToInt32(serialNumber.Substring(serialNumber.Length - 5));
                // The first three body characters give the tier value. Leading zeros are allowed,
                // so the value can be below 100.
                initial = Convert.ToInt32(serial.Substring(0, 3));
                int scramble = 0;
                // Adds each character's code plus its position; for example, '5' (code 53) at
                // position 2 adds 55.
                for (int pos = 0; pos < serial.Length; pos++)
                {
                    scramble += serial[pos] + pos;
                }
                // Adds a term from the type and major, so a serial checks only for the connector
                // family and version it belongs to. EX2007 with major 3 adds 730, and EX2003 with
                // major 12 adds 1200.
                switch (type)
                {
                    case CONNECTOR_TYPE_EX2003:
                        scramble += majorVersion * 100;
                        break;
                    case CONNECTOR_TYPE_EX2007:
                        scramble += 700 + majorVersion * 10;
                        break;
                    case CONNECTOR_TYPE_EX2010:
                        scramble += 1000 + majorVersion * 10;
                        break;
                    case CONNECTOR_TYPE_EX2013:
                        scramble += 1300 + majorVersion * 10;
                        break;
                    case CONNECTOR_TYPE_SV:
                        scramble += majorVersion * 100;
                        break;
                }
                // Multiplying by the tier value ties the tier to the check number.
                scramble *= initial;
                // Keeps the last five digits, so 1234567 becomes 34567, which is then compared
                // with the five-digit check number.
                scramble %= 100000;

                // A match alone is not enough: the tier value must also be one of those listed
                // below.
                if (scramble == validKey)
                {
                    // standard
                    if (initial == 443)
                    {
                        devicesSupported = 10;
                        return;
                    }
                    else if (initial == 219)
                    {
                        devicesSupported = 25;
                        return;
                    }
                    else if (initial == 946)
                    {
                        devicesSupported = 50;
                        return;
                    }
                    else if (initial == 184)
                    {
                        devicesSupported = 100;
                        return;
                    }
                    else if (initial == 770)
                    {
                        devicesSupported = 250;
                        return;
                    }
                    else if (initial == 83)
                    {
                        // 32000 is the allowance that GetLicenseDescription shows as "unlimited".
                        devicesSupported = 32000;
                        return;
                    }

                    // pro
                    else if (initial == 881)
                    {
                        // The tiers from here on also set proEnabled.
                        devicesSupported = 3;
                        proEnabled = true;
                        return;
                    }
                    else if (initial == 391)
                    {
                        devicesSupported = 10;
                        proEnabled = true;
                        return;
                    }
                    else if (initial == 658)
                    {
                        devicesSupported = 25;
                        proEnabled = true;
                        return;
                    }
                    else if (initial == 284)
                    {
                        devicesSupported = 50;
                        proEnabled = true;
                        return;
                    }
                    else if (initial == 909)
                    {
                        devicesSupported = 100;
                        proEnabled = true;
                        return;
                    }
                    else if (initial == 22)
                    {
                        devicesSupported = 250;
                        proEnabled = true;
                        return;
                    }
                    else if (initial == 714)
                    {
                        devicesSupported = 32000;
                        proEnabled = true;
                        return;
                    }

                    // SMPP
                    else if (initial == 682)
                    {
                        // The tiers from here on set both proEnabled and smppEnabled.
                        devicesSupported = 10;
                        proEnabled = true;
                        smppEnabled = true;
                        return;
                    }
                    else if (initial == 198)
                    {
                        devicesSupported = 25;
                        proEnabled = true;
                        smppEnabled = true;
                        return;
                    }
                    else if (initial == 774)
                    {
                        devicesSupported = 50;
                        proEnabled = true;
                        smppEnabled = true;
                        return;
                    }
                    else if (initial == 453)
                    {
                        devicesSupported = 100;
                        proEnabled = true;
                        smppEnabled = true;
                        return;
                    }
                    else if (initial == 645)
                    {
                        devicesSupported = 150;
                        proEnabled = true;
                        smppEnabled = true;
                        return;
                    }
                    else if (initial == 560)
                    {
                        devicesSupported = 250;
                        proEnabled = true;
                        smppEnabled = true;
                        return;
                    }
                    else if (initial == 288)
                    {
                        devicesSupported = 32000;
                        proEnabled = true;
                        smppEnabled = true;
                        return;
                    }
                }
            }
            // Reached on a bad format, a check number mismatch or an unlisted tier value:
            // evaluation mode with 10 devices and both features on.
            devicesSupported = 10;
            proEnabled = true;
            smppEnabled = true;
            evaluationMode = true;
        }

        /// <summary>
        /// Asks the service on computerName to reload its reminder list, through a COM object
        /// created on that machine. Every failure is rethrown with displayName in the message.
        /// </summary>
        public void RescanReminders()
        {
            try
            {
                // The service is looked up on the connector's machine, not on the local one.
                ServiceController sc = new ServiceController(serviceName, computerName);
                // Status also throws InvalidOperationException when the service cannot be found or
                // the machine cannot be reached, so the first catch wraps both that case and the
                // not-running case.
                if (sc.Status != ServiceControllerStatus.Running)
                {
                    throw new System.InvalidOperationException(String.Format("The {0} service on {1} is not running.  The reminder configuration will be updated when the service is started.", serviceName, computerName));
                }
                // When CreateObject is given a server name, it creates the class from its ProgID
                // on computerName.
                object serverAdmin = Microsoft.VisualBasic.Interaction.CreateObject("Component.CPMEXAdmin", computerName);
                PMEXGatewayLib.IPMEXAdmin admin = (PMEXGatewayLib.IPMEXAdmin)serverAdmin;
                // The refresh request is made only after the running check, so a stopped service
                // never gets the COM call.
                admin.RemindersRefreshPersonList();
            }
            catch (InvalidOperationException ioe)
            {
                // An exception thrown inside a catch leaves the whole try statement, so this
                // wrapped exception is not caught again by the general catch below.
                throw new InvalidOperationException(String.Format("Unable to rescan reminders for {0}.  {1}", displayName, ioe.Message), ioe);
            }
            catch (COMException coe)
            {
                // ErrorCode is the HRESULT, and Win32Exception turns it into the system's message
                // text.
                string errorMessage = new Win32Exception(coe.ErrorCode).Message;
                throw new COMException(String.Format("Unable to rescan reminders for {0}.  {1}.", displayName, errorMessage), coe);
            }
            catch (Exception ex)
            {
                // All other failures are wrapped with displayName, and the original is kept as the
                // inner exception.
                throw new Exception(String.Format("Unable to rescan reminders for {0}.  {1}", displayName, ex.Message), ex);
            }
        }


        /// <summary>
        /// Replaces queue with a snapshot of pending calls read from the service's status object on
        /// computerName.
        /// </summary>
        public void LoadQueue()
        {
            try
            {
                ServiceController sc = new ServiceController(serviceName, computerName);
                // A stopped service is reported before any COM object is created.
                if (sc.Status != ServiceControllerStatus.Running)
                {
                    throw new System.InvalidOperationException(String.Format("The {0} service on {1} is not running.", serviceName, computerName));
                }
                // A different ProgID from RescanReminders, cast to the call-list interface.
                object clientAdmin = Microsoft.VisualBasic.Interaction.CreateObject("Component.CPMEXStatus", computerName);
                PMEXGatewayLib.ICallList cl = (PMEXGatewayLib.ICallList)clientAdmin;
                // Snapshot comes before GetCount and GetCall, so the count and the indexes refer
                // to the same list.
                cl.Snapshot();
                int count = cl.GetCount();
                // Cleared only after the snapshot and count succeed. A failure before this keeps
                // the previous queue, and a failure inside the loop leaves a partial one.
                queue.Clear();
                for (int c = 0; c < count; c++)
                {
                    string protocolAddress = "", port = "";
                    int messages, format;
                    // Reads index 0 up to count - 1 through out parameters, one call per entry.
                    cl.GetCall(c, out protocolAddress, out port, out messages, out format);

                    QueueItem qi = new QueueItem();
                    qi.protocolAddress = protocolAddress;
                    qi.port = port;
                    qi.format = format;
                    qi.messages = messages;
                    queue.Add(qi);
                }
            }
            catch (InvalidOperationException ioe)
            {
                // Wraps both the not-running case and any failure to find the service.
                throw new InvalidOperationException(String.Format("Unable to read queue for {0}.  {1}", displayName, ioe.Message), ioe);
            }
            catch (COMException coe)
            {
                string errorMessage = new Win32Exception(coe.ErrorCode).Message;
                throw new COMException(String.Format("Unable to read queue for {0}.  {1}.", displayName, errorMessage), coe);
            }
            catch (Exception ex)
            {
                // Any other failure is wrapped with displayName and rethrown.
                throw new Exception(String.Format("Unable to read queue for {0}.  {1}", displayName, ex.Message), ex);
            }
        }

        /// <summary>
        /// Reads the send and timing counters from a binary file on the primary server's share and
        /// derives the idle percentage. Any failure is swallowed.
        /// </summary>
        public void LoadStats()
        {
            // With no primary server there is no share to read, so the stats keep their current
            // values.
            if (primaryServer.Length == 0)
            {
                return;
            }
            try
            {
                // determine the path
                string path;
                if (type == CONNECTOR_TYPE_SV)
                {
                    // For example, primary "SRV1" and computer "HOST1" give "\\SRV1\" plus the SV
                    // share name plus "\HOST1.std".
                    path = @"\\" + primaryServer + @"\PageMasterSV\" + computerName + ".std";
                }
                else
                {
                    path = @"\\" + primaryServer + @"\PageMasterEX\" + computerName + ".std";
                }
                // if it exists, get it
                if (File.Exists(path))
                {
                    // The whole file is read. Five 32-bit integers sit at offsets 2, 6, 10, 14 and
                    // 18, and bytes 0 and 1 are skipped. BitConverter uses the machine's byte
                    // order.
                    byte[] data = File.ReadAllBytes(path);
                    // A file shorter than 22 bytes makes BitConverter throw; the catch keeps the
                    // values read before that point.
                    statsTotalSent = BitConverter.ToInt32(data, 2);
                    statsSuccessful = BitConverter.ToInt32(data, 6);
                    statsFailed = BitConverter.ToInt32(data, 10);
                    statsPageTime = BitConverter.ToInt32(data, 14);
                    statsIdleTime = BitConverter.ToInt32(data, 18);
                    // With no paging and no idle time recorded, the connector counts as fully
                    // idle.
                    if (statsPageTime + statsIdleTime == 0)
                    {
                        statsIdlePercentage = 100;
                    }
                    else
                    {
                        // Convert.ToInt32 rounds halves to even. Idle 300 and page 100 give 75;
                        // idle 995 and page 5 give 99.5, which rounds to 100.
                        statsIdlePercentage = Convert.ToInt32((double)statsIdleTime / (double)(statsIdleTime + statsPageTime) * 100);
                        // That 100 is lowered to 99, so any recorded page time keeps the figure
                        // below 100.
                        if (statsIdlePercentage == 100 && statsPageTime > 0)
                        {
                            statsIdlePercentage = 99;
                        }
                    }
                }
                else
                {
                    // A missing file resets all counters, so a deleted file reads as fresh
                    // statistics.
                    statsTotalSent = statsSuccessful = statsFailed = statsPageTime = statsIdleTime = 0;
                    statsIdlePercentage = 100;
                }
            }
            catch { }
        }

        /// <summary>
        /// Deletes the statistics file and reloads, which leaves all counters at 0. A missing file
        /// changes nothing.
        /// </summary>
        public void ResetStats()
        {
            if (primaryServer.Length == 0)
            {
                return;
            }
            try
            {
                // determine the path
                string path;
                if (type == CONNECTOR_TYPE_SV)
                {
                    path = @"\\" + primaryServer + @"\PageMasterSV\" + computerName + ".std";
                }
                else
                {
                    path = @"\\" + primaryServer + @"\PageMasterEX\" + computerName + ".std";
                }
                // if it exists, reset it
                if (File.Exists(path))
                {
                    // The file on the primary server's share is removed.
                    File.Delete(path);
                    // LoadStats now finds no file, sets the counters to 0 and the idle percentage
                    // to 100.
                    LoadStats();
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as no write access to the share, is wrapped with displayName
                // and rethrown.
                throw new Exception(String.Format("Unable to reset the statistics for {0}.  {1}", displayName, ex.Message), ex);
            }
        }

        /// <summary>
        /// Returns a word for the service's current state on computerName, or "Unknown" when the
        /// state cannot be read.
        /// </summary>
        public string getServiceStatus()
        {
            // The UNKNOWN type has no service name worth querying.
            if (type == CONNECTOR_TYPE_UNKNOWN)
            {
                return "Unknown";
            }

            try
            {
                // Status throws when the service or machine cannot be reached, and the catch turns
                // that into "Unknown".
                ServiceController sc = new ServiceController(serviceName, computerName);
                switch (sc.Status)
                {
                    case ServiceControllerStatus.Running:
                        return "Running";
                    case ServiceControllerStatus.ContinuePending:
                        return "Continuing";
                    case ServiceControllerStatus.Paused:
                        return "Paused";
                    case ServiceControllerStatus.PausePending:
                        return "Pausing";
                    case ServiceControllerStatus.StartPending:
                        return "Starting";
                    case ServiceControllerStatus.Stopped:
                        return "Stopped";
                    case ServiceControllerStatus.StopPending:
                        return "Stopping";
                }
            }
            catch { }
            // Also covers any status value not listed in the switch.
            return "Unknown";
        }

        /// <summary>
        /// Formats the stored version numbers without padding.
        /// </summary>
        public string getVersion()
        {
            // For example, major 3 and minor 0 give "3.0", and minor 5 gives "3.5".
            return String.Format("{0}.{1}", majorVersion.ToString(), minorVersion.ToString());
        }
    }
}
