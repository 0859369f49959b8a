using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Management.Automation;


namespace Nortalia.PageMaster
{
    /// <summary>
    /// A list of service providers that can be loaded from the legacy binary database and exported
    /// to the text configuration file. Display names are kept unique while loading.
    /// </summary>
    public class ServiceProviderList : List<ServiceProvider>
    {
        /// <summary>
        /// Held only for reference; no method shown reads it.
        /// </summary>
        private Database parentDatabase;

        public ServiceProviderList(Database database)
        {
            // Setup the Service Provider list and establish the parent Database it belongs to.
            parentDatabase = database;
        }

        /// <summary>
        /// Matching is an ordinal-sensitive, case-sensitive CompareTo equality. Returns null when
        /// no provider has that name, and the first match when more than one does.
        /// </summary>
        public ServiceProvider FindServiceProviderByName(string displayName)
        {
            ServiceProvider service;

            // Each stored displayName must be non-null, or the delegate throws when it reaches
            // that entry.
            service = this.Find(delegate(ServiceProvider sp)
            { return sp.displayName.CompareTo(displayName) == 0; });

            return service;
        }

        /// <summary>
        /// Returns null when no provider carries that GUID.
        /// </summary>
        public ServiceProvider FindServiceProviderByGUID(Guid serviceGUID)
        {
            ServiceProvider service;

            service = this.Find(delegate(ServiceProvider sp)
            { return sp.guid == serviceGUID; });

            return service;
        }

