using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.DirectoryServices;
using System.ServiceProcess;

namespace PMServerAdmin
{
  /// <summary>
  /// This list is used to enumerate the PageMasterSV services thatk can find on the 
  /// network using the LDAP queries below. The simplest gather is to look at all
  /// objectClasses of type mailGateway with a name/cn of PageMasterEX*.
  /// </summary>
  class ConnectorList : List<Connector>
  {
    public void Load()
    {
      /// Attempt to connect to the local machine.

      try
      {
        ServiceController sc = new ServiceController("PageMasterSV", Environment.MachineName);
        // Reading Status throws when the service does not exist or cannot be reached, so the catch
        // skips adding the local connector.
        var status = sc.Status;
        Connector c = new Connector();
        this.Add(c);
      }
      catch (Exception)
      {

      }

      /// Setups up a LDAP querier and configures it to look for objects
      DirectoryEntry rootDSE = new DirectoryEntry("LDAP://rootDSE");
      DirectorySearcher searcher = new DirectorySearcher("(&(objectClass=mailGateway)(cn=PageMasterEX*))");
      // A nonzero page size turns on paged results, so matches beyond the server's per-query limit
      // are still returned.
      searcher.PageSize = 1000;
      // The search is rooted at the configuration partition.
      searcher.SearchRoot = new DirectoryEntry("LDAP://" + rootDSE.Properties["configurationNamingContext"].Value.ToString());
      SearchResultCollection result = searcher.FindAll();

      /// Iterates through the found objectClasses and gathers the name/cn
      foreach (SearchResult element in result)
      {
        Connector connector = new Connector(element.Path.Substring(7));
        this.Add(connector);
      }
    }
  }
}
