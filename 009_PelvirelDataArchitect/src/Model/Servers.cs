namespace Pelvirel.Data.Architect.Model
{
    /// <summary>
    /// The servers of the object browser, in display order, found by their server id.
    /// </summary>
    class Servers : List<Server>
    {
        public bool TryGetValue(string serverId, out Server server)
        {
            server = this.FirstOrDefault(s => s.Id == serverId);
            return server != null;
        }
    }
}
