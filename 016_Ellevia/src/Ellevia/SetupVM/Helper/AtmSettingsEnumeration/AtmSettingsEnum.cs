/*
 * Enumerations for ATM connection settings: the connection kind, the ATM type, the status answer
 * format and the serial line parameters. Most members carry a Description attribute, and its text
 * often differs from the member name.
 */
using System.ComponentModel;

namespace Ellevia.SetupVM.Helper.AtmSettingsEnumeration
{
  /// <summary>
  /// Unknown is int.MaxValue, which keeps it apart from Serial (0) and IP (1).
  /// </summary>
  public enum ConnectionKind
  {
    Serial,
    IP,
    Unknown = int.MaxValue
  }

  public enum ConnectionKindType
  {
    Serial,
    IP,
    Unknown = int.MaxValue
  }

  /// <summary>
  /// Member names are numbered placeholders and the Description text identifies the kind, with
  /// Value0 described as Auto.
  /// </summary>
  public enum AtmKindType
  {
    [Description("Auto")]
    Value0 = 0,
    [Description("IBM")]
    Value1 = 1,
    [Description("NCR")]
    Value2 = 2,
    [Description("Siemens-Nixdorf Videoport")]
    Value3 = 3,
    [Description("Ascom/DeLaRue")]
    Value4 = 4,
    [Description("Migros Bank")]
    Value5 = 5,
    [Description("DTP3N")]
    Value6 = 6
  }

  public enum StatusAnswerType
  {
    [Description("German")]
    Value0 = 0,
    [Description("Swiss")]
    Value1 = 1,
    [Description("Swiss with US")]
    Value2 = 2
  }

  /// <summary>
  /// The numeric value is an index, not the stop-bit count. For example, Value1 is 1 but stands for
  /// 1.5 stop bits, and Value2 is 2 for 2 bits.
  /// </summary>
  public enum StopBitsType
  {
    [Description("1")]
    Value0 = 0,
    [Description("1.5")]
    Value1 = 1,
    [Description("2")]
    Value2 = 2
  }

  public enum ParityType
  {
    [Description("None")]
    None,
    [Description("Odd")]
    Odd,
    [Description("Even")]
    Even,
    [Description("Mark")]
    Mark,
    [Description("Space")]
    Space
  }

  /// <summary>
  /// Each value equals the baud rate it names, so (int)BaudRateType.Value9600 is 9600.
  /// </summary>
  public enum BaudRateType
  {
    [Description("110")]
    Value110 = 110,
    [Description("300")]
    Value300 = 300,
    [Description("600")]
    Value600 = 600,
    [Description("1200")]
    Value1200 = 1200,
    [Description("2400")]
    Value2400 = 2400,
    [Description("4800")]
    Value4800 = 4800,
    [Description("9600")]
    Value9600 = 9600,
    [Description("14400")]
    Value14400 = 14400,
    [Description("19200")]
    Value19200 = 19200,
    [Description("38400")]
    Value38400 = 38400,
    [Description("56000")]
    Value56000 = 56000,
    [Description("57600")]
    Value57600 = 57600,
    [Description("115200")]
    Value115200 = 115200,
    [Description("128000")]
    Value128000 = 128000,
    [Description("256000")]
    Value256000 = 256000
  }

  /// <summary>
  /// Values equal the bit counts 5 to 8, so no member matches 0, the default value.
  /// </summary>
  public enum DataBitType
  {
    [Description("5")]
    Value5 = 5,
    [Description("6")]
    Value6 = 6,
    [Description("7")]
    Value7 = 7,
    [Description("8")]
    Value8 = 8
  }
}
