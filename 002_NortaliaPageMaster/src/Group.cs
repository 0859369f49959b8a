using System;
using System.IO;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.DirectoryServices;


namespace Nortalia.PageMaster
{
       /// <summary>
    /// A group of devices.  In the AD and Exchange 2007 world it is a distribution group 
    /// </summary>
    public class Group : System.Collections.Generic.List<Nortalia.PageMaster.Device>
    {

        public Group(Database database)
        {
            parentDatabase = database;
        }

        /// <summary>
        /// pointer to the database that this group belongs to
        /// </summary>
        public Database parentDatabase;

        /// <summary>
        /// Unique ID assigned to this group at creation time, will be here as a backup in case AD disappears
        /// </summary>
        public Guid guid = System.Guid.NewGuid();

        /// <summary>
        /// The nice name that appears in UI as the name of the group
        /// </summary>
        public String displayName;

        /// <summary>
        /// AD CN value for this group. 
        /// </summary>
        public string ADcn = null;

        /// <summary>
        /// Distinguished name of the OU that contains this group
        /// </summary>
        public string ADparentDN = null;

        /// <summary>
        /// The containing group's id, or 0 for a top group (every group read from the directory).
        /// </summary>
        public int parentGroupId;

        /// <summary>
        /// The database's groups that are members of this group, or null while they have not been
        /// read (ADWrite then leaves the group members in the directory as they are).
        /// </summary>
        public System.Collections.Generic.List<Group> memberGroups;

        /// <summary>
        /// Takes the AD CN value and make sure all reserved chars are escaped per RFC2253
        /// </summary>
        /// <returns></returns>
        String ADGetCNEscaped()
        {
            if (String.IsNullOrEmpty(ADcn))
            {
                return "";
            }

            String escapedCN = ADcn;

            // The backslash must be escaped first; doing it later would double the backslashes
            // inserted by the replacements below. For example, a,b becomes a\,b.
            escapedCN = escapedCN.Replace("\\", "\\\\");
            escapedCN = escapedCN.Replace("/", "\\/");
            escapedCN = escapedCN.Replace(",", "\\,");
            escapedCN = escapedCN.Replace("+", "\\+");
            escapedCN = escapedCN.Replace("\"", "\\\"");
            escapedCN = escapedCN.Replace("<", "\\<");
            escapedCN = escapedCN.Replace(">", "\\>");
            escapedCN = escapedCN.Replace(";", "\\;");
            escapedCN = escapedCN.Replace("=", "\\=");

            return escapedCN;
        }

        /// <summary>
        /// Creates a valid ADDN from the ADcn and ADparentDN settings
        /// </summary>
        /// <returns></returns>
        public String ADGetDistinguishedName()
        {
            // Returns an empty string unless both the CN and the parent DN are set, so callers can
            // use a zero length to mean that no directory path exists.
            if (String.IsNullOrEmpty(ADcn) || String.IsNullOrEmpty(ADparentDN))
            {
                return "";
            }

            return String.Format("CN={0},{1}", ADGetCNEscaped(), ADparentDN);
        }

        /// <summary>
        /// Returns the DN in an LDAP form that can be used by DirectoryEntry classes
        /// </summary>
        /// <returns></returns>
        public String ADGetLDAPPath()
        {
            return String.Format("LDAP://{0}", ADGetDistinguishedName());
        }

