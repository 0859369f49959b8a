// Stands in for System.DirectoryServices (the Active Directory client) on Mono: the property cache of
// a DirectoryEntry. Values are byte[] (binary syntaxes), int (Integer) or string; every change
// (Add, Value=, Remove, RemoveAt, Clear) marks the attribute for writing at CommitChanges.
using System;
using System.Collections;
using System.Collections.Generic;

namespace System.DirectoryServices
{
    /// <summary>
    /// Offers only the indexer and Contains, while System.DirectoryServices' PropertyCollection
    /// also exposes Count, PropertyNames and Values.
    /// </summary>
    public class PropertyCollection
    {
        readonly DirectoryEntry entry;
        readonly Dictionary<string, PropertyValueCollection> values = new Dictionary<string, PropertyValueCollection>(StringComparer.OrdinalIgnoreCase);

        internal PropertyCollection(DirectoryEntry entry, Dictionary<string, object[]> loaded)
        {
            this.entry = entry;
            foreach (KeyValuePair<string, object[]> property in loaded)
            {
                values[property.Key] = new PropertyValueCollection(property.Key, property.Value);
            }
        }

        /// <summary>An attribute the entry lacks gives an empty collection, to which values can be added.</summary>
        public PropertyValueCollection this[string propertyName]
        {
            get
            {
                string name = entry.Server.CanonicalName(propertyName);
                PropertyValueCollection collection;
                if (!values.TryGetValue(name, out collection))
                {
                    collection = new PropertyValueCollection(propertyName, new object[0]);
                    values.Add(name, collection);
                }
                return collection;
            }
        }

        public bool Contains(string propertyName)
        {
            PropertyValueCollection collection;
            return values.TryGetValue(entry.Server.CanonicalName(propertyName), out collection) && collection.Count > 0;
        }

        /// <summary>The changed attributes (all set ones for a new entry) with their value lists.</summary>
        internal List<KeyValuePair<string, object[]>> TakeChanges(bool all)
        {
            List<KeyValuePair<string, object[]>> changes = new List<KeyValuePair<string, object[]>>();
            foreach (PropertyValueCollection collection in values.Values)
            {
                if (collection.Changed || (all && collection.Count > 0))
                {
                    object[] list = new object[collection.Count];
                    collection.CopyTo(list, 0);
                    changes.Add(new KeyValuePair<string, object[]>(collection.PropertyName, list));
                    collection.Changed = false;
                }
            }
            return changes;
        }
    }

    /// <summary>
    /// Offers Value, the index getter, Add, Contains, CopyTo and Remove; the real
    /// PropertyValueCollection also has AddRange, IndexOf and Insert.
    /// </summary>
    public class PropertyValueCollection : CollectionBase
    {
        internal bool Changed;

        internal PropertyValueCollection(string propertyName, object[] loaded)
        {
            PropertyName = propertyName;
            InnerList.AddRange(loaded);
        }

        public string PropertyName { get; private set; }

        /// <summary>null without values, the value itself for one, an object[] for several.</summary>
        public object Value
        {
            get
            {
                if (Count == 0)
                {
                    return null;
                }
                return Count == 1 ? InnerList[0] : InnerList.ToArray();
            }
            set
            {
                Clear();
                if (value is Array && !(value is byte[]))
                {
                    foreach (object item in (Array)value)
                    {
                        List.Add(item);
                    }
                }
                else if (value != null)
                {
                    List.Add(value);
                }
                Changed = true;
            }
        }

        /// <summary>
        /// Read-only in this stub, unlike System.DirectoryServices, whose PropertyValueCollection
        /// indexer also has a setter that replaces the value at that index.
        /// </summary>
        public object this[int index]
        {
            get { return List[index]; }
        }

        public int Add(object value)
        {
            return List.Add(value);
        }

        public bool Contains(object value)
        {
            return List.Contains(value);
        }

        public void CopyTo(object[] array, int index)
        {
            List.CopyTo(array, index);
        }

        public void Remove(object value)
        {
            List.Remove(value);
        }

        protected override void OnClearComplete()
        {
            Changed = true;
        }

        protected override void OnInsertComplete(int index, object value)
        {
            Changed = true;
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            Changed = true;
        }
    }
}
