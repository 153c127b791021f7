// class SystemVersion @(#)SystemVersion.cs	1.5.5	25/05/15

using System;
using System.Runtime.InteropServices;


namespace TorvoZo.Parking.Hci
{
/// <summary>
/// Class SystemVersion.
/// </summary>
/// <version>	1.5.5 25 May 2015 </version>
[Serializable()]
[ClassInterface (ClassInterfaceType.None)]
[Guid("39C5204D-3C70-4dbf-A088-19E3FA211D3A")]
public class SystemVersion : ISystemVersion
{
   /// <summary>
   /// SystemVersion holds a version as three ints plus a date. The internal constructor leaves the
   /// numbers 0 and versionDate at the default DateTime.
   /// </summary>
   internal SystemVersion ()
   {
   }

   /// <summary>
   /// All four values are stored as given. Nothing checks that they are non-negative or that
   /// versionDate fits the numbers, and the class offers no comparison between versions.
   /// </summary>
   public SystemVersion (int major, int minor, int revision, DateTime versionDate)
   {
      this.major       = major;
      this.minor       = minor;
      this.revision    = revision;
      this.versionDate = versionDate;
   }

   public int Major {
        get { return major; }
   }

   public int Minor {
        get { return minor; }
   }

   public int Revision {
        get { return revision; }
   }

   public DateTime VersionDate {
        get { return versionDate; }
   }

   #region Attributes ..........................................................
   /// <summary>
   /// Private and written only by the constructor, so a version never changes once built.
   /// </summary>
   int      major;
   int      minor;
   int      revision;
   DateTime versionDate;
   #endregion Attributes .......................................................
}
}
