namespace ALVEZO.Ellevia.Wrapper.DBI
{
    public partial class ElleviaServer
    {
        /// <summary>A connection known to its user by the given name.</summary>
        public ElleviaServer(string Name)
            : this()
        {
            this.Name = Name;
        }

        public string Name { get; }
    }
}
