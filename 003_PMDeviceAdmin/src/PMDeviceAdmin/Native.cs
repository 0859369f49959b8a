using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Reflection;
using Microsoft.Win32;
using Nortalia.PageMaster;

namespace PMDeviceAdmin
{
	/// <summary>
	/// Loads, saves and edits the Nortalia.PageMaster objects the way the preferences under
	/// PreferencesKey say. Mode 4 keeps them in the directory; mode 5 (OLE DB) is not available yet,
	/// so it loads nothing and its group updates throw.
	/// </summary>
	public static class Native
	{
		public const string PreferencesKey = @"Software\Nortalia\PageMaster Unified Device Administrator\Preferences\Database";

		/// <summary>
		/// The values used while none is saved; the preferences dialog shows the same ones.
		/// </summary>
		private static readonly Dictionary<string, string> defaultPreferences = new Dictionary<string, string> {
			{ "Mode", "4" }, { "AddressType", "PAGE" }, { "PrimaryServer", "localhost" }, { "ADRoot", "" },
			{ "Restrict", "0" }, { "RestrictKeyword", "" }, { "RestrictProperty", "description" },
			{ "GroupRestrict", "0" }, { "GroupRestrictKeyword", "" }, { "GroupRestrictProperty", "extensionAttribute1" },
			{ "ConnectionString", "" }, { "UpdateInterval", "5" } };

		/// <summary>
		/// Returns the saved database preference, or its default when none is saved.
		/// </summary>
		public static string GetDatabasePreference(string name)
		{
			using (RegistryKey key = Registry.CurrentUser.OpenSubKey(PreferencesKey))
			{
				object value = key != null ? key.GetValue(name) : null;
				if (value != null)
				{
					return value.ToString();
				}
			}
			string defaultValue;
			return defaultPreferences.TryGetValue(name, out defaultValue) ? defaultValue : "";
		}

		public const string OptionsKey = @"Software\Nortalia\PageMaster Unified Device Administrator\Preferences\Options";

		/// <summary>
		/// Returns the saved Options preference, or "" when none is saved.
		/// </summary>
		public static string GetOptionsPreference(string name)
		{
			using (RegistryKey key = Registry.CurrentUser.OpenSubKey(OptionsKey))
			{
				object value = key != null ? key.GetValue(name) : null;
				return value != null ? value.ToString() : "";
			}
		}

		/// <summary>
		/// True when GroupRestrict is on and the group's GroupRestrictProperty in the directory does not
		/// contain GroupRestrictKeyword: such a group can't be modified. A group not yet created never is.
		/// </summary>
		public static bool IsGroupRestricted(Group group)
		{
			if (GetDatabasePreference("GroupRestrict") != "1" || !group.ADExists())
			{
				return false;
			}
			string value = group.ADGetProperty(GetDatabasePreference("GroupRestrictProperty"));
			return value == null || value.IndexOf(GetDatabasePreference("GroupRestrictKeyword"), StringComparison.OrdinalIgnoreCase) < 0;
		}

		public static int LoadServiceProviders(ServiceProviderList list)
		{
			// The list is emptied first, so a reload drops providers that were removed or renamed.
			list.Clear();
			if (GetDatabasePreference("Mode") != "4")
			{
				return 0;
			}
			return list.ADLoadList(GetDatabasePreference("PrimaryServer"), null);
		}

		public static int LoadDeviceList(Database list)
		{
			int mode;
			list.databaseId = int.TryParse(GetDatabasePreference("Mode"), out mode) ? mode : 4;
			if (list.databaseId != 4)
			{
				list.devices.Clear();
				list.groups.Clear();
				return 0;
			}
			string root = GetDatabasePreference("ADRoot");
			bool restrict = GetDatabasePreference("Restrict") == "1";
			return list.devices.ADLoad(GetDatabasePreference("AddressType"), root.Length > 0 ? "LDAP://" + root : null,
				restrict ? GetDatabasePreference("RestrictProperty") : null, GetDatabasePreference("RestrictKeyword"));
		}

		public static void SaveDeviceList(Database list)
		{
			// Groups are written as they are edited, and the directory drops a deleted object from
			// every group itself; only the devices marked changed are written here.
			if (list.databaseId == 4)
			{
				foreach (Device device in list.devices.FindAll(d => d.changed))
				{
					device.ADWrite();
					device.changed = false;
				}
			}
		}

		/// <summary>
		/// Writes the group to the directory; a group that this creates gets the GroupStampValue in its
		/// GroupStampProperty when the value isn't empty.
		/// </summary>
		public static int UpdateTopGroupDatabase4(Group group, Database list)
		{
			bool create = !group.ADExists();
			int result = group.ADWrite();
			if (result == 0 && create)
			{
				result = Stamp(group.ADGetLDAPPath(), "GroupStampProperty", "GroupStampValue");
			}
			return result;
		}

