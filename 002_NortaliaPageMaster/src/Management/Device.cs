/*
 * Two PowerShell cmdlets, Get-Device and New-Device, let a shell user read and create PageMaster
 * devices held in Active Directory through a Database object. Each ProcessRecord builds its own
 * Database, loads the service provider list from the primary server and stops if that load returns
 * a nonzero result. Get-Device then loads devices and either exports them to a file in the chosen
 * format or copies each one into a flat Device record for the pipeline. New-Device either
 * bulk-imports from a CSV or client DAT folder, or builds one device from its parameters and
 * writes it to the directory.
 */
using System;
using System.Management.Automation;
using System.Collections.ObjectModel;
using System.DirectoryServices;

namespace Nortalia.PageMaster.Management
{
    // Custom Back ,End class to transport PM3 devices from the PS frontend to the Generic .NET database System
    public class Device
    {
        public string displayName;          // Device Display Name
        /// <summary>
        /// Filled from the loaded device's ADmailNickname.
        /// </summary>
        public string alias;                // AD Alias(mailnickname)
        /// <summary>
        /// Filled from ADGetDistinguishedName on the loaded device.
        /// </summary>
        public string distinguishedName;    // LDAP:// Path to AD Object
        public string legacyExchangeDN;     // Exchange Legacy DN
        public string address;              // PageMaster Client 3 address
        /// <summary>
        /// Filled by asking the loaded device for its SMTP proxy address.
        /// </summary>
        public string proxySMTP;            // SMTP proxy address
    }
    // Custom PS Client Cmdlet to get PM3 devices
    [CmdletAttribute(VerbsCommon.Get, "Device")]
    public class GetDevice : Cmdlet
    {
        #region Parameters

        /// <summary>
        /// Passed to devices.ADLoad to choose which devices are loaded.
        /// </summary>
        [Parameter(Position=0, Mandatory=false, HelpMessage="Address Type of devices to get")]
        public string AddressType = "PAGE";

        [Parameter(Position=1, Mandatory=true, HelpMessage="Name of primary PageMaster/ex server")]
        public string PrimaryServer = "";

        /// <summary>
        /// Left empty, no file is written and the devices go to the pipeline instead.
        /// </summary>
        [Parameter(Position = 2, Mandatory = false, HelpMessage = "Export device list to a file")]
        public string ExportTo = "";

        /// <summary>
        /// Matched case-insensitively, because it is upper-cased first, so "csvlegacy" selects the
        /// CSVLEGACY branch.
        /// </summary>
        [Parameter(Position = 3, Mandatory = false, HelpMessage = "Export format")]
        public string ExportFormat = "CSV";

        [Parameter(Position=4, Mandatory=false, HelpMessage="PageMaster Client Data 1 Mapping")]
        public string Data1Property = "telephoneNumber";

        [Parameter(Position = 5, Mandatory = false, HelpMessage = "PageMaster Client Data 2 Mapping")]
        public string Data2Property = "homePhone";

        /// <summary>
        /// Has no default, so ADLoad receives null for the third mapping unless the user supplies
        /// it.
        /// </summary>
        [Parameter(Position = 6, Mandatory = false, HelpMessage = "PageMaster Client Data 3 Mapping")]
        public string Data3Property;

        #endregion

        /// <summary>
        /// Runs once per input record, and each run starts from a new Database, so nothing loaded
        /// carries over between records.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Create a new PageMaster database object
            Database pmdb = new Database();

            // Load the service provider list from the directory
            if (PrimaryServer!=null && pmdb.serviceProviders.ADLoadList(PrimaryServer, this) != 0)
                return;

            // Load the AD Database
            pmdb.devices.ADLoad(AddressType, Data1Property, Data2Property, Data3Property, this);
            
