// Stands in for System.DirectoryServices (the Active Directory client) on Mono: the connection to one
// directory server over Novell.Directory.Ldap, with the AD conventions the callers expect (objectGUID
// from entryUUID, distinguishedName, DNs in the CN=/DC= form, values typed by the server's schema).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using Novell.Directory.Ldap;

namespace System.DirectoryServices
{
    internal sealed class LdapServer
    {
        static readonly Dictionary<string, LdapServer> servers = new Dictionary<string, LdapServer>(StringComparer.OrdinalIgnoreCase);
        static readonly string[] entryAttributes = { "*", "entryUUID", "memberOf", "structuralObjectClass" };
        const string SyntaxDN = "1.3.6.1.4.1.1466.115.121.1.12";
        const string SyntaxInteger = "1.3.6.1.4.1.1466.115.121.1.27";
        static readonly string[] binarySyntaxes = { "1.3.6.1.4.1.1466.115.121.1.40", "1.3.6.1.4.1.1466.115.121.1.5", "1.3.6.1.4.1.1466.115.121.1.28" };

        readonly string host;
        readonly int port;
        LdapConnection connection;
        Dictionary<string, string> canonicalNames;
        Dictionary<string, string> syntaxes;
        string defaultNamingContext;

        LdapServer(string hostPort)
        {
            int colon = hostPort.LastIndexOf(':');
            host = colon > 0 ? hostPort.Substring(0, colon) : hostPort;
            port = colon > 0 ? int.Parse(hostPort.Substring(colon + 1), CultureInfo.InvariantCulture) : 389;
        }

        /// <summary>The server named in a path, or for serverless paths the one that
        /// PAGEMASTER_LDAP_SERVER (host:port) names, by default this machine's port 3389.</summary>
        internal static LdapServer Get(string hostPort)
        {
            if (string.IsNullOrEmpty(hostPort))
            {
                hostPort = Environment.GetEnvironmentVariable("PAGEMASTER_LDAP_SERVER");
                if (string.IsNullOrEmpty(hostPort))
                {
                    hostPort = "127.0.0.1:3389";
                }
            }
            lock (servers)
            {
                LdapServer server;
                if (!servers.TryGetValue(hostPort, out server))
                {
                    server = new LdapServer(hostPort);
                    servers.Add(hostPort, server);
                }
                return server;
            }
        }

        internal string DefaultNamingContext
        {
            get
            {
                if (defaultNamingContext == null)
                {
                    object[] values;
                    Read("", new[] { "defaultNamingContext" }).TryGetValue("defaultNamingContext", out values);
                    defaultNamingContext = values != null ? (string)values[0] : "";
                }
                return defaultNamingContext;
            }
        }

        // Every operation runs under the lock on one anonymous connection, reconnecting once if the
        // server went away. LDAP errors become COMExceptions with the HRESULTs ADSI uses for them.
        T Run<T>(Func<LdapConnection, T> operation)
        {
            lock (this)
            {
                for (int attempt = 0; ; attempt++)
                {
                    try
                    {
                        if (connection == null || !connection.Connected)
                        {
                            connection = new LdapConnection();
                            connection.Connect(host, port);
                        }
                        return operation(connection);
                    }
                    catch (LdapException ex)
                    {
                        bool down = ex.ResultCode == LdapException.CONNECT_ERROR || ex.ResultCode == LdapException.SERVER_DOWN;
                        if (down && attempt == 0)
                        {
                            connection = null;
                            continue;
                        }
                        int hr = ex.ResultCode == LdapException.NO_SUCH_OBJECT ? unchecked((int)0x80072030)
                            : ex.ResultCode == LdapException.ENTRY_ALREADY_EXISTS ? unchecked((int)0x80071392)
                            : ex.ResultCode == LdapException.INVALID_DN_SYNTAX ? unchecked((int)0x80072032)
                            : down ? unchecked((int)0x8007203A) : unchecked((int)0x80004005);
                        throw new COMException(string.IsNullOrEmpty(ex.LdapErrorMessage) ? ex.Message : ex.Message + ": " + ex.LdapErrorMessage, hr);
                    }
                }
            }
        }

