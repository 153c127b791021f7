using GLibNET.WPF;
using SAMApi;
using System.Collections.ObjectModel;


namespace SAMControls
{
    /// <summary>
    /// Container class to store information about client consuming licences
    /// </summary>
    public class TConsumerInfo
    {
        /// <summary>
        /// Container containing specific information about a client
        /// </summary>
        public TConsumer ConsumerInfo { get; set; }
        /// <summary>
        /// Collection containing all additional necessary information about a client that is connected and consuming licences.
        /// </summary>
        public ObservableCollection<TConsumerClient> Clients { get; set; }

        /// <summary>
        /// Created here so bindings and adds never meet a null collection. The public setter can
        /// still replace it.
        /// </summary>
        public TConsumerInfo()
        {
            Clients = new ObservableCollection<TConsumerClient>();
        }
    }

    /// <summary>
    /// Container class to emulate a TFullFullLicenceInfo amended with 'clients'
    /// </summary>
    public class TLicenceListData
    {
        /// <summary>
        /// Container containing specific information about a licence
        /// </summary>
        public TFullLicenceInfo Info { get; set; }
        /// <summary>
        /// List containing all clients that are connected and consuming licences as information for visualization
        /// </summary>
        public ObservableCollection<TConsumerInfo> Consumer { get; set; }

        /// <summary>
        /// Created here for the same reason as Clients, so consumers can be added right after
        /// construction.
        /// </summary>
        public TLicenceListData()
        {
            Consumer = new ObservableCollection<TConsumerInfo>();
        }
    }
}
