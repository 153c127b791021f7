/*
 * Internal contract for a manager that tracks the selected connection, receives native setup,
 * hardware and streaming registry pointers for it and switches the displayed configuration form.
 */
using System;
using ConnectionHandler;
using Ellevia.GSharedUtilitiesNET;

namespace Ellevia.SetupVM
{
  internal interface IExtendedGCoreObjectsManager
  {
    void SelectedGCoreObjectChanging(ConnectionObject connection);
    void UpdateGCoreObject(ConnectionObject connection, IntPtr setupRegistry, IntPtr hardwareRegistry, IntPtr streamingRegistry);
    void SetGCoreServerObject(ConnectionObject connection);
    void SetDisplayedVCLForm(ConfigControlType formID, ConnectionObject connection = null);
    /// <summary>
    /// The RegistryType argument selects which of the three registries the pointer belongs to, the
    /// same roles the three specific setters below cover.
    /// </summary>
    void SetRegistry(ConnectionObject connection, IntPtr registry, RegistryType regType);
    void SetSetupRegistry(ConnectionObject connection, IntPtr setupRegistry);
    void SetHardwareRegistry(ConnectionObject connection, IntPtr hardwareRegistry);
    void SetStreamingRegistry(ConnectionObject connection, IntPtr streamingRegistry);
  }
}
