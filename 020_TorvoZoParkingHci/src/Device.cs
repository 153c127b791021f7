// class Device @(#)Device.cs	1.7.5	25/05/15

using System;
using System.Runtime.InteropServices;


namespace TorvoZo.Parking.Hci
{
/// <summary>
/// Class Device.
/// </summary>
/// <version>	1.7.5 25 May 2015 </version>
[Serializable()]
[ClassInterface (ClassInterfaceType.None)]
[Guid("8BB81AB1-69D4-41fb-BC9D-8A02BFE6DC1F")]
public class Device : IDevice
{
   /// <summary>
   /// Device describes one device by id, master device id, car park, designation and type. The
   /// fields have no initializers, so this internal constructor leaves the ints 0, designation null
   /// and type at its default.
   /// </summary>
   internal Device ()
   {
   }

   /// <summary>
   /// id, masterDeviceId and carParkId are three adjacent ints, so swapping any of them at a call
   /// site compiles. Nothing here checks that masterDeviceId refers to another device or differs
   /// from id.
   /// </summary>
   public Device (int id, int masterDeviceId, int carParkId, String designation, DeviceType type)
   {
      this.id             = id;
      this.masterDeviceId = masterDeviceId;
      this.carParkId      = carParkId;
      this.designation    = designation;
      this.type           = type;
   }

   public int Id {
      get { return id; }
   }

   public int MasterDeviceId {
      get { return masterDeviceId; }
   }

   public int CarParkId {
      get { return carParkId; }
   }

   public String Designation {
      get { return designation; }
   }

   public DeviceType Type {
      get { return type; }
   }

   #region Attributes ..........................................................
   /// <summary>
   /// All fields are private and only the constructor writes them, so a Device never changes after
   /// it is built.
   /// </summary>
   int        id;
   int        masterDeviceId;
   int        carParkId;
   String     designation;
   DeviceType type;
   #endregion Attributes .......................................................
}


/// <summary>
/// Class Device2.
/// </summary>
/// <version>	1.7.5 25 May 2015 </version>
[Serializable()]
[ClassInterface (ClassInterfaceType.None)]
[Guid("70EA92A3-8755-4300-8D31-3589D67CCAF4")]
public class Device2 : IDevice2
{
   /// <summary>
   /// Device2 does not derive from Device. It repeats all of Device's fields and adds abbreviation,
   /// so a change made to Device does not carry over here.
   /// </summary>
   internal Device2 ()
   {
   }

   /// <summary>
   /// designation and abbreviation are adjacent String parameters, so passing them in the wrong
   /// order compiles and exchanges the two texts.
   /// </summary>
   public Device2 (int id, int masterDeviceId, int carParkId, String designation, String abbreviation, DeviceType type)
   {
      this.id             = id;
      this.masterDeviceId = masterDeviceId;
      this.carParkId      = carParkId;
      this.designation    = designation;
      this.abbreviation   = abbreviation;
      this.type           = type;
   }

   public int Id {
      get { return id; }
   }

   public int MasterDeviceId {
      get { return masterDeviceId; }
   }

   public int CarParkId {
      get { return carParkId; }
   }

   public String Designation {
      get { return designation; }
   }

   public String Abbreviation {
      get { return abbreviation; }
   }

   public DeviceType Type {
      get { return type; }
   }

   #region Attributes ..........................................................
   /// <summary>
   /// Only the constructor writes these fields.
   /// </summary>
   int        id;
   int        masterDeviceId;
   int        carParkId;
   String     designation;
   String     abbreviation;
   DeviceType type;
   #endregion Attributes .......................................................
}


/// <summary>
/// Class Device3.
/// </summary>
/// <version>	1.7.5 25 May 2015 </version>
[Serializable()]
[ClassInterface (ClassInterfaceType.None)]
[Guid("D9DD4438-DE9A-419c-8CB4-54AF4367464F")]
public class Device3 : IDevice3
{
   /// <summary>
   /// Device3 repeats Device2's fields and adds an int subtype. It does not derive from Device or
   /// Device2.
   /// </summary>
   internal Device3 ()
   {
   }

   /// <summary>
   /// subtype is the last argument and follows type. Both are stored as given.
   /// </summary>
   public Device3 (int id, int masterDeviceId, int carParkId, String designation, String abbreviation, DeviceType type, int subtype)
   {
      this.id             = id;
      this.masterDeviceId = masterDeviceId;
      this.carParkId      = carParkId;
      this.designation    = designation;
      this.abbreviation   = abbreviation;
      this.type           = type;
      this.subtype        = subtype;
   }

