/*
 * Holds one staff record: personal id, names, five permission or state flags, a facility id and a
 * modification date. Only the full constructor or deserialization sets the fields, and each
 * property returns one field unchanged. COM clients reach it only through IStaff1, and the Guid
 * fixes its COM class ID.
 */
using System;

namespace TorvoZo.Parking.Hci
  {
  [System.Serializable]
  [System.Runtime.InteropServices.Guid("B46C2BE2-7132-4684-BBF8-844F884A79F8")]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public class Staff1: IStaff1 
    {
    /// <summary>
    /// Internal, so outside code must supply every value. Here the names stay null, the flags
    /// false, the ids 0 and the date DateTime.MinValue.
    /// </summary>
    internal Staff1()
      {
      }

    /// <summary>
    /// Stores every argument as given, without checks.
    /// </summary>
    public Staff1(int personalId, string lastName, string firstName, bool logonAllowed, bool remoteLogonAllowed, bool hostLogonAllowed, bool passageAllowed, bool blocked, int facilityId, DateTime recordModificationDate)
      {
      this.personalId = personalId;
      this.lastName = lastName;
      this.firstName = firstName;
      this.logonAllowed = logonAllowed;
      this.remoteLogonAllowed = remoteLogonAllowed;
      this.hostLogonAllowed = hostLogonAllowed;
      this.passageAllowed = passageAllowed;
      this.blocked = blocked;
      this.facilityId = facilityId;
      this.recordModificationDate = recordModificationDate;
      }

    int    personalId;
    string lastName;
    string firstName;
    /// <summary>
    /// The five flags are independent fields. The class does not combine them, so for example
    /// blocked true with logonAllowed true is stored and reported exactly so.
    /// </summary>
    bool   logonAllowed;
    bool   remoteLogonAllowed;
    bool   hostLogonAllowed;
    bool   passageAllowed;
    bool   blocked;
    int    facilityId;
    /// <summary>
    /// Reported unchanged through RecordModificationDate; nothing here updates it when a flag
    /// changes.
    /// </summary>
    DateTime recordModificationDate;

    public int          PersonalId                          {get{return personalId;}}
    public string       LastName                            {get{return lastName;}}
    public string       FirstName                           {get{return firstName;}}
    public bool         LogonAllowed                        {get{return logonAllowed;}}
    public bool         RemoteLogonAllowed                  {get{return remoteLogonAllowed;}}
    public bool         HostLogonAllowed                    {get{return hostLogonAllowed;}}
    public bool         PassageAllowed                      {get{return passageAllowed;}}
    public bool         Blocked                             {get{return blocked;}}
    public int          FacilityId                          {get{return facilityId;}}
    public DateTime     RecordModificationDate              {get{return recordModificationDate;}}
    }
  }
