/*
 * Extension helpers that read an ElleviaRegNode without failing on a null node or missing entry,
 * returning an empty string or empty sequence instead.
 */
using System.Collections.Generic;
using ALVEZO.Ellevia.Wrapper.DBI;

namespace MediaChannelWizard
{
    public static class RegistryUtils
    {
        public static string ReadSafeString(this ElleviaRegNode rootNode, string whichValue)
        {
            if (rootNode != null && rootNode.ValueExists(whichValue))
            {
                return rootNode.ReadString(whichValue);
            }

            return string.Empty;
        }


        /// <summary>
        /// Yields zero or one node so LINQ queries can treat a missing subnode as empty; being an
        /// iterator, the check runs only when enumerated.
        /// </summary>
        public static IEnumerable<ElleviaRegNode> SubNode(this ElleviaRegNode rootNode, string which)
        {
            if (rootNode != null && rootNode.SubNodeExists(which))
            {
                yield return rootNode.GetSubNode(which);
            }
        }
    }
}
