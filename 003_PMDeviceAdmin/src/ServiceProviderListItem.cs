/*
 * Pairs a display name with a ServiceProvider; ToString returns the name, which is what a list
 * control shows for the item.
 */
using Nortalia.PageMaster;

public class ServiceProviderListItem
{
    public ServiceProviderListItem(string name, ServiceProvider serviceProvider)
    {
        displayName = name;
        pServiceProvider = serviceProvider;
    }

    public override string ToString()
    {
        return displayName;
    }

    public string displayName;
    public ServiceProvider pServiceProvider;
}