        /// <summary>
        /// Returns 0 on success or the HRESULT of the exception that stopped the read. Providers
        /// read before a failure stay in the list, and callingCmdlet may be null to run silently.
        /// </summary>
        public int ADLoadList(string serverName, Cmdlet callingCmdlet)
        {
            // Load The Service Managers from the server directory.
            string filename = string.Format(@"\\{0}\PageMasterEX\Services.dat", serverName);
            // result holds the byte count from each read and is compared with the count requested
            // to detect a truncated record.
            int result, fieldLength;
            ServiceProvider service;
            short version, length;
            // Every length-prefixed field is read into this buffer, so a single field longer than
            // 1024 bytes throws and ends the load through the catch block.
            byte[] buffer = new byte[1024];

            // Report Progress
            if (callingCmdlet != null)
            {
                // Verbose output only appears when the caller runs the cmdlet with -Verbose.
                callingCmdlet.WriteVerbose(String.Format("Reading service provider database from {0}.", filename));
            }
            
            // Try to open the file and read the header information.
            try
            {
                // Open the Services.dat file
                using (FileStream file = System.IO.File.OpenRead(filename))

      		    // Loop until we read in all of the Service Providers from the file.
                while (true)
                {
                    // Setup us a new Service Provider object
                    service = new ServiceProvider();

                    // Read the version field in the file...
                    result = file.Read(buffer, 0, 2);
                    // A short read here is the normal end of the file; elsewhere it drops the
                    // partial record and keeps everything added so far.
                    if (result != 2)
                    {
                        // Not as many bytes that are expected so we leave.
                        break;
                    }
                    // Each record starts with a little-endian version number that decides which
                    // optional fields come next.
                    version = BitConverter.ToInt16(buffer, 0);

                    // Records of version 3 or later carry an extra 4-byte pages-per-call value
                    // before the other fields.
                    if (version >= 3)
                    {
                        // Read the legacyEXPagesPerCall field in the file...
                        result = file.Read(buffer, 0, 4);
                        if (result != 4)
                        {
                            // Not as many bytes that are expected so we leave.
                            break;
                        }
                        // Records older than version 3 leave this at 0.
                        service.legacyEXPagesPerCall = BitConverter.ToInt32(buffer, 0);
                    }

                    // Records of version 2 or later add the numeric PIN delay string, so version 1
                    // records start at the separator.
                    if (version >= 2)
                    {
                        // Read the legacyEXNumericPINDelay field in the file...
                        result = file.Read(buffer, 0, 2);
                        if (result != 2)
                        {
                            // Not as many bytes that are expected so we leave.
                            break;
                        }
                        // String fields are a 2-byte length followed by that many bytes, and the
                        // length counts a trailing terminator byte.
                        fieldLength = BitConverter.ToInt16(buffer, 0);
                        result = file.Read(buffer, 0, fieldLength);
                        if (result != fieldLength)
                        {
                            // Not as many bytes that are expected so we leave.
                            break;
                        }
                        // fieldLength - 1 strips the terminator; for example, a length of 4 yields
                        // 3 characters. A length of 0 makes the count -1 and throws.
                        service.legacyEXNumericPINDelay = Encoding.ASCII.GetString(buffer, 0, fieldLength - 1);
                    }

                    // Read the legacyEXNumericSeparator field in the file...
                    result = file.Read(buffer, 0, 2);
                    if (result != 2)
                    {
                        // Not as many bytes that are expected so we leave.
                        break;
                    }
                    // The same length-prefixed layout and terminator rule apply to every string
                    // field that follows.
                    fieldLength = BitConverter.ToInt16(buffer, 0);
                    result = file.Read(buffer, 0, fieldLength);
                    if (result != fieldLength)
                    {
                        // Not as many bytes that are expected so we leave.
                        break;
                    }
                    service.legacyEXNumericSeparator = Encoding.ASCII.GetString(buffer, 0, fieldLength - 1);

                    // Read the legacyEXAlphaPassword field in the file...
                    result = file.Read(buffer, 0, 2);
                    if (result != 2)
                    {
                        // Not as many bytes that are expected so we leave.
                        break;
                    }
                    fieldLength = BitConverter.ToInt16(buffer, 0);
                    result = file.Read(buffer, 0, fieldLength);
                    if (result != fieldLength)
                    {
                        // Not as many bytes that are expected so we leave.
                        break;
                    }
                    service.legacyEXAlphaPassword = Encoding.ASCII.GetString(buffer, 0, fieldLength - 1);

                    // Read the legacyEXMaxLength field in the file...
                    result = file.Read(buffer, 0, 2);
                    if (result != 2)
                    {
                        // Not as many bytes that are expected so we leave.
                        break;
                    }
                    // A fixed 2-byte integer with no length prefix.
                    service.legacyEXMaxLength = BitConverter.ToInt16(buffer, 0);

                    // Read the displayName field in the file...
                    result = file.Read(buffer, 0, 2);
                    if (result != 2)
                    {
                        // Not as many bytes that are expected so we leave.
                        break;
                    }
                    fieldLength = BitConverter.ToInt16(buffer, 0);
                    result = file.Read(buffer, 0, fieldLength);
                    if (result != fieldLength)
                    {
                        // Not as many bytes that are expected so we leave.
                        break;
                    }
                    // This becomes the key for duplicate detection below.
                    service.displayName = Encoding.ASCII.GetString(buffer, 0, fieldLength - 1);

                    // Read the legacyEXAlphaBaudRate field in the file...
                    result = file.Read(buffer, 0, 2);
                    if (result != 2)
                    {
                        // Not as many bytes that are expected so we leave.
                        break;
                    }
                    fieldLength = BitConverter.ToInt16(buffer, 0);
                    result = file.Read(buffer, 0, fieldLength);
                    if (result != fieldLength)
                    {
                        // Not as many bytes that are expected so we leave.
                        break;
                    }
                    service.legacyEXAlphaBaudRate = Encoding.ASCII.GetString(buffer, 0, fieldLength - 1);

                    // Read the legacyEXNumericDelay field in the file...
                    result = file.Read(buffer, 0, 2);
                    if (result != 2)
                    {
                        // Not as many bytes that are expected so we leave.
                        break;
                    }
                    fieldLength = BitConverter.ToInt16(buffer, 0);
                    result = file.Read(buffer, 0, fieldLength);
                    if (result != fieldLength)
                    {
                        // Not as many bytes that are expected so we leave.
                        break;
                    }
                    service.legacyEXNumericDelay = Encoding.ASCII.GetString(buffer, 0, fieldLength - 1);

                    // Read the legacyEXServiceType field in the file...
                    result = file.Read(buffer, 0, 2);
                    if (result != 2)
                    {
                        // Not as many bytes that are expected so we leave.
                        break;
                    }
                    fieldLength = BitConverter.ToInt16(buffer, 0);
                    result = file.Read(buffer, 0, fieldLength);
                    if (result != fieldLength)
                    {
                        // Not as many bytes that are expected so we leave.
                        break;
                    }
                    service.legacyEXServiceType = Encoding.ASCII.GetString(buffer, 0, fieldLength - 1);

                    // Read the address field in the file...
                    result = file.Read(buffer, 0, 2);
                    if (result != 2)
                    {
                        // Not as many bytes that are expected so we leave.
                        break;
                    }
                    fieldLength = BitConverter.ToInt16(buffer, 0);
                    result = file.Read(buffer, 0, fieldLength);
                    if (result != fieldLength)
                    {
                        // Not as many bytes that are expected so we leave.
                        break;
                    }
                    service.address = Encoding.ASCII.GetString(buffer, 0, fieldLength - 1);

                    // Read the legacyEXCode field in the file...
                    result = file.Read(buffer, 0, 2);
                    if (result != 2)
                    {
                        // Not as many bytes that are expected so we leave.
                        break;
                    }
                    // The 2-byte code ends the record; the next read starts the following record's
                    // version field.
                    service.legacyEXCode = BitConverter.ToInt16(buffer, 0);

            		// Search through our list of Service Providers to see if it is already in the list.
                    if (FindServiceProviderByName(service.displayName) == null)
                    {
                        // This is a new service provider, so add it to the list.
                        Add(service);
                    }
                }

            }

            catch (Exception ex)
            {
                // Report this error the to user!
                if (callingCmdlet != null)
                {
                    // The error is reported without stopping the pipeline, and the caller decides
                    // what to do from the returned HRESULT.
                    callingCmdlet.WriteError(new ErrorRecord(ex,
                                String.Format("An error was encountered while reading the service provider database from {0}. {1}", filename, ex.Message),
                                ErrorCategory.ReadError,
                                null));

                }
                // Converts the exception into a non-zero HRESULT so that callers can tell a
                // failure apart from the 0 returned on success.
                return System.Runtime.InteropServices.Marshal.GetHRForException(ex);
            }

            // Everything is good so return "no-error" result.
            return (0);
        }

