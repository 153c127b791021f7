// class CarPark @(#)CarPark.cs	1.7.5	25/05/15

using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci {
  /// <summary>
  /// Class CarPark.
  /// </summary>
  /// <version>	1.7.5 25 May 2015 </version>
  [System.Serializable]
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("D0CE30C7-D8EF-436a-B1F8-A5E8DFBA50BA")]
  public class CarPark : ICarPark {
    /// <summary>
    /// CarPark holds a car park's id and name. ClassInterfaceType.None means COM clients see it
    /// only through ICarPark. This parameterless constructor can be called only from inside the
    /// assembly, and it leaves both fields at their initializer values.
    /// </summary>
    internal CarPark() {
    }

    /// <summary>
    /// Both arguments are stored without checks. A null name is kept and later returned unchanged
    /// by Name.
    /// </summary>
    public CarPark(int id, String name) {
      this.id = id;
      this.name = name;
    }

    public int Id {
      get { return id; }
    }

    public String Name {
      get { return name; }
    }

    #region Attributes ..........................................................
    /// <summary>
    /// Both fields are private and only the constructors write them. Derived classes therefore
    /// cannot change id or name, and an instance keeps them for its lifetime.
    /// </summary>
    int    id   = 0;
    String name = "";
    #endregion Attributes .......................................................
  }


  [System.Serializable]
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("87C974D6-26A7-41a3-BE8D-C605286D420F")]
  public class CarPark2 : CarPark, ICarPark2 {
    /// <summary>
    /// CarPark2 to CarPark5 have the same shape. Each inherits Id and Name from CarPark and adds
    /// its own abbreviation, and they differ only in the interface they implement and their GUID.
    /// This internal constructor implicitly calls the internal CarPark constructor, so all three
    /// fields keep their initializer values.
    /// </summary>
    internal CarPark2() {
    }

    /// <summary>
    /// base(id, name) runs before this body, so id and name are set before the abbreviation is
    /// stored. The abbreviation is kept as passed, including null.
    /// </summary>
    public CarPark2(int id, String name, String abbreviation) : base(id, name) {
      this.abbreviation = abbreviation;
    }

    public String Abbreviation {
      get { return abbreviation; }
    }

    #region Attributes ..........................................................
    String abbreviation = "";
    #endregion Attributes .......................................................
  }


  [System.Serializable]
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("5544A29D-E957-4993-A098-5886D72DB34E")]
  public class CarPark3 : CarPark, ICarPark3 {
    internal CarPark3() {
    }

    /// <summary>
    /// Same construction order as CarPark2: the base constructor stores id and name, then the
    /// abbreviation is assigned.
    /// </summary>
    public CarPark3(int id, String name, String abbreviation) : base(id, name) {
      this.abbreviation = abbreviation;
    }

    public String Abbreviation {
      get { return abbreviation; }
    }

    #region Attributes ..........................................................
    String abbreviation = "";
    #endregion Attributes .......................................................
  }


  [System.Serializable]
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("94498A09-98DF-4fa7-86CD-408A74EDAECC")]
  public class CarPark4 : CarPark, ICarPark4 {
    internal CarPark4() {
    }

    /// <summary>
    /// Same construction order as CarPark2. Nothing links this abbreviation to the one held by
    /// another CarPark subclass.
    /// </summary>
    public CarPark4(int id, String name, String abbreviation) : base(id, name) {
      this.abbreviation = abbreviation;
    }

    public String Abbreviation {
      get { return abbreviation; }
    }

    #region Attributes ..........................................................
    String abbreviation = "";
    #endregion Attributes .......................................................
  }


  [System.Serializable]
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("C01AA4A6-B496-418d-9AEE-1BB223FBD60E")]
  public class CarPark5 : CarPark, ICarPark5 {
    internal CarPark5() {
    }

    /// <summary>
    /// Same construction order as CarPark2: the base constructor runs first, then the abbreviation
    /// is stored as passed.
    /// </summary>
    public CarPark5(int id, String name, String abbreviation) : base(id, name) {
      this.abbreviation = abbreviation;
    }

    public String Abbreviation {
      get { return abbreviation; }
    }

    #region Attributes ..........................................................
    String abbreviation = "";
    #endregion Attributes .......................................................
  }
}
