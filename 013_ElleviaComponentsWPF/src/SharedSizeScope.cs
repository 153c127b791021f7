using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Ellevia.Components.WPF
{
    /// <summary>
    /// Hilfsklasse, um die Größe einer Shared Size Group abzubilden.
    /// SetMaxWidth(..) merkt sich den größten und kleinsten gemessenen Wert und
    /// ergibt ein Boolean, das eine Änderung signalisiert; der größte Wert wird
    /// als Property (MaxWidth) angeboten.
    /// </summary>
    internal class SharedSizeState
    {
        private double maxWidth;
        private double minWidth;

        public SharedSizeState()
        {

        }

        // Vor der Messung wird der State zurückgesetzt.
        public void ResetMaxWidth()
        {
            this.maxWidth = 0;
            // Starting at MaxValue makes the first width after a reset always count as a change.
            // Before the first reset minWidth is 0, so only growth is reported.
            this.minWidth = double.MaxValue;
        }

        /// <summary>
        /// Returns true when width widens the recorded range on either side. After a reset, 40
        /// gives true, 30 gives true (new minimum), and 35 gives false.
        /// </summary>
        public Boolean SetMaxWidth(double width)
        {
            Boolean changed = false;
            if (width > this.maxWidth)
            {
                this.maxWidth = width;
                changed = true;
            }
            if (width < this.minWidth)
            {
                this.minWidth = width;
                changed = true;
            }
            return changed;
        }

        public double MaxWidth
        {
            get { return this.maxWidth; }
        }
    }
 
    // Scope für diese Grid-Klasse
    // Parent ist das Control, welches die gesamte Kollektion umfasst.
    internal class SharedSizeScope
    {
        FrameworkElement parent;
        Dictionary<string, SharedSizeState> sharedSizeStates;

        public FrameworkElement Parent
        {
            get
            {
                return parent;
            }
            set
            {
                this.parent = value;
                // After a resize all groups are cleared, so widths are measured again from
                // scratch.
                this.parent.SizeChanged += parent_SizeChanged;
            }
        }

        void parent_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            AllResetMaxWidth();
        }

        public void ResetMaxWidth(string group)
        {
            GetValidSharedState(group).ResetMaxWidth();
        }

        public void AllResetMaxWidth()
        {
            // Created on first use, so a reset before any group exists does nothing.
            if (this.sharedSizeStates == null)
            {
                this.sharedSizeStates = new Dictionary<string, SharedSizeState>();
            }
            foreach (SharedSizeState sss in sharedSizeStates.Values)
            {
                sss.ResetMaxWidth();
            }
        }

        /// <summary>
        /// A group is created on its first request. Names are case-sensitive keys, and a null name
        /// throws from the Dictionary.
        /// </summary>
        public SharedSizeState GetValidSharedState(string group)
        {
            if (sharedSizeStates == null)
            {
                sharedSizeStates = new Dictionary<string, SharedSizeState>();
            }

            if (sharedSizeStates.ContainsKey(group))
            {
                return sharedSizeStates[group];
            }

            SharedSizeState sss = new SharedSizeState();
            sharedSizeStates.Add(group, sss);
            return sss;
        }
    }
  }
