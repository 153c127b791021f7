namespace RalvaFen
{
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// One table of a data set's from clause. With JoinType jt_NoJoin the table is listed plainly;
  /// otherwise it is joined on LeftFieldID = RightFieldID.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 4)]
  public struct TFromPartDesc
  {
    public Int32 TableID;
    public TJoinType JoinType;
    public Int32 LeftFieldID;
    public Int32 RightFieldID;

    public bool IsJoin()
    { return JoinType != TJoinType.jt_NoJoin; }

    public string JoinStr()
    {
      switch (JoinType)
      {
        case TJoinType.jt_Left: return " left join ";
        case TJoinType.jt_Right: return " right join ";
        default: return " inner join ";
      }
    }
  }
}