            // Export to CSV if output file was specified
            if (ExportTo.Length > 0)
            {
                // Determine export format
                switch (ExportFormat.ToUpper())
                {
                        // Export to Legacy SQL Online Update Tool compatible CSV
                    case "CSVLEGACY":
                        {
                            // The true flag selects the legacy column layout; the plain CSV case
                            // below passes false.
                            pmdb.devices.ExportCSV(ExportTo, true);
                            break;
                        }

                        // Export to Online Update Tool CSV
                    case "CSV":
                        {
                            pmdb.devices.ExportCSV(ExportTo, false);
                            break;
                        }

                        // Export to PageMaster Client 4 (Upload Format) DAT files
                    case "PMCLIENT4":
                    case "PMCLIENT5":
                    case "PMCLIENT6":
                        {
                            // Reject a file name in the export path.
                            if (System.IO.Path.GetFileName(ExportTo).Length > 0)
                            {
                                // GetFileName returns an empty string only when the path ends in a
                                // separator: "C:\out\" passes, while "C:\out\dev.dat" and "C:\out"
                                // both fail.
                                WriteWarning("When exporting to PageMaster client data files, do not specify a file name in the ExportTo parameter.  This parameter should only contain a path to which the client DAT files will be written.");
                                return;
                            }
                            // Only a folder is passed, so the DAT file names are chosen by the
                            // export code.
                            pmdb.devices.ExportPM4(ExportTo);
                            break;
                        }
                    default:
                        {
                            WriteWarning("Invalid file format specified.  See help for export file format specifiers.");
                            return;
                        }
                }
                // After any export the cmdlet writes nothing to the pipeline.
                return;
            }

