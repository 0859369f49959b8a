/// <summary>
/// Pairs display text with a provider pointer. ToString supplies the text that is shown.
/// </summary>
public unsafe class ServiceProviderListItem
{
    public unsafe ServiceProviderListItem(string name, CServiceProvider* serviceProvider)
    {
        displayName = name;
        pServiceProvider = serviceProvider;
    }

    public override string ToString()
    {
        return displayName;
    }

    public string displayName;
    public unsafe CServiceProvider* pServiceProvider;
}
