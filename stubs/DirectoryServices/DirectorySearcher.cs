// Stands in for System.DirectoryServices (the Active Directory client) on Mono: DirectorySearcher and
// its results. A searcher without a SearchRoot searches the default naming context of the server
// that LdapServer.Get names; every match is returned (the server sets no size limit), so PageSize
// needs no paging here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;

namespace System.DirectoryServices
{
    public enum SearchScope
    {
        Base = 0,
        OneLevel = 1,
        Subtree = 2
    }

    public class DirectorySearcher : Component
    {
        readonly StringCollection propertiesToLoad = new StringCollection();

        public DirectorySearcher()
            : this(null, "(objectClass=*)")
        {
        }

        public DirectorySearcher(string filter)
            : this(null, filter)
        {
        }

        public DirectorySearcher(DirectoryEntry searchRoot)
            : this(searchRoot, "(objectClass=*)")
        {
        }

        public DirectorySearcher(DirectoryEntry searchRoot, string filter)
        {
            SearchRoot = searchRoot;
            Filter = filter;
            SearchScope = SearchScope.Subtree;
        }

        public DirectoryEntry SearchRoot { get; set; }

        public string Filter { get; set; }

        public SearchScope SearchScope { get; set; }

        public int PageSize { get; set; }

        public StringCollection PropertiesToLoad
        {
            get { return propertiesToLoad; }
        }

        public SearchResultCollection FindAll()
        {
            string serverName = SearchRoot != null ? SearchRoot.ServerName : null;
            LdapServer server = LdapServer.Get(serverName);
            string baseDN = SearchRoot != null ? SearchRoot.DistinguishedName : server.DefaultNamingContext;
            string filter = string.IsNullOrEmpty(Filter) ? "(objectClass=*)" : Filter;
            if (!filter.StartsWith("("))
            {
                filter = "(" + filter + ")";
            }
            List<SearchResult> results = new List<SearchResult>();
            foreach (KeyValuePair<string, Dictionary<string, object[]>> found in server.Search(baseDN, (int)SearchScope, filter))
            {
                string path = LdapServer.BuildPath(serverName, found.Key);
                ResultPropertyCollection properties = new ResultPropertyCollection(server);
                foreach (KeyValuePair<string, object[]> property in found.Value)
                {
                    if (property.Key != "structuralObjectClass" && (propertiesToLoad.Count == 0 || Loads(server, property.Key)))
                    {
                        properties.Add(property.Key, property.Value);
                    }
                }
                properties.Add("adspath", new object[] { path });
                results.Add(new SearchResult(path, properties));
            }
            return new SearchResultCollection(results);
        }

        bool Loads(LdapServer server, string name)
        {
            foreach (string wanted in propertiesToLoad)
            {
                if (server.CanonicalName(wanted).Equals(name, StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>The first match, or null when nothing matches.</summary>
        public SearchResult FindOne()
        {
            SearchResultCollection results = FindAll();
            return results.Count > 0 ? results[0] : null;
        }
    }

    public class SearchResultCollection : MarshalByRefObject, IEnumerable, IDisposable
    {
        readonly List<SearchResult> results;

        internal SearchResultCollection(List<SearchResult> results)
        {
            this.results = results;
        }

        public int Count
        {
            get { return results.Count; }
        }

        public SearchResult this[int index]
        {
            get { return results[index]; }
        }

        public IEnumerator GetEnumerator()
        {
            return results.GetEnumerator();
        }

        /// <summary>
        /// Empty, since the results are already held in a plain list; the framework's collection
        /// frees its native search handle here.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public class SearchResult
    {
        internal SearchResult(string path, ResultPropertyCollection properties)
        {
            Path = path;
            Properties = properties;
        }

        /// <summary>"LDAP://" + DN (with the server when the search root named one).</summary>
        public string Path { get; private set; }

        public ResultPropertyCollection Properties { get; private set; }

        public DirectoryEntry GetDirectoryEntry()
        {
            return new DirectoryEntry(Path);
        }
    }

    /// <summary>Property names are lower case, as in the framework; a missing one gives no values.</summary>
    public class ResultPropertyCollection : DictionaryBase
    {
        readonly LdapServer server;

        internal ResultPropertyCollection(LdapServer server)
        {
            this.server = server;
        }

        string Key(string name)
        {
            return server.CanonicalName(name).ToLowerInvariant();
        }

        internal void Add(string name, object[] values)
        {
            Dictionary[Key(name)] = new ResultPropertyValueCollection(values);
        }

        public ResultPropertyValueCollection this[string name]
        {
            get { return (ResultPropertyValueCollection)Dictionary[Key(name)] ?? new ResultPropertyValueCollection(new object[0]); }
        }

        public bool Contains(string propertyName)
        {
            return Dictionary.Contains(Key(propertyName));
        }
    }

    public class ResultPropertyValueCollection : ReadOnlyCollectionBase
    {
        internal ResultPropertyValueCollection(object[] values)
        {
            InnerList.AddRange(values);
        }

        public object this[int index]
        {
            get { return InnerList[index]; }
        }

        public bool Contains(object value)
        {
            return InnerList.Contains(value);
        }

        public void CopyTo(object[] values, int index)
        {
            InnerList.CopyTo(values, index);
        }
    }
}