   public int Id {
      get { return id; }
   }

   public int MasterDeviceId {
      get { return masterDeviceId; }
   }

   public int CarParkId {
      get { return carParkId; }
   }

   public String Designation {
      get { return designation; }
   }

   public String Abbreviation {
      get { return abbreviation; }
   }

   public DeviceType Type {
      get { return type; }
   }

   /// <summary>
   /// Subtype is a plain int kept as passed. No code here checks it against Type.
   /// </summary>
   public int Subtype {
      get { return subtype; }
   }

   #region Attributes ..........................................................
   int        id;
   int        masterDeviceId;
   int        carParkId;
   String     designation;
   String     abbreviation;
   DeviceType type;
   int        subtype;
   #endregion Attributes .......................................................
}


/// <summary>
/// Class Device4.
/// </summary>
/// <version>	1.7.5 25 May 2015 </version>
[Serializable()]
[ClassInterface (ClassInterfaceType.None)]
[Guid("9646F385-1697-4ee5-BD59-20474534F082")]
public class Device4 : IDevice4
{
   /// <summary>
   /// Device4 has exactly the same fields and constructor as Device3 and differs only in its
   /// interface and GUID.
   /// </summary>
   internal Device4 ()
   {
   }

   /// <summary>
   /// Same argument order as Device3, ending with type and subtype.
   /// </summary>
   public Device4 (int id, int masterDeviceId, int carParkId, String designation, String abbreviation, DeviceType type, int subtype)
   {
      this.id             = id;
      this.masterDeviceId = masterDeviceId;
      this.carParkId      = carParkId;
      this.designation    = designation;
      this.abbreviation   = abbreviation;
      this.type           = type;
      this.subtype        = subtype;
   }

   public int Id {
      get { return id; }
   }

   public int MasterDeviceId {
      get { return masterDeviceId; }
   }

   public int CarParkId {
      get { return carParkId; }
   }

   public String Designation {
      get { return designation; }
   }

   public String Abbreviation {
      get { return abbreviation; }
   }

   public DeviceType Type {
      get { return type; }
   }

   public int Subtype {
      get { return subtype; }
   }

   #region Attributes ..........................................................
   /// <summary>
   /// Only the constructor writes these fields.
   /// </summary>
   int        id;
   int        masterDeviceId;
   int        carParkId;
   String     designation;
   String     abbreviation;
   DeviceType type;
   int        subtype;
   #endregion Attributes .......................................................
}


/// <summary>
/// Class Device5.
/// </summary>
[Serializable()]
[ClassInterface (ClassInterfaceType.None)]
[Guid("97D512DA-0A3F-485f-80E2-2EFD599BD111")]
public class Device5 : IDevice5 {
  /// <summary>
  /// Device5 takes Device4's field set and adds intercomNumber, still without deriving from any
  /// other Device class. The internal constructor leaves every int at 0 and both strings null.
  /// </summary>
  internal Device5() {
  }

  /// <summary>
  /// Of the eight arguments, five are int: id, masterDeviceId, carParkId, subtype and
  /// intercomNumber. Argument position alone decides which field each value lands in.
  /// </summary>
  public Device5(int id, int masterDeviceId, int carParkId, String designation, String abbreviation, DeviceType type, int subtype, int intercomNumber) {
    this.id             = id;
    this.masterDeviceId = masterDeviceId;
    this.carParkId      = carParkId;
    this.designation    = designation;
    this.abbreviation   = abbreviation;
    this.type           = type;
    this.subtype        = subtype;
    this.intercomNumber = intercomNumber;
  }

  public int Id {
    get { return id; }
  }

  public int MasterDeviceId {
    get { return masterDeviceId; }
  }

  public int CarParkId {
    get { return carParkId; }
  }

  public String Designation {
    get { return designation; }
  }

  public String Abbreviation {
    get { return abbreviation; }
  }

  public DeviceType Type {
    get { return type; }
  }

  public int Subtype {
    get { return subtype; }
  }

  public int IntercomNumber {
    get { return intercomNumber; }
  }

  #region Attributes ..........................................................
  /// <summary>
  /// Only the constructor writes these private fields.
  /// </summary>
  int        id;
  int        masterDeviceId;
  int        carParkId;
  String     designation;
  String     abbreviation;
  DeviceType type;
  int        subtype;
  int        intercomNumber;
  #endregion Attributes .......................................................
}
}
