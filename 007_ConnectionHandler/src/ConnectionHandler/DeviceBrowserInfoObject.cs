/*
 * Plain holder for one browsed device: its network name, IP address text, version, module state
 * and selection flag, with no behavior.
 */
using System;

namespace ConnectionHandler
{
  public class DeviceBrowserInfoObject
  {
    #region public access properties

    public string NetworkName { get; set; }

    public string IPAddress { get; set; }

    public string Version { get; set; }

    public string ModuleState { get; set; }

    public bool IsItemSelected { get; set; }
    #endregion public access properties

  } //DeviceBrowserInfoObject
} // namespace
