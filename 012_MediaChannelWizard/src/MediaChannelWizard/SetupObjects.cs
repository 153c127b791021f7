/*
 * Holds a server connection and the finding plugin media channel as bindable properties whose
 * setters raise change notification through InternalSetProperty.
 */
using ALVEZO.Ellevia.Wrapper.DBI;
using ALVEZO.Ellevia.Wrapper.MediaPlayer;
using Ellevia.Components.WPF;

namespace MediaChannelWizard
{
    internal class SetupObjects : NotifyPropertyChangedBase
    {
        public SetupObjects(ElleviaServerBase connectionInit, ElleviaMediaChannelData findingPluginMediaChannelInit)
        {
            Connection = connectionInit;
            FindingPluginMediaChannel = findingPluginMediaChannelInit;
        }

        public SetupObjects()
        {
        }

        private ElleviaServerBase connection;
        public ElleviaServerBase Connection
        {
            get { return connection; }
            set { InternalSetProperty(ref connection, value, nameof(Connection)); }
        }

        /// <summary>
        /// Public field: assigning it directly bypasses the property setter, so no change
        /// notification is raised.
        /// </summary>
        public ElleviaMediaChannelData findingPluginMediaChannel;
        public ElleviaMediaChannelData FindingPluginMediaChannel
        {
            get { return findingPluginMediaChannel; }
            set { InternalSetProperty(ref findingPluginMediaChannel, value, nameof(FindingPluginMediaChannel)); }
        }
    }
}
