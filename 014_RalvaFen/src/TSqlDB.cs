namespace RalvaFen
{
  using System.Data.SqlClient;
  using System.Runtime.InteropServices;

  /// <summary>
  /// The ISqlDB that InitRalvaFen hands to the host, over the connection strings it checked.
  /// </summary>
  internal sealed class TSqlDB : TSqlDBBase, ISqlDB
  {
    internal TSqlDB(string AStdConnectionString, string AVcaConnectionString, bool AVCATableHasOldStructure, bool AAuditTrailHasOldStructure, SqlCredential ACredential, [In, Out] ref TSqlDBInfo SqlDBInfo)
      : base(AStdConnectionString, AVcaConnectionString, AVCATableHasOldStructure, AAuditTrailHasOldStructure, ACredential, ref SqlDBInfo)
    {
    }

    /// <summary>
    /// A session may lift the time-to-live limit per data set only when NoTimeDepthLimitsAllowed
    /// is set.
    /// </summary>
    public void CreateSession(out ISqlDBSession Session, bool NoTimeDepthLimitsAllowed)
    {
      Session = new TSqlDBSession(this, NoTimeDepthLimitsAllowed, VCATableHasOldStructure, AuditTrailHasOldStructure);
    }
  }
}
