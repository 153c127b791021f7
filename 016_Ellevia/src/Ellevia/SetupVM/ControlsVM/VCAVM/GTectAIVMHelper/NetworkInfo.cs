/*
 * Holds one classifier network's metadata as NetContainerInfo reads it: name, creation date,
 * software and functional IDs, type, framework, input width and height, class map and aspect-ratio
 * settings.
 */
using System.Collections.Generic;

namespace Ellevia.SetupVM.ControlsVM.VCAVM.GTectAIVMHelper
{
    public class NetworkInfo
    {
        public string NetworkName { get; set; }
        public string CreationDate { get; set; }
        public int SoftwareID { get; set; }
        public int FunctionalID { get; set; }
        public string NetworkType { get; set; }
        public string NetworkFramework { get; set; }
        public int NetWidth { get; set; }
        public int NetHeight { get; set; }
        /// <summary>
        /// NetContainerInfo never reads UseGPU from JSON, so it starts as false.
        /// </summary>
        public bool UseGPU { get; set; }
        public Dictionary<string, object> Classes { get; set; }
        /// <summary>
        /// Created up front so the parser can set fields on it without a null check.
        /// </summary>
        public NetParametersAdditional AdditionalSettings { get; set; } = new NetParametersAdditional();
    }

    public class NetParametersAdditional
    {
        public bool KeepAspectRatio { get; set; }
        public int AspectRatioWidth { get; set; }
        public int AspectRatioHeight { get; set; }
    }
}