        /// <summary>
        /// Sets memberGroups to the database's groups that the directory lists as members.
        /// </summary>
        public void ADReadMemberGroups()
        {
            memberGroups = new System.Collections.Generic.List<Group>();
            if (ADExists())
            {
                foreach (Object member in new DirectoryEntry(ADGetLDAPPath()).Properties["member"])
                {
                    Group group = parentDatabase.groups.ADFindByDN(member as String);
                    if (group != null)
                    {
                        memberGroups.Add(group);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the first value of the property in the directory, or null.
        /// </summary>
        public string ADGetProperty(string propertyName)
        {
            object value = new DirectoryEntry(ADGetLDAPPath()).Properties[propertyName].Value;
            return value is object[] ? ((object[])value)[0] as string : value as string;
        }

        /// <summary>
        /// Returns true if the AD object exists in AD, false if it does not.
        /// </summary>
        public bool ADExists()
        {

            if (ADGetDistinguishedName().Length == 0)
            {
                return false;    // No point in going further if the Path is not set.. 	    	
            }

            return (DirectoryEntry.Exists(ADGetLDAPPath()));

        }

        /// <summary>
        /// Adds a device to the group and records the membership on the device
        /// </summary>
        /// <param name="device"></param>
        public void AddDevice(Device device)
        {
            // Membership is recorded on both sides, and duplicates are not checked, so adding the
            // same device twice lists it twice.
            device.groupMembership.Add(this);
            base.Add(device);
        }

        /// <summary>
        /// Appends a device to the group's member list
        /// </summary>
        /// <param name="deviceGuid">Guid of the device to be added</param>
        public void AddDevice(Guid deviceGuid)
        {
            // A GUID with no matching device in the database is silently ignored.
            Device device = parentDatabase.devices.FindByGuid(deviceGuid);

            if (device != null)
            {
                device.groupMembership.Add(this);
                base.Add(device);
            }
        }

        /// <summary>
        /// Reads a PM4 formatted token of the form 'FIELD=VALUE' from the stream.
        /// The field is upper-cased. Returns false at the end of the stream.
        /// </summary>
        bool ReadToken(System.IO.StreamReader inStream, ref System.String field, ref System.String value)
        {
            field = "";
            value = "";

            String line = inStream.ReadLine();

            if (line == null)
            {
                return false; // We're done...
            }

            // Only leading spaces are removed; the value keeps its whitespace.
            line = line.TrimStart(new char[] { ' ' });

            //split the line on the first instance of an '='
            string[] pair = line.Split(new char[] { '=' }, 2);

            if (pair.Length >= 1)
            {
                field = pair[0].ToUpper();                
            }

            if (pair.Length == 2)
            {
                value = pair[1];                
            }

            return true;
        }

        /// <summary>
        /// Reads to a PM4 token.  parses the group info 
        /// </summary>
		public void PM4Read(System.IO.StreamReader inStream)
		{            
			// parses the group info 
            string field = "";
            string value = "";

            // The ENDGROUP check runs before the next read, so the ENDGROUP line itself ends the
            // loop and the stream is left just past it; unknown fields are skipped.
            while (field.CompareTo("ENDGROUP") != 0 && ReadToken(inStream, ref field, ref value))
            {
                switch (field)
                {
                    case "GUID":
                        // The Guid constructor accepts the braced form that PM4Write produces; a
                        // malformed value throws.
                        this.guid = new Guid(value);
                        break;
                    case "DISPLAYNAME":
                        this.displayName = value;
                        break;
                    case "MEMBER-DEVICE":
                        // An empty MEMBER-DEVICE value is skipped rather than parsed as a GUID.
                        if (value.Length > 0)
                        {
                            this.AddDevice(new System.Guid(value));
                        }
                        break;
                    default:
                        break;
                }
			}
		}

		/// <summary>
        /// Writes out the group and every device GUID that is a member to the PM4 stream
        /// </summary>
        public void PM4Write(StreamWriter outStream)
        {
			outStream.WriteLine("BEGINGROUP");
			// The doubled braces write literal braces around the GUID, and the three-space indent
			// is removed by ReadToken when the file is read back.
			outStream.WriteLine(String.Format("   GUID={{{0}}}", this.guid.ToString()));
            outStream.WriteLine(String.Format("   DISPLAYNAME={0}", this.displayName));

            foreach (Device device in this)
            {
                outStream.WriteLine(String.Format("   MEMBER-DEVICE={{{0}}}", device.guid));
            }

            outStream.WriteLine(String.Format("   ENDGROUP"));
        }


        /// <summary>
        /// Replaces the GUID of this object with a new value
        /// </summary>
        /// <param name="newGuid"></param>
        private void ReplaceGuid(System.Guid newGuid)
        {
            this.guid = newGuid;
        }

        /// <summary>
        /// Sets a property inside of AD
        /// </summary>
        /// <param name="groupEntry"></param>
        /// <param name="propertyName"></param>
        /// <param name="propertyValue"></param>
        private void ADSetPropertyString(DirectoryEntry groupEntry, string propertyName, string propertyValue)
        {

            // A null or empty value clears the property instead of writing an empty string; only
            // the first value is removed.
            if (propertyValue == null || propertyValue.Length == 0)
            {
                // Only delete the property if it exists.. otherwise don't insult attribsync.
                if (groupEntry.Properties.Contains(propertyName))
                {
                    groupEntry.Properties[propertyName].RemoveAt(0);
                }

            }
            else
            {
                groupEntry.Properties[propertyName].Value = propertyValue;
            }

        }

        /// <summary>
        /// Creates the Distribution Group.
        /// </summary>
        /// <returns>nonzero on failure</returns>
        public int ADCreate()
        {

            // Set up the powershell command to create DistributionGroup
            // Must use the non-escaped version here.
            Command newGroupCommand = new Command("New-DistributionGroup");
            // Name takes the raw CN because the shell does its own escaping; the escaped form is
            // only used when building a distinguished name.
            newGroupCommand.Parameters.Add("Name", this.ADcn);
            newGroupCommand.Parameters.Add("DisplayName", this.displayName);
            newGroupCommand.Parameters.Add("OrganizationalUnit", this.ADparentDN);

            RunspaceConfiguration rspcNew = RunspaceConfiguration.Create();

            PSSnapInException ex;
            //Note, this seems to require that your execution policy be set to unrestricted execution
            //i.e. Set-Execution Policy unrestricted

            // Need to use the admin snap in for Exch 2007, 2010 does not have permissions to do it
            try
            {
                // If the first snap-in cannot be added, the second one is tried; only the second
                // call's exception output decides whether the run continues.
                rspcNew.AddPSSnapIn("Microsoft.Exchange.Management.PowerShell.E2010", out ex);
            }

            catch
            {
                rspcNew.AddPSSnapIn("Microsoft.Exchange.Management.PowerShell.Admin", out ex);
            }

            // A snap-in load problem is reported through ex rather than thrown, so it is checked
            // here and returns 1 before any runspace is opened.
            if (ex != null)
            {
                Console.Write(ex.Message);
                return 1;
            }

            Runspace rs = RunspaceFactory.CreateRunspace(rspcNew);
            rs.Open();

            Pipeline pipeline = rs.CreatePipeline();
            pipeline.Commands.Add(newGroupCommand);
            pipeline.Invoke();

            System.Collections.ObjectModel.Collection<Object> errors = pipeline.Error.ReadToEnd();

            // errors, means no distribution group
            foreach (Object errObject in errors)
            {
                Console.WriteLine("Error: {0}", errObject.ToString());
                return 1;
            }

            int retryCnt = 0;
            // Waits up to 30 one-second polls for the new group to become visible over LDAP,
            // because the directory can lag behind the shell command; after about 30 seconds of
            // absence it reports failure even though the group may still appear later.
            while (!DirectoryEntry.Exists(ADGetLDAPPath()))
            {
                if (retryCnt == 30)
                {
                    return 1;
                }

                System.Threading.Thread.Sleep(1000);
                ++retryCnt;
            }

            DirectoryEntry groupEntry = new DirectoryEntry(ADGetLDAPPath());
            // The directory's objectGUID replaces the locally generated guid, so after a
            // successful create the stored GUID matches the directory object rather than the one
            // assigned at construction.
            this.ReplaceGuid(new System.Guid((Byte[]) groupEntry.Properties["objectGUID"].Value));

            return 0;
        }

        /// <summary>
        /// Writes the object out to AD, creating it if it does not exist, or updating it if it does
        /// Any objects that are synonymous will be merged
        /// </summary>
        /// <returns></returns>

        public int ADWrite()
        {

            // An empty CN falls back to the display name, and an empty parent OU falls back to the
            // database default, so a group read from the file can be written with no directory
            // settings of its own.
            if (ADcn == null || ADcn.Length == 0)
            {
                ADcn = displayName;
            }

            if (ADparentDN == null || ADparentDN.Length == 0)
            {
                ADparentDN = parentDatabase.defaultGroupADOU;
            }

            int retCode;

            // Creation runs only when the computed path does not resolve; an existing group is
            // updated in place with the same steps that follow creation.
            if (!DirectoryEntry.Exists(ADGetLDAPPath()))
            {
                retCode = ADCreate();
                
                if (retCode != 0)
                {
                    return retCode;
                }
            }

            DirectoryEntry groupEntry = new DirectoryEntry(ADGetLDAPPath());
            this.ReplaceGuid(new System.Guid((Byte[])groupEntry.Properties["objectGUID"].Value));

            ADSetPropertyString(groupEntry, "displayName", displayName);

            // For the sake of attribute sync, remove any devices that are already there
            if (groupEntry.Properties.Contains("member"))
            {
                // The member values are copied into an array first so that removing entries does
                // not change the collection while it is being walked.
                Object[] existingMembers = new Object[groupEntry.Properties["member"].Count];
                groupEntry.Properties["member"].CopyTo(existingMembers, 0);

                foreach (Object ldapMemberEntry in existingMembers)
                {
                    // Only members that resolve to a known device (or, once member groups are read,
                    // a known group) are removed; other members added in the directory by other
                    // means stay in place, and the devices and groups are then re-added below.
                    if (parentDatabase.devices.FindByDN(ldapMemberEntry as String) != null
                        || (memberGroups != null && parentDatabase.groups.ADFindByDN(ldapMemberEntry as String) != null))
                    {
                        groupEntry.Properties["member"].Remove(ldapMemberEntry);
                    }                        
                }
            }


            // Add in new devices
            foreach (Device device in this)
            {
                if (device.ADGetDistinguishedName().Length > 0)
                {
                    groupEntry.Properties["member"].Add(device.ADGetDistinguishedName());
                }
            }

            // Member groups, once they have been read, are synchronised the same way as devices.
            if (memberGroups != null)
            {
                foreach (Group group in memberGroups)
                {
                    groupEntry.Properties["member"].Add(group.ADGetDistinguishedName());
                }
            }

            // Nothing is sent to the directory until this commit, so the display name and member
            // changes above are applied together.
            groupEntry.CommitChanges();

            return 0;
        }
    }
}
