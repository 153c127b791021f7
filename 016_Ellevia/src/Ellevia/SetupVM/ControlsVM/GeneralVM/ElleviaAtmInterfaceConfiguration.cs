/*
 * Manages ATM interface entries in the Ellevia registry. It finds gngcom controller plugin
 * modules, enables an unused one from the hardware registry, and creates, reads, updates and
 * deletes gngcom-atm plugin nodes that link to a controller and keep their serial and network
 * settings in a Params subnode. GetAtmList both lists the ATMs and, per controller, asks the
 * controller over a live stream to enumerate its COM ports, filling a per-controller port cache.
 * The port queries and the availability text read only that cache, so GetAtmList must run first or
 * they return empty results. A cached port counts as available when no ATM linked to the
 * controller has it as SerPortNumber.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.XPath;
using Ellevia.GSharedUtilitiesNET;
using ALVEZO.Ellevia.Wrapper.DBI;


namespace Ellevia.SetupVM.ControlsVM.GeneralVM
{
  internal class ElleviaAtmInterfaceConfiguration
  {
    /// <summary>
    /// One COM port reported by a controller, with its busy state, as stored in the port cache.
    /// </summary>
    public struct ElleviaComAtmPort
    {
      public int Port;
      public tsp_ComPortBusyState Busy;

      /// <summary>
      /// Only an explicit call to this constructor gives Busy bs_BusyByUnknown; a parameterless new
      /// ElleviaComAtmPort() on a struct zero-fills, leaving Busy at bs_Free.
      /// </summary>
      public ElleviaComAtmPort(int port = 0, tsp_ComPortBusyState busy = tsp_ComPortBusyState.bs_BusyByUnknown)
      {
        Port = port;
        Busy = busy;
      }
    }

    /// <summary>
    /// GetSerialPortAvailabilityDescription marks only bs_BusyByUnknown as busy; ports in the other
    /// states get no text there.
    /// </summary>
    public enum tsp_ComPortBusyState
    {
      bs_Free = 0x00000000,
      bs_BusyByOwnInterface = 0x00000001,
      bs_BusyByUnknown = 0x00000002,
      bs_Unknown = 0x7FFFFFFF,
    }

    /// <summary>
    /// Port cache: controller GUID to (port number to port entry). Stays null until the first
    /// parsed answer, and ParseXMLResultBuildPortCache keeps at most one controller in it.
    /// </summary>
    private Dictionary<Guid, Dictionary<int, ElleviaComAtmPort>> m_elleviaComAtmPorts;
    /// <summary>
    /// Setup registry that this class reads and writes; HWRegistry is only read here, as the pool
    /// of modules EnableAtmPlugin copies from.
    /// </summary>
    private ElleviaRegistry Registry;
    private ElleviaRegistry HWRegistry;
    private ElleviaServer Server;
    private Guid GscRegNewResourceGUID = new Guid(0x198175b9, 0xd90e, 0x4bba, 0xb8, 0x23, 0xa9, 0x00, 0x48, 0x7a, 0x70, 0xab);
    /// <summary>
    /// Map from stream serial number to stream info, rebuilt from GCoreResources on every command
    /// send.
    /// </summary>
    private Dictionary<string, StreamRegistryInfo> StreamList;
    private GSetConfigurationObject GCoreResources;
    private const string XMLHardwareComponentTypePlugin = "plugin";
    /// <summary>
    /// Both controllers and ATMs have component type "plugin"; the component name tells them apart,
    /// gngcom for controllers and gngcom-atm for ATMs.
    /// </summary>
    private const string ElleviaComPluginName = "gngcom";
    private const string ElleviaComSerial = "gngcom{6C507966-D8FC-11DC-A660-0013770360F3}";
    private const string ElleviaComAtmPluginName = "gngcom-atm";
    /// <summary>
    /// Name of the link from an ATM node to its controller node; it is also the value that
    /// GetAvailableElleviaComAtmPorts checks on the ATM node.
    /// </summary>
    private const string VNElleviaComControllerLink = "ElleviaCom";
    private const string VNParams = "Params";
    private const string XMLVMappedStreamList = "streamlist";

    internal ElleviaAtmInterfaceConfiguration(ElleviaRegistry SetupRegistry, ElleviaRegistry SetupHWRegistry, ElleviaServer SetupServer, GSetConfigurationObject SetupGCoreResources)
    {
      Registry = SetupRegistry;
      HWRegistry = SetupHWRegistry;
      Server = SetupServer;
      GCoreResources = SetupGCoreResources;
    }

    /// <summary>
    /// Scans the setup registry for gngcom controller modules. There is no break, so with several
    /// controllers the last one enumerated is returned; NodeNotFound means none was found or the
    /// module list could not be read.
    /// </summary>
    internal ElleviaRegistryMacroResult GetAtmPluginInfo(out Guid PluginId, out string PluginName)
    {
      ElleviaRegistryMacroResult retVal = ElleviaRegistryMacroResult.NodeNotFound;
      PluginId = Guid.Empty;
      PluginName = String.Empty;

      List<Guid> HardwareModuleGuids;
      if (Registry.GetHardwareModules(out HardwareModuleGuids) == ElleviaRegistryMacroResult.Ok)
        foreach (Guid gHardwareModuleGuid in HardwareModuleGuids)
        {
          string serialNumber;
          bool state;
          string name;
          string componentType;
          string componentName;
          if ((Registry.GetHardwareModuleSettings(gHardwareModuleGuid, out serialNumber,
                out state, out name, out componentType, out componentName) == ElleviaRegistryMacroResult.Ok) && (componentType == ElleviaAtmInterfaceConfiguration.XMLHardwareComponentTypePlugin) && (componentName == ElleviaAtmInterfaceConfiguration.ElleviaComPluginName))
          {
            PluginName = ParsePluginName(serialNumber);
            PluginId = gHardwareModuleGuid;
            retVal = ElleviaRegistryMacroResult.Ok;
          }
        }
      return retVal;
    }

    /// <summary>
    /// Copies a gngcom module that exists in HWRegistry but whose serial is not yet in the setup
    /// registry into the setup registry, enabled, and then writes its DSP settings. NodeNotFound
    /// means no unused module was left.
    /// </summary>
    internal ElleviaRegistryMacroResult EnableAtmPlugin(out Guid PluginId, out string PluginName)
    {
      PluginId = Guid.Empty;
      PluginName = string.Empty;
      Guid HardwareElleviaComAtmPluginGuid = Guid.Empty;

      ElleviaRegistryMacroResult retVal = ElleviaRegistryMacroResult.ValueNotFound;

      if (!SearchPluginHardwareModules(out HardwareElleviaComAtmPluginGuid, out PluginName))
      {
        retVal = ElleviaRegistryMacroResult.NodeNotFound;
        return retVal;
      }

      string serialNumber;
      bool state;
      string name;
      string componentType;
      string componentName;
      // The module settings are read from the hardware registry, not the setup registry, since the
      // chosen module is not in the setup registry yet.
      retVal = HWRegistry.GetHardwareModuleSettings(HardwareElleviaComAtmPluginGuid, out serialNumber,
                                                    out state, out name, out componentType, out componentName);

      if (retVal != ElleviaRegistryMacroResult.Ok)
        return retVal;

      // PluginId is handed to SetHardwareModuleSettings by ref, so the caller gets whatever value
      // that call leaves in it, not the constant.
      PluginId = GscRegNewResourceGUID;

      // The copy keeps the hardware module's serial, type and name, forces the state to true and
      // uses the display name from ParsePluginName.
      retVal = Registry.SetHardwareModuleSettings(ref PluginId, serialNumber, true,
                                                  PluginName, componentType, componentName);

      if (retVal != ElleviaRegistryMacroResult.Ok)
        return retVal;
     
      Guid DSPGuid = GscRegNewResourceGUID;
      // The DSP settings result is the method's result, so a failure here returns a non-Ok code
      // even though the module entry was already written.
      retVal = Registry.SetHardwareDSPSettings(PluginId, out DSPGuid,0, "fwtInitBoard:latest");

      return retVal;
    }

    /// <summary>
    /// Removes the controller resource from the setup registry and, only if that succeeds, drops
    /// its port list from the cache.
    /// </summary>
    internal ElleviaRegistryMacroResult DisableAtmPlugin(Guid PluginId)
    {
      ElleviaRegistryMacroResult retVal = ElleviaRegistryMacroResult.ValueNotFound;

      retVal = Registry.DeleteResource(PluginId);
      if (retVal != ElleviaRegistryMacroResult.Ok)
        return retVal;

      if((m_elleviaComAtmPorts != null) && (m_elleviaComAtmPorts.Any()))
      {
           // Dictionary.Remove is a no-op when this controller has no cached entry.
           m_elleviaComAtmPorts.Remove(PluginId);
      }

      return retVal;
    }

    /// <summary>
    /// Collects the GUIDs of all gngcom-atm nodes linked to any gngcom controller. It also
    /// refreshes the port cache for each controller, which means a live stream round trip per
    /// controller.
    /// </summary>
    internal ElleviaRegistryMacroResult GetAtmList(out List<Guid> AtmGuidList)
    {
      AtmGuidList = new List<Guid>();

      List<Guid> HardwareModuleGuids;
      if (Registry.GetHardwareModules(out HardwareModuleGuids) == ElleviaRegistryMacroResult.Ok)
      {
        // First pass keeps only the controller modules, so the link walk below runs once per
        // controller.
        List<Guid> PluginGuids = new List<Guid>();
        foreach (Guid pluginGuid in HardwareModuleGuids)
        {
          string serialNumber;
          bool state;
          string name;
          string componentType;
          string componentName;
          if ((Registry.GetHardwareModuleSettings(pluginGuid, out serialNumber,
                out state, out name, out componentType, out componentName) == ElleviaRegistryMacroResult.Ok) && (componentType == ElleviaAtmInterfaceConfiguration.XMLHardwareComponentTypePlugin) && (componentName == ElleviaAtmInterfaceConfiguration.ElleviaComPluginName))
          {
            PluginGuids.Add(pluginGuid);
          }
        }

        foreach (Guid pluginGuid in PluginGuids)
        {
          ElleviaRegNode pluginNode = Registry.FindNode(pluginGuid);
          if (pluginNode != null)
          {
            string pluginSerialNumber;
            bool pluginState;
            string pluginName;
            string pluginType;
            string pluginSpecific;
            Guid pluginNodeId = pluginNode.NodeID;
            if (Registry.GetHardwareModuleSettings(pluginNodeId, out pluginSerialNumber,
                    out pluginState, out pluginName, out pluginType, out pluginSpecific) ==
                ElleviaRegistryMacroResult.Ok)
            {
              // Each call replaces the whole cache, so after the loop only the last controller
              // that answered keeps ports.
              CreateElleviaComAtmPortCache(pluginNodeId);

              int index = 0;
              ElleviaRegNode targetNode = null;
              string variant = null;

              // Walks every link pointing at the controller node; only links named ElleviaCom from
              // gngcom-atm plugins count as ATM entries.
              bool findNextValue = Registry.FindFirstNodeLink(pluginNode, ref index, ref targetNode, ref variant);
              while (findNextValue)
              {
                targetNode.ReadVariant(variant);
                if (variant == VNElleviaComControllerLink)
                {
                  Guid atmGuid = targetNode.NodeID;
                  if ((Registry.GetHardwareModuleSettings(atmGuid, out pluginSerialNumber,
                        out pluginState, out pluginName, out pluginType, out pluginSpecific) ==
                      ElleviaRegistryMacroResult.Ok) && (pluginType == ElleviaAtmInterfaceConfiguration.XMLHardwareComponentTypePlugin) && (pluginSpecific == ElleviaAtmInterfaceConfiguration.ElleviaComAtmPluginName))
                  {
                    AtmGuidList.Add(atmGuid);
                  }
                }
                findNextValue = Registry.FindNextNodeLink(pluginNode, ref index, ref targetNode, ref variant);
              }
            }
          }
        }
      }
      // Always Ok; a failed module read simply yields an empty list.
      return ElleviaRegistryMacroResult.Ok;
    }

    /// <summary>
    /// Reads one ATM's settings. The outs start with defaults, and optional Params values that are
    /// missing keep them; Error means the node does not exist.
    /// </summary>
    internal ElleviaRegistryMacroResult GetAtmSettings(Guid Atm, out bool VNActive, out string AtmName, out int ConnectionKind,
      out int SerPortNumber, out int BaudRate, out int DataBit, out int Parity, out int StopBits,
      out int AtmKind, out int StatusAnswer, out bool HWHandshake, out bool SWHandshake, out int IgnoreChecksum,
      out string IPHost, out string IPPort)
    {
      VNActive = false;
      AtmName = string.Empty;
      ConnectionKind = 0;
      SerPortNumber = 0;
      // Defaults used for missing optional values: 9600 baud, 8 data bits, host "localhost", port
      // "10000", everything else zero or false.
      BaudRate = 9600;
      DataBit = 8;
      Parity = 0;
      StopBits = 0;
      AtmKind = 0;
      StatusAnswer = 0;
      HWHandshake = false;
      SWHandshake = false;
      IgnoreChecksum = 0;
      IPHost = "localhost";
      IPPort = "10000";
     

      ElleviaRegNode node = Registry.FindNode(Atm);
      if (node != null)
      {
        // Without an Active value the ATM counts as incomplete and the remaining outs stay at
        // their defaults.
        if (!node.ValueExists("Active"))
          return ElleviaRegistryMacroResult.ValueNotFound;
        VNActive = node.ReadBool("Active");

        // VNActive is already filled in when the Params check below returns ValueNotFound.
        ElleviaRegNode Params = node.FindSubNode(ElleviaAtmInterfaceConfiguration.VNParams);
        if (Params == null)
          return ElleviaRegistryMacroResult.ValueNotFound;

        //VN AtnName, SerPortNumber sind Zwaengend notwendig
        if (!Params.ValueExists("AtmName") || !Params.ValueExists("SerPortNumber"))
          return ElleviaRegistryMacroResult.ValueNotFound;

        AtmName = Params.ReadWideString("AtmName");
        SerPortNumber = Params.ReadInt32("SerPortNumber");

        // From here on every value is optional, so an ATM written with fewer keys still reads back
        // Ok.
        if (Params.ValueExists("ConnectionKind"))
          ConnectionKind = Params.ReadInt32("ConnectionKind");

        if (Params.ValueExists("BaudRate"))
          BaudRate = Params.ReadInt32("BaudRate");

        if (Params.ValueExists("DataBit"))
          DataBit = Params.ReadInt32("DataBit");

        if (Params.ValueExists("Parity"))
          Parity = Params.ReadInt32("Parity");

        if (Params.ValueExists("StopBits"))
          StopBits = Params.ReadInt32("StopBits");

        if (Params.ValueExists("AtmKind"))
          AtmKind = Params.ReadInt32("AtmKind");

        if (Params.ValueExists("NCR.SchweizStatusAntwort"))
          StatusAnswer = Params.ReadInt32("NCR.SchweizStatusAntwort");
      
        if (Params.ValueExists("HWHandshake"))
          HWHandshake = Params.ReadBool("HWHandshake");

        if (Params.ValueExists("SWHandshake"))
          SWHandshake = Params.ReadBool("SWHandshake");

        if (Params.ValueExists("ATM.IgnoreChecksum"))
          IgnoreChecksum = Params.ReadInt32("ATM.IgnoreChecksum");

        if (Params.ValueExists("IpHost"))
          IPHost = Params.ReadWideString("IpHost");
        if (Params.ValueExists("IpPort"))
          IPPort = Params.ReadWideString("IpPort");

        return ElleviaRegistryMacroResult.Ok;
      }
      return ElleviaRegistryMacroResult.Error;
    }

    /// <summary>
    /// Overwrites the settings of an existing ATM node; ValueNotFound when the node is missing or
    /// its Params subnode cannot be obtained.
    /// </summary>
    internal ElleviaRegistryMacroResult SetAtmSettings(Guid Atm, bool VNActive, string AtmName, int ConnectionKind, int SerPortNumber, int BaudRate, int DataBit, int Parity, int StopBits, int AtmKind, int StatusAnswer,
                                    bool HWHandshake, bool SWHandshake, int IgnoreChecksum, string IPHost, string IPPort)
    {
      ElleviaRegistryMacroResult retVal = ElleviaRegistryMacroResult.ValueNotFound;

      ElleviaRegNode ElleviaComAtmNode = Registry.FindNode(Atm);
      if (ElleviaComAtmNode == null)
        return retVal;

      if (SetAtmParams(ElleviaComAtmNode, VNActive, AtmName, ConnectionKind, SerPortNumber, BaudRate, DataBit, Parity, StopBits, AtmKind, StatusAnswer,
        HWHandshake, SWHandshake, IgnoreChecksum, IPHost, IPPort))
        retVal = ElleviaRegistryMacroResult.Ok;

      return retVal;
    }

    /// <summary>
    /// Creates a new gngcom-atm module under the given controller, links it, writes its parameters
    /// and DSP settings. Atm stays Guid.Empty unless every step, including the DSP write, succeeds.
    /// </summary>
    internal ElleviaRegistryMacroResult CreateAtmSettings(Guid ElleviaComControllerID, string PluginName, out Guid Atm, bool VNActive, string AtmName, int ConnectionKind, int SerPortNumber, int BaudRate, int DataBit, int Parity, int StopBits, int AtmKind, int StatusAnswer,
                                                      bool HWHandshake, bool SWHandshake, int IgnoreChecksum, string IPHost, string IPPort)
    {
      ElleviaRegistryMacroResult retVal = ElleviaRegistryMacroResult.ValueNotFound;
      Atm = Guid.Empty;

      ElleviaRegNode ElleviaComControllerNode = Registry.FindNode(ElleviaComControllerID);
      if (ElleviaComControllerNode == null)
        return retVal;

      Guid AtmPluginId = GscRegNewResourceGUID;
      Guid AtmGuid = Guid.NewGuid();
      // The "B" format wraps the GUID in braces, so the serial reads like gngcom-atm{…}, different
      // for every ATM created.
      string uniqueSeriealHw = ElleviaComAtmPluginName+AtmGuid.ToString("B");

      // The component name gngcom-atm set here is exactly what GetAtmList and
      // ElleviaComAtmPortExist filter on.
      retVal = Registry.SetHardwareModuleSettings(ref AtmPluginId, uniqueSeriealHw, true,
                                            PluginName, XMLHardwareComponentTypePlugin, ElleviaComAtmPluginName);

      if (retVal != ElleviaRegistryMacroResult.Ok)
        return retVal;

      // The GUID left in AtmPluginId by the ref call is used to find the new node.
      ElleviaRegNode ElleviaComAtmNode = Registry.FindNode(AtmPluginId);
      if (ElleviaComAtmNode == null)
      {
        retVal = ElleviaRegistryMacroResult.Error;
        return retVal;
      }

      // This link is what GetAtmList and ElleviaComAtmPortExist follow to find the ATMs of a
      // controller, so it must exist before the ATM can be found.
      ElleviaComAtmNode.CreateLink(ElleviaAtmInterfaceConfiguration.VNElleviaComControllerLink, ElleviaComControllerNode, ElleviaLinkIntegrity.GliStrictIntegrity);

      if (!SetAtmParams(ElleviaComAtmNode, VNActive, AtmName, ConnectionKind, SerPortNumber, BaudRate, DataBit, Parity, StopBits, AtmKind, StatusAnswer,
        HWHandshake, SWHandshake, IgnoreChecksum, IPHost, IPPort))
      {
        retVal = ElleviaRegistryMacroResult.ValueNotFound;
        return retVal;
      }

      retVal = ElleviaRegistryMacroResult.Ok;

      Guid DSPGuid = GscRegNewResourceGUID;
      retVal = Registry.SetHardwareDSPSettings(AtmPluginId, out DSPGuid, 0, "fwtInitBoard:latest");

      // Only a successful DSP write hands the new node ID back to the caller.
      if (retVal == ElleviaRegistryMacroResult.Ok)
        Atm = AtmPluginId;

      return retVal;
    }

    /// <summary>
    /// Deletes only the ATM resource; the port cache is keyed by controller and needs no change.
    /// </summary>
    internal ElleviaRegistryMacroResult DeleteAtmSettings(Guid Atm)
    {
      return Registry.DeleteResource(Atm);
    }

    /// <summary>
    /// Lists ports for editing an existing ATM: cached ports of its controller that no ATM uses,
    /// plus AtmPort itself. Without the ElleviaCom link on the node or a cache entry for the
    /// controller the list is empty, yet the result is still Ok.
    /// </summary>
    internal ElleviaRegistryMacroResult GetAvailableElleviaComAtmPorts(Guid ElleviaComAtmID, int AtmPort, out List<int> comAtmPorts)
    {
      comAtmPorts = new List<int>();

      ElleviaRegNode ElleviaComAtmNode = Registry.FindNode(ElleviaComAtmID);
      // The ATM node's ElleviaCom value is the link to its controller, which keys the cache.
      if ((ElleviaComAtmNode != null) && (ElleviaComAtmNode.ValueExists(ElleviaAtmInterfaceConfiguration.VNElleviaComControllerLink)))
      {
        ElleviaRegNode ElleviaComControllerNode = ElleviaComAtmNode.ReadLink(ElleviaAtmInterfaceConfiguration.VNElleviaComControllerLink);

        if (ElleviaComControllerNode != null)
        {
          Guid ElleviaComControllerID = ElleviaComControllerNode.NodeID;
          Dictionary<int, ElleviaComAtmPort> elleviaComAtmPort = null;

          if ((m_elleviaComAtmPorts != null) && m_elleviaComAtmPorts.TryGetValue(ElleviaComControllerID, out elleviaComAtmPort))
          {           
            foreach (KeyValuePair<int, ElleviaComAtmPort> port in elleviaComAtmPort)
            {
              ElleviaComAtmPort freeport = port.Value;

              // AtmPort is let through even though an ATM uses it. Example: cached ports 1, 2, 3,
              // ATMs on 1 and 2, editing the one on 2 gives {2, 3}. Busy state is not checked
              // here.
              if ((freeport.Port == AtmPort) || !ElleviaComAtmPortExist(ElleviaComControllerID, freeport.Port))
                comAtmPorts.Add(freeport.Port);
            }

          }
        }
      }
      
      return ElleviaRegistryMacroResult.Ok;
    }

    /// <summary>
    /// Variant for a new ATM: cached ports of the controller that no linked ATM uses yet; empty
    /// when the controller has no cache entry.
    /// </summary>
    internal ElleviaRegistryMacroResult GetAvailableElleviaComAtmPorts(Guid ElleviaComControllerID, out List<int> comAtmPorts)
    {
      comAtmPorts = new List<int>();
      Dictionary<int, ElleviaComAtmPort> elleviaComAtmPort = null;

      if ((m_elleviaComAtmPorts != null) && m_elleviaComAtmPorts.TryGetValue(ElleviaComControllerID, out elleviaComAtmPort))
      {
        foreach (KeyValuePair<int, ElleviaComAtmPort> port in elleviaComAtmPort)
        {
          ElleviaComAtmPort freeport = port.Value;
          if (!ElleviaComAtmPortExist(ElleviaComControllerID, freeport.Port))
            comAtmPorts.Add(freeport.Port);
        }
      }

      return ElleviaRegistryMacroResult.Ok;
    }

    /// <summary>
    /// Returns "COMn" with a busy text when the cached port is bs_BusyByUnknown, with a
    /// not-available text when the controller is cached but the port is not, and an empty string
    /// otherwise, including when the controller is not cached.
    /// </summary>
    internal string GetSerialPortAvailabilityDescription(Guid PluginId, int SerialPort)
    {
      string serialPortAvailability = string.Empty;

      if ((m_elleviaComAtmPorts != null) && m_elleviaComAtmPorts.ContainsKey(PluginId))
      {
        if (m_elleviaComAtmPorts[PluginId].ContainsKey(SerialPort))
        {
          if (m_elleviaComAtmPorts[PluginId][SerialPort].Busy == tsp_ComPortBusyState.bs_BusyByUnknown)
            serialPortAvailability = @"COM" + SerialPort.ToString() + @" " + PridaTia.Resources.ElleviaStringTable.GetResourceString("str_Setup_ATMConfiguration_Busy");
        }
        else
          serialPortAvailability += (@"COM" + SerialPort.ToString() + @" " + PridaTia.Resources.ElleviaStringTable.GetResourceString("str_Setup_ATMConfiguration_NotAvailable"));
      }
      return serialPortAvailability;
    }

    /// <summary>
    /// Returns the first gngcom module in HWRegistry whose serial number does not appear among the
    /// gngcom modules of the setup registry; false when all are used or none exist.
    /// </summary>
    private bool SearchPluginHardwareModules(out Guid PluginId, out string PluginName)
    {
      PluginId = Guid.Empty;
      PluginName = "";

      List<Guid> HardwareModuleGuids;
      Dictionary<string, bool> m_usedPlugins = new Dictionary<string, bool>();
      if (Registry.GetHardwareModules(out HardwareModuleGuids) == ElleviaRegistryMacroResult.Ok)
        foreach (Guid gHardwareModuleGuid in HardwareModuleGuids)
        {
          string serialNumber;
          bool state;
          string name;
          string componentType;
          string componentName;

          if ((Registry.GetHardwareModuleSettings(gHardwareModuleGuid, out serialNumber,
                out state, out name, out componentType, out componentName) == ElleviaRegistryMacroResult.Ok) && (componentType == ElleviaAtmInterfaceConfiguration.XMLHardwareComponentTypePlugin) && (componentName == ElleviaAtmInterfaceConfiguration.ElleviaComPluginName))
          {
            // Only the serials matter; the local dictionary serves as a set of serials already
            // taken.
            m_usedPlugins[serialNumber] = true;
          }
        }

      if (HWRegistry.GetHardwareModules(out HardwareModuleGuids) == ElleviaRegistryMacroResult.Ok)
        foreach (Guid gHardwareModuleGuid in HardwareModuleGuids)
        {
          string serialNumber;
          bool state;
          string name;
          string componentType;
          string componentName;

          if ((HWRegistry.GetHardwareModuleSettings(gHardwareModuleGuid, out serialNumber,
                out state, out name, out componentType, out componentName) == ElleviaRegistryMacroResult.Ok) && (componentType == ElleviaAtmInterfaceConfiguration.XMLHardwareComponentTypePlugin) && (componentName == ElleviaAtmInterfaceConfiguration.ElleviaComPluginName))
          {
            // Serials are compared as exact strings, so a serial differing only in case counts as
            // unused.
            if(!m_usedPlugins.ContainsKey(serialNumber))
            {
              PluginName = ParsePluginName(serialNumber);
              PluginId = gHardwareModuleGuid;
              return true;
            }
          }
        }
      return false;
    }

    private static string ParsePluginName(string SerialNumber)
    {
      string PluginName = @PridaTia.Resources.ElleviaStringTable.GetResourceString("str_Setup_ATMConfiguration_AtmLink");
      string LocalAddress = string.Empty;
      // For a serial number longer than ElleviaComSerial, the text after it plus two more characters
      // is used as the address shown in brackets. The exact ElleviaComSerial value counts as the local
      // link. Any other serial yields the plain link name.
      if((SerialNumber != ElleviaAtmInterfaceConfiguration.ElleviaComSerial) && (ElleviaAtmInterfaceConfiguration.ElleviaComSerial.Length < SerialNumber.Length))
        LocalAddress = SerialNumber.Substring(ElleviaAtmInterfaceConfiguration.ElleviaComSerial.Length+2);
      else if(SerialNumber == ElleviaAtmInterfaceConfiguration.ElleviaComSerial)
        LocalAddress = PridaTia.Resources.ElleviaStringTable.GetResourceString("str_Setup_ATMConfiguration_Local");

      // An empty address leaves the plain link name from the resource table.
      if(LocalAddress.Length > 0)
        PluginName = @PridaTia.Resources.ElleviaStringTable.GetResourceString("str_Setup_ATMConfiguration_AtmLink")+" (" + LocalAddress + ")";

      return PluginName;
    }

    /// <summary>
    /// Asks one controller to enumerate its COM ports and rebuilds the cache from the answer. When
    /// the send fails or the answer is empty, the cache is left as it was.
    /// </summary>
    private void CreateElleviaComAtmPortCache(Guid ElleviaComControllerID)
    {     
      string sXMLElleviaComCommand = string.Empty;
      string ElleviaComResult;
      using(StringWriter stringWriter = new StringWriter())
      {
        using(XmlTextWriter xmlSchemaWriter = new XmlTextWriter(stringWriter))
        {
          // The request is a single empty element: ElleviaComRequest with Operation="enumerate com
          // ports".
          xmlSchemaWriter.WriteStartElement("ElleviaComRequest");
          xmlSchemaWriter.WriteAttributeString("Operation", "enumerate com ports");
          xmlSchemaWriter.WriteEndElement();
          xmlSchemaWriter.Close();
          sXMLElleviaComCommand = stringWriter.ToString();
        }
      }

      const string ElleviaComAnswer = "ElleviaComAnswer";
      const string ElleviaComAnsComPort = "ComPort";
      const string ElleviaComAnsComPortBusy = "Busy";

      if ((SendSyncElleviaComPluginCommand(ElleviaComControllerID, sXMLElleviaComCommand, out ElleviaComResult)) && (ElleviaComResult != String.Empty))
        ParseXMLResultBuildPortCache(ElleviaComControllerID, ElleviaComAnswer, ElleviaComAnsComPort, ElleviaComAnsComPortBusy, ElleviaComResult);
    }

    /// <summary>
    /// Clears the whole cache, not only this controller's entry, so after a call it holds ports for
    /// ElleviaComControllerID alone. GetAtmList calls this per controller, so only the last one
    /// enumerated keeps a port list.
    /// </summary>
    private void ParseXMLResultBuildPortCache(Guid ElleviaComControllerID, string XmlElleviaComAnswer, string XmlElleviaComAnsComPort, string XmlElleviaComAnsComPortBusy, string XMLCommandResult)
    {
      if(m_elleviaComAtmPorts != null)
        m_elleviaComAtmPorts.Clear();
      else
        m_elleviaComAtmPorts = new Dictionary<Guid, Dictionary<int, ElleviaComAtmPort>>();

      Dictionary<int, ElleviaComAtmPort> FreeComPorts = new Dictionary<int, ElleviaComAtmPort>();

      using (XmlTextReader xmlReader = new XmlTextReader(new StringReader(XMLCommandResult)))
      {
        // With no resolver the reader does not fetch external resources referenced by the answer.
        xmlReader.XmlResolver = null;
        try
        {
          // The first node read must be the ElleviaComAnswer element; anything else ends parsing
          // with no ports.
          if (!((xmlReader.Read()) && (xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == XmlElleviaComAnswer)))
            throw new InvalidOperationException("Error while trying to read the <ElleviaComAnswer> node");

          // The loop stops at the first node read whose name is not ComPort, so the answer is
          // expected as ComPort elements right after the root, each with a Busy attribute and
          // integer text.
          while ((xmlReader.Read()) && (xmlReader.Name == XmlElleviaComAnsComPort))
          {
            xmlReader.MoveToAttribute(XmlElleviaComAnsComPortBusy);
            if (!xmlReader.ReadAttributeValue())
              throw new InvalidOperationException("Error while trying to read the attribute value");

            tsp_ComPortBusyState Busy = tsp_ComPortBusyState.bs_Free;
            string name = xmlReader.GetAttribute(XmlElleviaComAnsComPortBusy);
            if (name != null)
              Enum.TryParse(name, out Busy);
            else
              throw new InvalidOperationException("Incorrect value of the attribute");

            if (!xmlReader.Read())
              throw new InvalidOperationException("Error while trying to read the port value");

            int Port = xmlReader.ReadContentAsInt();
            // A port number reported twice keeps the later entry.
            FreeComPorts[Port] = new ElleviaComAtmPort(Port, Busy);
          }
        }
        catch (Exception)
        {
        }
      }
      
      // Exceptions are swallowed above, so the ports parsed before an error are still stored; a
      // malformed answer can give a partial or empty list.
      m_elleviaComAtmPorts[ElleviaComControllerID] = FreeComPorts;
    }

    /// <summary>
    /// Sends an XML command over a temporary live stream to the stream whose serial number equals
    /// the module's serial. False on an empty command, unreadable module, no matching stream or any
    /// exception; true does not promise a non-empty result.
    /// </summary>
    private bool SendSyncElleviaComPluginCommand(Guid ID, string XMLCommand, out string XMLResult)
    {
      XMLResult = string.Empty;
      bool retVal = false;
      if (XMLCommand.Length == 0)
        return retVal;

      string serilaNumber;
      bool state;
      string name;
      string componentType;
      string componentName;

      if (Registry.GetHardwareModuleSettings(ID, out serilaNumber,
        out state, out name, out componentType, out componentName) == ElleviaRegistryMacroResult.Ok)
      {
        // The stream map is rebuilt on each call, so the lookup sees the current GCoreResources
        // list.
        SetupStreamInfo();
        StreamRegistryInfo S;
        if (StreamList.TryGetValue(serilaNumber, out S))
        {
          ElleviaLiveStream LiveStream = null;
          try
          {
            LiveStream = Server.CreateLiveStream();

            IntPtr Reserved;
            ElleviaMediaTaskMode MediaTaskMode;
            ElleviaLiveStreamDescriptor LiveStreamDescriptor = new ElleviaLiveStreamDescriptor(ElleviaMediaEmulationLevel.elNone,
              ElleviaMediaMask.mmNull, 0, S.StreamID);
            // Opened with no media emulation and a null media mask over TCP unicast, only to carry
            // the synchronous DSP command below.
            LiveStream.Open(ref LiveStreamDescriptor, ElleviaLiveStreamConnectionType.ctTCPUnicast, out Reserved, out MediaTaskMode);
            LiveStream.SendSynchDSPCommandXML(XMLCommand, out XMLResult);
            retVal = true;
          }
          catch (Exception)
          {
          }
          finally
          {
            // The stream is destroyed whether the send succeeded or threw.
            if (LiveStream != null)
              LiveStream.Destroy();
          }
        }
      }
      return retVal;
    }

    /// <summary>
    /// Rebuilds the serial-number lookup from GCoreResources; with duplicate serials the later
    /// stream wins.
    /// </summary>
    private void SetupStreamInfo()
    {
      if (StreamList == null)
        StreamList = new Dictionary<string, StreamRegistryInfo>();
      else
        StreamList.Clear();

      foreach (StreamRegistryInfo aCoreStream in GCoreResources.StreamList)
      {
        StreamList[aCoreStream.SerialNumber] = aCoreStream;
      }
    }

    /// <summary>
    /// Walks the ElleviaCom links of the controller and reports whether any gngcom-atm node among
    /// them has this SerPortNumber. ATMs with no Params subnode or no SerPortNumber value never
    /// match.
    /// </summary>
    private bool ElleviaComAtmPortExist(Guid ElleviaComController, int ATMPort)
    {
      ElleviaRegNode ElleviaComControllerNode = Registry.FindNode(ElleviaComController);

      if (ElleviaComControllerNode != null)
      {
        int index = 0;
        ElleviaRegNode targetNode = null;
        string variant = null;

        bool findNextValue = Registry.FindFirstNodeLink(ElleviaComControllerNode, ref index, ref targetNode, ref variant);
        while (findNextValue)
        {
          targetNode.ReadVariant(variant);
          if(variant == ElleviaAtmInterfaceConfiguration.VNElleviaComControllerLink)
          {
            string serialNumber;
            bool state;
            string name;
            string componentType;
            string componentName;
            Guid atmGuid = targetNode.NodeID;
            if((Registry.GetHardwareModuleSettings(atmGuid, out serialNumber,
                out state, out name, out componentType, out componentName) == ElleviaRegistryMacroResult.Ok) && (componentType == ElleviaAtmInterfaceConfiguration.XMLHardwareComponentTypePlugin) && (componentName == ElleviaAtmInterfaceConfiguration.ElleviaComAtmPluginName))
            {
              ElleviaRegNode Params = targetNode.FindSubNode(ElleviaAtmInterfaceConfiguration.VNParams);
              if(Params != null)
              {
                if (Params.ValueExists("SerPortNumber"))
                {
                  int SerPortNumber = Params.ReadInt32("SerPortNumber");
                         
                  // Returns on the first match, so how many ATMs share the port is not counted.
                  if (SerPortNumber == ATMPort)
                    return true;
                }
              }
            }
          }
          findNextValue = Registry.FindNextNodeLink(ElleviaComControllerNode, ref index, ref targetNode, ref variant);
        }
      }
      return false;
    }

    /// <summary>
    /// Writes every ATM setting under the same value names GetAtmSettings reads, so the two
    /// round-trip. Active is written on the node itself before the Params subnode is fetched.
    /// </summary>
    private bool SetAtmParams(ElleviaRegNode ElleviaComAtmNode, bool VNActive, string AtmName, int ConnectionKind, int SerPortNumber, int BaudRate, int DataBit, int Parity, int StopBits, int AtmKind, int StatusAnswer,
                              bool HWHandshake, bool SWHandshake, int IgnoreChecksum, string IPHost, string IPPort)
    {
      ElleviaComAtmNode.WriteBool("Active", VNActive);

      // When this returns null, Active has already been written but no parameter has, and the
      // method reports false.
      ElleviaRegNode ParamsNode = ElleviaComAtmNode.GetSubNode(ElleviaAtmInterfaceConfiguration.VNParams, true);
      if (ParamsNode != null)
      {
        ParamsNode.WriteWideString("AtmName", AtmName);
        ParamsNode.WriteInt32("ConnectionKind", ConnectionKind);
        ParamsNode.WriteInt32("SerPortNumber", SerPortNumber);
        ParamsNode.WriteInt32("BaudRate", BaudRate);
        ParamsNode.WriteInt32("DataBit", DataBit);
        ParamsNode.WriteInt32("Parity", Parity);
        ParamsNode.WriteInt32("StopBits", StopBits);
        ParamsNode.WriteInt32("AtmKind", AtmKind);
        ParamsNode.WriteInt32("NCR.SchweizStatusAntwort", StatusAnswer);
        ParamsNode.WriteBool("HWHandshake", HWHandshake);
        ParamsNode.WriteBool("SWHandshake", SWHandshake);
        ParamsNode.WriteInt32("ATM.IgnoreChecksum", IgnoreChecksum);
        ParamsNode.WriteWideString("IpHost", IPHost);
        ParamsNode.WriteWideString("IpPort", IPPort);
        return true;
      }
      return false;
    }
  }
}
