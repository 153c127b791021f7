/*
 * Holds one blacklist information item for a card: command, card system, serial number, and an
 * information/value string pair. Its shape matches Blacklist1's identifying fields. COM clients
 * see it only through IBlacklistInfo1.
 */
using System;

namespace TorvoZo.Parking.Hci
  {
  [System.Serializable]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  [System.Runtime.InteropServices.Guid("1DA4901D-56D1-4e97-9CF1-B0061C4A5BD0")]
  public class BlacklistInfo1: IBlacklistInfo1 
    {
    /// <summary>
    /// Internal, so code outside the assembly must pass all five values; this constructor leaves
    /// every string null.
    /// </summary>
    internal BlacklistInfo1()
      {
      }
    
    public BlacklistInfo1(CardSystemCommand command, string cardSystem, string serialNumber, string information, string value)
      {
      this.command = command;
      this.cardSystem = cardSystem;
      this.serialNumber = serialNumber;
      // Information and value are free strings; nothing here restricts which names or values may
      // appear.
      this.information = information;
      this.value = value;
      }

    CardSystemCommand command;
    string cardSystem;
    string serialNumber;
    string information;
    string value;

    public CardSystemCommand Command     {get{return command;}}
    public string CardSystem             {get{return cardSystem;}}
    public string SerialNumber           {get{return serialNumber;}}
    public string Information            {get{return information;}}
    public string Value                  {get{return value;}}
    }
  }