        /// <summary>The entry's attributes, or null when there is no such object.</summary>
        internal Dictionary<string, object[]> Read(string dn, string[] attributes = null)
        {
            try
            {
                List<KeyValuePair<string, Dictionary<string, object[]>>> found = Search(dn, 0, "(objectClass=*)", attributes);
                return found.Count > 0 ? found[0].Value : null;
            }
            catch (COMException ex) when (ex.ErrorCode == unchecked((int)0x80072030))
            {
                return null;
            }
        }

        /// <summary>Entries (DN in AD form, attributes) found under the base with an LDAP scope.</summary>
        internal List<KeyValuePair<string, Dictionary<string, object[]>>> Search(string baseDN, int scope, string filter, string[] attributes = null)
        {
            LoadSchema();
            return Run(c =>
            {
                LdapSearchConstraints constraints = new LdapSearchConstraints(c.SearchConstraints);
                constraints.MaxResults = 0;
                // Referrals are not chased, and the loop below skips them, so entries held on
                // other servers are left out. The framework's searcher follows external referrals
                // by default.
                constraints.ReferralFollowing = false;
                LdapSearchResults results = c.Search(baseDN, scope, filter, attributes ?? entryAttributes, false, constraints);
                List<KeyValuePair<string, Dictionary<string, object[]>>> found = new List<KeyValuePair<string, Dictionary<string, object[]>>>();
                while (results.hasMore())
                {
                    LdapEntry entry;
                    try
                    {
                        entry = results.next();
                    }
                    catch (LdapReferralException)
                    {
                        continue;
                    }
                    found.Add(new KeyValuePair<string, Dictionary<string, object[]>>(ToADDN(entry.DN), ToProperties(entry)));
                }
                return found;
            });
        }

        Dictionary<string, object[]> ToProperties(LdapEntry entry)
        {
            Dictionary<string, object[]> properties = new Dictionary<string, object[]>(StringComparer.OrdinalIgnoreCase);
            foreach (LdapAttribute attribute in entry.getAttributeSet())
            {
                string name = CanonicalName(attribute.getBaseName());
                if (name.Equals("entryUUID", StringComparison.OrdinalIgnoreCase))
                {
                    properties["objectGUID"] = new object[] { Guid.Parse(attribute.StringValue).ToByteArray() };
                    continue;
                }
                string syntax = Syntax(name);
                object[] values;
                if (Array.IndexOf(binarySyntaxes, syntax) >= 0)
                {
                    sbyte[][] raw = attribute.ByteValueArray;
                    values = new object[raw.Length];
                    for (int i = 0; i < raw.Length; i++)
                    {
                        byte[] bytes = new byte[raw[i].Length];
                        Buffer.BlockCopy(raw[i], 0, bytes, 0, bytes.Length);
                        values[i] = bytes;
                    }
                }
                else
                {
                    string[] text = attribute.StringValueArray;
                    values = new object[text.Length];
                    for (int i = 0; i < text.Length; i++)
                    {
                        int number;
                        if (syntax == SyntaxInteger)
                        {
                            // Each value becomes an int when it fits and a long otherwise, so one
                            // attribute can mix both (for example 5 and 5000000000). The framework
                            // picks the type from the attribute's syntax, not from each value.
                            values[i] = int.TryParse(text[i], NumberStyles.Integer, CultureInfo.InvariantCulture, out number) ? (object)number : long.Parse(text[i], CultureInfo.InvariantCulture);
                        }
                        else
                        {
                            // Booleans and every other syntax that is neither binary nor integer
                            // come back as strings, so a boolean reads as "TRUE" or "FALSE". The
                            // framework gives a bool for boolean attributes.
                            values[i] = syntax == SyntaxDN ? ToADDN(text[i]) : text[i];
                        }
                    }
                }
                properties[name] = values;
            }
            if (entry.DN.Length > 0)
            {
                properties["distinguishedName"] = new object[] { ToADDN(entry.DN) };
            }
            return properties;
        }

        /// <summary>Replaces each attribute's values with the list given; an empty list deletes it.</summary>
        internal void Modify(string dn, List<KeyValuePair<string, object[]>> changes)
        {
            if (changes.Count == 0)
            {
                return;
            }
            LdapModification[] modifications = new LdapModification[changes.Count];
            for (int i = 0; i < changes.Count; i++)
            {
                modifications[i] = new LdapModification(LdapModification.REPLACE, ToAttribute(changes[i].Key, changes[i].Value));
            }
            Run(c => { c.Modify(dn, modifications); return 0; });
        }

