// Stands in for System.DirectoryServices (the Active Directory client) on Mono: DirectoryEntry and
// its Children, bound anonymously to the server of the path (serverless paths: LdapServer.Get).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace System.DirectoryServices
{
    public class DirectoryEntry : Component
    {
        string path;
        string serverName;
        string dn;
        bool isNew;
        string schemaClassName;
        PropertyCollection properties;

        public DirectoryEntry(string path)
        {
            Path = path;
        }

        internal DirectoryEntry(string serverName, string dn, string schemaClassName, Dictionary<string, object[]> values)
        {
            this.serverName = serverName;
            this.dn = dn;
            path = LdapServer.BuildPath(serverName, dn);
            this.schemaClassName = schemaClassName;
            isNew = values == null;
            if (values != null)
            {
                TakeSchemaClass(values);
            }
            properties = new PropertyCollection(this, values ?? new Dictionary<string, object[]>());
        }

        public string Path
        {
            get { return path; }
            set
            {
                LdapServer.ParsePath(value, out serverName, out dn);
                path = value;
                properties = null;
                isNew = false;
            }
        }

        internal LdapServer Server
        {
            get { return LdapServer.Get(serverName); }
        }

        internal string ServerName
        {
            get { return serverName; }
        }

        /// <summary>The entry's DN ("" for the RootDSE); an empty DN in the path names the domain.</summary>
        internal string DistinguishedName
        {
            get
            {
                if (dn == "")
                {
                    dn = Server.DefaultNamingContext;
                }
                return dn ?? "";
            }
        }

        public PropertyCollection Properties
        {
            get
            {
                if (properties == null)
                {
                    Dictionary<string, object[]> values = dn == null ? Server.Read("", new[] { "*", "+" }) : Server.Read(DistinguishedName);
                    if (values == null)
                    {
                        throw new System.Runtime.InteropServices.COMException("There is no such object on the server.", unchecked((int)0x80072030));
                    }
                    TakeSchemaClass(values);
                    properties = new PropertyCollection(this, values);
                }
                return properties;
            }
        }

        void TakeSchemaClass(Dictionary<string, object[]> values)
        {
            object[] structural;
            if (values.TryGetValue("structuralObjectClass", out structural))
            {
                schemaClassName = (string)structural[0];
                values.Remove("structuralObjectClass");
            }
        }

        public Guid Guid
        {
            get { return new Guid((byte[])Properties["objectGUID"].Value); }
        }

        public string Name
        {
            get { return dn == null ? "RootDSE" : LdapServer.FirstRDN(DistinguishedName); }
        }

        public string SchemaClassName
        {
            get
            {
                if (schemaClassName == null && !isNew)
                {
                    PropertyCollection loaded = Properties;
                }
                return schemaClassName;
            }
        }

        public DirectoryEntry Parent
        {
            get { return new DirectoryEntry(LdapServer.BuildPath(serverName, LdapServer.ParentDN(DistinguishedName))); }
        }

        public DirectoryEntries Children
        {
            get { return new DirectoryEntries(this); }
        }

        /// <summary>Adds a new entry (from Children.Add), or writes each changed attribute as its full
        /// value list (an empty list deletes the attribute).</summary>
        public void CommitChanges()
        {
            if (properties == null)
            {
                return;
            }
            List<KeyValuePair<string, object[]>> changes = properties.TakeChanges(isNew);
            if (isNew)
            {
                Server.Add(dn, schemaClassName, changes);
                isNew = false;
                properties = null;
            }
            else
            {
                Server.Modify(DistinguishedName, changes);
            }
        }

        /// <summary>Drops the property cache; the next use reads the entry again.</summary>
        public void Close()
        {
            // Only the cache is dropped and the shared LdapServer connection stays open, whereas
            // the framework's Close also releases the entry's binding.
            properties = null;
        }

        public void DeleteTree()
        {
            Server.DeleteTree(DistinguishedName);
        }

        public static bool Exists(string path)
        {
            string serverName, dn;
            LdapServer.ParsePath(path, out serverName, out dn);
            LdapServer server = LdapServer.Get(serverName);
            return dn == null || server.Read(dn == "" ? server.DefaultNamingContext : dn, new[] { "1.1" }) != null;
        }
    }

    public class DirectoryEntries : IEnumerable
    {
        readonly DirectoryEntry container;

        internal DirectoryEntries(DirectoryEntry container)
        {
            this.container = container;
        }

        /// <summary>A new child named by its RDN ("CN=x"); it is created at CommitChanges.</summary>
        public DirectoryEntry Add(string name, string schemaClassName)
        {
            return new DirectoryEntry(container.ServerName, LdapServer.ToLdapDN(name) + "," + container.DistinguishedName, schemaClassName, null);
        }

        public void Remove(DirectoryEntry entry)
        {
            entry.Server.Delete(entry.DistinguishedName);
        }

        public IEnumerator GetEnumerator()
        {
            List<DirectoryEntry> children = new List<DirectoryEntry>();
            foreach (KeyValuePair<string, Dictionary<string, object[]>> found in container.Server.Search(container.DistinguishedName, 1, "(objectClass=*)"))
            {
                children.Add(new DirectoryEntry(container.ServerName, found.Key, null, found.Value));
            }
            return children.GetEnumerator();
        }
    }
}
