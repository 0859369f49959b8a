using System;
using System.DirectoryServices;
using System.Collections.Generic;

namespace Nortalia.PageMaster
{
    public class GroupList : List<Group>
    {
        Database parentDatabase;

        public GroupList(Database database)
            : base()
        {
            parentDatabase = database;
        }

        // Creates a new group object and adds that group to the group list.
        public Group ADAddByDN(string groupDN)
        {
            // Open AD Object by Distinguished Name
            DirectoryEntry lde = new DirectoryEntry("LDAP://" + groupDN);

            // Create a new group to load into the database
            Group devgroup = new Group(parentDatabase);

            // AD Settings
            devgroup.guid = new Guid((byte[])lde.Properties["objectGUID"].Value);
            // A missing cn casts to null, and ADcn is then null.
            devgroup.ADcn = (string)lde.Properties["cn"].Value;
            // The parent container's DN is stored separately, so the group's own DN can be built
            // again from cn and parent.
            devgroup.ADparentDN = (string)lde.Parent.Properties["distinguishedName"].Value;
            
            devgroup.displayName = (string)lde.Properties["displayName"].Value;
            // A missing displayName falls back to the common name, so the group always has a name
            // once cn exists.
            if (devgroup.displayName == null)
                devgroup.displayName = devgroup.ADcn;
            
            // Add the new group to the database
            this.Add(devgroup);
            return devgroup;
        }

        // Find the specified group by it's AD Distinguished name. 
        // If it is found, return it, otherwise a NULL reference will be returned.
        public Group ADFindByDN(string groupDN)
        {
            Group found = Find(delegate(Group group)
            {
                // The DN is compared without regard to case, matching how the directory treats
                // names. When several groups match, the first in list order wins.
                return group.ADGetDistinguishedName().Equals(groupDN, StringComparison.CurrentCultureIgnoreCase); }
            );
            return found;
        }

        // Import from PageMaster Client 4.x
        public void PM4Load(string filePath)
        {
            // Parse File Path
            if (!filePath.EndsWith(@"\"))
                filePath += @"\";

            // Open input files
            // PageMaster DEVICES
            string pmDeviceFilePath = filePath + "Devices.dat";
            using (System.IO.StreamReader input = System.IO.File.OpenText(pmDeviceFilePath))
            {
                while (!input.EndOfStream)
                {
                    //Check to see if we found a group record
                    string line = input.ReadLine();
                    line = line.TrimStart();
                    // Groups are stored inside Devices.dat. Only a line that is exactly
                    // "BEGINGROUP" after leading spaces are trimmed starts one, and other lines
                    // are skipped. Group.PM4Read consumes the group's remaining lines from the
                    // same reader.
                    if (line.CompareTo("BEGINGROUP") == 0)
                    {
                        // Create and load as group
                        Group item =  new Group(parentDatabase);
                        item.PM4Read(input);
                        this.Add(item);
                    }
                }
            }
        }

        // Save all groups in this list to active directory
        public void ADSave()
        {
            // Groups are written one by one with no rollback, so a failure partway leaves the
            // earlier groups saved.
            foreach (Group group in this)
            {
                group.ADWrite();
            }
        }

        // Export PageMaster Group to PM4 file
        public void PM4Write(System.IO.StreamWriter outStream)
        {
            // Write to the device file
            foreach (Group group in this)
                group.PM4Write(outStream);
        }
    }
}