        internal void Add(string dn, string schemaClassName, List<KeyValuePair<string, object[]>> values)
        {
            LdapAttributeSet attributes = new LdapAttributeSet();
            attributes.Add(new LdapAttribute("objectClass", schemaClassName));
            // The naming attribute is set from the RDN when the caller did not set it, as AD does.
            string rdn = FirstRDN(dn);
            int equals = rdn.IndexOf('=');
            string namingAttribute = rdn.Substring(0, equals);
            bool named = false;
            foreach (KeyValuePair<string, object[]> value in values)
            {
                named |= CanonicalName(value.Key).Equals(CanonicalName(namingAttribute), StringComparison.OrdinalIgnoreCase);
                if (value.Value.Length > 0)
                {
                    attributes.Add(ToAttribute(value.Key, value.Value));
                }
            }
            if (!named)
            {
                attributes.Add(new LdapAttribute(namingAttribute, UnescapeRDNValue(rdn.Substring(equals + 1))));
            }
            Run(c => { c.Add(new LdapEntry(dn, attributes)); return 0; });
        }

        internal void Delete(string dn)
        {
            Run(c => { c.Delete(dn); return 0; });
        }

        /// <summary>Deletes the entry and everything under it, deepest entries first.</summary>
        internal void DeleteTree(string dn)
        {
            List<KeyValuePair<string, Dictionary<string, object[]>>> entries = Search(dn, 2, "(objectClass=*)", new[] { "1.1" });
            entries.Sort((a, b) => SplitDN(b.Key).Count.CompareTo(SplitDN(a.Key).Count));
            foreach (KeyValuePair<string, Dictionary<string, object[]>> entry in entries)
            {
                Delete(entry.Key);
            }
        }

        LdapAttribute ToAttribute(string name, object[] values)
        {
            LdapAttribute attribute = new LdapAttribute(name);
            bool dn = Syntax(CanonicalName(name)) == SyntaxDN;
            foreach (object value in values)
            {
                byte[] bytes = value as byte[];
                if (bytes != null)
                {
                    sbyte[] raw = new sbyte[bytes.Length];
                    Buffer.BlockCopy(bytes, 0, raw, 0, bytes.Length);
                    attribute.addValue(raw);
                }
                else if (value is bool)
                {
                    attribute.addValue((bool)value ? "TRUE" : "FALSE");
                }
                else
                {
                    string text = Convert.ToString(value, CultureInfo.InvariantCulture);
                    attribute.addValue(dn ? ToLdapDN(text) : text);
                }
            }
            return attribute;
        }

