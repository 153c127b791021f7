/*
 * Holds one whitelist entry for a card: a command, card system, serial number and article code.
 * Only the full constructor or deserialization sets the fields. COM clients reach it only through
 * IWhitelist1, and the Guid fixes its COM class ID.
 */
using System;

namespace TorvoZo.Parking.Hci
  {
  [System.Serializable]
  [System.Runtime.InteropServices.Guid("BDB8CEC1-5BB8-497e-B622-0D7CDD4A0F5E")]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public class Whitelist1: IWhitelist1 
    {
    /// <summary>
    /// Internal, so code outside the assembly must pass all four values. Here the strings stay null
    /// and command stays at the enum's zero value.
    /// </summary>
    internal Whitelist1()
      {
      }
    
    public Whitelist1(CardSystemCommand command, string cardSystem, string serialNumber, string articleCode)
      {
      this.command = command;
      this.cardSystem = cardSystem;
      this.serialNumber = serialNumber;
      this.articleCode = articleCode;
      }

    CardSystemCommand command;
    string cardSystem;
    string serialNumber;
    string articleCode;

    public CardSystemCommand Command     {get{return command;}}
    public string CardSystem             {get{return cardSystem;}}
    public string SerialNumber           {get{return serialNumber;}}
    public string ArticleCode            {get{return articleCode;}}
    }
  }
