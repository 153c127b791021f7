using System;
using System.Collections.Generic;
using System.Linq;

using ALVEZO.Ellevia.Actions;
using ALVEZO.Ellevia.PLC.Enums;
using ALVEZO.Ellevia.PLC.Extensions;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.Wrapper.DBI;

using System.Runtime.InteropServices;

namespace ActionsHelper
{
  public static class Functions
  {
    /// <summary>
    /// Get event description as an array of key/value pairs
    /// </summary>
    /// <param name="EventDataSet">Event data containing parameter list</param>
    /// <param name="List">Resulting array of key/value-pairs</param>
    /// <returns>Returns true if key/value list could be created</returns>
    public static bool GetEventDescriptionList(ElleviaPlcEventDataSet EventDataSet, out List<KeyValuePair<String, String>> List)
    {
      // An empty data pointer cannot be copied, so this returns false with a null list.
      if (EventDataSet == null || EventDataSet.EventData == IntPtr.Zero)
      {
        List = null;
        return false;
      }

      TPlcActionEventDataRecord EventData = new TPlcActionEventDataRecord(default(TPlcActionEventDataRecordBase));

      byte[] data = new byte[EventDataSet.EventDataSize];
      // Copies the unmanaged event data into a managed array before it is parsed.
      Marshal.Copy(EventDataSet.EventData, data, 0, (int)EventDataSet.EventDataSize);
      EventData.EventData = data;
      List = new List<KeyValuePair<string, string>>();

      IEnumerable<KeyValuePair<String, String>> ParameterList = EventData.GetEventParameters(ActionPriority.Priority5, false, false);
      List<KeyValuePair<String, String>> KeyValuePairList = ParameterList.ToList();
      for (int i = 0; i < KeyValuePairList.Count; i++)
      {
        if (KeyValuePairList[i].Value != null)
        {
          // A value spanning several lines is split at carriage returns; the first line keeps the
          // key, the following ones get an empty key.
          String[] ValueList = KeyValuePairList[i].Value.Split(new char[] { '\r' });
          // extract first value from index '0'
          List.Add(new KeyValuePair<string, string>(KeyValuePairList[i].Key, ValueList[0].Trim(new char[] { ' ' , '"' })));
          // now extract optional multiple (line 'return')-Values from index '1'
          for (int j = 1; j < ValueList.Length; j++)
          {
            List.Add(new KeyValuePair<string, string>("", ValueList[j].Trim(new char[] { ' ', '"' })));
          }
        }
      }
      return true;
    }
  }
}
