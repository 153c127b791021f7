/*
 * Plain settings holders for one ring buffer pool. RingBufferFLTM adds its own archive-level list
 * on top of the classic levels. Neither class overrides Equals, so comparisons are by reference.
 */
using ALVEZO.Ellevia.Wrapper.DBI;
using System.Collections.Generic;

namespace Ellevia.GSharedUtilitiesNET
{
	public class RingBufferClassic
    {
		public string PoolName { get; set; }
        public ElleviaRingBufferMode Mode { get; set; }
		public IReadOnlyList<ElleviaArchiveLevelClassic> ArchiveLevelClassic { get; set; }
        public long Index { get; set; }
    }

    public class RingBufferFLTM : RingBufferClassic
    {
        public IReadOnlyList<ElleviaArchiveLevelFLTM> ArchiveLevelFLTM { get; set; }
    }
}
