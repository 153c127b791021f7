/*
 * Timer settings with two tick intervals, each carrying its own ordered list of TimerAction
 * entries. Both Timer and TimerAction are identified only by their RegNode Guid. Equality ignores
 * all other fields, including the contents of the action lists.
 */
using System;
using System.Collections.Generic;

namespace Ellevia.GSharedUtilitiesNET
{
    public class Timer
    {
        public Guid RegNode { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public long TimerID { get; set; }        
        public int TimerType { get; set; }
        public int MainTick { get; set; }
        public int EmbeddedTick { get; set; }
        public bool IsActive { get; set; }
        public bool MainTickOnStart { get; set; }

        /// <summary>
        /// Not initialised here, so it stays null until assigned. The same holds for
        /// OnEmbeddedTickActions.
        /// </summary>
        public List<TimerAction> OnMainTickActions { get; set; }
        public List<TimerAction> OnEmbeddedTickActions { get; set; }

        public override bool Equals(object obj)
        {
            // Any object that is not a Timer, including null, gives false.
            return obj is Timer ? (obj as Timer).RegNode == RegNode : false;
        }

        public override int GetHashCode()
        {
            return RegNode.GetHashCode();
        }
    }

    /// <summary>
    /// One action in a timer's list. Order is stored as data, and no sorting happens in this class.
    /// </summary>
    public class TimerAction
    {
        public Guid RegNode { get; set; }
        public string Action { get; set; }
        public int Order { get; set; }

        public override bool Equals(object obj)
        {
            return obj is TimerAction ? (obj as TimerAction).RegNode == RegNode : false;
        }

        public override int GetHashCode()
        {
            return RegNode.GetHashCode();
        }
    }
}
