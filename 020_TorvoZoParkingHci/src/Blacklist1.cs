/*
 * Holds one blacklist entry for a card: the command, card system, serial number, tretmentType,
 * blocking period, a viewText flag and two display texts. Only the full constructor or
 * deserialization sets the fields, and every property reads one field back. With
 * ClassInterfaceType.None no class interface is generated, so COM clients reach the object only
 * through IBlacklist1; the Guid fixes its COM class ID.
 */
using System;

namespace TorvoZo.Parking.Hci
  {
  [System.Serializable]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  [System.Runtime.InteropServices.Guid("99CE888E-EADE-47f9-88A4-C03BABD1C551")]
  public class Blacklist1: IBlacklist1 
    {
    /// <summary>
    /// Internal, so code outside the assembly must use the full constructor. Here the strings stay
    /// null and both dates stay DateTime.MinValue.
    /// </summary>
    internal Blacklist1()
      {
      }
    
    public Blacklist1(CardSystemCommand command, string cardSystem, string serialNumber, TreatType tretmentType, DateTime blockedAsOf, DateTime blockedUntil, bool viewText, string displaytext1, string displaytext2)
      {
      this.command = command;
      this.cardSystem = cardSystem;
      this.serialNumber = serialNumber;
      this.tretmentType = tretmentType;
      // The constructor does not compare blockedAsOf with blockedUntil; both are stored as given.
      this.blockedAsOf = blockedAsOf;
      this.blockedUntil = blockedUntil;
      this.viewText = viewText;
      this.displaytext1 = displaytext1;
      this.displaytext2 = displaytext2;
      }

    CardSystemCommand command;
    string cardSystem;
    string serialNumber;
    TreatType tretmentType;
    DateTime blockedAsOf;
    DateTime blockedUntil;
    bool viewText;
    string displaytext1;
    string displaytext2;

    public CardSystemCommand Command     {get{return command;}}
    public string CardSystem             {get{return cardSystem;}}
    public string SerialNumber           {get{return serialNumber;}}
    public TreatType TretmentType               {get{return tretmentType;}}
    public DateTime BlockedAsOf               {get{return blockedAsOf;}}
    public DateTime BlockedUntil               {get{return blockedUntil;}}
    /// <summary>
    /// The flag is kept beside the texts; this class does not link it to them.
    /// </summary>
    public bool ViewText                 {get{return viewText;}}
    public string Displaytext1               {get{return displaytext1;}}
    public string Displaytext2               {get{return displaytext2;}}
    }
  }
