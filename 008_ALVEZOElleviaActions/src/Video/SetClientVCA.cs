/*
 * Wraps the action named "SetClientVCA": a channel, a GTectClientVCAType and an Enabled flag,
 * stored under fixed keys in Parameters through typed accessors. The full constructor writes all
 * three via the setters. The other two constructors write none or wrap an existing IGCoreAction,
 * where the Exists methods tell which entries are present.
 */
using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.Video {
  public class SetClientVCA : ElleviaAction {
    /// <param name="Channel">Camera identification</param>
    /// <param name="ClientVCAType">Client VCA Type</param>
    /// <param name="Enabled">True/False</param>
    public SetClientVCA(TPlcMediaChannelID Channel, GTectClientVCAType ClientVCAType, bool Enabled) : base("SetClientVCA") {
      this.Channel = Channel;
      this.ClientVCAType = ClientVCAType;
      this.Enabled = Enabled;
    }

    public SetClientVCA() : base("SetClientVCA") {
    }

    public SetClientVCA(IGCoreAction nativeAction) : base(nativeAction) {
    }
    
    public bool ChannelExists() {
      return Parameters["Channel"].Exists();
    }
    public TPlcMediaChannelID Channel {
      get {
        return Parameters["Channel"].AsMediaChannel();
      }
      set {
        Parameters["Channel"].SetAsMediaChannel(value);
      }
    }
    
    public bool ClientVCATypeExists() {
      return Parameters["ClientVCAType"].Exists();
    }
    /// <summary>
    /// Stored as an int with ParameterFlag.EnumGTectClientVCAType. Reading casts the int back
    /// without checking that it is a defined member.
    /// </summary>
    public GTectClientVCAType ClientVCAType {
      get {
        return (GTectClientVCAType)Parameters["ClientVCAType"].AsEnum();
      }
      set {
        Parameters["ClientVCAType"].SetAsEnum((int) value, ParameterFlag.EnumGTectClientVCAType);
      }
    }
    
    public bool EnabledExists() {
      return Parameters["Enabled"].Exists();
    }
    /// <summary>
    /// Stored through the boolean accessor, so it is read back with AsBoolean rather than as a
    /// number.
    /// </summary>
    public bool Enabled {
      get {
        return Parameters["Enabled"].AsBoolean();
      }
      set {
        Parameters["Enabled"].SetAsBoolean(value);
      }
    }
  }
}
