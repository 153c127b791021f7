/*
 * Holds one whitelist information item for a card: command, card system, serial number, and an
 * information/value string pair. Its identifying fields match Whitelist1's. COM clients see it
 * only through IWhitelistInfo1, and the Guid fixes its COM class ID.
 */
using System;

namespace TorvoZo.Parking.Hci
  {
  [System.Serializable]
  [System.Runtime.InteropServices.Guid("1E4B15E3-EAD9-4ca0-846B-B3C5F241AA74")]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public class WhitelistInfo1: IWhitelistInfo1 
    {
    /// <summary>
    /// Internal, so outside code must use the full constructor. Here every string stays null and
    /// command stays at the enum's zero value.
    /// </summary>
    internal WhitelistInfo1()
      {
      }
    
    public WhitelistInfo1(CardSystemCommand command, string cardSystem, string serialNumber, string information, string value)
      {
      this.command = command;
      this.cardSystem = cardSystem;
      this.serialNumber = serialNumber;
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
