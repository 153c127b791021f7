// class LevelInCarPark @(#)LevelInCarPark.cs	1.4.5	25/05/15

using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci {
  /// <summary>
  /// Class LevelInCarPark.
  /// </summary>
  /// <version>	1.4.5 25 May 2015 </version>
  [System.Serializable]
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("D6A7759B-27A1-4f27-BCC4-B2EE0267F598")]
  public class LevelInCarPark : ILevelInCarPark {
    /// <summary>
    /// LevelInCarPark pairs a car park id with a level. The internal constructor keeps both at
    /// their initializer value 0.
    /// </summary>
    internal LevelInCarPark() {
    }

    /// <summary>
    /// Both ints are stored without checks. Swapping the two arguments still compiles.
    /// </summary>
    public LevelInCarPark(int carParkId, int level) {
      this.carParkId = carParkId;
      this.level     = level;
    }

    public int CarParkId {
      get { return carParkId; }
    }

    public int Level {
      get { return level; }
    }

    #region Attributes ..........................................................
    /// <summary>
    /// Only the constructors write these fields, so an instance is fixed once built.
    /// </summary>
    int carParkId = 0;
    int level     = 0;
    #endregion Attributes .......................................................
  }
}