        /// <summary>
        /// Writes every provider to \\serverName\PageMasterEX\Services.dat as the version 3 records that
        /// ADLoadList reads. Returns 0, or the HRESULT of the failure.
        /// </summary>
        public int ADSaveList(string serverName)
        {
            try
            {
                using (BinaryWriter file = new BinaryWriter(File.Create(string.Format(@"\\{0}\PageMasterEX\Services.dat", serverName))))
                {
                    foreach (ServiceProvider service in this)
                    {
                        file.Write((short)3);
                        file.Write(service.legacyEXPagesPerCall);
                        WriteField(file, service.legacyEXNumericPINDelay, service.legacyEXNumericSeparator, service.legacyEXAlphaPassword);
                        file.Write(service.legacyEXMaxLength);
                        WriteField(file, service.displayName, service.legacyEXAlphaBaudRate, service.legacyEXNumericDelay, service.legacyEXServiceType, service.address);
                        file.Write(service.legacyEXCode);
                    }
                }
            }
            catch (Exception ex)
            {
                return System.Runtime.InteropServices.Marshal.GetHRForException(ex);
            }
            return 0;
        }

        /// <summary>
        /// Writes each value as a length (NUL included) and its ASCII bytes with a closing NUL.
        /// </summary>
        private static void WriteField(BinaryWriter file, params string[] values)
        {
            foreach (string value in values)
            {
                byte[] bytes = Encoding.ASCII.GetBytes((value ?? "") + "\0");
                file.Write((short)bytes.Length);
                file.Write(bytes);
            }
        }

        /// <summary>
        /// Overwrites Services.dat in filePath with every provider in list order. The directory
        /// must already exist.
        /// </summary>
        public void PM4Write(string filePath)
        {
            // Make sure that the path ends with a "\".
            if (!(filePath.EndsWith("\\")))
            {
                // For example, "C:\Cfg" becomes "C:\Cfg\" so that the file name joins correctly.
                filePath += "\\";
            }

            // File path pointing to services config file.
            string ondiskpath = filePath + @"Services.dat";

    	    // The using block flushes and closes the file even if writing a provider throws.
    	    using (StreamWriter sw = File.CreateText(ondiskpath))
    	    {
    		    // Export all of the services.
    		    foreach (ServiceProvider serv in this)
    		    {
    			    serv.PM4Write(sw);
    		    }
    	    }
        }
    }
}
