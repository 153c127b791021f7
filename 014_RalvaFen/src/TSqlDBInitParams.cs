namespace RalvaFen
{
  using System;
  using System.Data.SqlClient;
  using System.Runtime.InteropServices;
  using System.Security;

  /// <summary>
  /// What the host passes to InitRalvaFen: the server, the database and how to reach it. Empty
  /// strings and zero numbers stand for the defaults that ResolveDefaultValues fills in.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Unicode)]
  public struct TSqlDBInitParams
  {
    [MarshalAs(UnmanagedType.LPWStr)] public string AppName;
    [MarshalAs(UnmanagedType.LPWStr)] public string SqlServerName;
    [MarshalAs(UnmanagedType.LPWStr)] public string DbName;
    /// <summary>
    /// Folder for new database files; empty means the server's default location.
    /// </summary>
    [MarshalAs(UnmanagedType.LPWStr)] public string DbFilePath;
    /// <summary>
    /// SQL Server login; empty means Windows authentication.
    /// </summary>
    [MarshalAs(UnmanagedType.LPWStr)] public string UserName;
    [MarshalAs(UnmanagedType.LPWStr)] public string Password;
    public bool EncryptConnection;
    public bool TrustServerCertificate;
    public bool CreateExperimentalTables;
    /// <summary>
    /// Set on the Express edition only.
    /// </summary>
    public UInt32 MaxServerMemoryMB;
    public TSqlDBFileSizeSpec StdDbFileSizes;
    public TSqlDBFileSizeSpec VcaDbFileSizes;

    /// <summary>
    /// The default server memory stays below the 1410 MB that the Express edition can use.
    /// </summary>
    internal void ResolveDefaultValues()
    {
      if (String.IsNullOrWhiteSpace(AppName))
        AppName = "RalvaFen";
      if (String.IsNullOrWhiteSpace(SqlServerName))
        SqlServerName = "(local)";
      if (String.IsNullOrWhiteSpace(DbName))
        DbName = "RalvaFen";
      if (MaxServerMemoryMB == 0)
        MaxServerMemoryMB = 1024;
      StdDbFileSizes.ResolveDefaultValues();
      VcaDbFileSizes.ResolveDefaultValues();
    }

    /// <summary>
    /// A login is returned as a credential, so the password never stands in the connection
    /// string. Without a login the builder is set to Windows authentication and null is returned.
    /// </summary>
    internal SqlCredential CreateCredentials(ref SqlConnectionStringBuilder Builder)
    {
      if (String.IsNullOrEmpty(UserName))
      {
        Builder.IntegratedSecurity = true;
        return null;
      }
      var SecurePassword = new SecureString();
      foreach (var c in Password ?? "")
        SecurePassword.AppendChar(c);
      SecurePassword.MakeReadOnly();
      return new SqlCredential(UserName, SecurePassword);
    }
  }
}