		/// <summary>
		/// Writes the stamp that the options name (the value of valueOption into the property named
		/// propertyOption) on the new object at ldapPath, when the value isn't empty. Returns 0, or the
		/// HRESULT of the failure.
		/// </summary>
		public static int Stamp(string ldapPath, string propertyOption, string valueOption)
		{
			string value = GetOptionsPreference(valueOption);
			try
			{
				if (value.Length > 0)
				{
					DirectoryEntry entry = new DirectoryEntry(ldapPath);
					entry.Properties[GetOptionsPreference(propertyOption)].Value = value;
					entry.CommitChanges();
				}
			}
			catch (Exception ex)
			{
				return System.Runtime.InteropServices.Marshal.GetHRForException(ex);
			}
			return 0;
		}

		public static int UpdateTopGroupDatabase5(Group group)
		{
			throw new NotSupportedException("The OLE DB database is not available.");
		}

		public static int DeleteTopGroupDatabase4(Group group)
		{
			return DeleteFromDirectory(group.ADGetLDAPPath());
		}

		public static int DeleteTopGroupDatabase5(Group group)
		{
			throw new NotSupportedException("The OLE DB database is not available.");
		}

		public static int DeleteDeviceData(Device device)
		{
			if (device.parentDatabase.databaseId != 4)
			{
				throw new NotSupportedException("The OLE DB database is not available.");
			}
			return DeleteFromDirectory(device.ADGetLDAPPath());
		}

		/// <summary>
		/// Deletes the object at ldapPath from the directory. Returns 0, or the HRESULT of the failure.
		/// </summary>
		public static int DeleteFromDirectory(string ldapPath)
		{
			try
			{
				new DirectoryEntry(ldapPath).DeleteTree();
			}
			catch (Exception ex)
			{
				return System.Runtime.InteropServices.Marshal.GetHRForException(ex);
			}
			return 0;
		}

		/// <summary>
		/// Takes the device out of the list, out of its groups and out of the other devices' CC lists.
		/// </summary>
		public static void RemoveDevice(Database list, Device device)
		{
			foreach (Group group in device.groupMembership)
			{
				group.Remove(device);
			}
			foreach (Device other in list.devices)
			{
				other.changed |= other.forwardingAddresses.Remove(device.guid);
			}
			list.devices.Remove(device);
		}

		public static void RemoveGroup(Database list, Group group)
		{
			foreach (Device device in group)
			{
				device.groupMembership.Remove(group);
			}
			foreach (Group other in list.groups)
			{
				if (other.memberGroups != null)
				{
					other.memberGroups.Remove(group);
				}
			}
			list.groups.Remove(group);
		}

		/// <summary>
		/// Takes the provider out of the list; the devices that used it are left with none.
		/// </summary>
		public static void RemoveServiceProvider(Database list, ServiceProvider serviceProvider)
		{
			list.serviceProviders.Remove(serviceProvider);
			foreach (Device device in list.devices)
			{
				if (device.serviceProviderGUID == serviceProvider.guid)
				{
					device.serviceProviderGUID = Guid.Empty;
					device.legacyServiceProviderName = "<None>";
					device.changed = true;
				}
			}
		}

		/// <summary>
		/// Copies every field of source into destination (the provider's GUID included).
		/// </summary>
		public static void AssignServiceProvider(ServiceProvider destination, ServiceProvider source)
		{
			foreach (FieldInfo field in typeof(ServiceProvider).GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				field.SetValue(destination, field.GetValue(source));
			}
		}

		/// <summary>
		/// Gives the provider's (possibly new) name to the devices that use it; the next save writes them.
		/// </summary>
		public static void UpdateServiceProvider(Database list, ServiceProvider serviceProvider)
		{
			foreach (Device device in list.devices)
			{
				if (device.serviceProviderGUID == serviceProvider.guid)
				{
					device.legacyServiceProviderName = serviceProvider.displayName;
					device.changed = true;
				}
			}
		}

		/// <summary>
		/// Writes the whole provider list to the providers file of the primary server, in the directory
		/// mode (4) only, the one mode that loads it.
		/// </summary>
		public static int SaveServiceProvider(ServiceProviderList list, ServiceProvider serviceProvider)
		{
			if (GetDatabasePreference("Mode") != "4")
			{
				return 0;
			}
			return list.ADSaveList(GetDatabasePreference("PrimaryServer"));
		}

		public static void PtrListAddTail(ServiceProviderList list, ServiceProvider serviceProvider)
		{
			list.Add(serviceProvider);
		}

		/// <summary>
		/// Returns the index of the provider at or after the index after (null: from the start), or null.
		/// </summary>
		public static int? PtrListFind(ServiceProviderList list, ServiceProvider serviceProvider, int? after)
		{
			int index = list.IndexOf(serviceProvider, after.HasValue ? after.Value + 1 : 0);
			return index >= 0 ? (int?)index : null;
		}

		public static void PtrListRemoveAt(ServiceProviderList list, int? position)
		{
			list.RemoveAt(position.Value);
		}
	}
}
