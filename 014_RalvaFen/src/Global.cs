namespace RalvaFen
{
  using System;
  using System.Collections.Generic;
  using System.Diagnostics;

  /// <summary>
  /// Process-wide state of the layer: the host's callback, debug output and SQL text helpers.
  /// </summary>
  internal static class Global
  {
    /// <summary>
    /// Set by InitRalvaFen. Without a callback, debug output goes to the trace listeners.
    /// </summary>
    internal static IGlobalCallback Callback;

    internal static void DbgWriteLine(DebugCategory Category, string Text)
    {
      var Cb = Callback;
      if (Cb != null)
        Cb.DbgWriteLine(Category, Text);
      else
        Trace.WriteLine(Category.ToString() + ": " + Text);
    }

    internal static void CommaAppend(ref string List, string Item)
    {
      if (String.IsNullOrEmpty(List))
        List = Item;
      else
        List += "," + Item;
    }

    /// <summary>
    /// Each condition is put in parentheses, so an "or" inside it keeps its meaning. An empty
    /// condition adds nothing.
    /// </summary>
    internal static void AndAppend(ref string Filter, string Condition)
    {
      if (String.IsNullOrWhiteSpace(Condition))
        return;
      if (String.IsNullOrWhiteSpace(Filter))
        Filter = "(" + Condition + ")";
      else
        Filter += "and(" + Condition + ")";
    }

    /// <summary>
    /// Builds a filter over sorted IDs: runs of consecutive values become "between", single values
    /// an "in" list. Returns false, with the filter still set, when more than MaxTerms terms are
    /// needed.
    /// </summary>
    internal static bool ComposeInBetweenSQLFilter(out string Filter, string FieldName, IList<long> SortedIDs, int MaxTerms)
    {
      var Terms = new List<string>();
      var Ranges = 0;
      var Singles = new List<long>();
      var i = 0;
      while (i < SortedIDs.Count)
      {
        var j = i;
        while ((j + 1 < SortedIDs.Count) && (SortedIDs[j + 1] == SortedIDs[j] + 1))
          j++;
        if (j > i)
        {
          Ranges++;
          Terms.Add(FieldName + " between " + SortedIDs[i].ToString() + " and " + SortedIDs[j].ToString());
        }
        else
          Singles.Add(SortedIDs[i]);
        i = j + 1;
      }
      if (Singles.Count > 0)
        Terms.Add(FieldName + " in(" + String.Join(",", Singles) + ")");
      Filter = Terms.Count == 0 ? "(1=0)" : "(" + String.Join(" or ", Terms) + ")";
      return Ranges + Singles.Count <= MaxTerms;
    }

    internal static string ComposeInBetweenSQLFilter(string FieldName, IList<long> SortedIDs)
    {
      string Filter;
      ComposeInBetweenSQLFilter(out Filter, FieldName, SortedIDs, Int32.MaxValue);
      return Filter;
    }
  }
}