        // The server's attribute types: each alias maps to the first name, and each name to its
        // syntax (inherited from the supertype when it has none of its own).
        void LoadSchema()
        {
            if (syntaxes != null)
            {
                return;
            }
            string[] definitions = Run(c =>
            {
                LdapSearchResults results = c.Search("cn=Subschema", 0, "(objectClass=subschema)", new[] { "attributeTypes" }, false);
                return results.hasMore() ? results.next().getAttribute("attributeTypes").StringValueArray : new string[0];
            });
            Dictionary<string, string> names = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> ownSyntax = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> superior = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string definition in definitions)
            {
                Match oid = Regex.Match(definition, @"^\(\s*([\d.]+)");
                Match name = Regex.Match(definition, @"\sNAME\s+(?:'([^']+)'|\(([^)]*)\))");
                if (!oid.Success || !name.Success)
                {
                    continue;
                }
                List<string> aliases = new List<string>();
                foreach (Match alias in Regex.Matches(name.Groups[1].Success ? "'" + name.Groups[1].Value + "'" : name.Groups[2].Value, "'([^']+)'"))
                {
                    aliases.Add(alias.Groups[1].Value);
                }
                aliases.Add(oid.Groups[1].Value);
                foreach (string alias in aliases)
                {
                    names[alias] = aliases[0];
                }
                Match syntax = Regex.Match(definition, @"\sSYNTAX\s+'?([\d.]+)");
                Match sup = Regex.Match(definition, @"\sSUP\s+'?([\w.-]+)");
                if (syntax.Success)
                {
                    ownSyntax[aliases[0]] = syntax.Groups[1].Value;
                }
                if (sup.Success)
                {
                    superior[aliases[0]] = sup.Groups[1].Value;
                }
            }
            Dictionary<string, string> resolved = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string name in new List<string>(names.Values))
            {
                string current = name, syntax;
                while (!ownSyntax.TryGetValue(current, out syntax) && superior.TryGetValue(current, out current) && names.TryGetValue(current, out current))
                {
                }
                resolved[name] = syntax;
            }
            canonicalNames = names;
            syntaxes = resolved;
        }

        internal string CanonicalName(string name)
        {
            LoadSchema();
            string canonical;
            return canonicalNames.TryGetValue(name, out canonical) ? canonical : name;
        }

        string Syntax(string canonicalName)
        {
            string syntax;
            return syntaxes.TryGetValue(canonicalName, out syntax) ? syntax : null;
        }

        // ----- DN and path forms -----

        /// <summary>Splits a DN at its unescaped commas.</summary>
        internal static List<string> SplitDN(string dn)
        {
            List<string> parts = new List<string>();
            if (string.IsNullOrEmpty(dn))
            {
                return parts;
            }
            int start = 0;
            for (int i = 0; i < dn.Length; i++)
            {
                if (dn[i] == '\\')
                {
                    i++;
                }
                else if (dn[i] == ',')
                {
                    parts.Add(dn.Substring(start, i - start).Trim());
                    start = i + 1;
                }
            }
            parts.Add(dn.Substring(start).Trim());
            return parts;
        }

        internal static string FirstRDN(string dn)
        {
            List<string> parts = SplitDN(dn);
            return parts.Count > 0 ? parts[0] : "";
        }

        internal static string ParentDN(string dn)
        {
            List<string> parts = SplitDN(dn);
            return parts.Count > 1 ? string.Join(",", parts.GetRange(1, parts.Count - 1).ToArray()) : "";
        }

        /// <summary>AD writes the attribute types of a DN in upper case (CN=x,OU=y,DC=z); OpenLDAP
        /// returns them in lower case.</summary>
        internal static string ToADDN(string dn)
        {
            List<string> parts = SplitDN(dn);
            for (int i = 0; i < parts.Count; i++)
            {
                int equals = parts[i].IndexOf('=');
                if (equals > 0)
                {
                    parts[i] = parts[i].Substring(0, equals).ToUpperInvariant() + parts[i].Substring(equals);
                }
            }
            return string.Join(",", parts.ToArray());
        }

        /// <summary>ADSI escapes '/' as "\/" in paths (and the callers do so in DNs); LDAP does not.</summary>
        internal static string ToLdapDN(string dn)
        {
            return dn.Replace(@"\/", "/");
        }

        static string UnescapeRDNValue(string value)
        {
            List<byte> bytes = new List<byte>();
            for (int i = 0; i < value.Length; i++)
            {
                if (value[i] == '\\' && i + 2 < value.Length && Uri.IsHexDigit(value[i + 1]) && Uri.IsHexDigit(value[i + 2]))
                {
                    bytes.Add(byte.Parse(value.Substring(i + 1, 2), NumberStyles.HexNumber));
                    i += 2;
                }
                else
                {
                    if (value[i] == '\\' && i + 1 < value.Length)
                    {
                        i++;
                    }
                    bytes.AddRange(Encoding.UTF8.GetBytes(value[i].ToString()));
                }
            }
            return Encoding.UTF8.GetString(bytes.ToArray());
        }

        /// <summary>Splits "LDAP://[server/]DN" (or "LDAP://[server/]RootDSE") into server and DN;
        /// the DN is null for the RootDSE.</summary>
        internal static void ParsePath(string path, out string server, out string dn)
        {
            if (path == null || !path.StartsWith("LDAP://", StringComparison.OrdinalIgnoreCase))
            {
                throw new COMException("Unknown error (0x80005000)", unchecked((int)0x80005000));
            }
            string rest = path.Substring(7);
            server = null;
            int slash = rest.IndexOf('/');
            if (slash >= 0 && rest.Substring(0, slash).IndexOf('=') < 0)
            {
                server = rest.Substring(0, slash);
                rest = rest.Substring(slash + 1);
            }
            dn = rest.Equals("RootDSE", StringComparison.OrdinalIgnoreCase) ? null : ToLdapDN(rest);
        }

        internal static string BuildPath(string server, string dn)
        {
            return "LDAP://" + (server != null ? server + "/" : "") + (dn ?? "RootDSE").Replace("/", @"\/");
        }
    }
}
