/*
 * Wraps the action named "SetChannelParameter", which carries a channel and three strings named
 * Identifier, Key and Value. Each is stored under a Parameters key of the same name. The strings
 * go through the string accessor with no parsing or validation here, and the Exists methods report
 * which entries are present.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.Video {
  public class SetChannelParameter : ElleviaAction {
    /// <param name="Channel">the channel</param>
    /// <param name="Identifier">identifier</param>
    /// <param name="Key">Key</param>
    /// <param name="Value">Value</param>
    public SetChannelParameter(TPlcMediaChannelID Channel, string Identifier, string Key, string Value) : base("SetChannelParameter") {
      // All four values go through the setters. Null or empty strings are handed to SetAsString as
      // they are, since nothing here checks them.
      this.Channel = Channel;
      this.Identifier = Identifier;
      this.Key = Key;
      this.Value = Value;
    }

    public SetChannelParameter() : base("SetChannelParameter") {
    }

    public SetChannelParameter(IGCoreAction nativeAction) : base(nativeAction) {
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
    
    public bool IdentifierExists() {
      return Parameters["Identifier"].Exists();
    }
    public string Identifier {
      get {
        return Parameters["Identifier"].AsString();
      }
      set {
        Parameters["Identifier"].SetAsString(value);
      }
    }
    
    public bool KeyExists() {
      return Parameters["Key"].Exists();
    }
    public string Key {
      get {
        return Parameters["Key"].AsString();
      }
      set {
        Parameters["Key"].SetAsString(value);
      }
    }
    
    public bool ValueExists() {
      return Parameters["Value"].Exists();
    }
    /// <summary>
    /// The property named Value uses the key "Value". Inside its setter, value is the C# keyword
    /// for the incoming string, not this property.
    /// </summary>
    public string Value {
      get {
        return Parameters["Value"].AsString();
      }
      set {
        Parameters["Value"].SetAsString(value);
      }
    }
  }
}
