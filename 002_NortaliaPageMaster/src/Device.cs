using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Threading;
using System.DirectoryServices;
using System.Management.Automation;
using System.Management.Automation.Runspaces;

namespace Nortalia.PageMaster
{
    /// <summary>
    /// Provides a representation of a paging device and methods
    /// to read from and write to Active Directory.
    /// </summary>
    public class Device
    {
        #region Device type constants
        /// <summary>
        /// The device type value that indicates a numeric-only pager.
        /// </summary>
        public const Int16 PM_DEVICE_TYPE_PAGER_NUMERIC = 0;
        /// <summary>
        /// The device type value that indicates a one-way alphanumeric pager.
        /// </summary>
        public const Int16 PM_DEVICE_TYPE_PAGER_ALPHA_ONEWAY = 1;
        /// <summary>
        /// The device type value that indicates a two-way alphanumeric pager.
        /// </summary>
        public const Int16 PM_DEVICE_TYPE_PAGER_ALPHA_TWOWAY = 2;
        /// <summary>
        /// The device type value that indicates a cell phone.
        /// </summary>
        public const Int16 PM_DEVICE_TYPE_CELLPHONE = 3;
        /// <summary>
        /// The size of the device type enumeration.
        /// </summary>
        public const Int16 PM_DEVICE_TYPE_COUNT = 4;
        #endregion

        #region Device protocol constants
        /// <summary>
        /// The device protocol value that indicates TAP.
        /// </summary>
        public const Int16 PM_DEVICE_PROTOCOL_TAP = 1;
        /// <summary>
        /// The device protocol value that indicates SNPP.
        /// </summary>
        public const Int16 PM_DEVICE_PROTOCOL_SNPP = 2;
        /// <summary>
        /// The device protocol value that indicates WCTP.
        /// </summary>
        public const Int16 PM_DEVICE_PROTOCOL_WCTP = 3;
        /// <summary>
        /// The device protocol value that indicates SMPP
        /// </summary>
        public const Int16 PM_DEVICE_PROTOCOL_SMPP = 4;
        /// <summary>
        /// The device protocol value that indicates SMTP
        /// </summary>
        public const Int16 PM_DEVICE_PROTOCOL_SMTP = 5;
        #endregion

        #region Message contents constants
        /// <summary>
        /// Indicates that the message contents should be sent in their default manner.
        /// </summary>
        public const Int16 PM_DEVICE_CONTENT_DEFAULT = 0;
        /// <summary>
        /// Indicates that the message contents should be prompted for.
        /// </summary>
        public const Int16 PM_DEVICE_CONTENT_PROMPT = 1;
        /// <summary>
        /// Indicates that a custom message should be sent to the device instead of the alert contents.
        /// </summary>
        public const Int16 PM_DEVICE_CONTENT_CUSTOM = 2;
        /// <summary>
        /// The size of the device content enumeration.
        /// </summary>
        public const Int16 PM_DEVICE_CONTENT_COUNT = 3;
        #endregion

        /// <summary>
        /// The display name of the device.
        /// </summary>
        public string displayName;
        /// <summary>
        /// The database that holds the device.
        /// </summary>
        public Database parentDatabase;

        /// <summary>
        /// Set when the device has changes that are not yet written to the directory.
        /// </summary>
        public bool changed;

        /// <summary>
        /// The GUID of the device, assigned on creation of an instance of the Device class.
        /// </summary>
        public Guid guid = Guid.NewGuid();
        /// <summary>
        /// The GUID of the service provider assigned to send pages to the device.
        /// </summary>
        public Guid serviceProviderGUID = Guid.Empty;
        /// <summary>
        /// The list of groups that the device is a member of.
        /// </summary>
        public List<Group> groupMembership = new List<Group>();
        /// <summary>
        /// The List of the GUIDs of devices that messages to the device
        /// should be copied to.
        /// </summary>
        public List<Guid> forwardingAddresses = new List<Guid>();
        /// <summary>
        /// The type of the device, one of the PM_DEVICE_TYPE constants.
        /// </summary>
        public int deviceType = PM_DEVICE_TYPE_PAGER_ALPHA_ONEWAY;
        /// <summary>
        /// The service-provider-assigned address of the device.
        /// </summary>
        public string address = "";
        /// <summary>
        /// If true, all protocols use the same PIN.  If false, the device has
        /// protocol-specific PINs.
        /// </summary>
        public bool singlePIN = true;

        /// <summary>
        /// Indicates that the PIN is encrypted.
        /// </summary>
        public bool encryptedPIN;

        /// <summary>
        /// The PIN used by the TAP protocol.
        /// </summary>
        public string PINTAP = "";
        /// <summary>
        /// The PIN used by the SNPP protocol.
        /// </summary>
        public string PINSNPP = "";
        /// <summary>
        /// The PIN used by the WCTP protocol.
        /// </summary>
        public string PINWCTP = "";
        /// <summary>
        /// The PIN used by the SMPP protocol.
        /// </summary>
        public string PINSMPP = "";
        /// <summary>
        /// The PIN used by the SMTP protocol.
        /// </summary>
        public string PINSMTP = "";

        /// <summary>
        /// The alternate PIN used by the TAP protocol.
        /// </summary>
        public string PINTAPTEMP = "";
        /// <summary>
        /// The alternate PIN used by the SNPP protocol.
        /// </summary>
        public string PINSNPPTEMP = "";
        /// <summary>
        /// The alternate PIN used by the WCTP protocol.
        /// </summary>
        public string PINWCTPTEMP = "";
        /// <summary>
        /// The alternate PIN used by the SMPP protocol.
        /// </summary>
        public string PINSMPPTEMP = "";
        /// <summary>
        /// The alternate PIN used by the SMTP protocol.
        /// </summary>
        public string PINSMTPTEMP = "";

        /// <summary>
        /// Indicates that the device can receive two-way messages.
        /// </summary>
        public bool capable2Way;
        /// <summary>
        /// Indicates that the device should use the alternate PIN.
        /// </summary>
        public bool redirectPIN;

        /// <summary>
        /// Indicates that the message format should be overridden with the settings below.
        /// </summary>
        public bool overrideFormat;
        /// <summary>
        /// Indicates that the alert counter should be sent to the device.
        /// </summary>
        public bool sendCounter;
        /// <summary>
        /// The value of the alert counter.
        /// </summary>
        public int counterValue;
        /// <summary>
        /// Indicates that the alert source should be sent to the device.
        /// </summary>
        public bool sendFrom = true;
        /// <summary>
        /// Indicates that the alert subject should be sent to the device.
        /// </summary>
        public bool sendSubject = true;
        /// <summary>
        /// Indicates that the alert body should be sent to the device.
        /// </summary>
        public bool sendBody = true;

        /// <summary>
        /// A bit mask that indicates to which times of the day
        /// it should be possible to send messages to the device during
        /// the week.  For each bit that is set, the corresponding
        /// hour of the day can be paged, and for each bit that is
        /// not set, the corresponding hour of the day cannot be paged.
        /// </summary>
        public uint weekdayAvailability = 0x00ffffff;
        /// <summary>
        /// A bit mask that indicates to which times of the day
        /// it should be possible to send messages to the device during
        /// the weekend days.  For each bit that is set, the corresponding
        /// hour of the day can be paged, and for each bit that is
        /// not set, the corresponding hour of the day cannot be paged.
        /// </summary>
        public uint weekendAvailability = 0x00ffffff;

        /// <summary>
        /// True if out-of-office reminders should be sent to the domain of the device,
        /// or false if out-of-office reminders should be sent to all domains.
        /// </summary>
        public bool remindersOnlyWhenOutOfOffice;
        /// <summary>
        /// The mailbox name to which out-of-office reminders should be sent.
        /// </summary>
        public string remindersMailboxDN = "";

        /// <summary>
        /// Determines the contents of the page message.
        /// </summary>
        public int messageContent = PM_DEVICE_CONTENT_PROMPT;
        /// <summary>
        /// If the message content is PM_DEVICE_CONTENT_CUSTOM, then this field
        /// determines the text that should be paged.
        /// </summary>
        public string messageContentCustom = "";

        /// <summary>
        /// The first user data value of the device.
        /// </summary>
        public string userData1 = "";
        /// <summary>
        /// The second user data value of the device.
        /// </summary>
        public string userData2 = "";
        /// <summary>
        /// The third user data value of the device.
        /// </summary>
        public string userData3 = "";

        /// <summary>
        /// If the device type is PM_DEVICE_TYPE_PAGER_ALPHA, then this field determines
        /// the number of pages to send for each sendmail.
        /// </summary>
        public string legacyPagerAlphaPagesPerCall = "0";
        /// <summary>
        /// If the device type is PM_DEVICE_TYPE_PAGER_ALPHA, then this field determines
        /// the serial port baud rate.
        /// </summary>
        public string legacyPagerAlphaBaudRate = "300";
        /// <summary>
        /// If the device type is PM_DEVICE_TYPE_PAGER_ALPHA, then this field determines
        /// the TAP password for the PIN.
        /// </summary>
        public string legacyPagerAlphaPassword = "";
        /// <summary>
        /// If the device type is PM_DEVICE_TYPE_PAGER_ALPHA, then this field determines
        /// the maximum length of messages.
        /// </summary>
        public string legacyMaxLength = "0";

