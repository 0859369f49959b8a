namespace PMServerAdmin
{
    using System;

    /// <summary>
    /// One address space of a connector's routingList: the address template and its cost.
    /// </summary>
    public class Route
    {
        public string addressTemplate;
        public int cost;
    }
}
