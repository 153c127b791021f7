/*
 * Builds the classifier networks and alarm logics from a JSON text, keyed by their JSON object
 * keys. DeserializeFromJson parses the text through GTectAIJsonParser, turns each NetworkInfos
 * entry into a NetworkInfo and each LogicInfos entry into a LogicInfo, and stores each one under
 * its original key. Any exception is traced and swallowed. The caller therefore always gets a
 * container, holding whatever entries were stored before the failure.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Ellevia.SetupVM.Helper;

namespace Ellevia.SetupVM.ControlsVM.VCAVM.GTectAIVMHelper
{
    public class NetContainerInfo
    {
        /// <summary>
        /// The private setters keep these dictionary instances fixed; outside code can change only
        /// their contents.
        /// </summary>
        public Dictionary<string, NetworkInfo> NetworkInfos { get; private set; } = new Dictionary<string, NetworkInfo>();
        public Dictionary<string, LogicInfo> LogicInfos { get; private set; } = new Dictionary<string, LogicInfo>();

        public static NetContainerInfo DeserializeFromJson(string JSONString)
        {
            NetContainerInfo netContainer = new NetContainerInfo();

            try 
            { 
                // If ObjectToDict returns null here, the next TryGetValue throws and the catch
                // returns an empty container.
                Dictionary<string, object> root = GTectAIJsonParser.ObjectToDict(GTectAIJsonParser.Parse(JSONString));

                // get network infos
                if (root.TryGetValue("NetworkInfos", out object networkInfoObjects))
                {
                    // A null from ObjectToDict is replaced by an empty dictionary, so a
                    // NetworkInfos value that is not an object adds nothing instead of throwing.
                    foreach (KeyValuePair<string, object> networkInfoObject in GTectAIJsonParser.ObjectToDict(networkInfoObjects) ?? new Dictionary<string, object>())
                    {
                        Dictionary<string, object> networkInfo = GTectAIJsonParser.ObjectToDict(networkInfoObject.Value);

                        // Every listed key is required, and the JSON key functionID fills
                        // FunctionalID. A missing key throws KeyNotFoundException and a
                        // non-numeric value throws FormatException. Either one ends the whole
                        // parse at this entry: earlier networks are kept, while this network and
                        // all logics are lost.
                        NetworkInfo networkInfoInstance = new NetworkInfo
                        {
                            NetworkName = networkInfo["networkName"].ToString(),
                            CreationDate = networkInfo["creationDate"].ToString(),
                            SoftwareID = int.Parse(networkInfo["softwareID"].ToString()),
                            FunctionalID = int.Parse(networkInfo["functionID"].ToString()),
                            NetworkType = networkInfo["networkType"].ToString(),
                            NetworkFramework = networkInfo["networkFramework"].ToString(),
                            NetWidth = int.Parse(networkInfo["netWidth"].ToString()),
                            NetHeight = int.Parse(networkInfo["netHeight"].ToString()),
                        };

                        // classNames
                        if (networkInfo.ContainsKey("classNames"))
                        {
                            object classNameObjects = networkInfo["classNames"];
                            // The class map is kept as parsed; Roi later reads its keys as class
                            // IDs and its values as class names. Without classNames, Classes stays
                            // null.
                            networkInfoInstance.Classes = GTectAIJsonParser.ObjectToDict(classNameObjects);
                        }

                        // additionalSettings
                        if (networkInfo.ContainsKey("additionalSettings"))
                        {
                            Dictionary<string, object> additionalSettings = GTectAIJsonParser.ObjectToDict(networkInfo["additionalSettings"]);
                            // Once additionalSettings is an object, all three keys are required.
                            // keepAspectRatio must read as true or false, in any letter case, for
                            // bool.Parse.
                            if (additionalSettings != null)
                            {
                                networkInfoInstance.AdditionalSettings.KeepAspectRatio = bool.Parse(additionalSettings["keepAspectRatio"].ToString());
                                networkInfoInstance.AdditionalSettings.AspectRatioWidth = int.Parse(additionalSettings["aspectRatioWidth"].ToString());
                                networkInfoInstance.AdditionalSettings.AspectRatioHeight = int.Parse(additionalSettings["aspectRatioHeight"].ToString());
                            }
                        }

                        // Assigning through the indexer lets a repeated key overwrite the earlier
                        // entry instead of throwing.
                        netContainer.NetworkInfos[networkInfoObject.Key] = networkInfoInstance;
                    }
                }

                // get logic infos
                if (root.TryGetValue("LogicInfos", out object logicInfoObjects))
                {
                    foreach (KeyValuePair<string, object> logicInfoObject in GTectAIJsonParser.ObjectToDict(logicInfoObjects) ?? new Dictionary<string, object>())
                    {
                        Dictionary<string, object> logicInfo = GTectAIJsonParser.ObjectToDict(logicInfoObject.Value);

                        LogicInfo logicInfoInstance = new LogicInfo
                        {
                            FunctionalID = int.Parse(logicInfo["FunctionalID"].ToString()),
                            Name = logicInfo["Name"].ToString(),
                            Description = logicInfo["Description"].ToString(),
                        };

                        netContainer.LogicInfos[logicInfoObject.Key] = logicInfoInstance;
                    }
                }
            }
            catch (Exception e)
            {
               // Only the message is traced; the partly filled container is still returned below.
               Trace.TraceError(@"Error when parsing JSONString: "+ e.Message);
            }

            return netContainer;
        }
    }
}
