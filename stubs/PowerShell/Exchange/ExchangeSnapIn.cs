// Stands in for the Exchange Management Shell snap-in (Microsoft.Exchange.Management.PowerShell.E2010 and .Admin):
// New-MailContact and New-DistributionGroup, which create the recipients in the directory.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.DirectoryServices;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Text;

namespace Microsoft.Exchange.Management.PowerShell
{
    internal static class ExchangeSnapIn
    {
        /// <summary>
        /// A fixed organization and administrative group in this stub, while Exchange builds
        /// legacyExchangeDN from the organization it runs in.
        /// </summary>
        const string RecipientsDN = "/o=PageMaster/ou=Exchange Administrative Group/cn=Recipients/cn=";
        const string AliasPunctuation = "!#$%&'*+-/=?^_`{|}~.";

        /// <summary>
        /// Only these two cmdlets exist in this stub, out of the many the Exchange snap-in
        /// registers.
        /// </summary>
        internal static readonly Dictionary<string, SnapInCommand> Commands = new Dictionary<string, SnapInCommand>(StringComparer.OrdinalIgnoreCase)
        {
            { "New-MailContact", new SnapInCommand(NewMailContact, "Name", "ExternalEmailAddress", "DisplayName", "OrganizationalUnit", "Alias") },
            { "New-DistributionGroup", new SnapInCommand(NewDistributionGroup, "Name", "DisplayName", "OrganizationalUnit") },
        };

        static void NewMailContact(IDictionary<string, object> parameters, Collection<PSObject> output, Collection<object> errors)
        {
            string external = Get(parameters, "ExternalEmailAddress");
            if (external.Length == 0)
            {
                AddError(errors, "Cannot validate argument on parameter 'ExternalEmailAddress'. The argument is null or empty.", ErrorCategory.InvalidArgument, external);
                return;
            }
            // An address without a type prefix is an SMTP address; an SMTP one becomes the primary address.
            if (external.IndexOf(':') <= 0)
                external = "SMTP:" + external;
            string smtp = external.StartsWith("SMTP:", StringComparison.OrdinalIgnoreCase) ? external.Substring(5) : null;
            if (smtp != null)
                external = "SMTP:" + smtp;
            string dn;
            DirectoryEntry entry = Create(parameters, "contact", errors, out dn, smtp);
            if (entry == null)
                return;
            entry.Properties["targetAddress"].Value = external;
            entry.Properties["proxyAddresses"].Add(external);
            Commit(entry, dn, output, errors);
        }

        static void NewDistributionGroup(IDictionary<string, object> parameters, Collection<PSObject> output, Collection<object> errors)
        {
            string dn;
            // No groupType is written, so the directory gives the group its default type, a global
            // security group, whereas Exchange's New-DistributionGroup creates a universal
            // distribution group by default.
            DirectoryEntry entry = Create(parameters, "group", errors, out dn, null);
            if (entry != null)
                Commit(entry, dn, output, errors);
        }