            // Create a collection of PSObjects for the devices in the PageMaster Database
            Collection<PSObject> objList = new Collection<PSObject>();
            foreach (PageMaster.Device pmdevice in pmdb.devices)
            {
                // Copies only the fields a shell user needs into the flat record instead of
                // emitting the full database device.
                Device item = new Device();
                item.displayName = pmdevice.displayName;
                item.alias = pmdevice.ADmailNickname;
                item.distinguishedName = pmdevice.ADGetDistinguishedName();
                item.legacyExchangeDN = pmdevice.ADlegacyExchangeDN;
                item.address = pmdevice.address;
                item.proxySMTP = pmdevice.GetProxyAddress("SMTP");

                // Wrapping the plain object lets PowerShell show its public fields as properties.
                PSObject psObj = PSObject.AsPSObject(item);
                objList.Add(psObj);
            }
            // The whole collection is written as a single pipeline object, not enumerated item by
            // item.
            WriteObject(objList);
        }
    }
    // Custom PS Client Cmdlet to create PM3 devices
    [CmdletAttribute(VerbsCommon.New, "Device")]
    public class NewDevice : Cmdlet
    {
        #region Parameters

        /// <summary>
        /// Becomes the new device's cn.
        /// </summary>
        [Parameter(Position = 0, Mandatory = false)]
        public string Name = "";

        [Parameter(Position = 1, Mandatory = true)]
        public string PrimaryServer = "";

        /// <summary>
        /// Handed to the Device constructor, which receives the database alongside it.
        /// </summary>
        [Parameter(Position = 2, Mandatory = false)]
        public string ServiceProvider = "";

        [Parameter(Position = 3, Mandatory = false)]
        public string PIN = "";

        [Parameter(Position = 4, Mandatory = false)]
        public string Alias = "";

        [Parameter(Position = 5, Mandatory = false)]
        public string DisplayName = "";

        [Parameter(Position = 6, Mandatory = false)]
        public string OrganizationalUnit = "";

        [Parameter(Position = 7, Mandatory = false)]
        public string AddressType = "PAGE";

        [Parameter(Position = 8, Mandatory = false)]
        public string FirstName = "";

        [Parameter(Position = 9, Mandatory = false)]
        public string LastName = "";

        [Parameter(Position = 10, Mandatory = false)]
        public string Title = "";

        [Parameter(Position = 11, Mandatory = false)]
        public string Company = "";

        [Parameter(Position = 12, Mandatory = false)]
        public string Department = "";

        /// <summary>
        /// Non-empty, it switches the cmdlet to bulk import and the per-device parameters below are
        /// not used.
        /// </summary>
        [Parameter(Position = 13, Mandatory = false, HelpMessage = "Import devices from a file")]
        public string ImportFrom = "";

        [Parameter(Position = 14, Mandatory = false, HelpMessage = "Import format")]
        public string ImportFormat = "CSV";
        #endregion

        protected override void ProcessRecord()
        {
            // The OU and address type are applied to this Database before anything is loaded or
            // created.
            Database pmdb = new Database();

            // Set Database AD Default Properties
            if (!string.IsNullOrEmpty(OrganizationalUnit))
            {
                // One OU serves as the default for both devices and groups; null or empty leaves
                // the database defaults as they are.
                pmdb.defaultDeviceADOU = OrganizationalUnit;
                pmdb.defaultGroupADOU = OrganizationalUnit;
            }
            if (!string.IsNullOrEmpty(AddressType))
            {
                // AddressType defaults to "PAGE", so this is skipped only when an empty value is
                // passed explicitly.
                pmdb.defaultDeviceADAddressType = AddressType;
            }
            
            // Load a PageMaster database from the directory
            if (PrimaryServer != null && pmdb.serviceProviders.ADLoadList(PrimaryServer, this)!=0)
                return;

            // Import from file if input file was specified
            if (ImportFrom.Length > 0)
            {
                // Determine import format
                switch (ImportFormat.ToUpper())
                {
                    // Import from CSV File
                    case "CSV":
                        {
                            // The address type is passed along so imported rows get the same type
                            // as the database default.
                            pmdb.devices.ImportEXCSV(ImportFrom, AddressType);
                            break;
                        }
                    
                    // Import From PageMaster Client 4/5 
                    case "PMCLIENT4":
                    case "PMCLIENT5":
                    case "PMCLIENT6":
                        {
                            // Reject a file name in the import path.
                            if (System.IO.Path.GetFileName(ImportFrom).Length > 0)
                            {
                                // Same rule as the export check: the value must be a folder path
                                // ending in a separator.
                                WriteWarning("When importing from PageMaster client data files, do not specify a file name in the ImportFrom parameter.  This parameter should only contain a path to which the client DAT files will be read.");
                                return;
                            }
                            // PageMaster 4 Backup Import
                            pmdb.devices.PM4Load(ImportFrom);
                            // Group records are read from Devices.dat in that same folder, one
                            // group for each line that trims to BEGINGROUP.
                            pmdb.groups.PM4Load(ImportFrom);
                            // Both lists are written to Active Directory only after both files
                            // have been read; devices are saved before groups.
                            pmdb.devices.ADSave();
                            pmdb.groups.ADSave();

                            break;
                        }
                    default:
                        {
                            WriteWarning("Invalid file format specified.  See help for import file format specifiers.");
                            return;
                        }
                }
                // No manual device is created after an import.
                return;
            }

            // Manually create new device
            Nortalia.PageMaster.Device newDevice = new Nortalia.PageMaster.Device(pmdb, this.ServiceProvider);   // Create the new device
            newDevice.ADcn = Name;
            // Used as the parent distinguished name, so OrganizationalUnit must be given as a DN
            // of the container.
            newDevice.ADparentDN = OrganizationalUnit;
            newDevice.ADmailNickname = Alias;
            newDevice.displayName = DisplayName;
            newDevice.ADaddressType = AddressType;
            // The PIN goes through TokenizePIN rather than being assigned to a field directly.
            newDevice.TokenizePIN(PIN);

            // Set additional attributes
            if (!string.IsNullOrEmpty(FirstName))
            {
                // Optional attributes are set only when non-empty, so omitted parameters leave the
                // device's own values untouched.
                newDevice.ADgivenName = FirstName;
            }
            if (!string.IsNullOrEmpty(LastName))
            {
                newDevice.ADsn = LastName;
            }
            if (!string.IsNullOrEmpty(Title))
            {
                newDevice.ADtitle = Title;
            }
            if (!string.IsNullOrEmpty(Company))
            {
                newDevice.ADcompany = Company;
            }
            if (!string.IsNullOrEmpty(Department))
            {
                newDevice.ADdepartment = Department;
            }
            // Writes this single device to the directory; nothing is written before this call.
            newDevice.ADWrite();
        }
    }
}
