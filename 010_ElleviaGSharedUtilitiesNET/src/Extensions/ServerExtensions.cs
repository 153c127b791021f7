/*
 * Builds the list of ring buffers a server reports, reading each buffer's pool name, mode and
 * archive levels from the registry by index. The server info supplies the buffer count and the
 * classic archive level count, and the registry supplies the settings for each index.
 */
using ALVEZO.Ellevia.Wrapper.DBI;
using System.Collections.Generic;
using System.Diagnostics;

namespace Ellevia.GSharedUtilitiesNET.Extensions
{
    static class ServerExtensions
    {
        /// <summary>
        /// Any exception stops the scan and returns the buffers built so far, which may be an empty
        /// list but is never null.
        /// </summary>
        public static List<RingBufferClassic> GetRingBuffer(this ElleviaServer server, ElleviaRegistry registry)
        {
            List<RingBufferClassic> result = new List<RingBufferClassic>();
            try
            {
                ElleviaServerInfo serverInfo = server.GetServerInfo();
                for (var index = 0; index < serverInfo.DbeRingCount; index++)
                {
                    string poolName;
                    ElleviaRingBufferMode bufferMode;
                    registry.GetRingBufferSettings(index, out poolName, out bufferMode);

                    RingBufferClassic buffer = null;
                    switch (bufferMode)
                    {
                        case ElleviaRingBufferMode.gbmClassic:
                            buffer = new RingBufferClassic(); break;
                        case ElleviaRingBufferMode.gbmFLTM:
                            buffer = new RingBufferFLTM(); break;
                        default:
                            // Modes other than classic and FLTM are skipped, so a buffer's list
                            // position can differ from its Index; modes classic, other, FLTM give
                            // two entries with Index 0 and 2.
                            continue;
                    }

                    buffer.PoolName = poolName;
                    buffer.Mode = bufferMode;
                    buffer.Index = index;
                    List<ElleviaArchiveLevelClassic> levelsClassic;

                    registry.GetRingBufferClassicSettings(index, out levelsClassic, serverInfo.DbeClassicArchiveLevels);
                    buffer.ArchiveLevelClassic = levelsClassic;

                    // An FLTM buffer gets the classic levels as well as its own FLTM levels.
                    if (bufferMode == ElleviaRingBufferMode.gbmFLTM)
                    {
                        List<ElleviaArchiveLevelFLTM> levelsFLTM;
                        registry.GetRingBufferFLTMSettings(index, out levelsFLTM);
                        ((RingBufferFLTM)buffer).ArchiveLevelFLTM = levelsFLTM;
                    }

                    result.Add(buffer);
                }
            }
            catch (System.Exception e)
            {
                Debug.WriteLine($"RingBuffer failed: {e}");
            }

            return result;
        }
    }
}
