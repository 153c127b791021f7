using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

// Types, classes and structures used to query, cache and store VCA data database

namespace ALVEZO.Ellevia.Wrapper.DBI
{
  /// <summary>
  /// ABI-Structure of MetaDataMOSItemDesc, return param of FetchResult
  /// (XML-Part as string not included)
  /// </summary>
  public struct MetaDataMOSItemDesc
  {
    /// <summary>
    /// The fields up to EndRect make up the ABI part; their order and types must stay in step with
    /// the native structure.
    /// </summary>
    public DateTimeOffset StartTime;
    public DateTimeOffset EndTime;
    public Int64 ChannelID;
    public VCARectFloat StartRect;
    public VCARectFloat EndRect;

    // -- END of ABI section --
    #region  "Internal  structure only"
    /// <summary>
    /// Only for internal use in MetaDataMOSItemDesc structure - don't use!!!!!
    /// </summary>
    /// <remarks></remarks>
    internal MetaDataMOSItemDesc(DateTimeOffset StartTime, DateTimeOffset EndTime, VCARectFloat StartRect, VCARectFloat EndRect, Int64 ChannelID)
    {
      this.StartTime = StartTime;
      this.EndTime = EndTime;
      this.StartRect = StartRect;
      this.EndRect = EndRect;
      this.ChannelID = ChannelID;
    }
    #endregion
  }

  /// <summary>
  /// Name/Value filter used in FetchFilteredValues, CachedFetchFilteredValues
  /// </summary>
  /// <remarks></remarks>
  public class MetaDataMOSXMLValueFilter
  {
    public string Name;
    public string Value;
    public bool PartialCompare;

    /// <summary>
    /// \ref MetaDataMOSXMLValueFilter /// Constructor for the structure to fetch results
    /// </summary>
    /// <param name="PartialCompare">
    /// If true, Value can be a part of e.g. a XML element text
    /// </param>
    /// <remarks></remarks>
    public MetaDataMOSXMLValueFilter(string Name, string Value, [MarshalAs(UnmanagedType.U1)] bool PartialCompare)
    {
      this.Name = Name;
      this.Value = Value;
      this.PartialCompare = PartialCompare;
    }

    /// <summary>
    /// Name and Value stay null here and must be set before the filter is used.
    /// </summary>
    public MetaDataMOSXMLValueFilter()
    {
      PartialCompare = false;
    }
  }

  /// <summary>
  /// Filter structure used in ElleviaMetaDataLayers.FetchResults
  /// </summary>
  /// <remarks></remarks>
  public class MetaDataMOSFilter
  {
    /// <summary>
    /// A null time bound or rectangle leaves that criterion open.
    /// </summary>
    public DateTimeOffset? ScanStart;
    public DateTimeOffset? ScanStop;
    public VCARectFloat? Rectangle;
    public List<Int64> MediaChannels;
    public MetaDataMOSDataClass DataClass;
    public List<MetaDataMOSXMLValueFilter> ValueFilter;
    public Int64 MaxResultCount;
    public bool FetchBackward;
    public Int64 MinTimeBetweenEventsMs;
    public Int64 MinEventTimeMs;
    public double Sensitivity;

    /// <summary>
    /// \ref MetaDataMOSFilter </summary>
    /// <remarks></remarks>
    public MetaDataMOSFilter()
    {
      // Defaults are 1000 ms between events, a 100 ms minimum event length and a sensitivity of
      // 0.5; the cached filter below uses the same defaults.
      MinTimeBetweenEventsMs = 1000;
      MinEventTimeMs = 100;
      Sensitivity = 0.5;
    }
  }

  /// <summary>
  /// Filter structure used in ElleviaMetaDataLayers.CachedFetchResults
  /// </summary>
  public class CachedMetaDataMOSFilter
  {
    public MetaDataMOSDataClass DataClass;

    /// <summary>
    /// Not nullable here, unlike MetaDataMOSFilter, so a start time is always present; the default
    /// is DateTimeOffset.MinValue.
    /// </summary>
    public DateTimeOffset ScanStart;

    public VCARectFloat? Rectangle;

    public Int64 MediaChannel;

    public List<MetaDataMOSXMLValueFilter> ValueFilter;

    public Int64 CacheSize;

    public Int64 MinTimeBetweenEventsMs;

    public Int64 MinEventTimeMs;

    public double Sensitivity;

    public CachedMetaDataMOSFilter()
    {
      // Set to zero explicitly, so the default cache size is 0.
      CacheSize = 0;
      MinTimeBetweenEventsMs = 1000;
      MinEventTimeMs = 100;
      Sensitivity = 0.5;
    }
  }
}
