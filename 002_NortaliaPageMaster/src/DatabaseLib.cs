/*
 * Holds the device list behind an Active Directory paging directory and moves it between the
 * directory, CSV files and a PM4 "Devices.dat" text file. DeviceList is a list of Device objects
 * that keeps a back reference to its owning Database. It reaches the Database's groups and service
 * providers when it resolves group memberships, provider names and the extra records written to
 * PM4 files. Import and load methods append devices to the list; only the four-argument ADLoad
 * clears the list and the groups first. ExportCSV sorts the list in place before writing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.DirectoryServices;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic.FileIO;
using System.IO;
using System.Management.Automation;

namespace Nortalia.PageMaster
{
    /// <summary>
    /// List of Device objects that also reaches shared state through its owning Database. CSV
    /// import and export use the groups and service providers held there, and the PM4 files written
    /// here include groups and providers as well as devices.
    /// </summary>
    public class DeviceList : List<Device>
    {

        /// <summary>
        /// Set once by the constructor. Every method that touches groups or service providers, or
        /// creates a Device, goes through it.
        /// </summary>
        private Database parentDatabase = null;

        public DeviceList(Database database)
        {
            parentDatabase = database;
        }

        /// <summary>
        /// Returns the first device whose guid equals deviceGuid, or null when none matches,
        /// because List.Find returns the default for a reference type. ImportEXCSV uses it in its
        /// second pass to find each imported device again.
        /// </summary>
        public Device FindByGuid(Guid deviceGuid)
        {
            Device ret = this.Find(delegate(Device device) {
                return device.guid == deviceGuid;
            });
            return ret;
        }

        /// <summary>
        /// Compares each device's ADGetDistinguishedName() with deviceDN, ignoring case under the
        /// current culture, and returns the first match or null. The DN is fetched again for every
        /// device, so one lookup costs one call per device until a match is found.
        /// </summary>
        public Device FindByDN(string deviceDN)
        {
            Device ret = this.Find(delegate(Device device)
            {
                return 0 == String.Compare(device.ADGetDistinguishedName(), deviceDN, StringComparison.CurrentCultureIgnoreCase);
            });
            return ret;
        }

        /// <summary>
        /// Sorts in place by displayName with the culture-sensitive String.CompareTo. ExportCSV
        /// calls it first, so an export also leaves the list itself in this order.
        /// </summary>
        public void SortByDisplayName()
        {
            this.Sort((P1, P2) => P1.displayName.CompareTo(P2.displayName));
        }

        /// <summary>
        /// Pairs an imported device's guid with the DNs read from its ccTo column. ImportEXCSV
        /// keeps these until every row is loaded, then resolves the DNs into forwarding addresses.
        /// </summary>
        private class deviceCCs
        {
            /// <summary>
            /// Stays Guid.Empty until the owning device has been written with ADWrite and its guid
            /// is copied in.
            /// </summary>
            public Guid guid = Guid.Empty;
            public List<string> dnList = new List<string>();

            public deviceCCs()
            {
            }
        }

        /// <summary>
        /// Returns a field with its leading comma, so callers just concatenate fields and ExportCSV
        /// strips the first comma at the end of the row. Null or empty gives ",". Only a value that
        /// holds a comma is quoted, with any quotes inside doubled: a"b,c becomes ,"a""b,c". A
        /// value with quotes but no comma is written unchanged.
        /// </summary>
        private string ConvertToCSVField(string value)
        {
            if (String.IsNullOrEmpty(value))
            {
                return ",";
            }

            if (value.Contains(","))
            {
                return String.Format(",\"{0}\"", value.Replace("\"", "\"\""));
            }
            else
            {
                return String.Format(",{0}", value);
            }
        }

        /// <summary>
        /// Escapes the characters that are special inside an LDAP search filter value as a
        /// backslash and two hex digits. For example, a*b becomes a\2ab and (x) becomes \28x\29.
        /// Null is returned unchanged, and other characters pass through as they are.
        /// </summary>
        private static string EscapeLdapFilterValue(string value)
        {
            if (value == null)
            {
                return value;
            }
            StringBuilder escaped = new StringBuilder();
            foreach (char c in value)
            {
                switch (c)
                {
                // The backslash is handled in the same single pass as the other characters, so the
                // backslashes added by the other cases are never escaped again.
                case '\\': escaped.Append("\\5c"); break;
                case '*': escaped.Append("\\2a"); break;
                case '(': escaped.Append("\\28"); break;
                case ')': escaped.Append("\\29"); break;
                case '\0': escaped.Append("\\00"); break;
                default: escaped.Append(c); break;
                }
            }
            return escaped.ToString();
        }

        /// <summary>
        /// Returns the first line of an existing file, or null when the file does not exist or is
        /// empty. ExportCSV uses it to keep the column layout of the file it is about to overwrite.
        /// </summary>
        private string ReadCSVHeader(string fileName)
        {
            string line = null;
            if (File.Exists(fileName))
            {
                StreamReader sr = File.OpenText(fileName);
                if (!sr.EndOfStream)
                {
                    line = sr.ReadLine();
                }
                sr.Close();
            }
            return line;
        }

        /// <summary>
        /// Writes every device as one CSV row after a header. In legacy format the header is fixed.
        /// Otherwise the header is the first line of the existing file, or a default list when
        /// there is none. Each header field picks the device value for that column, so the columns
        /// of an existing file decide what is written and in what order.
        /// </summary>
        public void ExportCSV(String fileName, Boolean legacyFormat)
        {
            SortByDisplayName();

            String header;
            if (legacyFormat)
            {
                // Legacy column names map to the same device values as their modern names in the
                // switch below. Examples are "Display Name", "DistinguishedName", "protocols" and
                // "Counter".
                header = "FirstName,LastName,Title,Company,Department,DistinguishedName,LegacyDN,Display Name,Alias,Type,2-Way,Service,protocols,PIN,Alternate PIN,Use Alternate PIN,Legacy Maximum Page Length,Features,Counter,Weekday Time Restrictions,Weekend Time Restrictions,RemindersEnable,RemindersFromDN";
            }
            else
            {
                // This must run before File.CreateText below, because CreateText truncates the
                // file whose header is being reused.
                header = ReadCSVHeader(fileName);
                if (header == null)
                {
                    header = "displayName,alias,cn,parentDN,addressType,proxySMTP,memberOf,firstName,lastName,title,company,department,deviceType,serviceProvider,accessList,primaryPIN,alternatePIN,useAlternatePIN,encryptPIN,sendCounter,counterValue,overrideFormat,sendFrom,sendSubject,sendBody,restrictWeekday,restrictWeekend,remindersMailboxDN,remindersOnlyWhenOutOfOffice,ccTo";
                }
            }

            using (StreamWriter writer = File.CreateText(fileName))
            {
                writer.WriteLine(header);

                // Splitting on every comma means a header name that itself contains a comma would
                // be split into two columns.
                String[] headerFields = header.Split(new Char[] { ',' });

                foreach (Device device in this)
                {
                    String csvLine = "";
                    foreach (String headerField in headerFields)
                    {
                        // Lower-casing makes the column match case-insensitive, so "DisplayName",
                        // "displayname" and "Display Name" all reach the same case.
                        String lc = headerField.ToLower();
                        switch(lc)
                        {
                        case "displayname":
                        case "display name":
                            csvLine += ConvertToCSVField(device.displayName);
                            break;

                        case "alias":
                            csvLine += ConvertToCSVField(device.ADmailNickname);
                            break;

                        case "cn":
                            csvLine += ConvertToCSVField(device.ADcn);
                            break;

                        case "parentdn":
                        // The legacy "DistinguishedName" column is given the parent DN, the same
                        // value as "parentDN", and not the device's own DN.
                        case "distinguishedname":
                            csvLine += ConvertToCSVField(device.ADparentDN);
                            break;

                        case "legacyexchangedn":
                        case "legacydn":
                            csvLine += ConvertToCSVField(device.ADlegacyExchangeDN);
                            break;

                        case "addresstype":
                            csvLine += ConvertToCSVField(device.ADaddressType);
                            break;

                        case "proxysmtp":
                            csvLine += ConvertToCSVField(device.GetProxyAddress("SMTP"));
                            break;

                        case "memberof":
                            // The memberOf and ccTo values come from GetGroupMembershipDNs and
                            // GetCCDNs. Import splits these same columns on ";;".
                            csvLine += ConvertToCSVField(device.GetGroupMembershipDNs());
                            break;

                        case "firstname":
                            csvLine += ConvertToCSVField(device.ADgivenName);
                            break;

                        case "lastname":
                            csvLine += ConvertToCSVField(device.ADsn);
                            break;

                        case "title":
                            csvLine += ConvertToCSVField(device.ADtitle);
                            break;

                        case "company":
                            csvLine += ConvertToCSVField(device.ADcompany);
                            break;

                        case "department":
                            csvLine += ConvertToCSVField(device.ADdepartment);
                            break;

                        case "devicetype":
                            csvLine += ConvertToCSVField(device.GetTypeEXCSVName());
                            break;

                        case "type":
                            csvLine += ConvertToCSVField(device.GetTypeEXLegacyCSVName());
                            break;

                        case "2-way":
                            // The custom format has a positive, a negative and a zero section.
                            // Convert.ToInt16(true) is 1 and prints "Yes", and false is 0 and
                            // prints "No". The legacy columns use Yes/No, while the modern flag
                            // columns below use the Y;;N form to get Y or N.
                            csvLine += String.Format(",{0:Yes;;No}", Convert.ToInt16(device.capable2Way));
                            break;

                        case "service":
                        case "serviceprovider":
                            // The provider is looked up by the device's serviceProviderGUID. When
                            // no provider has that guid, the device's stored legacy provider name
                            // is written instead, so an unresolved provider still exports a name.
                            ServiceProvider sp = parentDatabase.serviceProviders.FindServiceProviderByGUID(device.serviceProviderGUID);
                            if (sp != null)
                            {
                                csvLine += ConvertToCSVField(sp.displayName);
                            }
                            else
                            {
                                csvLine += ConvertToCSVField(device.legacyServiceProviderName);
                            }
                            break;

                        case "accesslist":
                        case "protocols":
                            csvLine += ConvertToCSVField(device.address);
                            break;

                        // With singlePIN the TAP PIN alone is written. Otherwise the TAP, SNPP,
                        // WCTP, SMPP and SMTP PINs are joined with '~', for example 1234~~5678~~
                        // when only TAP and WCTP are set.
                        case "primarypin":
                            String pinp;
                            if (device.singlePIN)
                            {
                                pinp = device.PINTAP;
                            }
                            else
                            {
                                pinp = String.Format("{0}~{1}~{2}~{3}~{4}",
                                    device.PINTAP, device.PINSNPP, device.PINWCTP, device.PINSMPP, device.PINSMTP);
                            }
                            csvLine += ConvertToCSVField(pinp);
                            break;

                        case "pin":
                            String pin;
                            if (device.singlePIN)
                            {
                                pin = device.PINTAP;
                            }
                            else
                            {
                                pin = String.Format("{0}~{1}~{2}~{3}~{4}",
                                    device.PINTAP, device.PINSNPP, device.PINWCTP, device.PINSMPP, device.PINSMTP);
                            }
                            // Unlike primaryPIN, the legacy PIN column passes the same single or
                            // '~'-joined value through device.EncodePIN before writing it.
                            csvLine += ConvertToCSVField(device.EncodePIN(pin));
                            break;

                        case "alternatepin":
                            String pintemp;
                            if (device.singlePIN)
                            {
                                pintemp = device.PINTAPTEMP;
                            }
                            else
                            {
                                pintemp = String.Format("{0}~{1}~{2}~{3}~{4}",
                                    device.PINTAPTEMP, device.PINSNPPTEMP, device.PINWCTPTEMP, device.PINSMPPTEMP, device.PINSMTPTEMP);
                            }
                            csvLine += ConvertToCSVField(pintemp);
                            break;

                        case "alternate pin":
                            String pintempa;
                            if (device.singlePIN)
                            {
                                pintempa = device.PINTAPTEMP;
                            }
                            else
                            {
                                pintempa = String.Format("{0}~{1}~{2}~{3}~{4}",
                                    device.PINTAPTEMP, device.PINSNPPTEMP, device.PINWCTPTEMP, device.PINSMPPTEMP, device.PINSMTPTEMP);
                            }
                            // The legacy "Alternate PIN" column passes the alternate PINs through
                            // EncodePIN, while the modern "alternatePIN" column above writes them
                            // as they are.
                            csvLine += ConvertToCSVField(device.EncodePIN(pintempa));
                            break;

                        case "usealternatepin":
                            csvLine += String.Format(",{0:Y;;N}", Convert.ToInt16(device.redirectPIN));
                            break;

                        case "use alternate pin":
                            csvLine += String.Format(",{0:Yes;;No}", Convert.ToInt16(device.redirectPIN));
                            break;

                        case "encryptpin":
                            csvLine += String.Format(",{0:Y;;N}", Convert.ToInt16(device.encryptedPIN));
                            break;

                        case "legacy maximum page length":
                            csvLine += String.Format(",{0}", device.legacyMaxLength);
                            break;

                        // Packs the flags into one number: 0x01 is sendCounter, and 0x02, 0x04 and
                        // 0x08 are sendFrom, sendSubject and sendBody. The last three count only
                        // when overrideFormat is set. For example, counter plus override with
                        // subject only gives 1 | 4 = 5, and without overrideFormat the same device
                        // gives 1.
                        case "features":
                            Int16 temp = 0;
                            if (device.sendCounter)
                            {
                                temp |= 0x01;
                            }
                            if (device.overrideFormat)
                            {
                                if (device.sendFrom)
                                {
                                    temp |= 0x02;
                                }
                                if (device.sendSubject)
                                {
                                    temp |= 0x04;
                                }
                                if (device.sendBody)
                                {
                                    temp |= 0x08;
                                }
                            }
                            csvLine += String.Format(",{0}", temp);
                            break;

                        case "sendcounter":
                            csvLine += String.Format(",{0:Y;;N}", Convert.ToInt16(device.sendCounter));
                            break;

                        case "countervalue":
                        case "counter":
                            csvLine += String.Format(",{0}", device.counterValue);
                            break;

                        case "overrideformat":
                            csvLine += String.Format(",{0:Y;;N}", Convert.ToInt16(device.overrideFormat));
                            break;

                        case "sendfrom":
                            csvLine += String.Format(",{0:Y;;N}", Convert.ToInt16(device.sendFrom));
                            break;

                        case "sendsubject":
                            csvLine += String.Format(",{0:Y;;N}", Convert.ToInt16(device.sendSubject));
                            break;

                        case "sendbody":
                            csvLine += String.Format(",{0:Y;;N}", Convert.ToInt16(device.sendBody));
                            break;

                        case "restrictweekday":
                        case "weekday time restrictions":
                            // Availability masks are written in lower-case hex with no prefix.
                            // Import reads them back with Convert.ToUInt32(value, 16).
                            csvLine += String.Format(",{0:x}", device.weekdayAvailability);
                            break;

                        case "restrictweekend":
                        case "weekend time restrictions":
                            csvLine += String.Format(",{0:x}", device.weekendAvailability);
                            break;

                        case "remindersmailboxdn":
                        case "remindersfromdn":
                            csvLine += ConvertToCSVField(device.remindersMailboxDN);
                            break;

                        case "remindersonlywhenoutofoffice":
                        case "remindersenable":
                            csvLine += String.Format(",{0:Y;;N}", Convert.ToInt16(device.remindersOnlyWhenOutOfOffice));
                            break;

                        case "ccto":
                            csvLine += ConvertToCSVField(device.GetCCDNs());
                            break;

                        default:
                            // An unrecognised column still gets an empty field, so every row keeps
                            // one field per header column.
                            csvLine += ConvertToCSVField("");
                            break;
                        }
                    }         
                    
                    // Every field was written with a leading comma, so dropping the first
                    // character leaves a row whose fields line up with the header. The header
                    // always splits into at least one field, so the row is never empty here.
                    csvLine = csvLine.Substring(1);
                    writer.WriteLine(csvLine);
                }
            }
        }

        /// <summary>
        /// Ensures filePath ends in a backslash, then writes every device followed by the
        /// database's groups into Devices.dat in that folder. The service providers write
        /// themselves next, given the same folder path. Devices are written in the list's current
        /// order.
        /// </summary>
        public void ExportPM4(String filePath)
        {
            if (!filePath.EndsWith("\\"))
            {
                filePath += "\\";
            }
            String fileName = filePath + "Devices.dat";
            using (StreamWriter writer = File.CreateText(fileName))
            {
                foreach (Device device in this)
                {
                    device.PM4Write(writer);
                }
                parentDatabase.groups.PM4Write(writer);
            }

            parentDatabase.serviceProviders.PM4Write(filePath);
        }

        /// <summary>
        /// Appends devices read from Devices.dat in the given folder and does not clear the list
        /// first. Each line is trimmed of leading whitespace, because an empty char array makes
        /// TrimStart remove white space. A line equal to BEGINDEVICE starts a new Device, whose
        /// PM4Read goes on reading from the same reader. Lines it does not consume are skipped
        /// here, including the group records that ExportPM4 writes after the devices.
        /// </summary>
        public void PM4Load(String filePath)
        {
            if (!filePath.EndsWith("\\"))
            {
                filePath += "\\";
            }
            String fileName = filePath + "Devices.dat";
            using (StreamReader reader = File.OpenText(fileName))
            {
                while (!reader.EndOfStream)
                {
                    String buff = reader.ReadLine();
                    buff = buff.TrimStart(new char[0]);
                    if (0 == buff.CompareTo("BEGINDEVICE"))
                    {
                        Device device = new Device(parentDatabase);
                        device.PM4Read(reader);
                        this.Add(device);
                    }
                }
                reader.Close();
            }
        }

        /// <summary>
        /// Reads a CSV whose first line names the columns, creates a Device for each row, and sets
        /// each device's address type before the row's own addressType column can override it. Each
        /// device is written to the directory with ADWrite and added to the list. The ccTo DNs are
        /// resolved only after all rows are in, so copies can point at devices that appear later in
        /// the same file.
        /// </summary>
        public void ImportEXCSV(String fileName, string addressType)
        {
            using (StreamReader reader = File.OpenText(fileName))
            {
                List<deviceCCs> ccList = new List<deviceCCs>();
                // The header is read straight from the reader. The TextFieldParser built on the
                // same reader then starts at the second line, and the header is split on bare
                // commas while data rows get full CSV parsing.
                String header = reader.ReadLine();
                String[] headerFields = header.Split(new Char[] { ',' });

                TextFieldParser parser = new TextFieldParser(reader);

                parser.SetDelimiters(new string[] { "," });

                while (!parser.EndOfData)
                {
                    String[] data;
                    data = parser.ReadFields();

                    // A row whose field count differs from the header's is skipped entirely, with
                    // no device and no error, because field i is matched to header column i.
                    if (data.Length == headerFields.Length)
                    {
                        Device device = new Device(parentDatabase);
                        device.ADaddressType = addressType;

                        deviceCCs cc = new deviceCCs();

                        for (Int16 i = 0; i < data.Length; i++)
                        {
                            String fieldValue = data[i];
                            // Removes all leading and trailing quote characters from a value that
                            // is both opened and closed by a quote, so ""x"" becomes x.
                            if (fieldValue.StartsWith("\"") && fieldValue.EndsWith("\""))
                            { 
                                fieldValue = fieldValue.TrimStart(new char[] { '"' }).
                                    TrimEnd(new char[] { '"' });
                            }
                            switch(headerFields[i].ToLower())
                            {
                            case "displayname":
                            case "display name":
                                device.displayName = fieldValue;
                                break;

                            case "alias":
                                device.ADmailNickname = fieldValue;
                                break;

                            case "cn":
                                device.ADcn = fieldValue;
                                break;

                            case "parentdn":
                            case "distinguishedname":
                                device.ADparentDN = fieldValue;
                                break;

                            case "legacyexchangedn":
                            case "legacydn":
                                device.ADlegacyExchangeDN = fieldValue;
                                break;

                            case "addresstype":
                                device.ADaddressType = fieldValue;
                                break;

                            case "proxysmtp":
                                device.ADproxyAddresses.Add(String.Format("SMTP:{0}", fieldValue));
                                break;

                            case "memberof":
                                // memberOf holds group DNs separated by ";;". Each non-empty DN is
                                // matched to an existing group, or added by DN when absent. If
                                // adding fails, the exception is swallowed and that membership is
                                // dropped, while the rest of the row goes on.
                                Byte[] dnPackBuffer = Encoding.ASCII.GetBytes(fieldValue);
                                MemoryStream dnPackStream = new MemoryStream(dnPackBuffer);
                                TextFieldParser dnPackParser = new TextFieldParser(dnPackStream);
                                dnPackParser.SetDelimiters(new string[] { ";;" });
                                String[] dnPack = dnPackParser.ReadFields();
                                if (dnPack != null)
                                {
                                    foreach (String dn in dnPack)
                                    {
                                        if (dn.Length > 0)
                                        {
                                            Group group = parentDatabase.groups.ADFindByDN(dn);
                                            if (group == null)
                                            {
                                                try
                                                {
                                                    group = parentDatabase.groups.ADAddByDN(dn);
                                                }
                                                catch (Exception)
                                                {
                                                }
                                            }
                                            if (group != null)
                                            {
                                                group.AddDevice(device);
                                            }
                                        }
                                    }
                                }
                                break;

                            case "firstname":
                                device.ADgivenName = fieldValue;
                                break;

                            case "lastname":
                                device.ADsn = fieldValue;
                                break;

                            case "title":
                                device.ADtitle = fieldValue;
                                break;

                            case "company":
                                device.ADcompany = fieldValue;
                                break;

                            case "department":
                                device.ADdepartment = fieldValue;
                                break;

                            case "devicetype":
                                // Device type is the index of the name in deviceTypeEXCSVName,
                                // compared ignoring case. An unknown name leaves deviceType as the
                                // new Device has it. The legacy "type" column does the same
                                // against deviceTypeEXLegacyCSVName.
                                Int32 typeIndex = Array.FindIndex<String>(device.deviceTypeEXCSVName, delegate(String s) { return s.Equals(fieldValue, StringComparison.CurrentCultureIgnoreCase); });
                                if (typeIndex != -1)
                                {
                                    device.deviceType = typeIndex;
                                }
                                break;

                            case "type":
                                Int32 legacyTypeIndex = Array.FindIndex<String>(device.deviceTypeEXLegacyCSVName, delegate(String s) { return s.Equals(fieldValue, StringComparison.CurrentCultureIgnoreCase); });
                                if (legacyTypeIndex != -1)
                                {
                                    device.deviceType = legacyTypeIndex;
                                }
                                break;

                            case "2-way":
                                // Any value starting with Y or y counts as true, so "Yes", "Y" and
                                // "yes" all work. Anything else, including an empty field, gives
                                // false. The other flag columns below follow the same rule.
                                device.capable2Way = fieldValue.StartsWith("Y", StringComparison.CurrentCultureIgnoreCase);
                                break;

                            case "serviceprovider":
                            case "service":
                                // The provider is matched by display name. When no provider has
                                // that name, the device's provider guid and legacy name stay as
                                // they were, so the name in the file is not kept.
                                ServiceProvider sp = parentDatabase.serviceProviders.FindServiceProviderByName(fieldValue);
                                if (sp != null)
                                {
                                    device.serviceProviderGUID = sp.guid;
                                    device.legacyServiceProviderName = sp.displayName;
                                }
                                break;

                            case "accesslist":
                            case "access list":
                            case "protocols":
                                device.address = fieldValue;
                                break;

                            case "primarypin":
                                // Saves encryptedPIN and restores it after TokenizePIN, so this
                                // column never changes that flag and only the encryptPIN column
                                // sets it. The legacy PIN column does not restore it.
                                Boolean encrypted = device.encryptedPIN;
                                device.TokenizePIN(fieldValue);
                                device.encryptedPIN = encrypted;
                                break;

                            case "pin":
                                device.TokenizePIN(fieldValue);
                                break;

                            case "alternatepin":
                            case "alternate pin":
                                device.TokenizeAlternatePIN(fieldValue);
                                break;

                            case "usealternatepin":
                            case "use alternate pin":
                                device.redirectPIN = fieldValue.StartsWith("Y", StringComparison.CurrentCultureIgnoreCase);
                                break;

                            case "encryptpin":
                                device.encryptedPIN = fieldValue.StartsWith("Y", StringComparison.CurrentCultureIgnoreCase);
                                break;

                            case "legacy maximum page length":
                                device.legacyMaxLength = fieldValue;
                                break;

                            // Accepts either a Y/N value, which sets only sendCounter, or the
                            // numeric bit mask written by ExportCSV. For the mask, any value above
                            // 1 turns overrideFormat on. For example, 5 gives sendCounter,
                            // overrideFormat and sendSubject, while 1 gives sendCounter only with
                            // overrideFormat off. A non-numeric value that is not Y or N throws
                            // from Convert.ToInt16.
                            case "features":
                                if (fieldValue.Length > 0)
                                {
                                    if (fieldValue.StartsWith("Y", StringComparison.CurrentCultureIgnoreCase))
                                    {
                                        device.sendCounter = true;
                                    }
                                    else if (fieldValue.StartsWith("N", StringComparison.CurrentCultureIgnoreCase))
                                    {
                                        device.sendCounter = false;
                                    }
                                    else
                                    {
                                        Int16 features = Convert.ToInt16(fieldValue);
                                        device.overrideFormat = features > 1;
                                        device.sendFrom = Convert.ToBoolean(features & 0x02);
                                        device.sendSubject = Convert.ToBoolean(features & 0x04);
                                        device.sendBody = Convert.ToBoolean(features & 0x08);
                                        device.sendCounter = Convert.ToBoolean(features & 0x01);
                                    }
                                }
                                break;

                            case "sendcounter":
                                device.sendCounter = fieldValue.StartsWith("Y", StringComparison.CurrentCultureIgnoreCase);
                                break;

                            case "countervalue":
                            case "counter":
                                // Empty counter and availability fields leave the default values.
                                // A non-empty field that does not parse throws and ends the
                                // import.
                                if (fieldValue.Length > 0)
                                {
                                    device.counterValue = Convert.ToInt32(fieldValue);
                                }
                                break;

                            case "overrideformat":
                                device.overrideFormat = fieldValue.StartsWith("Y", StringComparison.CurrentCultureIgnoreCase);
                                break;

                            case "sendfrom":
                                device.sendFrom = fieldValue.StartsWith("Y", StringComparison.CurrentCultureIgnoreCase);
                                break;

                            case "sendsubject":
                                device.sendSubject = fieldValue.StartsWith("Y", StringComparison.CurrentCultureIgnoreCase);
                                break;

                            case "sendbody":
                                device.sendBody = fieldValue.StartsWith("Y", StringComparison.CurrentCultureIgnoreCase);
                                break;

                            case "restrictweekday":
                            case "weekday time restrictions":
                                if (fieldValue.Length > 0)
                                {
                                    device.weekdayAvailability = Convert.ToUInt32(fieldValue, 16);
                                }
                                break;

                            case "restrictweekend":
                            case "weekend time restrictions":
                                if (fieldValue.Length > 0)
                                {
                                    device.weekendAvailability = Convert.ToUInt32(fieldValue, 16);
                                }
                                break;

                            case "remindersmailboxdn":
                            case "remindersfromdn":
                                device.remindersMailboxDN = fieldValue;
                                break;

                            case "remindersonlywhenoutofoffice":
                            case "remindersenable":
                                device.remindersOnlyWhenOutOfOffice = fieldValue.StartsWith("Y", StringComparison.CurrentCultureIgnoreCase);
                                break;

                            case "ccto":
                                // ccTo uses the same ";;" packing as memberOf. Surrounding quotes
                                // are stripped from each DN, and empty entries are dropped. The
                                // DNs are only collected here, and the second pass turns them into
                                // forwarding addresses.
                                Byte[] ccListBuffer = Encoding.ASCII.GetBytes(fieldValue);
                                MemoryStream ccPackStream = new MemoryStream(ccListBuffer);
                                TextFieldParser ccPackParser = new TextFieldParser(ccPackStream);
                                ccPackParser.SetDelimiters(new string[] { ";;" });
                                String[] ccListPack = ccPackParser.ReadFields();
                                if (ccListPack != null)
                                {
                                    foreach (String ccDN in ccListPack)
                                    {
                                        String dn = ccDN;
                                        if (dn.StartsWith("\"") && dn.EndsWith("\""))
                                        {
                                            dn = dn.TrimStart(new char[] { '"' }).
                                                TrimEnd(new char[] { '"' });
                                        }
                                        if (dn.Length > 0)
                                        {
                                            cc.dnList.Add(dn);
                                        }
                                    }
                                }
                                break;
                            }
                        }
                        // The device is written before its guid is copied into cc. The second pass
                        // finds it again by that guid.
                        device.ADWrite();
                        cc.guid = device.guid;
                        this.Add(device);
                        ccList.Add(cc);
                    }
                }
                // This second pass runs after every row is loaded, so a copy target imported from
                // the same file is found by its DN. Other targets are read from the directory and
                // added to the list; if that read fails, no entry is made for that target.
                foreach (deviceCCs cc in ccList)
                {
                    // A device not found by guid gets no forwarding addresses, and its collected
                    // ccTo DNs are ignored.
                    Device device = this.FindByGuid(cc.guid);
                    if (device != null)
                    {
                        foreach (String dn in cc.dnList)
                        {
                            Device ccDevice = this.FindByDN(dn);
                            if (ccDevice == null)
                            {
                                // A DN not in the list is read from the directory as a new Device
                                // and appended. If ADRead throws, that DN is skipped.
                                ccDevice = new Device(parentDatabase);
                                try
                                {
                                    ccDevice.ADRead(dn, parentDatabase.groups);
                                    this.Add(ccDevice);
                                }
                                catch (Exception)
                                {
                                    ccDevice = null;
                                }
                            }
                            if (ccDevice != null)
                            {
                                // Binds to the DN and adds the object's directory guid to the
                                // forwarding addresses, so copies are stored by guid and not by
                                // DN.
                                DirectoryEntry deviceDE = new DirectoryEntry(String.Format("LDAP://{0}", dn));
                                if (deviceDE != null)
                                {
                                    device.forwardingAddresses.Add(deviceDE.Guid);
                                }
                            }
                        }
                        // The device is written a second time only if at least one copy target was
                        // resolved. Devices without copies keep the write from the first pass.
                        if (device.forwardingAddresses.Count > 0)
                        {
                            device.ADWrite();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes every device in list order with ADWrite. An exception from one device stops the
        /// loop, so later devices are not written.
        /// </summary>
        public void ADSave()
        {
            foreach (Device device in this)
            {
                device.ADWrite();
            }
        }

        /// <summary>
        /// Appends, without clearing the list, every directory object whose targetAddress starts
        /// with the escaped address type and a colon. Each one is read with the three extra
        /// property names passed through to ADRead. Progress and errors go to the calling cmdlet
        /// when one is given, and otherwise they are silent. Returns 0, or the HRESULT of a failure
        /// in the search itself.
        /// </summary>
        public Int32 ADLoad(String addressType, String data1Property, String data2Property, String data3Property, Cmdlet callingCmdlet)
        {
            DirectorySearcher deviceSearcher;
            SearchResultCollection devices;

            try
            {
                if (callingCmdlet != null)
                {
                    callingCmdlet.WriteVerbose("Reading device database from Active Directory.");
                }

                // For example, an addressType of PAGE gives the filter (targetAddress=PAGE:*),
                // which matches any value starting with "PAGE:".
                deviceSearcher = new DirectorySearcher(String.Format("(targetAddress={0}:*)", EscapeLdapFilterValue(addressType)));
                // Setting a page size makes FindAll use a paged search, so results beyond the
                // server's per-query size limit are still returned, 1000 per page.
                deviceSearcher.PageSize = 1000;
                devices = deviceSearcher.FindAll();

                foreach (SearchResult de in devices)
                {
                    String dn = de.Path.Substring(7);
                    
                    if (callingCmdlet != null)
                    {
                        callingCmdlet.WriteVerbose(String.Format("Reading device at {0}.", dn));
                    }

                    try
                    {
                        Device device = new Device(parentDatabase);
                        device.ADRead(dn, parentDatabase.groups, data1Property, data2Property, data3Property);
                        this.Add(device);
                    }
                    catch (Exception ex)
                    {
                        if (callingCmdlet != null)
                        {
                            // A device that fails to read is reported and skipped, and the loop
                            // goes on with the next result. Only a failure outside this inner try
                            // reaches the outer catch and ends the load.
                            callingCmdlet.WriteError(new ErrorRecord(ex, String.Format("An error was encountered while reading the device {0} from Active Directory. {1}", dn, ex.Message), ErrorCategory.ReadError, null));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (callingCmdlet != null)
                {
                    callingCmdlet.WriteError(new ErrorRecord(ex, String.Format("An error was encountered while reading the device database from Active Directory. {0}", ex.Message), ErrorCategory.ReadError, null));
                }

                // The exception is turned into its HRESULT, so a caller checks for a non-zero
                // return instead of catching.
                return Marshal.GetHRForException(ex);
            }

            return 0;
        }

        /// <summary>
        /// Reloads the list: clears the devices and the database's groups, then reads the devices under
        /// searchRoot (an LDAP path, or null for the default naming context) whose targetAddress has the
        /// address type and, when restrictProperty is set, whose restrictProperty contains restrictKeyword.
        /// Returns 0 or the HRESULT of the failure; a device that cannot be read is skipped.
        /// </summary>
        public Int32 ADLoad(String addressType, String searchRoot, String restrictProperty, String restrictKeyword)
        {
            // Groups are cleared along with the devices, because ADRead rebuilds group membership
            // into parentDatabase.groups as each device loads.
            this.Clear();
            parentDatabase.groups.Clear();
            try
            {
                String filter = String.Format("(targetAddress={0}:*)", EscapeLdapFilterValue(addressType));
                if (!String.IsNullOrEmpty(restrictProperty))
                {
                    // Adds a substring match on restrictProperty. For example, an addressType of
                    // PAGE, a restrictProperty of description and a keyword of x give
                    // (&(targetAddress=PAGE:*)(description=*x*)). An empty keyword gives
                    // (description=*), which only needs the property to be present. The property
                    // name is inserted as it is, and only the keyword is escaped.
                    filter = String.Format("(&{0}({1}=*{2}))", filter, restrictProperty,
                        String.IsNullOrEmpty(restrictKeyword) ? "" : EscapeLdapFilterValue(restrictKeyword) + "*");
                }
                DirectorySearcher deviceSearcher = new DirectorySearcher(filter);
                if (!String.IsNullOrEmpty(searchRoot))
                {
                    // Without a searchRoot, the searcher keeps its default root.
                    deviceSearcher.SearchRoot = new DirectoryEntry(searchRoot);
                }
                deviceSearcher.PageSize = 1000;
                foreach (SearchResult de in deviceSearcher.FindAll())
                {
                    try
                    {
                        Device device = new Device(parentDatabase);
                        // Devices that fail to read are skipped with no report, unlike the cmdlet
                        // overload above.
                        device.ADRead(de.Path.Substring(7), parentDatabase.groups);
                        this.Add(device);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                return Marshal.GetHRForException(ex);
            }
            return 0;
        }
    }

    /// <summary>
    /// Root object that owns the group, device and service provider lists and the default directory
    /// locations for new objects. Each list is given this instance, so lists reach one another
    /// through it.
    /// </summary>
    public class Database
    {
        public GroupList groups;
        public DeviceList devices;
        public ServiceProviderList serviceProviders;

        /// <summary>
        /// Both default OUs start empty and are set by the constructor from RootDSE.
        /// </summary>
        public String defaultDeviceADOU = "";
        public String defaultGroupADOU = "";
        /// <summary>
        /// Default address type. It is the prefix that the ADLoad searches match in targetAddress,
        /// for example PAGE:*.
        /// </summary>
        public String defaultDeviceADAddressType = "PAGE";

        /// <summary>
        /// Where the devices are kept: 4 = the directory, 5 = an OLE DB database (the registry Mode).
        /// </summary>
        public int databaseId = 4;

        public Database()
        {
            // The lists are built before the directory is contacted, so they exist even if reading
            // RootDSE below throws.
            groups = new GroupList(this);
            devices = new DeviceList(this);
            serviceProviders = new ServiceProviderList(this);

            DirectoryEntry rootDSE = new DirectoryEntry("LDAP://RootDSE");
            if (rootDSE != null)
            {
                // Both defaults become CN=Users under the domain's default naming context. A
                // context of DC=corp,DC=local, for instance, gives CN=Users,DC=corp,DC=local for
                // devices and groups alike.
                defaultDeviceADOU = String.Format("CN=Users,{0}", rootDSE.Properties["defaultNamingContext"].Value);
                defaultGroupADOU = String.Format("CN=Users,{0}", rootDSE.Properties["defaultNamingContext"].Value);
            }
        }
    }
}
