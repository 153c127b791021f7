/*
 * Thin helpers over TSqlDBBase for free-space checks and event deletion, plus a decoder for blobs
 * stored with a one-byte format tag. Both TSqlDBBase wrappers turn MinDeleteOperation into the
 * number 10000 or 30000 and pass it on as the size argument. The blob decoder mirrors the tag
 * scheme used when TSqlDBDataSet stores blob fields.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;

using GLibNET;
using GLibNET.Utils;


namespace RalvaFen
{
	#region Public Static Class
	public static class GSIMHelper
	{
		public static bool FreeSpaceLow(SqlConnection Connection,
                                    bool MinDeleteOperation)
			{
			return TSqlDBBase.FreeSpaceLow(Connection,
                                     MinDeleteOperation ? 10000L : 30000L);
			}

		/// <summary>
		/// DeleteJustExpiredRecordsFirst picks between the JustExpiredRecordsFirst and ForceDelete
		/// modes; the remaining arguments are fixed.
		/// </summary>
		public static bool DeleteEvents(SqlConnection Connection,
                                    bool MinDeleteOperation,
                                    bool DeleteJustExpiredRecordsFirst)
			{
			return TSqlDBBase.InternalPerformDelete(Connection,
                                              DeleteJustExpiredRecordsFirst ? TSqlDBBase.TDeleteMode.JustExpiredRecordsFirst : TSqlDBBase.TDeleteMode.ForceDelete,
                                              MinDeleteOperation ? 10000L : 30000L,
                                              null,
                                              true,
                                              false,
                                              false);
			}

		/// <summary>
		/// Tag 0 means raw bytes, 1 Deflate, 2 GZip. Any other first byte, a null array, or an
		/// array of at most one byte comes back as the same array. Example: {0,7,9} returns {7,9}.
		/// </summary>
		public static byte[] ConvertGCoreBlob(byte[] value)
      {
      if(value != null && value.Length > 1)
        {
        try
          {
          switch(value[0])
            {
            case 0:
              byte[] Temp0 = new byte[value.Length - 1];
              Array.Copy(value,1,Temp0,0,value.Length - 1);
              return Temp0;

            case 1:
              {
              MemoryStream ms = new MemoryStream(value, 1, value.Length - 1);
              using(DeflateStream ds = new DeflateStream(ms,System.IO.Compression.CompressionMode.Decompress))
                {
                // Output is read in 8 MiB chunks into a growing MemoryStream, so the decoded size
                // is not capped here.
                byte[] Temp = new byte[0x800000];
                MemoryStream os = new MemoryStream();
                int ReadCount;
                while((ReadCount = ds.Read(Temp,0,Temp.Length)) > 0)
                  os.Write(Temp,0,ReadCount);
                int OutputBufferSize = (int)os.Length;
                if(OutputBufferSize > 0)
                  {
                  Temp = os.ToArray();
                  return Temp;
                  }
                }
              }
              // An empty decompressed result falls out of the switch and returns the input, tag
              // byte included.
              break;

            case 2:
              {
              MemoryStream ms = new MemoryStream(value, 1, value.Length - 1);
              using(GZipStream ds = new GZipStream(ms,System.IO.Compression.CompressionMode.Decompress))
                {
                byte[] Temp = new byte[0x800000];
                MemoryStream os = new MemoryStream();
                int ReadCount;
                while((ReadCount = ds.Read(Temp,0,Temp.Length)) > 0)
                  os.Write(Temp,0,ReadCount);
                int OutputBufferSize = (int)os.Length;
                if(OutputBufferSize > 0)
                  {
                  Temp = os.ToArray();
                  return Temp;
                  }
                }
              }
              break;

            default:
              return value;
            }
          }
        catch(Exception e)
          {
          // Malformed compressed data and other exceptions give null rather than the input.
          Trace.WriteLine("GSIMHelper.GCoreBlobConvert: " + e.ToString());
          return null;
          }
        }
      return value;
      }
		}
	#endregion
	}