        // Prepares a new recipient in the OU (the Users container by default) with its name, alias,
        // SMTP address in the directory's domain (primary unless primarySmtp is given) and legacy DN;
        // returns null after writing an error.
        static DirectoryEntry Create(IDictionary<string, object> parameters, string schemaClassName, Collection<object> errors, out string dn, string primarySmtp)
        {
            dn = null;
            string name = Get(parameters, "Name");
            if (name.Length == 0)
            {
                AddError(errors, "Cannot validate argument on parameter 'Name'. The argument is null or empty.", ErrorCategory.InvalidArgument, name);
                return null;
            }
            string namingContext = (string)new DirectoryEntry("LDAP://RootDSE").Properties["defaultNamingContext"].Value;
            string ou = Get(parameters, "OrganizationalUnit");
            if (ou.Length == 0)
                ou = "CN=Users," + namingContext;
            if (!DirectoryEntry.Exists("LDAP://" + ou))
            {
                AddError(errors, string.Format("The operation couldn't be performed because object '{0}' couldn't be found.", ou), ErrorCategory.ObjectNotFound, ou);
                return null;
            }
            string rdn = "CN=" + EscapeCN(name);
            dn = rdn + "," + ou;
            if (DirectoryEntry.Exists("LDAP://" + dn))
            {
                AddError(errors, string.Format("An object with the name '{0}' already exists in '{1}'.", name, ou), ErrorCategory.ResourceExists, name);
                return null;
            }
            string alias = Get(parameters, "Alias");
            if (alias.Length == 0)
            {
                alias = DeriveAlias(name);
            }
            else if (DeriveAlias(alias) != alias)
            {
                AddError(errors, string.Format("The alias '{0}' contains characters that are not allowed in an alias.", alias), ErrorCategory.InvalidArgument, alias);
                return null;
            }
            if (alias.Length == 0)
            {
                AddError(errors, string.Format("No alias can be made from the name '{0}'.", name), ErrorCategory.InvalidArgument, name);
                return null;
            }
            string mail = UniqueAddress(alias, DomainOf(namingContext));
            string displayName = Get(parameters, "DisplayName");

            // Only display name, alias, mail, proxy addresses and legacy DN are written (plus
            // targetAddress for a contact), whereas Exchange also stamps its own recipient
            // attributes such as msExchRecipientTypeDetails.
            DirectoryEntry entry = new DirectoryEntry("LDAP://" + ou).Children.Add(rdn, schemaClassName);
            entry.Properties["displayName"].Value = displayName.Length > 0 ? displayName : name;
            entry.Properties["mailNickname"].Value = alias;
            entry.Properties["mail"].Value = primarySmtp ?? mail;
            entry.Properties["proxyAddresses"].Add(primarySmtp == null ? "SMTP:" + mail : "smtp:" + mail);
            entry.Properties["legacyExchangeDN"].Value = RecipientsDN + alias;
            return entry;
        }

        static void Commit(DirectoryEntry entry, string dn, Collection<PSObject> output, Collection<object> errors)
        {
            try
            {
                entry.CommitChanges();
            }
            catch (Exception ex)
            {
                AddError(errors, "Active Directory operation failed: " + ex.Message, ErrorCategory.WriteError, dn);
                return;
            }
            // Writes the new object's distinguished name as a string, whereas Exchange's cmdlets
            // return a MailContact or DistributionGroup object.
            output.Add(PSObject.AsPSObject(dn));
        }

        // Keeps the characters an alias may hold (letters, digits and AliasPunctuation), with no
        // leading, trailing or doubled dot.
        static string DeriveAlias(string name)
        {
            StringBuilder alias = new StringBuilder();
            foreach (char c in name)
            {
                if (c < 128 && (char.IsLetterOrDigit(c) || AliasPunctuation.IndexOf(c) >= 0)
                    && !(c == '.' && (alias.Length == 0 || alias[alias.Length - 1] == '.')))
                    alias.Append(c);
            }
            return alias.ToString().TrimEnd('.');
        }

        // "DC=pagemaster,DC=test" -> "pagemaster.test"
        static string DomainOf(string namingContext)
        {
            List<string> labels = new List<string>();
            foreach (string part in namingContext.Split(','))
            {
                string rdn = part.Trim();
                if (rdn.StartsWith("DC=", StringComparison.OrdinalIgnoreCase))
                    labels.Add(rdn.Substring(3));
            }
            return string.Join(".", labels.ToArray());
        }

        // alias@domain, or alias2@domain, alias3@domain, ... when another recipient has that address.
        static string UniqueAddress(string alias, string domain)
        {
            string mail = alias + "@" + domain;
            for (int n = 2; AddressInUse(mail); n++)
                mail = alias + n + "@" + domain;
            return mail;
        }

        static bool AddressInUse(string mail)
        {
            string value = mail.Replace("\\", "\\5c").Replace("*", "\\2a").Replace("(", "\\28").Replace(")", "\\29");
            foreach (SearchResult result in new DirectorySearcher(string.Format("(|(mail={0})(proxyAddresses=smtp:{0}))", value)).FindAll())
                return true;
            return false;
        }

        // Escapes a CN for an LDAP path the way the device and group code does.
        static string EscapeCN(string cn)
        {
            cn = cn.Replace("\\", "\\\\");
            foreach (string c in new[] { "/", ",", "+", "\"", "<", ">", ";", "=" })
                cn = cn.Replace(c, "\\" + c);
            return cn;
        }

        static string Get(IDictionary<string, object> parameters, string name)
        {
            object value;
            return parameters.TryGetValue(name, out value) && value != null ? value.ToString() : "";
        }

        static void AddError(Collection<object> errors, string message, ErrorCategory category, object target)
        {
            errors.Add(new ErrorRecord(new Exception(message), category.ToString(), category, target));
        }
    }
}
