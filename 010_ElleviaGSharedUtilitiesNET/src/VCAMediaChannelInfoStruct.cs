/*
 * A media channel extended with its lists of parameter sets, one per analysis type. All base
 * fields and identity come from MediaChannelInfoStruct, so equality still depends only on the
 * MediaChannel Guid and ignores these lists.
 */
using System.Collections.Generic;

namespace Ellevia.GSharedUtilitiesNET
{
    public class VCAMediaChannelInfoStruct : MediaChannelInfoStruct
	{
        public VCAMediaChannelInfoStruct() { }
        /// <summary>
        /// Copies the base fields through CopyFrom. The six parameter-set lists start as null and
        /// must be assigned separately.
        /// </summary>
        public VCAMediaChannelInfoStruct(MediaChannelInfoStruct MediaChannel) : base(MediaChannel) { }

        public IReadOnlyList<ParameterSetInfoStruct> ADParameterSets { get; set; }
        public IReadOnlyList<ParameterSetInfoStruct> CPAParameterSets { get; set; }
        public IReadOnlyList<ParameterSetInfoStruct> VMDParameterSets { get; set; }
        public IReadOnlyList<ParameterSetInfoStruct> VMXParameterSets { get; set; }
        public IReadOnlyList<ParameterSetInfoStruct> ANPRParameterSets { get; set; }
        public IReadOnlyList<ParameterSetInfoStruct> PZParameterSets { get; set; }
    }
}
