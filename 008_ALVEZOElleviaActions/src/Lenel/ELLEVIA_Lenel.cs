using System;
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.Lenel
{
  /// <summary>
  /// Reply for an intrusion door. It holds the common identifying fields plus Mode and Status, and
  /// the name handed to the base equals the class name.
  /// </summary>
  public class LenelIntrusionDoorResponse : ElleviaAction
  {
    /// <summary>
    /// Each argument goes through its property setter, so all eight parameters are present
    /// afterwards. This constructor cannot leave any of them absent.
    /// </summary>
    public LenelIntrusionDoorResponse(String Method, String Name, String Hostname, Int32 ID, Int32 PanelID, Int32 DeviceID, Int32 Mode, Int64 Status)
      : base("LenelIntrusionDoorResponse")
    {
      this.Method = Method; 
      this.Name = Name; 
      this.Hostname = Hostname; 
      this.ID = ID; 
      this.PanelID = PanelID; 
      this.DeviceID = DeviceID; 
      this.Mode = Mode; 
      this.Status = Status;
    }//end of LenelIntrusionDoorResponse

    /// <summary>
    /// Writes no parameters. Before the action is sent, set through the properties every value the
    /// receiver reads.
    /// </summary>
    public LenelIntrusionDoorResponse()
      : base("LenelIntrusionDoorResponse")
    {
    }//end of LenelIntrusionDoorResponse

    /// <summary>
    /// Wraps an action that already exists, such as one received from another component. The sender
    /// decides which parameters it carries, so check the matching Exists method before relying on a
    /// read.
    /// </summary>
    public LenelIntrusionDoorResponse(IGCoreAction nativeAction)
      : base(nativeAction)
    {
    }//end of LenelIntrusionDoorResponse

    public Boolean MethodExists()
    {
      // The key string is shared by the Exists check, the getter and the setter of one parameter.
      // Renaming it in only one of the three makes them address different parameters.
      return Parameters["Method"].Exists();
    }//end of MethodExists

    public String Method
    {
      // The getter does not check presence. Call MethodExists first when the action came from
      // outside.
      get { return Parameters["Method"].AsString(); }
      set { Parameters["Method"].SetAsString(value); 
      }
    }//end of Method

    public Boolean NameExists()
    {
      return Parameters["Name"].Exists();
    }//end of NameExists

    public String Name
    {
      get { return Parameters["Name"].AsString(); }
      set { Parameters["Name"].SetAsString(value); 
      }
    }//end of Name

    public Boolean HostnameExists()
    {
      return Parameters["Hostname"].Exists();
    }//end of HostnameExists

    public String Hostname
    {
      get { return Parameters["Hostname"].AsString(); }
      set { Parameters["Hostname"].SetAsString(value); 
      }
    }//end of Hostname

    public Boolean IDExists()
    {
      return Parameters["ID"].Exists();
    }//end of IDExists

    /// <summary>
    /// ID, PanelID and DeviceID are separate keys. Setting one never changes the others, so a reply
    /// can carry any combination of them.
    /// </summary>
    public Int32 ID
    {
      get { return Parameters["ID"].AsNumeric32Bit(); }
      set { Parameters["ID"].SetAsNumeric32Bit(value); 
      }
    }//end of ID

    public Boolean PanelIDExists()
    {
      return Parameters["PanelID"].Exists();
    }//end of PanelIDExists

    public Int32 PanelID
    {
      get { return Parameters["PanelID"].AsNumeric32Bit(); }
      set { Parameters["PanelID"].SetAsNumeric32Bit(value); 
      }
    }//end of PanelID

    public Boolean DeviceIDExists()
    {
      return Parameters["DeviceID"].Exists();
    }//end of DeviceIDExists

    public Int32 DeviceID
    {
      get { return Parameters["DeviceID"].AsNumeric32Bit(); }
      set { Parameters["DeviceID"].SetAsNumeric32Bit(value); 
      }
    }//end of DeviceID

    public Boolean ModeExists()
    {
      return Parameters["Mode"].Exists();
    }//end of ModeExists

    /// <summary>
    /// Mode is 32-bit and is stored as given. Nothing here checks its range.
    /// </summary>
    public Int32 Mode
    {
      get { return Parameters["Mode"].AsNumeric32Bit(); }
      set { Parameters["Mode"].SetAsNumeric32Bit(value); 
      }
    }//end of Mode

    public Boolean StatusExists()
    {
      return Parameters["Status"].Exists();
    }//end of StatusExists

    /// <summary>
    /// Status is 64-bit while the identifiers are 32-bit. Getter and setter both use the 64-bit
    /// accessors, and changing only one would make them disagree.
    /// </summary>
    public Int64 Status
    {
      // Read without a presence check. Call StatusExists first when a reply may arrive without a
      // status.
      get { return Parameters["Status"].AsNumeric64Bit(); }
      set { Parameters["Status"].SetAsNumeric64Bit(value); 
      }
    }//end of Status
  }

  /// <summary>
  /// Request for an intrusion zone. It has the identifying fields only; the status comes back in
  /// LenelIntrusionZoneResponse.
  /// </summary>
  public class LenelIntrusionZone : ElleviaAction
  {
    /// <summary>
    /// Arguments are written in order, each to its own key. The order does not matter because no
    /// setter reads another parameter.
    /// </summary>
    public LenelIntrusionZone(String Method, String Name, String Hostname, Int32 ID, Int32 PanelID, Int32 DeviceID)
      : base("LenelIntrusionZone")
    {
      this.Method = Method; 
      this.Name = Name; 
      this.Hostname = Hostname; 
      this.ID = ID; 
      this.PanelID = PanelID; 
      this.DeviceID = DeviceID;
    }//end of LenelIntrusionZone

    /// <summary>
    /// Starts empty. Only the parameters set afterwards are written.
    /// </summary>
    public LenelIntrusionZone()
      : base("LenelIntrusionZone")
    {
    }//end of LenelIntrusionZone

    /// <summary>
    /// Wraps an existing action. Presence of each field depends on whoever built it.
    /// </summary>
    public LenelIntrusionZone(IGCoreAction nativeAction)
      : base(nativeAction)
    {
    }//end of LenelIntrusionZone

    public Boolean MethodExists()
    {
      return Parameters["Method"].Exists();
    }//end of MethodExists

    public String Method
    {
      get { return Parameters["Method"].AsString(); }
      set { Parameters["Method"].SetAsString(value); 
      }
    }//end of Method

    public Boolean NameExists()
    {
      return Parameters["Name"].Exists();
    }//end of NameExists

    public String Name
    {
      get { return Parameters["Name"].AsString(); }
      set { Parameters["Name"].SetAsString(value); 
      }
    }//end of Name

    public Boolean HostnameExists()
    {
      return Parameters["Hostname"].Exists();
    }//end of HostnameExists

    public String Hostname
    {
      get { return Parameters["Hostname"].AsString(); }
      set { Parameters["Hostname"].SetAsString(value); 
      }
    }//end of Hostname

    public Boolean IDExists()
    {
      return Parameters["ID"].Exists();
    }//end of IDExists

    public Int32 ID
    {
      get { return Parameters["ID"].AsNumeric32Bit(); }
      set { Parameters["ID"].SetAsNumeric32Bit(value); 
      }
    }//end of ID

    public Boolean PanelIDExists()
    {
      return Parameters["PanelID"].Exists();
    }//end of PanelIDExists

    public Int32 PanelID
    {
      get { return Parameters["PanelID"].AsNumeric32Bit(); }
      set { Parameters["PanelID"].SetAsNumeric32Bit(value); 
      }
    }//end of PanelID

    public Boolean DeviceIDExists()
    {
      return Parameters["DeviceID"].Exists();
    }//end of DeviceIDExists

    public Int32 DeviceID
    {
      get { return Parameters["DeviceID"].AsNumeric32Bit(); }
      set { Parameters["DeviceID"].SetAsNumeric32Bit(value); 
      }
    }//end of DeviceID
  }

  /// <summary>
  /// Request for an intrusion zone output. It carries the same six fields as LenelIntrusionZone but
  /// is a separate action name, so the two kinds stay apart.
  /// </summary>
  public class LenelIntrusionZoneOutput : ElleviaAction
  {
    /// <summary>
    /// All six parameters are written, so each of their Exists methods has something to report.
    /// </summary>
    public LenelIntrusionZoneOutput(String Method, String Name, String Hostname, Int32 ID, Int32 PanelID, Int32 DeviceID)
      : base("LenelIntrusionZoneOutput")
    {
      this.Method = Method; 
      this.Name = Name; 
      this.Hostname = Hostname; 
      this.ID = ID; 
      this.PanelID = PanelID; 
      this.DeviceID = DeviceID;
    }//end of LenelIntrusionZoneOutput

    /// <summary>
    /// No parameters are written here.
    /// </summary>
    public LenelIntrusionZoneOutput()
      : base("LenelIntrusionZoneOutput")
    {
    }//end of LenelIntrusionZoneOutput

    public LenelIntrusionZoneOutput(IGCoreAction nativeAction)
      : base(nativeAction)
    {
    }//end of LenelIntrusionZoneOutput

    public Boolean MethodExists()
    {
      return Parameters["Method"].Exists();
    }//end of MethodExists

    public String Method
    {
      get { return Parameters["Method"].AsString(); }
      set { Parameters["Method"].SetAsString(value); 
      }
    }//end of Method

    public Boolean NameExists()
    {
      return Parameters["Name"].Exists();
    }//end of NameExists

    public String Name
    {
      get { return Parameters["Name"].AsString(); }
      set { Parameters["Name"].SetAsString(value); 
      }
    }//end of Name

    public Boolean HostnameExists()
    {
      return Parameters["Hostname"].Exists();
    }//end of HostnameExists

    public String Hostname
    {
      get { return Parameters["Hostname"].AsString(); }
      set { Parameters["Hostname"].SetAsString(value); 
      }
    }//end of Hostname

    public Boolean IDExists()
    {
      return Parameters["ID"].Exists();
    }//end of IDExists

    public Int32 ID
    {
      get { return Parameters["ID"].AsNumeric32Bit(); }
      set { Parameters["ID"].SetAsNumeric32Bit(value); 
      }
    }//end of ID

    public Boolean PanelIDExists()
    {
      return Parameters["PanelID"].Exists();
    }//end of PanelIDExists

    public Int32 PanelID
    {
      get { return Parameters["PanelID"].AsNumeric32Bit(); }
      set { Parameters["PanelID"].SetAsNumeric32Bit(value); 
      }
    }//end of PanelID

    public Boolean DeviceIDExists()
    {
      return Parameters["DeviceID"].Exists();
    }//end of DeviceIDExists

    public Int32 DeviceID
    {
      get { return Parameters["DeviceID"].AsNumeric32Bit(); }
      set { Parameters["DeviceID"].SetAsNumeric32Bit(value); 
      }
    }//end of DeviceID
  }

  /// <summary>
  /// Reply for a zone output. It matches LenelIntrusionZoneOutput and adds a 64-bit Status.
  /// </summary>
  public class LenelIntrusionZoneOutputResponse : ElleviaAction
  {
    /// <summary>
    /// For example, passing ID 7, PanelID 3, DeviceID 12 and Status 1 stores exactly those four
    /// numbers under their own keys, next to the three strings.
    /// </summary>
    public LenelIntrusionZoneOutputResponse(String Method, String Name, String Hostname, Int32 ID, Int32 PanelID, Int32 DeviceID, Int64 Status)
      : base("LenelIntrusionZoneOutputResponse")
    {
      this.Method = Method; 
      this.Name = Name; 
      this.Hostname = Hostname; 
      this.ID = ID; 
      this.PanelID = PanelID; 
      this.DeviceID = DeviceID; 
      this.Status = Status;
    }//end of LenelIntrusionZoneOutputResponse

    public LenelIntrusionZoneOutputResponse()
      : base("LenelIntrusionZoneOutputResponse")
    {
    }//end of LenelIntrusionZoneOutputResponse

    public LenelIntrusionZoneOutputResponse(IGCoreAction nativeAction)
      : base(nativeAction)
    {
    }//end of LenelIntrusionZoneOutputResponse

    public Boolean MethodExists()
    {
      return Parameters["Method"].Exists();
    }//end of MethodExists

    public String Method
    {
      get { return Parameters["Method"].AsString(); }
      set { Parameters["Method"].SetAsString(value); 
      }
    }//end of Method

    public Boolean NameExists()
    {
      return Parameters["Name"].Exists();
    }//end of NameExists

    public String Name
    {
      get { return Parameters["Name"].AsString(); }
      set { Parameters["Name"].SetAsString(value); 
      }
    }//end of Name

    public Boolean HostnameExists()
    {
      return Parameters["Hostname"].Exists();
    }//end of HostnameExists

    public String Hostname
    {
      get { return Parameters["Hostname"].AsString(); }
      set { Parameters["Hostname"].SetAsString(value); 
      }
    }//end of Hostname

    public Boolean IDExists()
    {
      return Parameters["ID"].Exists();
    }//end of IDExists

    public Int32 ID
    {
      get { return Parameters["ID"].AsNumeric32Bit(); }
      set { Parameters["ID"].SetAsNumeric32Bit(value); 
      }
    }//end of ID

    public Boolean PanelIDExists()
    {
      return Parameters["PanelID"].Exists();
    }//end of PanelIDExists

    public Int32 PanelID
    {
      get { return Parameters["PanelID"].AsNumeric32Bit(); }
      set { Parameters["PanelID"].SetAsNumeric32Bit(value); 
      }
    }//end of PanelID

    public Boolean DeviceIDExists()
    {
      return Parameters["DeviceID"].Exists();
    }//end of DeviceIDExists

    public Int32 DeviceID
    {
      get { return Parameters["DeviceID"].AsNumeric32Bit(); }
      set { Parameters["DeviceID"].SetAsNumeric32Bit(value); 
      }
    }//end of DeviceID

    public Boolean StatusExists()
    {
      return Parameters["Status"].Exists();
    }//end of StatusExists

    /// <summary>
    /// Uses the 64-bit accessors, like every Status in this file.
    /// </summary>
    public Int64 Status
    {
      get { return Parameters["Status"].AsNumeric64Bit(); }
      set { Parameters["Status"].SetAsNumeric64Bit(value); 
      }
    }//end of Status
  }

  /// <summary>
  /// Reply for an intrusion zone. It has the same fields as the zone output reply under a different
  /// action name.
  /// </summary>
  public class LenelIntrusionZoneResponse : ElleviaAction
  {
    /// <summary>
    /// All seven parameters are written through the setters.
    /// </summary>
    public LenelIntrusionZoneResponse(String Method, String Name, String Hostname, Int32 ID, Int32 PanelID, Int32 DeviceID, Int64 Status)
      : base("LenelIntrusionZoneResponse")
    {
      this.Method = Method; 
      this.Name = Name; 
      this.Hostname = Hostname; 
      this.ID = ID; 
      this.PanelID = PanelID; 
      this.DeviceID = DeviceID; 
      this.Status = Status;
    }//end of LenelIntrusionZoneResponse

    public LenelIntrusionZoneResponse()
      : base("LenelIntrusionZoneResponse")
    {
    }//end of LenelIntrusionZoneResponse

    public LenelIntrusionZoneResponse(IGCoreAction nativeAction)
      : base(nativeAction)
    {
    }//end of LenelIntrusionZoneResponse

    public Boolean MethodExists()
    {
      return Parameters["Method"].Exists();
    }//end of MethodExists

    public String Method
    {
      get { return Parameters["Method"].AsString(); }
      set { Parameters["Method"].SetAsString(value); 
      }
    }//end of Method

    public Boolean NameExists()
    {
      return Parameters["Name"].Exists();
    }//end of NameExists

    public String Name
    {
      get { return Parameters["Name"].AsString(); }
      set { Parameters["Name"].SetAsString(value); 
      }
    }//end of Name

    public Boolean HostnameExists()
    {
      return Parameters["Hostname"].Exists();
    }//end of HostnameExists

    public String Hostname
    {
      get { return Parameters["Hostname"].AsString(); }
      set { Parameters["Hostname"].SetAsString(value); 
      }
    }//end of Hostname

    public Boolean IDExists()
    {
      return Parameters["ID"].Exists();
    }//end of IDExists

    public Int32 ID
    {
      get { return Parameters["ID"].AsNumeric32Bit(); }
      set { Parameters["ID"].SetAsNumeric32Bit(value); 
      }
    }//end of ID

    public Boolean PanelIDExists()
    {
      return Parameters["PanelID"].Exists();
    }//end of PanelIDExists

    public Int32 PanelID
    {
      get { return Parameters["PanelID"].AsNumeric32Bit(); }
      set { Parameters["PanelID"].SetAsNumeric32Bit(value); 
      }
    }//end of PanelID

    public Boolean DeviceIDExists()
    {
      return Parameters["DeviceID"].Exists();
    }//end of DeviceIDExists

    public Int32 DeviceID
    {
      get { return Parameters["DeviceID"].AsNumeric32Bit(); }
      set { Parameters["DeviceID"].SetAsNumeric32Bit(value); 
      }
    }//end of DeviceID

    public Boolean StatusExists()
    {
      return Parameters["Status"].Exists();
    }//end of StatusExists

    /// <summary>
    /// Getter and setter must keep the same 64-bit width.
    /// </summary>
    public Int64 Status
    {
      get { return Parameters["Status"].AsNumeric64Bit(); }
      set { Parameters["Status"].SetAsNumeric64Bit(value); 
      }
    }//end of Status
  }

  /// <summary>
  /// Request for a relay output that is off the board. It holds the common identifying fields and
  /// no Status.
  /// </summary>
  public class LenelOffBoardRelayOutput : ElleviaAction
  {
    /// <summary>
    /// Every argument is stored, so this request carries all six keys.
    /// </summary>
    public LenelOffBoardRelayOutput(String Method, String Name, String Hostname, Int32 ID, Int32 PanelID, Int32 DeviceID)
      : base("LenelOffBoardRelayOutput")
    {
      this.Method = Method; 
      this.Name = Name; 
      this.Hostname = Hostname; 
      this.ID = ID; 
      this.PanelID = PanelID; 
      this.DeviceID = DeviceID;
    }//end of LenelOffBoardRelayOutput

    public LenelOffBoardRelayOutput()
      : base("LenelOffBoardRelayOutput")
    {
    }//end of LenelOffBoardRelayOutput

    public LenelOffBoardRelayOutput(IGCoreAction nativeAction)
      : base(nativeAction)
    {
    }//end of LenelOffBoardRelayOutput

    public Boolean MethodExists()
    {
      return Parameters["Method"].Exists();
    }//end of MethodExists

    public String Method
    {
      get { return Parameters["Method"].AsString(); }
      set { Parameters["Method"].SetAsString(value); 
      }
    }//end of Method

    public Boolean NameExists()
    {
      return Parameters["Name"].Exists();
    }//end of NameExists

    public String Name
    {
      get { return Parameters["Name"].AsString(); }
      set { Parameters["Name"].SetAsString(value); 
      }
    }//end of Name

    public Boolean HostnameExists()
    {
      return Parameters["Hostname"].Exists();
    }//end of HostnameExists

    public String Hostname
    {
      get { return Parameters["Hostname"].AsString(); }
      set { Parameters["Hostname"].SetAsString(value); 
      }
    }//end of Hostname

    public Boolean IDExists()
    {
      return Parameters["ID"].Exists();
    }//end of IDExists

    public Int32 ID
    {
      get { return Parameters["ID"].AsNumeric32Bit(); }
      set { Parameters["ID"].SetAsNumeric32Bit(value); 
      }
    }//end of ID

    public Boolean PanelIDExists()
    {
      return Parameters["PanelID"].Exists();
    }//end of PanelIDExists

    public Int32 PanelID
    {
      get { return Parameters["PanelID"].AsNumeric32Bit(); }
      set { Parameters["PanelID"].SetAsNumeric32Bit(value); 
      }
    }//end of PanelID

    public Boolean DeviceIDExists()
    {
      return Parameters["DeviceID"].Exists();
    }//end of DeviceIDExists

    public Int32 DeviceID
    {
      get { return Parameters["DeviceID"].AsNumeric32Bit(); }
      set { Parameters["DeviceID"].SetAsNumeric32Bit(value); 
      }
    }//end of DeviceID
  }

  /// <summary>
  /// Reply for an off-board relay output. It adds Status to the request fields.
  /// </summary>
  public class LenelOffBoardRelayOutputResponse : ElleviaAction
  {
    public LenelOffBoardRelayOutputResponse(String Method, String Name, String Hostname, Int32 ID, Int32 PanelID, Int32 DeviceID, Int64 Status)
      : base("LenelOffBoardRelayOutputResponse")
    {
      this.Method = Method; 
      this.Name = Name; 
      this.Hostname = Hostname; 
      this.ID = ID; 
      this.PanelID = PanelID; 
      this.DeviceID = DeviceID; 
      this.Status = Status;
    }//end of LenelOffBoardRelayOutputResponse

    public LenelOffBoardRelayOutputResponse()
      : base("LenelOffBoardRelayOutputResponse")
    {
    }//end of LenelOffBoardRelayOutputResponse

    public LenelOffBoardRelayOutputResponse(IGCoreAction nativeAction)
      : base(nativeAction)
    {
    }//end of LenelOffBoardRelayOutputResponse

    public Boolean MethodExists()
    {
      return Parameters["Method"].Exists();
    }//end of MethodExists

    public String Method
    {
      get { return Parameters["Method"].AsString(); }
      set { Parameters["Method"].SetAsString(value); 
      }
    }//end of Method

    public Boolean NameExists()
    {
      return Parameters["Name"].Exists();
    }//end of NameExists

    public String Name
    {
      get { return Parameters["Name"].AsString(); }
      set { Parameters["Name"].SetAsString(value); 
      }
    }//end of Name

    public Boolean HostnameExists()
    {
      return Parameters["Hostname"].Exists();
    }//end of HostnameExists

    public String Hostname
    {
      get { return Parameters["Hostname"].AsString(); }
      set { Parameters["Hostname"].SetAsString(value); 
      }
    }//end of Hostname

    public Boolean IDExists()
    {
      return Parameters["ID"].Exists();
    }//end of IDExists

    public Int32 ID
    {
      get { return Parameters["ID"].AsNumeric32Bit(); }
      set { Parameters["ID"].SetAsNumeric32Bit(value); 
      }
    }//end of ID

    public Boolean PanelIDExists()
    {
      return Parameters["PanelID"].Exists();
    }//end of PanelIDExists

    public Int32 PanelID
    {
      get { return Parameters["PanelID"].AsNumeric32Bit(); }
      set { Parameters["PanelID"].SetAsNumeric32Bit(value); 
      }
    }//end of PanelID

    public Boolean DeviceIDExists()
    {
      return Parameters["DeviceID"].Exists();
    }//end of DeviceIDExists

    public Int32 DeviceID
    {
      get { return Parameters["DeviceID"].AsNumeric32Bit(); }
      set { Parameters["DeviceID"].SetAsNumeric32Bit(value); 
      }
    }//end of DeviceID

    public Boolean StatusExists()
    {
      return Parameters["Status"].Exists();
    }//end of StatusExists

    /// <summary>
    /// 64-bit, read without a presence check. Use StatusExists when the value may be missing.
    /// </summary>
    public Int64 Status
    {
      get { return Parameters["Status"].AsNumeric64Bit(); }
      set { Parameters["Status"].SetAsNumeric64Bit(value); 
      }
    }//end of Status
  }

  /// <summary>
  /// Request for a relay output on the board. Its fields match the off-board request, and only the
  /// action name tells them apart.
  /// </summary>
  public class LenelOnBoardRelayOutput : ElleviaAction
  {
    /// <summary>
    /// The six arguments are stored through the setters, each under its own key.
    /// </summary>
    public LenelOnBoardRelayOutput(String Method, String Name, String Hostname, Int32 ID, Int32 PanelID, Int32 DeviceID)
      : base("LenelOnBoardRelayOutput")
    {
      this.Method = Method; 
      this.Name = Name; 
      this.Hostname = Hostname; 
      this.ID = ID; 
      this.PanelID = PanelID; 
      this.DeviceID = DeviceID;
    }//end of LenelOnBoardRelayOutput

    public LenelOnBoardRelayOutput()
      : base("LenelOnBoardRelayOutput")
    {
    }//end of LenelOnBoardRelayOutput

    public LenelOnBoardRelayOutput(IGCoreAction nativeAction)
      : base(nativeAction)
    {
    }//end of LenelOnBoardRelayOutput

    public Boolean MethodExists()
    {
      return Parameters["Method"].Exists();
    }//end of MethodExists

    public String Method
    {
      get { return Parameters["Method"].AsString(); }
      set { Parameters["Method"].SetAsString(value); 
      }
    }//end of Method

    public Boolean NameExists()
    {
      return Parameters["Name"].Exists();
    }//end of NameExists

    public String Name
    {
      get { return Parameters["Name"].AsString(); }
      set { Parameters["Name"].SetAsString(value); 
      }
    }//end of Name

    public Boolean HostnameExists()
    {
      return Parameters["Hostname"].Exists();
    }//end of HostnameExists

    public String Hostname
    {
      get { return Parameters["Hostname"].AsString(); }
      set { Parameters["Hostname"].SetAsString(value); 
      }
    }//end of Hostname

    public Boolean IDExists()
    {
      return Parameters["ID"].Exists();
    }//end of IDExists

    public Int32 ID
    {
      get { return Parameters["ID"].AsNumeric32Bit(); }
      set { Parameters["ID"].SetAsNumeric32Bit(value); 
      }
    }//end of ID

    public Boolean PanelIDExists()
    {
      return Parameters["PanelID"].Exists();
    }//end of PanelIDExists

    public Int32 PanelID
    {
      get { return Parameters["PanelID"].AsNumeric32Bit(); }
      set { Parameters["PanelID"].SetAsNumeric32Bit(value); 
      }
    }//end of PanelID

    public Boolean DeviceIDExists()
    {
      return Parameters["DeviceID"].Exists();
    }//end of DeviceIDExists

    public Int32 DeviceID
    {
      get { return Parameters["DeviceID"].AsNumeric32Bit(); }
      set { Parameters["DeviceID"].SetAsNumeric32Bit(value); 
      }
    }//end of DeviceID
  }

  /// <summary>
  /// Reply for an on-board relay output. It adds Status to the request fields.
  /// </summary>
  public class LenelOnBoardRelayOutputResponse : ElleviaAction
  {
    public LenelOnBoardRelayOutputResponse(String Method, String Name, String Hostname, Int32 ID, Int32 PanelID, Int32 DeviceID, Int64 Status)
      : base("LenelOnBoardRelayOutputResponse")
    {
      this.Method = Method; 
      this.Name = Name; 
      this.Hostname = Hostname; 
      this.ID = ID; 
      this.PanelID = PanelID; 
      this.DeviceID = DeviceID; 
      this.Status = Status;
    }//end of LenelOnBoardRelayOutputResponse

    public LenelOnBoardRelayOutputResponse()
      : base("LenelOnBoardRelayOutputResponse")
    {
    }//end of LenelOnBoardRelayOutputResponse

    public LenelOnBoardRelayOutputResponse(IGCoreAction nativeAction)
      : base(nativeAction)
    {
    }//end of LenelOnBoardRelayOutputResponse

    public Boolean MethodExists()
    {
      return Parameters["Method"].Exists();
    }//end of MethodExists

    public String Method
    {
      get { return Parameters["Method"].AsString(); }
      set { Parameters["Method"].SetAsString(value); 
      }
    }//end of Method

    public Boolean NameExists()
    {
      return Parameters["Name"].Exists();
    }//end of NameExists

    public String Name
    {
      get { return Parameters["Name"].AsString(); }
      set { Parameters["Name"].SetAsString(value); 
      }
    }//end of Name

    public Boolean HostnameExists()
    {
      return Parameters["Hostname"].Exists();
    }//end of HostnameExists

    public String Hostname
    {
      get { return Parameters["Hostname"].AsString(); }
      set { Parameters["Hostname"].SetAsString(value); 
      }
    }//end of Hostname

    public Boolean IDExists()
    {
      return Parameters["ID"].Exists();
    }//end of IDExists

    public Int32 ID
    {
      get { return Parameters["ID"].AsNumeric32Bit(); }
      set { Parameters["ID"].SetAsNumeric32Bit(value); 
      }
    }//end of ID

    public Boolean PanelIDExists()
    {
      return Parameters["PanelID"].Exists();
    }//end of PanelIDExists

    public Int32 PanelID
    {
      get { return Parameters["PanelID"].AsNumeric32Bit(); }
      set { Parameters["PanelID"].SetAsNumeric32Bit(value); 
      }
    }//end of PanelID

    public Boolean DeviceIDExists()
    {
      return Parameters["DeviceID"].Exists();
    }//end of DeviceIDExists

    public Int32 DeviceID
    {
      get { return Parameters["DeviceID"].AsNumeric32Bit(); }
      set { Parameters["DeviceID"].SetAsNumeric32Bit(value); 
      }
    }//end of DeviceID

    public Boolean StatusExists()
    {
      return Parameters["Status"].Exists();
    }//end of StatusExists

    /// <summary>
    /// Uses the 64-bit accessors. Keep getter and setter paired.
    /// </summary>
    public Int64 Status
    {
      get { return Parameters["Status"].AsNumeric64Bit(); }
      set { Parameters["Status"].SetAsNumeric64Bit(value); 
      }
    }//end of Status
  }

  /// <summary>
  /// Raw panel data with the time it applies to. It has none of the identifying fields of the other
  /// actions.
  /// </summary>
  public class LenelRawData : ElleviaAction
  {
    /// <summary>
    /// Both parameters are written, so TimeStampExists and LenelDataExists have values to report
    /// afterwards.
    /// </summary>
    public LenelRawData(DateTimeOffset TimeStamp, String LenelData)
      : base("LenelRawData")
    {
      this.TimeStamp = TimeStamp; 
      this.LenelData = LenelData;
    }//end of LenelRawData

    public LenelRawData()
      : base("LenelRawData")
    {
    }//end of LenelRawData

    public LenelRawData(IGCoreAction nativeAction)
      : base(nativeAction)
    {
    }//end of LenelRawData

    public Boolean TimeStampExists()
    {
      return Parameters["TimeStamp"].Exists();
    }//end of TimeStampExists

    /// <summary>
    /// Stored as a DateTimeOffset through the date-time accessors, not as a number or a string.
    /// </summary>
    public DateTimeOffset TimeStamp
    {
      // The getter does not check presence. Call TimeStampExists first for actions built
      // elsewhere.
      get { return Parameters["TimeStamp"].AsDateTime(); }
      set { Parameters["TimeStamp"].SetAsDateTime(value); 
      }
    }//end of TimeStamp

    public Boolean LenelDataExists()
    {
      return Parameters["LenelData"].Exists();
    }//end of LenelDataExists

    /// <summary>
    /// The payload is kept as one string and is not parsed or checked in this class.
    /// </summary>
    public String LenelData
    {
      get { return Parameters["LenelData"].AsString(); }
      set { Parameters["LenelData"].SetAsString(value); 
      }
    }//end of LenelData
  }

  /// <summary>
  /// Card reader action. It is keyed by ReaderID instead of ID and has no DeviceID.
  /// </summary>
  public class LenelReader : ElleviaAction
  {
    /// <summary>
    /// ControlType, Type and Value are stored as given. Nothing here checks that they fit together.
    /// </summary>
    public LenelReader(String Method, String Name, String Hostname, Int32 ReaderID, Int32 PanelID, Int32 ControlType, Int32 Type, Int64 Value)
      : base("LenelReader")
    {
      this.Method = Method; 
      this.Name = Name; 
      this.Hostname = Hostname; 
      this.ReaderID = ReaderID; 
      this.PanelID = PanelID; 
      this.ControlType = ControlType; 
      this.Type = Type; 
      this.Value = Value;
    }//end of LenelReader

    public LenelReader()
      : base("LenelReader")
    {
    }//end of LenelReader

    public LenelReader(IGCoreAction nativeAction)
      : base(nativeAction)
    {
    }//end of LenelReader

    public Boolean MethodExists()
    {
      return Parameters["Method"].Exists();
    }//end of MethodExists

    public String Method
    {
      get { return Parameters["Method"].AsString(); }
      set { Parameters["Method"].SetAsString(value); 
      }
    }//end of Method

    public Boolean NameExists()
    {
      return Parameters["Name"].Exists();
    }//end of NameExists

    public String Name
    {
      get { return Parameters["Name"].AsString(); }
      set { Parameters["Name"].SetAsString(value); 
      }
    }//end of Name

    public Boolean HostnameExists()
    {
      return Parameters["Hostname"].Exists();
    }//end of HostnameExists

    public String Hostname
    {
      get { return Parameters["Hostname"].AsString(); }
      set { Parameters["Hostname"].SetAsString(value); 
      }
    }//end of Hostname

    public Boolean ReaderIDExists()
    {
      return Parameters["ReaderID"].Exists();
    }//end of ReaderIDExists

    /// <summary>
    /// ReaderID uses its own key. It is not the ID key used by the door, zone and relay actions.
    /// </summary>
    public Int32 ReaderID
    {
      get { return Parameters["ReaderID"].AsNumeric32Bit(); }
      set { Parameters["ReaderID"].SetAsNumeric32Bit(value); 
      }
    }//end of ReaderID

    public Boolean PanelIDExists()
    {
      return Parameters["PanelID"].Exists();
    }//end of PanelIDExists

    public Int32 PanelID
    {
      get { return Parameters["PanelID"].AsNumeric32Bit(); }
      set { Parameters["PanelID"].SetAsNumeric32Bit(value); 
      }
    }//end of PanelID

    public Boolean ControlTypeExists()
    {
      return Parameters["ControlType"].Exists();
    }//end of ControlTypeExists

    /// <summary>
    /// ControlType and Type are two separate 32-bit parameters. Setting one leaves the other as it
    /// was.
    /// </summary>
    public Int32 ControlType
    {
      get { return Parameters["ControlType"].AsNumeric32Bit(); }
      set { Parameters["ControlType"].SetAsNumeric32Bit(value); 
      }
    }//end of ControlType

    public Boolean TypeExists()
    {
      return Parameters["Type"].Exists();
    }//end of TypeExists

    public Int32 Type
    {
      get { return Parameters["Type"].AsNumeric32Bit(); }
      set { Parameters["Type"].SetAsNumeric32Bit(value); 
      }
    }//end of Type

    public Boolean ValueExists()
    {
      return Parameters["Value"].Exists();
    }//end of ValueExists

    /// <summary>
    /// Value is 64-bit, unlike the other numeric fields of this action. Getter and setter must both
    /// stay on the 64-bit accessors.
    /// </summary>
    public Int64 Value
    {
      // Read without a presence check. Call ValueExists first when the action came from outside.
      get { return Parameters["Value"].AsNumeric64Bit(); }
      set { Parameters["Value"].SetAsNumeric64Bit(value); 
      }
    }//end of Value
  }

  /// <summary>
  /// First input of a card reader. It is identified by ReaderID and PanelID only, with no DeviceID.
  /// </summary>
  public class LenelReaderInput1 : ElleviaAction
  {
    /// <summary>
    /// All five arguments are written through the setters.
    /// </summary>
    public LenelReaderInput1(String Method, String Name, String Hostname, Int32 ReaderID, Int32 PanelID)
      : base("LenelReaderInput1")
    {
      this.Method = Method; 
      this.Name = Name; 
      this.Hostname = Hostname; 
      this.ReaderID = ReaderID; 
      this.PanelID = PanelID;
    }//end of LenelReaderInput1

    /// <summary>
    /// Starts with no parameters set.
    /// </summary>
    public LenelReaderInput1()
      : base("LenelReaderInput1")
    {
    }//end of LenelReaderInput1

    public LenelReaderInput1(IGCoreAction nativeAction)
      : base(nativeAction)
    {
    }//end of LenelReaderInput1

    public Boolean MethodExists()
    {
      return Parameters["Method"].Exists();
    }//end of MethodExists

    public String Method
    {
      get { return Parameters["Method"].AsString(); }
      set { Parameters["Method"].SetAsString(value); 
      }
    }//end of Method

    public Boolean NameExists()
    {
      return Parameters["Name"].Exists();
    }//end of NameExists

    public String Name
    {
      get { return Parameters["Name"].AsString(); }
      set { Parameters["Name"].SetAsString(value); 
      }
    }//end of Name

    public Boolean HostnameExists()
    {
      return Parameters["Hostname"].Exists();
    }//end of HostnameExists

    public String Hostname
    {
      get { return Parameters["Hostname"].AsString(); }
      set { Parameters["Hostname"].SetAsString(value); 
      }
    }//end of Hostname

    public Boolean ReaderIDExists()
    {
      return Parameters["ReaderID"].Exists();
    }//end of ReaderIDExists

    public Int32 ReaderID
    {
      get { return Parameters["ReaderID"].AsNumeric32Bit(); }
      set { Parameters["ReaderID"].SetAsNumeric32Bit(value); 
      }
    }//end of ReaderID

    public Boolean PanelIDExists()
    {
      return Parameters["PanelID"].Exists();
    }//end of PanelIDExists

    public Int32 PanelID
    {
      get { return Parameters["PanelID"].AsNumeric32Bit(); }
      set { Parameters["PanelID"].SetAsNumeric32Bit(value); 
      }
    }//end of PanelID
  }

  /// <summary>
  /// Reply for the first reader input. It adds a 64-bit Status to the request fields.
  /// </summary>
  public class LenelReaderInput1Response : ElleviaAction
  {
    /// <summary>
    /// The six parameters are written in order, each under its own key.
    /// </summary>
    public LenelReaderInput1Response(String Method, String Name, String Hostname, Int32 ReaderID, Int32 PanelID, Int64 Status)
      : base("LenelReaderInput1Response")
    {
      this.Method = Method; 
      this.Name = Name; 
      this.Hostname = Hostname; 
      this.ReaderID = ReaderID; 
      this.PanelID = PanelID; 
      this.Status = Status;
    }//end of LenelReaderInput1Response

    public LenelReaderInput1Response()
      : base("LenelReaderInput1Response")
    {
    }//end of LenelReaderInput1Response

    public LenelReaderInput1Response(IGCoreAction nativeAction)
      : base(nativeAction)
    {
    }//end of LenelReaderInput1Response

    public Boolean MethodExists()
    {
      return Parameters["Method"].Exists();
    }//end of MethodExists

    public String Method
    {
      get { return Parameters["Method"].AsString(); }
      set { Parameters["Method"].SetAsString(value); 
      }
    }//end of Method

    public Boolean NameExists()
    {
      return Parameters["Name"].Exists();
    }//end of NameExists

    public String Name
    {
      get { return Parameters["Name"].AsString(); }
      set { Parameters["Name"].SetAsString(value); 
      }
    }//end of Name

    public Boolean HostnameExists()
    {
      return Parameters["Hostname"].Exists();
    }//end of HostnameExists

    public String Hostname
    {
      get { return Parameters["Hostname"].AsString(); }
      set { Parameters["Hostname"].SetAsString(value); 
      }
    }//end of Hostname

    public Boolean ReaderIDExists()
    {
      return Parameters["ReaderID"].Exists();
    }//end of ReaderIDExists

    public Int32 ReaderID
    {
      get { return Parameters["ReaderID"].AsNumeric32Bit(); }
      set { Parameters["ReaderID"].SetAsNumeric32Bit(value); 
      }
    }//end of ReaderID

    public Boolean PanelIDExists()
    {
      return Parameters["PanelID"].Exists();
    }//end of PanelIDExists

    public Int32 PanelID
    {
      get { return Parameters["PanelID"].AsNumeric32Bit(); }
      set { Parameters["PanelID"].SetAsNumeric32Bit(value); 
      }
    }//end of PanelID

    public Boolean StatusExists()
    {
      return Parameters["Status"].Exists();
    }//end of StatusExists

    /// <summary>
    /// 64-bit like every other Status. Call StatusExists before reading when the reply may lack
    /// one.
    /// </summary>
    public Int64 Status
    {
      get { return Parameters["Status"].AsNumeric64Bit(); }
      set { Parameters["Status"].SetAsNumeric64Bit(value); 
      }
    }//end of Status
  }

  /// <summary>
  /// Second input of a card reader. It has the same fields as LenelReaderInput1, and only the
  /// action name keeps the two inputs apart.
  /// </summary>
  public class LenelReaderInput2 : ElleviaAction
  {
    /// <summary>
    /// All five parameters are written. Nothing here checks ReaderID or PanelID.
    /// </summary>
    public LenelReaderInput2(String Method, String Name, String Hostname, Int32 ReaderID, Int32 PanelID)
      : base("LenelReaderInput2")
    {
      this.Method = Method; 
      this.Name = Name; 
      this.Hostname = Hostname; 
      this.ReaderID = ReaderID; 
      this.PanelID = PanelID;
    }//end of LenelReaderInput2

    /// <summary>
    /// No parameters are written here.
    /// </summary>
    public LenelReaderInput2()
      : base("LenelReaderInput2")
    {
    }//end of LenelReaderInput2

    public LenelReaderInput2(IGCoreAction nativeAction)
      : base(nativeAction)
    {
    }//end of LenelReaderInput2

    public Boolean MethodExists()
    {
      return Parameters["Method"].Exists();
    }//end of MethodExists

    public String Method
    {
      get { return Parameters["Method"].AsString(); }
      set { Parameters["Method"].SetAsString(value); 
      }
    }//end of Method

    public Boolean NameExists()
    {
      return Parameters["Name"].Exists();
    }//end of NameExists

    public String Name
    {
      get { return Parameters["Name"].AsString(); }
      set { Parameters["Name"].SetAsString(value); 
      }
    }//end of Name

    public Boolean HostnameExists()
    {
      return Parameters["Hostname"].Exists();
    }//end of HostnameExists

    public String Hostname
    {
      get { return Parameters["Hostname"].AsString(); }
      set { Parameters["Hostname"].SetAsString(value); 
      }
    }//end of Hostname

    public Boolean ReaderIDExists()
    {
      return Parameters["ReaderID"].Exists();
    }//end of ReaderIDExists

    /// <summary>
    /// Uses the same ReaderID key as the other reader actions, so a given reader can be matched
    /// across them.
    /// </summary>
    public Int32 ReaderID
    {
      get { return Parameters["ReaderID"].AsNumeric32Bit(); }
      set { Parameters["ReaderID"].SetAsNumeric32Bit(value); 
      }
    }//end of ReaderID

    public Boolean PanelIDExists()
    {
      return Parameters["PanelID"].Exists();
    }//end of PanelIDExists

    /// <summary>
    /// PanelID shares its key with every other action in this file.
    /// </summary>
    public Int32 PanelID
    {
      get { return Parameters["PanelID"].AsNumeric32Bit(); }
      set { Parameters["PanelID"].SetAsNumeric32Bit(value); 
      }
    }//end of PanelID
  }
}//end of namespace ALVEZO.Ellevia.Actions.Lenel