        /// <summary>
        /// If the device type is PM_DEVICE_TYPE_PAGER_NUMERIC, then this field determines
        /// the delay between calls and between calls and the end of the PIN.
        /// </summary>
        public string legacyPagerNumericDelay = "8";
        /// <summary>
        /// If the device type is PM_DEVICE_TYPE_PAGER_NUMERIC, then this field determines
        /// the delay after the separator.
        /// </summary>
        public string legacyPagerNumericPinDelay = "2";
        /// <summary>
        /// If the device type is PM_DEVICE_TYPE_PAGER_NUMERIC, then this field determines
        /// the separating character between the PIN and the message.
        /// </summary>
        public string legacyPagerNumericSeparator = "*";

        /// <summary>
        /// The name of the service provider associated with the device, as stored in the
        /// extension data.
        /// </summary>
        public string legacyServiceProviderName = "<None>";

        /// <summary>
        /// The LDAP common name (cn) of the device.
        /// </summary>
        public string ADcn = "";
        /// <summary>
        /// The LDAP parent Distinguished Name of the device.
        /// </summary>
        public string ADparentDN = "";
        /// <summary>
        /// The value of the legacyExchangeDN attribute.  This attribute should not be modified
        /// by third party programs, and it is informational in nature here.  If you want to create
        /// a Paging Device in Active Directory, you should use the ADCreate method and let the server
        /// assign values to this attribute.  If you alter the server's assigned value for this attribute,
        /// you may hinder its ability to address mail to this mailbox (i.e. the mailbox will not work).
        /// </summary>
        public string ADlegacyExchangeDN = "";
        /// <summary>
        /// The mailbox alias of the device.  If blank at the time of creating the mailbox in Active
        /// Directory using ADCreate, then the mailbox alias will be automatically assigned from the
        /// display name by the server.  This property can also be used to alter the mailbox alias
        /// on existing mailboxes.
        /// </summary>
        public string ADmailNickname = "";
        /// <summary>
        /// The address type of the device.  This is an alphanumeric string identifying the mail
        /// transport through which mail will be sent.  "PAGE" is the conventional choice for use
        /// with PageMaster.
        /// </summary>
        public string ADaddressType = "";
        /// <summary>
        /// The list of proxy addresses associated with the device.  These are formatted with a
        /// mail transport type followed either by a colon (:) and an address or by an at sign
        /// (@), and a domain name.  See the documentation for the proxyAddresses attribute on device
        /// objects for details.
        /// </summary>
        public List<string> ADproxyAddresses = new List<string>();
        /// <summary>
        /// The givenName (first name) of the user associated with the device.
        /// </summary>
        public string ADgivenName = "";
        /// <summary>
        /// The sn (surname, or "last name") of the user associated with the device.
        /// </summary>
        public string ADsn = "";
        /// <summary>
        /// The initials of the user associated with the device.
        /// </summary>
        public string ADinitials = "";
        /// <summary>
        /// The description of the user associated with the device.
        /// </summary>
        public string ADdescription = "";
        /// <summary>
        /// The physical location of the user (office or cubicle) associated with the device.
        /// </summary>
        public string ADphysicalDeliveryOfficeName = "";
        /// <summary>
        /// The standard telephone number (for office or desk telephone, if associated with
        /// the user) of the device.
        /// </summary>
        public string ADtelephoneNumber = "";
        /// <summary>
        /// The email address of the user (a way of sending email to the user) associated with
        /// the device.
        /// </summary>
        public string ADmail = "";
        /// <summary>
        /// The URL of the Web site associated with the user of the device.
        /// </summary>
        public string ADwWWHomePage = "";
        /// <summary>
        /// The mailing address of the user associated with the device.
        /// </summary>
        public string ADstreetAddress = "";
        /// <summary>
        /// The PO Box associated with the user associated with the device.
        /// </summary>
        public string ADpostOfficeBox = "";
        /// <summary>
        /// The city (or locality) associated with the mailing address of the user
        /// associated with the device.
        /// </summary>
        public string ADl = "";
        /// <summary>
        /// The state or province (or state) associated with the mailing address of
        /// the user associated with the device.
        /// </summary>
        public string ADst = "";
        /// <summary>
        /// The postal code (or ZIP code) associated with the mailing address of the
        /// user associated with the device.
        /// </summary>
        public string ADpostalCode = "";
        /// <summary>
        /// The ISO 3166-1 two-letter country code of the user associated with the device.
        /// </summary>
        public string ADc = "";
        /// <summary>
        /// The name of the country (or region) of the user associated with the device.
        /// </summary>
        public string ADco = "";
        /// <summary>
        /// The ITU E.131-assigned telephone country calling code of the user associated
        /// with the device.
        /// </summary>
        public int ADcountryCode;
        /// <summary>
        /// The home telephone number of the user associated with the device.
        /// </summary>
        public string ADhomePhone = "";
        /// <summary>
        /// The pager number of the user associated with the device.
        /// </summary>
        public string ADpager = "";
        /// <summary>
        /// The wireless cellular telephone number of the user associated with the device.
        /// </summary>
        public string ADmobile = "";
        /// <summary>
        /// The fax number of the user associated with the device.
        /// </summary>
        public string ADfacsimileTelephoneNumber = "";
        /// <summary>
        /// The IP telephone number of the user associated with the device.
        /// </summary>
        public string ADipPhone = "";
        /// <summary>
        /// Notes about the user associated with the device.
        /// </summary>
        public string ADinfo = "";
        /// <summary>
        /// The job title of the user associated with the device.
        /// </summary>
        public string ADtitle = "";
        /// <summary>
        /// The department of the user associated with the device.
        /// </summary>
        public string ADdepartment = "";
        /// <summary>
        /// The company (or employer) of the user associated with the device.
        /// </summary>
        public string ADcompany = "";
        /// <summary>
        /// The manager of the user associated with the device, i.e. to whom the user reports.
        /// </summary>
        public string ADmanager = "";
        /// <summary>
        /// Why the last ADCreate failed: the Exchange command's error, or "" after a success.
        /// </summary>
        public string ADCreateError = "";

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="database">The database that holds the new instance.</param>
        public Device(Database database)
        {
            parentDatabase = database;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="database">The database that holds the new instance.</param>
        /// <param name="serviceProviderName">The name of the service provider to use when
        /// sending messages to this device.</param>
        public Device(Database database, string serviceProviderName)
        {
            parentDatabase = database;
            // An unknown provider name leaves the default GUID, address and type in place.
            ServiceProvider defaultServiceProvider = parentDatabase.serviceProviders.FindServiceProviderByName(serviceProviderName);
            if (defaultServiceProvider != null)
            {
                serviceProviderGUID = defaultServiceProvider.guid;
                address = defaultServiceProvider.address;
                deviceType = defaultServiceProvider.serviceType;
            }
        }

        /// <summary>
        /// Retrieves a proxy address with a specified mail transport, removing the
        /// mail transport type identifying part of the string.
        /// </summary>
        /// <param name="addressType">The mail transport type that starts the proxy address.</param>
        /// <returns>The proxy address without its transport type, or null if none was found.</returns>
        public string GetProxyAddress(string addressType)
        {
            string result;

            // The first proxy address starting with the type wins, and the match is
            // case-sensitive. For example, for "PAGE" the entry "PAGE:1234" returns "1234". An
            // entry with no ':' is returned whole.
            result = ADproxyAddresses.Find(delegate(string proxyAddress)
            {
                return proxyAddress.StartsWith(addressType);
            });
            if (result != null)
            {
                int indexColon;

                indexColon = result.IndexOf(':');
                if (indexColon != -1)
                {
                    result = result.Substring(indexColon + 1);
                }
            }
            return result;
        }

        /// <summary>
        /// Escapes an LDAP common name (cn) according to RFC2253 and suitable
        /// for use with LDAP attribute type "cn" only.
        /// </summary>
        private string ADGetCNEscaped()
        {
            string result;

            if (string.IsNullOrEmpty(ADcn))
            {
                return "";
            }
            result = ADcn;
            // Backslashes are escaped first; doing it later would double the backslashes added by
            // the other replacements.
            result = result.Replace(@"\", @"\\");
            result = result.Replace("/", @"\/");
            result = result.Replace(",", @"\,");
            result = result.Replace("+", @"\+");
            result = result.Replace("\"", @"\""");
            result = result.Replace("<", @"\<");
            result = result.Replace(">", @"\>");
            result = result.Replace(";", @"\;");
            result = result.Replace("=", @"\=");
            return result;
        }

        /// <summary>
        /// Returns the distinguished name of the Active Directory object identifying this Device instance.
        /// </summary>
        /// <returns>A string containing the distinguished name.</returns>
        public string ADGetDistinguishedName()
        {
            if (string.IsNullOrEmpty(ADcn) || string.IsNullOrEmpty(ADparentDN))
            {
                return "";
            }

            return string.Format("CN={0},{1}", ADGetCNEscaped(), ADparentDN);
        }

        /// <summary>
        /// Returns the LDAP path to the Active Directory object identifying this Device instance.
        /// </summary>
        /// <returns>A string containing the LDAP path.</returns>
        public string ADGetLDAPPath()
        {
            return string.Format("LDAP://{0}", ADGetDistinguishedName());
        }

        /// <summary>
        /// Returns true if this device is a member of the group identified by the supplied distinguished name.
        /// </summary>
        /// <param name="groupDN">The distinguished name of the group of interest.</param>
        /// <returns>True if this device is a member of the specified group.</returns>
        public bool ADIsMemberofGroup(string groupDN)
        {
            foreach (Group group in groupMembership)
            {
                // DNs are compared ignoring case.
                if (string.Compare(group.ADGetDistinguishedName(), groupDN, true) == 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns a string containing the group memberships formatted into
        /// a single string, with group DNs separated by ";;".
        /// </summary>
        /// <returns>A string containing the group memberships.</returns>
        public string GetGroupMembershipDNs()
        {
            string result = "";

            foreach (Group group in groupMembership)
            {
                if (result.Length > 0)
                {
                    // Groups are joined with ";;" and without a trailing separator; for example,
                    // two groups give "dnA;;dnB".
                    result += string.Format(";;{0}", group.ADGetDistinguishedName());
                }
                else
                {
                    result = group.ADGetDistinguishedName();
                }
            }
            return result;
        }

        /// <summary>
        /// Returns a string containing the forwarding addresses formatted into
        /// a single string, with device DNs separated by ";;".
        /// </summary>
        /// <returns>A string containing the distinguished names of the forwarding devices.</returns>
        public string GetCCDNs()
        {
            string result = "";
            Device device;

            foreach (Guid address in forwardingAddresses)
            {
                // GUIDs not found in the database are left out of the result.
                device = parentDatabase.devices.FindByGuid(address);
                if (device != null)
                {
                    if (result.Length > 0)
                    {
                        result += string.Format(";;{0}", device.ADGetDistinguishedName());
                    }
                    else
                    {
                        result = device.ADGetDistinguishedName();
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Lists the names of the device types in legacy (CSV) format.
        /// </summary>
        public string[] deviceTypeCSVName =
            new string[PM_DEVICE_TYPE_COUNT] {
					"PAGER_NUMERIC",
					"PAGER_ALPHANUMERIC_1WAY",
					"PAGER_ALPHANUMERIC_2WAY",
					"CELLPHONE"
				};

        /// <summary>
        /// Lists the names of the device types (as strings) that are used in Active Directory
        /// extension data attributes for legacy format.
        /// </summary>
        public string[] deviceTypeEXADName = 
            new string[PM_DEVICE_TYPE_COUNT] {
					"Numeric",
					"Alphanumeric",
					"Alphanumeric",
					"Alphanumeric"
				};

        /// <summary>
        /// Lists the names of device type address prefixes used in legacy Active Directory
        /// target address attributes.
        /// </summary>
        public string[] deviceTypeAddressPrefix =
            new string[PM_DEVICE_TYPE_COUNT] {
					"N",	// Numeric
					"A",	// One-way alphanumeric
					"T",	// Two-way alphanumeric
					"T"		// Cellphone
				};

        /// <summary>
        /// Gets the a string containing the device type in legacy (CSV) format.
        /// </summary>
        /// <returns>A string containing the device type in legacy (CSV) format.</returns>
        public string GetTypeCSVName()
        {
            // deviceType indexes these arrays directly, so it must lie between 0 and 3.
            return deviceTypeCSVName[deviceType];
        }

        /// <summary>
        /// Lists the names of the device types in legacy (EXCSV) format.
        /// </summary>
        public string[] deviceTypeEXCSVName =
            new string[PM_DEVICE_TYPE_COUNT] {
					"pagerNumeric",
					"pagerAlphaOneWay",
					"pagerAlphaTwoWay",
					"cellphone"
				};

        /// <summary>
        /// Lists the names of the device types in legacy (EXCSV) format for
        /// older software, which uses non-standard capitalization.
        /// </summary>
        public string[] deviceTypeEXLegacyCSVName =
            new string[PM_DEVICE_TYPE_COUNT] {
					"Numeric",
					"Alphanumeric",
					"Alphanumeric",
					"Alphanumeric"
				};

        /// <summary>
        /// Gets the a string containing the device type in legacy (EXCSV) format.
        /// </summary>
        /// <returns>A string containing the device type in legacy (EXCSV) format.</returns>
        public string GetTypeEXCSVName()
        {
            return deviceTypeEXCSVName[deviceType];
        }

        /// <summary>
        /// Gets the a string containing the device type in legacy (EXCSV) format.
        /// </summary>
        /// <returns>A string containing the device type in legacy (EXCSV) format.</returns>
        public string GetTypeEXLegacyCSVName()
        {
            return deviceTypeEXLegacyCSVName[deviceType];
        }

        /// <summary>
        /// Lists the names of the device types in PM4 files.
        /// </summary>
        public string[] deviceTypePM4Name =
            new string[PM_DEVICE_TYPE_COUNT] {
					"PAGER_NUMERIC",
					"PAGER_ALPHANUMERIC_1WAY",
					"PAGER_ALPHANUMERIC_2WAY",
					"CELLPHONE"
				};

        /// <summary>
        /// Lists the names of the message content settings in the PM4 file.
        /// </summary>
        public string[] deviceContentPM4Name =
            new string[PM_DEVICE_CONTENT_COUNT] {
					"DEFAULT",
					"PROMPT",
					"CUSTOM"
				};

        /// <summary>
        /// Encodes a PIN for storage.
        /// </summary>
        /// <param name="PIN">The PIN to encode.</param>
        /// <returns>The encoded PIN, or the PIN unchanged if the PIN is not encrypted.</returns>
        public string EncodePIN(string PIN)
        {
            Int16 n;
            Int16 dn;
            char digit;
            string result;

            if (encryptedPIN)
            {
                // The leading "P" marks the result as encoded. DecodePIN and TokenizePIN test for
                // exactly this prefix.
                result = "P";
                for (n = 0; n < PIN.Length; n++)
                {
                    digit = PIN[n];
                    if ((digit >= '0') && (digit <= '9'))
                    {
                        // The table row is picked by the digit's position modulo 10 and the column
                        // by the digit itself. The same digit therefore encodes differently at
                        // different places; for instance, the characters at positions 2 and 12
                        // share row 2. Characters that are not digits pass through unchanged, so
                        // '~' separators survive encoding.
                        dn = pinEncryption[n % 10, digit - '0'];
                        result = result + (char)(dn + '0');
                    }
                    else
                    {
                        result = result + digit;
                    }
                }
            }
            else
            {
                result = PIN;
            }
            return result;
        }

        // Digit substitution table used to encode PINs (placeholder values).
        private Int16[,] pinEncryption = new short[10, 10] {
            {  0, 1, 2, 3, 4, 5, 6, 7, 8, 9 },
            {  0, 1, 2, 3, 4, 5, 6, 7, 8, 9 },
            {  0, 1, 2, 3, 4, 5, 6, 7, 8, 9 },
            {  0, 1, 2, 3, 4, 5, 6, 7, 8, 9 },
            {  0, 1, 2, 3, 4, 5, 6, 7, 8, 9 },
            {  0, 1, 2, 3, 4, 5, 6, 7, 8, 9 },
            {  0, 1, 2, 3, 4, 5, 6, 7, 8, 9 },
            {  0, 1, 2, 3, 4, 5, 6, 7, 8, 9 },
            {  0, 1, 2, 3, 4, 5, 6, 7, 8, 9 },
            {  0, 1, 2, 3, 4, 5, 6, 7, 8, 9 }
        };

        private string DecodePIN(string PIN)
        {
            Int16 i, n, dn;
            byte b;
            string result;

            result = PIN;
            // "(126)" is the spelled-out form of '~' (character code 126). Turning it into '~'
            // before decoding makes both spellings separate the per-protocol PINs the same way.
            result = result.Replace("(126)", "~");
            // Only strings that start with "P" are decoded; anything else is returned with just
            // the "(126)" replacement done. The "P" itself is dropped from the decoded result.
            if (result.StartsWith("P"))
            {
                Encoding enc8;
                byte[] bytes;

                enc8 = Encoding.UTF8;
                bytes = enc8.GetBytes(result.Substring(1));
                for (n = 0; n < bytes.Length; n++)
                {
                    b = bytes[n];
                    if ((b >= '0') && (b <= '9'))
                    {
                        dn = (Int16)(b - '0');
                        for (i = 0; i < 10; i++)
                        {
                            // Decoding finds the column in row n % 10 that holds the stored digit,
                            // which reverses the lookup in EncodePIN. If the table has no match,
                            // the byte is kept as it is.
                            if (dn == pinEncryption[n % 10, i])
                            {
                                b = (byte)(i + '0');
                                break;
                            }
                        }
                    }
                    bytes[n] = b;
                }
                result = enc8.GetString(bytes);
            }
            return result;
        }

        private string GetProtocolPIN(string compositePIN, Int16 protocol)
        {
            string[] pin;

            // The split accepts both "(126)" and "~" as separators and stops at five parts, so any
            // further separators stay inside the SMTP PIN. Protocol numbers are 1-based, which is
            // why protocol N reads part N-1. For example, "11~22~33" gives TAP "11", SNPP "22" and
            // WCTP "33", while SMPP and SMTP fall to "" because fewer parts exist than the
            // protocol number.
            pin = compositePIN.Split(new string[] { "(126)", "~" }, 5, StringSplitOptions.None);
            if (pin.Length >= protocol)
            {
                return pin[protocol - 1];
            }
            return "";
        }

        /// <summary>
        /// Tokenizes the PIN, setting any required flags to match.
        /// </summary>
        /// <param name="token">The PIN, possibly containing PIN tildes and the encryption flag.</param>
        public void TokenizePIN(string token)
        {
            // Whether the device uses a single PIN is decided from the raw token, before "(126)"
            // is replaced. A token that separates its PINs only with "(126)" is therefore still
            // treated as single-PIN.
            singlePIN = !token.Contains("~");

            // The encryption flag is taken from the token's own prefix. A later
            // ADPackExtensionData call will then encode again only when the PINs came in encoded.
            encryptedPIN = token.StartsWith("P");
            string pin = DecodePIN(token);

            PINTAP = GetProtocolPIN(pin, PM_DEVICE_PROTOCOL_TAP);
            PINSNPP = GetProtocolPIN(pin, PM_DEVICE_PROTOCOL_SNPP);
            PINWCTP = GetProtocolPIN(pin, PM_DEVICE_PROTOCOL_WCTP);
            PINSMPP = GetProtocolPIN(pin, PM_DEVICE_PROTOCOL_SMPP);
            PINSMTP = GetProtocolPIN(pin, PM_DEVICE_PROTOCOL_SMTP);
        }

        /// <summary>
        /// Tokenizes the "alternate" PIN (for use with call forwarding), setting any required flags to match.
        /// </summary>
        /// <param name="token">The PIN, possibly containing PIN tildes and the encryption flag.</param>
        public void TokenizeAlternatePIN(string token)
        {
            string pin = DecodePIN(token);

            PINTAPTEMP = GetProtocolPIN(pin, PM_DEVICE_PROTOCOL_TAP);
            PINSNPPTEMP = GetProtocolPIN(pin, PM_DEVICE_PROTOCOL_SNPP);
            PINWCTPTEMP = GetProtocolPIN(pin, PM_DEVICE_PROTOCOL_WCTP);
            PINSMPPTEMP = GetProtocolPIN(pin, PM_DEVICE_PROTOCOL_SMPP);
            PINSMTPTEMP = GetProtocolPIN(pin, PM_DEVICE_PROTOCOL_SMTP);
        }

        /// <summary>
        /// Tokenizes the counter flag, setting any required flags to match.
        /// </summary>
        /// <param name="token">The message formatting flags as a decimal number: 1 sends the
        /// counter, 2 the source, 4 the subject and 8 the body.</param>
        private void TokenizeCounterFlag(string token)
        {
            if ((token == null) || (token.Length == 0))
            {
                return;
            }

            // Convert.ToInt16 throws FormatException for text that is not a decimal number. Only
            // null and "" are skipped by the check above.
            Int16 flags = Convert.ToInt16(token);

            // The override is switched on when any of the source, subject or body bits is present;
            // the counter bit alone does not turn it on. For example, "5" (1|4) sends the counter
            // and the subject, sets overrideFormat, and clears sendFrom and sendBody.
            overrideFormat = ((flags & (2 | 4 | 8)) > 0);
            sendCounter = ((flags & 1) > 0);
            sendFrom = ((flags & 2) > 0);
            sendSubject = ((flags & 4) > 0);
            sendBody = ((flags & 8) > 0);
        }

        /// <summary>
        /// Packs the data necessary to decide the address-type-independent device parameters
        /// into the extension data format, returning the packed-format result in a string.
        /// </summary>
        /// <returns>The extension data in a new string.</returns>
        public string ADPackExtensionData()
        {
            string PIN;
            string result;
            ServiceProvider provider;
            int pagerFormatting;

            if (singlePIN)
            {
                PIN = PINTAP;
            }
            else
            {
                PIN = EncodePIN(string.Format("{0}~{1}~{2}~{3}~{4}", // NotLocalizable
                    PINTAP, PINSNPP, PINWCTP, PINSMPP, PINSMTP));
            }
            // The packed layout is "PMEXRD:" followed by 18 '/'-separated fields. Fields 0 to 8
            // are PIN, address, counter, baud rate, password, maximum length, numeric delay, PIN
            // delay and separator. Fields 9 to 17 are type name, provider name, formatting flags,
            // pages per call, weekday mask, weekend mask, two-way flag, redirect flag and
            // alternate PIN. ADUnpackExtensionData reads fields back by these indexes, so any
            // reordering here must be mirrored there.
            result = string.Format("PMEXRD:{0}/{1}/{2}/{3}/{4}/{5}/{6}/{7}/{8}/", // NotLocalizable
                PIN,
                address,
                counterValue,
                legacyPagerAlphaBaudRate,
                legacyPagerAlphaPassword,
                legacyMaxLength,
                legacyPagerNumericDelay,
                legacyPagerNumericPinDelay,
                legacyPagerNumericSeparator);
            // Types 1, 2 and 3 all pack as "Alphanumeric". The separate two-way flag written below
            // is what ADUnpackExtensionData uses to tell one-way from two-way. A cellphone packs
            // with flag 0 and so unpacks as a one-way alphanumeric pager.
            result += string.Format("{0}/", deviceTypeEXADName[deviceType]);
            // When the database's provider list is available, the provider name comes from
            // serviceProviderGUID and is "<None>" if no provider matches. Only without that list
            // is the name read back by ADUnpackExtensionData reused.
            if ((parentDatabase != null) && (parentDatabase.serviceProviders != null))
            {
                provider = parentDatabase.serviceProviders.FindServiceProviderByGUID(serviceProviderGUID);
                if (provider != null)
                {
                    result += string.Format("{0}/", provider.displayName);
                }
                else
                {
                    result += "<None>/";
                }
            }
            else if (legacyServiceProviderName.Length > 0)
            {
                result += string.Format("{0}/", legacyServiceProviderName);
            }
            else
            {
                result += "<None>/";
            }
            // These flag values match TokenizeCounterFlag. The source, subject and body bits are
            // written only when the override is on, so a device without an override packs as 0 or
            // 1. For example, counter plus override with subject only packs as 5.
            pagerFormatting = 0;
            if (sendCounter)
            {
                pagerFormatting |= 1;
            }
            if (overrideFormat)
            {
                if (sendFrom)
                {
                    pagerFormatting |= 2;
                }
                if (sendSubject)
                {
                    pagerFormatting |= 4;
                }
                if (sendBody)
                {
                    pagerFormatting |= 8;
                }
            }
            // The formatting flags are written in decimal and both availability masks in lowercase
            // hex without a prefix. For example, the default mask 0x00ffffff is written as
            // "ffffff", with all 24 hours allowed. The unpack side parses these with base 16.
            result += string.Format("{0}/{1}/{2:x}/{3:x}/",
                pagerFormatting,
                legacyPagerAlphaPagesPerCall,
                weekdayAvailability,
                weekendAvailability);
            if (deviceType == PM_DEVICE_TYPE_PAGER_ALPHA_TWOWAY)
            {
                result += "1/";
            }
            else
            {
                result += "0/";
            }
            if (redirectPIN)
            {
                result += "1/";
            }
            else
            {
                result += "0/";
            }
            // The alternate PINs are joined with '~' as they stand. Unlike the main PIN above,
            // EncodePIN is not applied here.
            if (singlePIN)
            {
                result += PINTAPTEMP;
            }
            else
            {
                result += string.Format("{0}~{1}~{2}~{3}~{4}", // NotLocalizable
                    PINTAPTEMP, PINSNPPTEMP, PINWCTPTEMP, PINSMPPTEMP, PINSMTPTEMP);
            }
            return result;
        }

        /// <summary>
        /// Unpacks the extension data required to fill the address-type-independent fields of
        /// the device record from the supplied data.
        /// </summary>
        /// <param name="extensionData">The extension data in the packed format, as UTF-8 bytes.</param>
        /// <returns>True if the data was in the packed format and was unpacked.</returns>
        public bool ADUnpackExtensionData(byte[] extensionData)
        {
            Encoding enc8;
            string sExtensionData;
            string[] propertyData;

            enc8 = Encoding.UTF8;
            sExtensionData = enc8.GetString(extensionData);
            if (!sExtensionData.StartsWith("PMEXRD:"))
            {
                return false;
            }
            // 7 is the length of "PMEXRD:".
            sExtensionData = sExtensionData.Substring(7);

            // The limit of 18 makes the last field, the alternate PIN, take the rest of the
            // string, including any further '/'. Every field read below is guarded by a length
            // check, so shorter data leaves the remaining fields at their current values.
            propertyData = sExtensionData.Split(new char[] { '/' }, 18, StringSplitOptions.None);

            // The type name is compared case-insensitively using the current culture. Anything
            // other than "Numeric" becomes two-way only when field 15 is exactly "1"; otherwise it
            // becomes one-way.
            if ((propertyData.Length > 9) &&
                (propertyData[9].Equals("Numeric", StringComparison.CurrentCultureIgnoreCase)))
            {
                deviceType = PM_DEVICE_TYPE_PAGER_NUMERIC;
            }
            else
            if ((propertyData.Length > 15) && (propertyData[15].Equals("1")))
            {
                deviceType = PM_DEVICE_TYPE_PAGER_ALPHA_TWOWAY;
            }
            else
            {
                deviceType = PM_DEVICE_TYPE_PAGER_ALPHA_ONEWAY;
            }
            if (propertyData.Length > 15)
            {
                capable2Way = propertyData[15].Equals("1");
            }
            if (propertyData.Length > 1)
            {
                address = propertyData[1];
            }
            if (propertyData.Length > 16)
            {
                redirectPIN = propertyData[16].Equals("1");
            }
            if (propertyData.Length > 0)
            {
                TokenizePIN(propertyData[0]);
            }
            if (propertyData.Length > 17)
            {
                TokenizeAlternatePIN(propertyData[17]);
            }
            if (propertyData.Length > 11)
            {
                TokenizeCounterFlag(propertyData[11]);
            }
            if (propertyData.Length > 2)
            {
                // Convert.ToInt32 throws FormatException when the counter field is empty or not a
                // number.
                counterValue = Convert.ToInt32(propertyData[2]);
            }
            if (propertyData.Length > 13)
            {
                // The masks are parsed as hex. Unlike ADRecoverExtensionData, no check for an
                // empty value is made here, so an empty field throws.
                weekdayAvailability = Convert.ToUInt32(propertyData[13], 16);
            }
            if (propertyData.Length > 14)
            {
                weekendAvailability = Convert.ToUInt32(propertyData[14], 16);
            }
            if (propertyData.Length > 12)
            {
                legacyPagerAlphaPagesPerCall = propertyData[12];
            }
            if (propertyData.Length > 3)
            {
                legacyPagerAlphaBaudRate = propertyData[3];
            }
            if (propertyData.Length > 4)
            {
                legacyPagerAlphaPassword = propertyData[4];
            }
            if (propertyData.Length > 5)
            {
                legacyMaxLength = propertyData[5];
            }
            if (propertyData.Length > 6)
            {
                legacyPagerNumericDelay = propertyData[6];
            }
            if (propertyData.Length > 7)
            {
                legacyPagerNumericPinDelay = propertyData[7];
            }
            if (propertyData.Length > 8)
            {
                legacyPagerNumericSeparator = propertyData[8];
            }
            if (propertyData.Length > 10)
            {
                // The name is kept even when no provider matches it, so it can be packed again
                // later. serviceProviderGUID changes only when the name is found.
                legacyServiceProviderName = propertyData[10];
                if (parentDatabase != null)
                {
                    if (parentDatabase.serviceProviders != null)
                    {
                        ServiceProvider serviceProvider = parentDatabase.serviceProviders.FindServiceProviderByName(legacyServiceProviderName);
                        if (serviceProvider != null)
                        {
                            serviceProviderGUID = serviceProvider.guid;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Gets the target address in LDAP format (per the targetAddress attribute
        /// on device objects), using the address-type-independent device properties
        /// supplied.  You must also set the ADaddressType property prior to calling
        /// this function.
        /// </summary>
        /// <returns>The target address in LDAP format, or an empty
        /// string if the device type is not valid.</returns>
        private string ADPackTargetAddress()
        {
            // The target address is built from the alternate PINs when redirectPIN is set.
            // Multi-PIN values are joined with '~' and passed through EncodePIN.
            int pagerFormatting;
            string PIN;
            string result;

            if (redirectPIN)
            {
                if (singlePIN)
                {
                    PIN = PINTAPTEMP;
                }
                else
                {
                    PIN = EncodePIN(string.Format("{0}~{1}~{2}~{3}~{4}", // NotLocalizable
                        PINTAPTEMP, PINSNPPTEMP, PINWCTPTEMP, PINSMPPTEMP, PINSMTPTEMP));
                }
            }
            else if (singlePIN)
            {
                PIN = PINTAP;
            }
            else
            {
                PIN = EncodePIN(string.Format("{0}~{1}~{2}~{3}~{4}", // NotLocalizable
                    PINTAP, PINSNPP, PINWCTP, PINSMPP, PINSMTP));
            }
            pagerFormatting = 0;
            if (sendCounter)
            {
                pagerFormatting |= 1;
            }
            if (overrideFormat)
            {
                if (sendFrom)
                {
                    pagerFormatting |= 2;
                }
                if (sendSubject)
                {
                    pagerFormatting |= 4;
                }
                if (sendBody)
                {
                    pagerFormatting |= 8;
                }
            }
            result = "";
            switch (deviceType)
            {
                case PM_DEVICE_TYPE_PAGER_ALPHA_ONEWAY:
                case PM_DEVICE_TYPE_PAGER_ALPHA_TWOWAY:
                case PM_DEVICE_TYPE_CELLPHONE:
                    // The alphanumeric layout is
                    // "type:prefix/address/PIN///maxLength/flags/pagesPerCall/weekday/weekend".
                    // Fields 3 and 4 are left empty, and ADRecoverExtensionData reads them as baud
                    // rate and password. The masks are written in hex.
                    result = string.Format("{0}:{1}/{2}/{3}///{4}/{5}/{6}/{7:x}/{8:x}",
                        ADaddressType,
                        deviceTypeAddressPrefix[deviceType],
                        address,
                        PIN,
                        legacyMaxLength,
                        pagerFormatting,
                        legacyPagerAlphaPagesPerCall,
                        weekdayAvailability,
                        weekendAvailability);
                    break;
                case PM_DEVICE_TYPE_PAGER_NUMERIC:
                    // The numeric layout leaves fields 3 to 5 empty and puts the flags at 6 and
                    // the weekday and weekend masks at 7 and 8. ADRecoverExtensionData reads those
                    // same positions for the "N" prefix.
                    result = string.Format("{0}:{1}/{2}/{3}////{4}/{5:x}/{6:x}",
                        ADaddressType,
                        deviceTypeAddressPrefix[deviceType],
                        address,
                        PIN,
                        pagerFormatting,
                        weekdayAvailability,
                        weekendAvailability);
                    break;
            }
            // Device types other than the four shown leave the result empty. ADSetPropertyString
            // then removes targetAddress instead of writing it.
            return result;

        }

        /// <summary>
        /// Recovers the device-type-independent parameters from the target address.
        /// </summary>
        /// <param name="targetAddress">The target address</param>
        /// <returns>True if the information was recovered.</returns>
        private bool ADRecoverExtensionData(string targetAddress)
        {
            string sTargetAddress;
            int indexColon;
            string[] propertyData;

            sTargetAddress = targetAddress;
            // Everything up to the first ':' is the address type, and it is dropped here. The
            // first remaining field is the A, T or N prefix.
            indexColon = sTargetAddress.IndexOf(':');
            if (indexColon != -1)
            {
                sTargetAddress = sTargetAddress.Substring(indexColon + 1);
            }

            propertyData = sTargetAddress.Split(new char[] { '/' }, 20, StringSplitOptions.None);
            if (propertyData.Length == 0)
            {
                return false;
            }
            switch (propertyData[0])
            {
                case "A":
                case "T":
                    // "T" always maps to a two-way pager, because cellphones share that prefix;
                    // the cellphone type cannot be recovered from a target address.
                    deviceType = ((propertyData[0] == "A") ? PM_DEVICE_TYPE_PAGER_ALPHA_ONEWAY : PM_DEVICE_TYPE_PAGER_ALPHA_TWOWAY);
                    if (propertyData.Length > 1)
                    {
                        address = propertyData[1];
                    }
                    if (propertyData.Length > 2)
                    {
                        TokenizePIN(propertyData[2]);
                    }
                    if (propertyData.Length > 3)
                    {
                        legacyPagerAlphaBaudRate = propertyData[3];
                    }
                    if (propertyData.Length > 4)
                    {
                        legacyPagerAlphaPassword = propertyData[4];
                    }
                    if (propertyData.Length > 5)
                    {
                        legacyMaxLength = propertyData[5];
                    }
                    if (propertyData.Length > 6)
                    {
                        TokenizeCounterFlag(propertyData[6]);
                    }
                    if (propertyData.Length > 7)
                    {
                        legacyPagerAlphaPagesPerCall = (propertyData[7]);
                    }
                    // The masks are read only when they are present and non-empty, because
                    // Convert.ToUInt32 throws on "". With a missing field the current mask is
                    // kept.
                    if ((propertyData.Length > 8) && (propertyData[8].Length > 0))
                    {
                        weekdayAvailability = Convert.ToUInt32(propertyData[8], 16);
                    }
                    if ((propertyData.Length > 9) && (propertyData[9].Length > 0))
                    {
                        weekendAvailability = Convert.ToUInt32(propertyData[9], 16);
                    }
                    break;
                case "N":
                    deviceType = PM_DEVICE_TYPE_PAGER_NUMERIC;
                    if (propertyData.Length > 1)
                    {
                        address = propertyData[1];
                    }
                    if (propertyData.Length > 2)
                    {
                        TokenizePIN(propertyData[2]);
                    }
                    // Numeric target addresses carry no baud rate, password or length, so these
                    // fixed values replace whatever was set before.
                    legacyPagerAlphaBaudRate = "300";
                    legacyPagerAlphaPassword = "";
                    legacyMaxLength = "80";
                    if (propertyData.Length > 6)
                    {
                        // Only the exact value "1" turns the counter on. Any other flag value,
                        // including combined flags such as "3", turns it off.
                        if (propertyData[6] == "1")
                        {
                            sendCounter = true;
                        }
                        else
                        {
                            sendCounter = false;
                        }
                    }
                    if ((propertyData.Length > 7) && (propertyData[7].Length > 0))
                    {
                        weekdayAvailability = Convert.ToUInt32(propertyData[7], 16);
                    }
                    if ((propertyData.Length > 8) && (propertyData[8].Length > 0))
                    {
                        weekendAvailability = Convert.ToUInt32(propertyData[8], 16);
                    }
                    break;
                default:
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Reads the Device object from the Active Directory object supplied, and
        /// stores the information in this instance.
        /// </summary>
        /// <param name="deviceDN">The distinguished name of the device object.</param>
        /// <param name="parentGroupList">An instance of the GroupList to search for
        /// the groups identified by memberOf attributes.</param>
        public void ADRead(string deviceDN, GroupList parentGroupList)
        {
            ADRead(deviceDN, parentGroupList, null, null, null);
        }

        /// <summary>
        /// Reads the Device object from the Active Directory object supplied, and
        /// stores the information in this instance, copying the values of the named
        /// attributes into the user data fields.
        /// </summary>
        /// <param name="deviceDN">The distinguished name of the device object.</param>
        /// <param name="parentGroupList">An instance of the GroupList to search for
        /// the groups identified by memberOf attributes.</param>
        /// <param name="data1Property">The LDAP attribute read into userData1, or null.</param>
        /// <param name="data2Property">The LDAP attribute read into userData2, or null.</param>
        /// <param name="data3Property">The LDAP attribute read into userData3, or null.</param>
        public void ADRead(string deviceDN, GroupList parentGroupList,
                           string data1Property, string data2Property, string data3Property)
        {
            DirectoryEntry deviceEntry;
            string temp;

            deviceEntry = new DirectoryEntry(string.Format("LDAP://{0}", deviceDN));
            displayName = (string)deviceEntry.Properties["displayName"].Value;
            guid = new Guid((byte[])deviceEntry.Properties["objectGUID"].Value);

            ADparentDN = (string)deviceEntry.Parent.Properties["distinguishedName"].Value;
            ADcn = (string)deviceEntry.Properties["cn"].Value;
            ADlegacyExchangeDN = (string)deviceEntry.Properties["legacyExchangeDN"].Value;
            // Any suffix starting at "/cn=Recipients" is cut off. A match at position 0 leaves the
            // value whole, because the check is i > 0.
            int i = ADlegacyExchangeDN.IndexOf("/cn=Recipients");
            if (i > 0)
            {
                ADlegacyExchangeDN = ADlegacyExchangeDN.Substring(0, i);
            }
            ADmailNickname = (string)deviceEntry.Properties["mailNickname"].Value;
            string targetAddress = (string)deviceEntry.Properties["targetAddress"].Value;
            {
                int indexColon = targetAddress.IndexOf(':');
                // A colon at position 0, or no colon at all, falls back to the "PAGE" address
                // type.
                if (indexColon > 0)
                {
                    ADaddressType = targetAddress.Substring(0, indexColon);
                }
                else
                {
                    ADaddressType = "PAGE"; // NotLocalizable
                }
            }
            {
                PropertyValueCollection proxyAddressesOriginal = deviceEntry.Properties["proxyAddresses"];
                if (ADproxyAddresses == null)
                {
                    ADproxyAddresses = new List<string>();
                }
                ADproxyAddresses.Clear();
                foreach (object proxyAddress in proxyAddressesOriginal)
                {
                    ADproxyAddresses.Add(proxyAddress.ToString());
                }
            }
            {
                temp = (string)deviceEntry.Properties["extensionAttribute1"].Value;
                if (temp == null)
                {
                    temp = "";
                }
                else
                {
                    // extensionAttribute1 is stored as "<0|1>,<mailbox>", the format written in
                    // ADWrite. The flag is the first character and the mailbox starts at index 2.
                    // For example, "1,X" gives remindersOnlyWhenOutOfOffice true and mailbox "X".
                    remindersMailboxDN = temp.Substring(2);
                    remindersOnlyWhenOutOfOffice = temp[0].Equals('1');
                }
            }
            {
                ADgivenName = (string)deviceEntry.Properties["givenName"].Value;
                ADsn = (string)deviceEntry.Properties["sn"].Value;
                ADinitials = (string)deviceEntry.Properties["initials"].Value;
                displayName = (string)deviceEntry.Properties["displayName"].Value;
                ADdescription = (string)deviceEntry.Properties["description"].Value;
                ADphysicalDeliveryOfficeName = (string)deviceEntry.Properties["physicalDeliveryOfficeName"].Value;
                ADtelephoneNumber = (string)deviceEntry.Properties["telephoneNumber"].Value;
                ADmail = (string)deviceEntry.Properties["mail"].Value;
                ADwWWHomePage = (string)deviceEntry.Properties["wWWHomePage"].Value;
                ADstreetAddress = (string)deviceEntry.Properties["streetAddress"].Value;
                ADpostOfficeBox = (string)deviceEntry.Properties["postOfficeBox"].Value;
                ADl = (string)deviceEntry.Properties["l"].Value;
                ADst = (string)deviceEntry.Properties["st"].Value;
                ADpostalCode = (string)deviceEntry.Properties["postalCode"].Value;
                ADc = (string)deviceEntry.Properties["c"].Value;
                ADco = (string)deviceEntry.Properties["co"].Value;
                // countryCode is read only when present, since casting a missing value to Int32
                // would throw. An absent attribute leaves the current value.
                if (deviceEntry.Properties.Contains("countryCode"))
                {
                    ADcountryCode = (Int32)deviceEntry.Properties["countryCode"].Value;
                }
                ADhomePhone = (string)deviceEntry.Properties["homePhone"].Value;
                ADpager = (string)deviceEntry.Properties["pager"].Value;
                ADmobile = (string)deviceEntry.Properties["mobile"].Value;
                ADfacsimileTelephoneNumber = (string)deviceEntry.Properties["facsimileTelephoneNumber"].Value;
                ADipPhone = (string)deviceEntry.Properties["ipPhone"].Value;
                ADinfo = (string)deviceEntry.Properties["info"].Value;
                ADtitle = (string)deviceEntry.Properties["title"].Value;
                ADdepartment = (string)deviceEntry.Properties["department"].Value;
                ADcompany = (string)deviceEntry.Properties["company"].Value;
                ADmanager = (string)deviceEntry.Properties["manager"].Value;
            }
            {
                PropertyValueCollection groupsOriginal = deviceEntry.Properties["memberOf"]; // NotLocalizable
                Group group;
                string groupDN;
                // For each "memberOf" attribute in the Active Directory object for the device...
                foreach (object groupDNObject in groupsOriginal)
                {
                    groupDN = groupDNObject.ToString();
                    // Find the group within the parent group list, adding it if it is not there
                    group = parentGroupList.ADFindByDN(groupDN);
                    if (group == null)
                    {
                        group = parentGroupList.ADAddByDN(groupDN);
                    }
                    if (group != null)
                    {
                        group.AddDevice(this);
                    }
                }

                {
                    // Use the first extensionData value that can be unpacked
                    PropertyValueCollection propertyList = deviceEntry.Properties["extensionData"]; // NotLocalizable

                    // Only the first extensionData value in the packed format is unpacked; later
                    // values are ignored. If none of them can be unpacked, the settings are
                    // rebuilt from targetAddress instead.
                    bool unpacked = false;
                    foreach (object extensionData in propertyList)
                    {
                        if (!unpacked)
                        {
                            unpacked = ADUnpackExtensionData((byte[])extensionData);
                        }
                    }
                    if (!unpacked)
                    {
                        ADRecoverExtensionData(targetAddress);
                    }
                }
            }

            {
                string cc = (string)deviceEntry.Properties["forwardingAddress"].Value;
                if (forwardingAddresses == null)
                {
                    forwardingAddresses = new List<Guid>();
                }
                forwardingAddresses.Clear();
                if (!string.IsNullOrEmpty(cc))
                {
                    // Entries are separated by single ';' in the form ADWrite produces, such as
                    // "{a};{b}". The Guid constructor accepts the braces and throws
                    // FormatException for an entry that is not a GUID.
                    string[] ccFields = cc.Split(';');
                    foreach (string guidString in ccFields)
                    {
                        forwardingAddresses.Add(new Guid(guidString));
                    }
                }
            }

            // The user data fields change only when a property name is given and the attribute has
            // a value. Otherwise they keep their earlier contents.
            if (!string.IsNullOrEmpty(data1Property) && (deviceEntry.Properties[data1Property].Value != null))
            {
                userData1 = (string)deviceEntry.Properties[data1Property].Value;
            }
            if (!string.IsNullOrEmpty(data2Property) && (deviceEntry.Properties[data2Property].Value != null))
            {
                userData2 = (string)deviceEntry.Properties[data2Property].Value;
            }
            if (!string.IsNullOrEmpty(data3Property) && (deviceEntry.Properties[data3Property].Value != null))
            {
                userData3 = (string)deviceEntry.Properties[data3Property].Value;
            }

        }

        /// <summary>
        /// Writes the property if it is non-empty, or deletes the property value if the value is null or empty.
        /// </summary>
        /// <param name="deviceEntry">The directory entry to modify.</param>
        /// <param name="propertyName">the name of a property with a single value or no value</param>
        /// <param name="propertyValue">the new value for the property, or null to delete the property</param>
        private void ADSetPropertyString(DirectoryEntry deviceEntry, string propertyName, string propertyValue)
        {
            // A null or empty value deletes the attribute instead of writing an empty string.
            // RemoveAt(0) clears only the first value, so this suits single-valued attributes.
            if (string.IsNullOrEmpty(propertyValue))
            {
                // Remove the property value.
                if (deviceEntry.Properties.Contains(propertyName))
                {
                    deviceEntry.Properties[propertyName].RemoveAt(0);
                }
            }
            else
            {
                deviceEntry.Properties[propertyName].Value = propertyValue;
            }
        }

        /// <summary>
        /// Writes Active Directory object representing this device to the server,
        /// creating it if it did not already exist.
        /// </summary>
        /// <returns>0 if the device was written, otherwise the error returned by ADCreate.</returns>
        public int ADWrite()
        {
            // The cn, parent DN and address type are defaulted before the existence check, because
            // the LDAP path and the target address are built from them.
            if (string.IsNullOrEmpty(ADcn))
            {
                ADcn = displayName;
            }
            if (string.IsNullOrEmpty(ADparentDN))
            {
                ADparentDN = parentDatabase.defaultDeviceADOU;
            }
            if (string.IsNullOrEmpty(ADaddressType))
            {
                ADaddressType = parentDatabase.defaultDeviceADAddressType;
            }
            // A new object is created first, and the code then falls through to the update block.
            // That block writes the attributes New-MailContact did not set.
            if (!DirectoryEntry.Exists(ADGetLDAPPath()))
            {
                int result = ADCreate();
                if (result != 0)
                {
                    return result;
                }
            }
            {
                DirectoryEntry deviceEntry = new DirectoryEntry(ADGetLDAPPath());
                // The directory's objectGUID becomes this device's GUID. Copy lists in other
                // devices that point at the old GUID are rewritten by ReplaceGuid before any
                // attributes are written.
                ReplaceGuid(new Guid((byte[])deviceEntry.Properties["objectGUID"].Value));
                ADSetPropertyString(deviceEntry, "targetAddress", ADPackTargetAddress());
                deviceEntry.Properties["proxyAddresses"].Clear();
                foreach (string proxyAddress in ADproxyAddresses)
                {
                    deviceEntry.Properties["proxyAddresses"].Add(proxyAddress);
                }
                // Convert.ToInt16 gives 1 or 0, and the custom format "1;;0" prints 1 as "1" and 0
                // as "0". For example, true with mailbox "X" writes "1,X", which ADRead splits
                // back apart.
                ADSetPropertyString(deviceEntry, "extensionAttribute1", string.Format("{0:1;;0},{1}", Convert.ToInt16(remindersOnlyWhenOutOfOffice), remindersMailboxDN));
                ADSetPropertyString(deviceEntry, "givenName", ADgivenName);
                ADSetPropertyString(deviceEntry, "sn", ADsn);
                ADSetPropertyString(deviceEntry, "initials", ADinitials);
                ADSetPropertyString(deviceEntry, "displayName", displayName);
                ADSetPropertyString(deviceEntry, "description", ADdescription);
                ADSetPropertyString(deviceEntry, "physicalDeliveryOfficeName", ADphysicalDeliveryOfficeName);
                ADSetPropertyString(deviceEntry, "telephoneNumber", ADtelephoneNumber);
                ADSetPropertyString(deviceEntry, "mail", ADmail);
                ADSetPropertyString(deviceEntry, "wWWHomePage", ADwWWHomePage);
                ADSetPropertyString(deviceEntry, "streetAddress", ADstreetAddress);
                ADSetPropertyString(deviceEntry, "postOfficeBox", ADpostOfficeBox);
                ADSetPropertyString(deviceEntry, "l", ADl);
                ADSetPropertyString(deviceEntry, "st", ADst);
                ADSetPropertyString(deviceEntry, "postalCode", ADpostalCode);
                ADSetPropertyString(deviceEntry, "c", ADc);
                ADSetPropertyString(deviceEntry, "co", ADco);
                // A country code of zero means none and removes the attribute.
                if (ADcountryCode == 0)
                {
                    if (deviceEntry.Properties.Contains("countryCode"))
                    {
                        deviceEntry.Properties["countryCode"].RemoveAt(0);
                    }
                }
                else
                {
                    deviceEntry.Properties["countryCode"].Value = ADcountryCode;
                }
                ADSetPropertyString(deviceEntry, "homePhone", ADhomePhone);
                ADSetPropertyString(deviceEntry, "pager", ADpager);
                ADSetPropertyString(deviceEntry, "mobile", ADmobile);
                ADSetPropertyString(deviceEntry, "facsimileTelephoneNumber", ADfacsimileTelephoneNumber);
                ADSetPropertyString(deviceEntry, "ipPhone", ADipPhone);
                ADSetPropertyString(deviceEntry, "info", ADinfo);
                ADSetPropertyString(deviceEntry, "title", ADtitle);
                ADSetPropertyString(deviceEntry, "department", ADdepartment);
                ADSetPropertyString(deviceEntry, "company", ADcompany);
                ADSetPropertyString(deviceEntry, "manager", ADmanager);
                {
                    // Need to either add or remove the group members, depending on this device's group
                    // memberships relative to the groups themselves
                    if (deviceEntry.Properties.Contains("memberOf"))
                    {
                        // memberOf is a back-link the directory maintains and cannot be written
                        // directly. Membership is changed through each group's "member" attribute
                        // instead, and each group is committed separately.
                        foreach (string memberOfGroupDN in deviceEntry.Properties["memberOf"])
                        {
                            if (!ADIsMemberofGroup(memberOfGroupDN))
                            {
                                {
                                    DirectoryEntry group = new DirectoryEntry(string.Format("LDAP://{0}", memberOfGroupDN));
                                    if (group != null)
                                    {
                                        group.Properties["member"].Remove(ADGetDistinguishedName());
                                    }
                                    group.CommitChanges();
                                }
                            }
                        }
                    }
                    // Groups the device should be in but that do not list it yet get its DN added,
                    // but only when the group exists in the directory.
                    foreach (Group group in groupMembership)
                    {
                        if (deviceEntry.Properties.Contains("memberOf"))
                        {
                            if (!deviceEntry.Properties["memberOf"].Contains(group.ADGetDistinguishedName()))
                            {
                                if (group.ADExists())
                                {
                                    {
                                        DirectoryEntry groupEntry = new DirectoryEntry(group.ADGetLDAPPath());
                                        // The DN is added only when it is not already in "member",
                                        // so no duplicate value is written.
                                        if ((groupEntry != null) && !groupEntry.Properties["member"].Contains(ADGetDistinguishedName()))
                                        {
                                            groupEntry.Properties["member"].Add(ADGetDistinguishedName());
                                            groupEntry.CommitChanges();
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (group.ADExists())
                            {
                                {
                                    DirectoryEntry groupEntry = new DirectoryEntry(group.ADGetLDAPPath());
                                    if ((groupEntry != null) && !groupEntry.Properties["member"].Contains(ADGetDistinguishedName()))
                                    {
                                        groupEntry.Properties["member"].Add(ADGetDistinguishedName());
                                        groupEntry.CommitChanges();
                                    }
                                }
                            }
                        }
                    }
                }
                // Need to write forwarding addresses to the attributes
                {
                    string forwardingAddressesString = "";

                    foreach (Guid forwardingAddress in forwardingAddresses)
                    {
                        // Each GUID is written in braces with a leading ';', and the first ';' is
                        // trimmed afterwards. For example, two GUIDs give "{a};{b}", the form
                        // ADRead splits on ';'. An empty list removes the attribute.
                        forwardingAddressesString += string.Format(";{{{0}}}", forwardingAddress.ToString());
                    }
                    ADSetPropertyString(deviceEntry, "forwardingAddress", forwardingAddressesString.TrimStart(';'));
                }
                // Write the packed extension data
                {
                    string extensionData = ADPackExtensionData();
                    Encoding enc = Encoding.UTF8;
                    byte[] extensionDataBytes = enc.GetBytes(extensionData);
                    
                    // Old extensionData values are cleared so that only the current packed string
                    // remains, which is the one ADRead unpacks first.
                    if (deviceEntry.Properties.Contains("extensionData"))
                    {
                        deviceEntry.Properties["extensionData"].Clear();
                    }
                    deviceEntry.Properties["extensionData"].Add(extensionDataBytes);
                }
                // Device attributes are sent in this single commit. Group changes were committed
                // separately above, so a failure here does not roll those back.
                deviceEntry.CommitChanges();
            }
            return 0;
        }

        /// <summary>
        /// Replaces any forwarding addresses that have the current device's guid with the new guid
        /// in all devices of the database, and updates the Active Directory with the modified
        /// devices that have an Active Directory counterpart.
        /// </summary>
        /// <param name="newGuid">The new GUID of this device.</param>
        private void ReplaceGuid(Guid newGuid)
        {
            // Returning when the GUID is unchanged also ends the chain of calls. ADWrite on
            // another device calls ReplaceGuid for that device, which then stops here.
            if (guid == newGuid)
            {
                return;
            }
            foreach (Device device in parentDatabase.devices)
            {
                if (device.forwardingAddresses.Contains(guid))
                {
                    device.forwardingAddresses.Remove(guid);
                    device.forwardingAddresses.Add(newGuid);
                    // Only devices with a cn are written back to the directory; the others are
                    // changed in memory only.
                    if (device.ADcn.Length > 0)
                    {
                        device.ADWrite();
                    }
                }
            }
            // The GUID is replaced only after the other devices are updated, because the loop
            // searches for the old value.
            guid = newGuid;

        }

        /// <summary>
        /// Creates a new mail contact for the device through the Exchange management shell,
        /// waits for the server to populate it, and reads back the values it assigned.
        /// </summary>
        /// <returns>0 if the device was created, otherwise 1.</returns>
        public int ADCreate()
        {
            Command command;
            RunspaceConfiguration configuration;
            PSSnapInException snapInException;
            Runspace runspace;
            Pipeline pipeline;
            int n;

            ADCreateError = "";
            command = new Command("New-MailContact");
            command.Parameters.Add("Name", ADcn);
            // The packed target address is passed as the external address, so ADaddressType must
            // already be set. ADWrite sets it before calling here.
            command.Parameters.Add("ExternalEmailAddress", ADPackTargetAddress());
            command.Parameters.Add("DisplayName", displayName);
            command.Parameters.Add("OrganizationalUnit", ADparentDN);
            // Without an alias, the server derives one from the display name, and it is read back
            // after creation.
            if (!string.IsNullOrEmpty(ADmailNickname))
            {
                command.Parameters.Add("Alias", ADmailNickname);
            }

            configuration = RunspaceConfiguration.Create();
            try
            {
                // If loading the newer snap-in throws, the older snap-in name is tried instead. A
                // failure reported through snapInException returns 1.
                configuration.AddPSSnapIn("Microsoft.Exchange.Management.PowerShell.E2010", out snapInException);
            }
            catch
            {
                configuration.AddPSSnapIn("Microsoft.Exchange.Management.PowerShell.Admin", out snapInException);
            }
            if (snapInException != null)
            {
                Console.Write(snapInException.Message);
                ADCreateError = snapInException.Message;
                return 1;
            }
            runspace = RunspaceFactory.CreateRunspace(configuration);
            runspace.Open();
            pipeline = runspace.CreatePipeline();
            pipeline.Commands.Add(command);
            pipeline.Invoke();
            // The first pipeline error is printed and ends creation with 1; any other errors are
            // not shown.
            foreach (object error in pipeline.Error.ReadToEnd())
            {
                Console.WriteLine("Error: {0}", error.ToString());
                ADCreateError = error.ToString();
                return 1;
            }

            // Wait up to 30 seconds for the new object to appear in the directory
            n = 0;
            // The directory is polled once a second. After 30 failed checks, about 30 seconds, the
            // method returns 1.
            while (!DirectoryEntry.Exists(ADGetLDAPPath()))
            {
                if (n == 30)
                {
                    ADCreateError = string.Format("{0} did not appear in the directory.", ADGetDistinguishedName());
                    return 1;
                }
                Thread.Sleep(1000);
                n++;
            }
            if (DirectoryEntry.Exists(ADGetLDAPPath()))
            {
                // Wait up to 30 seconds for the server to assign the mail and proxy addresses
                for (n = 0; n < 30; n++)
                {
                    DirectoryEntry pendingEntry = new DirectoryEntry(ADGetLDAPPath());
                    string mail = (string)pendingEntry.Properties["mail"].Value;
                    PropertyValueCollection proxyAddresses = pendingEntry.Properties["proxyAddresses"];
                    pendingEntry.Close();
                    if (!string.IsNullOrEmpty(mail) && (proxyAddresses.Count > 0))
                    {
                        break;
                    }
                    Thread.Sleep(1000);
                }
            }
            {
                DirectoryEntry deviceEntry = new DirectoryEntry(ADGetLDAPPath());
                ReplaceGuid(new Guid((byte[])deviceEntry.Properties["objectGUID"].Value));
                // A server-assigned alias is adopted only when none was given.
                if (string.IsNullOrEmpty(ADmailNickname))
                {
                    ADmailNickname = (string)deviceEntry.Properties["mailNickname"].Value;
                }
                if (string.IsNullOrEmpty(displayName))
                {
                    displayName = (string)deviceEntry.Properties["displayName"].Value;
                }
                // The assigned mail address is kept, so the following ADWrite does not delete it.
                ADmail = (string)deviceEntry.Properties["mail"].Value;
                PropertyValueCollection proxyAddressesCreated = deviceEntry.Properties["proxyAddresses"];
                if (ADproxyAddresses == null)
                {
                    ADproxyAddresses = new List<string>();
                }
                // The local proxy list is replaced by the addresses the server assigned, so the
                // following ADWrite writes those back unchanged.
                ADproxyAddresses.Clear();
                foreach (object proxyAddress in proxyAddressesCreated)
                {
                    ADproxyAddresses.Add(proxyAddress.ToString());
                }
            }
            return 0;
        }

        bool ReadToken(StreamReader inStream, ref string field, ref string value)
        {
            string line;
            string[] tokens;

            field = "";
            value = "";
            line = inStream.ReadLine();
            if (line == null)
            {
                return false;
            }
            // Leading spaces are trimmed because PM4Write indents each field by three spaces.
            line = line.TrimStart(' ');
            // The line is split only at the first '=', so values may themselves contain '='. The
            // field name is upper-cased and the value kept as it is. A line with no '=' gives an
            // empty value.
            tokens = line.Split(new char[] { '=' }, 2);
            if (tokens.Length >= 1)
            {
                field = tokens[0].ToUpper();
            }
            if (tokens.Length == 2)
            {
                value = tokens[1];
            }
            return true;
        }

        /// <summary>
        /// Reads a device from a stream in PM4 format.
        /// </summary>
        /// <param name="inStream">The stream to read from.</param>
        public void PM4Read(StreamReader inStream)
        {
            string field;
            string value;

            field = "";
            value = "";
            // Reading stops after ENDDEVICE or at the end of the stream. Lines with unknown
            // fields, including BEGINDEVICE, are ignored.
            while ((field.CompareTo("ENDDEVICE") != 0) && ReadToken(inStream, ref field, ref value))
            {
                switch (field)
                {
                    case "GUID":
                        guid = new Guid(value);
                        break;
                    case "SERVICE_PROVIDER":
                    case "SERVICEPROVIDER":
                        if (value.Length > 0)
                        {
                            serviceProviderGUID = new Guid(value);
                        }
                        break;
                    case "TYPE":
                        {
                            string[] deviceTypeUpstream;
                            int deviceTypeIndex;

                            deviceTypeUpstream = deviceTypePM4Name;
                            // Names are matched ignoring case. An unknown name leaves deviceType
                            // unchanged.
                            deviceTypeIndex = Array.FindIndex<string>(deviceTypeUpstream, delegate(string s) { return s.Equals(value, StringComparison.CurrentCultureIgnoreCase); });
                            if (deviceTypeIndex == -1)
                            {
                                break;
                            }
                            deviceType = deviceTypeIndex;
                        }
                        break;
                    case "DISPLAYNAME":
                        displayName = value;
                        break;
                    case "ADDRESS":
                        address = value;
                        break;
                    case "DATA1":
                        userData1 = value;
                        break;
                    case "DATA2":
                        userData2 = value;
                        break;
                    case "DATA3":
                        userData3 = value;
                        break;
                    case "SINGLEPIN":
                        singlePIN = value.StartsWith("Y", StringComparison.CurrentCultureIgnoreCase);
                        break;
                    case "PIN-TAP":
                        PINTAP = value;
                        break;
                    case "PIN-SNPP":
                        PINSNPP = value;
                        break;
                    case "PIN-WCTP":
                        PINWCTP = value;
                        break;
                    case "PIN-SMPP":
                        PINSMPP = value;
                        break;
                    case "PIN-SMTP":
                        PINSMTP = value;
                        break;
                    case "CONTENT":
                        {
                            string[] deviceContentUpstream;
                            int deviceContentIndex;

                            deviceContentUpstream = deviceContentPM4Name;
                            deviceContentIndex = Array.FindIndex<string>(deviceContentUpstream, delegate(string s) { return s.Equals(value, StringComparison.CurrentCultureIgnoreCase); });
                            if (deviceContentIndex == -1)
                            {
                                break;
                            }
                            messageContent = deviceContentIndex;
                        }
                        break;
                    case "CUSTOMMESSAGE":
                        messageContentCustom = value;
                        break;
                    case "SENDCOUNTER":
                        sendCounter = value.StartsWith("Y", StringComparison.CurrentCultureIgnoreCase);
                        break;
                    case "COUNTER":
                        if (value.Length > 0)
                        {
                            counterValue = Convert.ToInt32(value);
                        }
                        break;
                    case "CC":
                        // Each CC line is appended to the existing list, so entries read earlier
                        // are kept.
                        forwardingAddresses.Add(new Guid(value));
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Writes a device to a stream in PM4 format.
        /// </summary>
        /// <param name="outStream">The stream to write to.</param>
        public void PM4Write(StreamWriter outStream)
        {
            outStream.WriteLine("BEGINDEVICE");
            // The GUID is written in braces, a form the Guid constructor in PM4Read accepts.
            outStream.WriteLine(string.Format("   GUID={{{0}}}", guid.ToString()));
            outStream.WriteLine(string.Format("   SERVICEPROVIDER={{{0}}}", serviceProviderGUID.ToString()));
            outStream.WriteLine(string.Format("   TYPE={0}", deviceTypePM4Name[deviceType]));
            outStream.WriteLine(string.Format("   DISPLAYNAME={0}", displayName));
            outStream.WriteLine(string.Format("   ADDRESS={0}", address));
            outStream.WriteLine(string.Format("   DATA1={0}", userData1));
            outStream.WriteLine(string.Format("   DATA2={0}", userData2));
            outStream.WriteLine(string.Format("   DATA3={0}", userData3));
            // Convert.ToInt16 gives 1 or 0, which the "Yes;;No" format prints as "Yes" or "No".
            // PM4Read treats any value that starts with "Y" as true.
            outStream.WriteLine(string.Format("   SINGLEPIN={0:Yes;;No}", Convert.ToInt16(singlePIN)));
            outStream.WriteLine(string.Format("   PIN-TAP={0}", PINTAP));
            outStream.WriteLine(string.Format("   PIN-SNPP={0}", PINSNPP));
            outStream.WriteLine(string.Format("   PIN-WCTP={0}", PINWCTP));
            outStream.WriteLine(string.Format("   PIN-SMPP={0}", PINSMPP));
            outStream.WriteLine(string.Format("   PIN-SMTP={0}", PINSMTP));
            outStream.WriteLine(string.Format("   CONTENT={0}", deviceContentPM4Name[messageContent]));
            outStream.WriteLine(string.Format("   CUSTOMMESSAGE={0}", messageContentCustom));
            outStream.WriteLine(string.Format("   SENDCOUNTER={0:Yes;;No}", Convert.ToInt16(sendCounter)));
            outStream.WriteLine(string.Format("   COUNTER={0}", counterValue));
            foreach (Guid address in forwardingAddresses)
            {
                outStream.WriteLine(string.Format("   CC={{{0}}}", address.ToString()));
            }
            outStream.WriteLine(string.Format("   ENDDEVICE"));
        }

    }
}
