/*
 * Event data for a removal from an AppendListBox, carrying the removed index and the list box it
 * was removed from.
 */
using System;
using System.CodeDom;
using System.Windows;
using System.Windows.Controls;

namespace EventWizard.Controls
    {
    public class DataListRemovedEventArgs : EventArgs
        {
        public int RemovedIndex { get; set; }
        public AppendListBox AppendListBox { get; set; }

        public DataListRemovedEventArgs(int remmovedIndex, AppendListBox appendListBox)
            {
            RemovedIndex = remmovedIndex;
            AppendListBox = appendListBox;
            }
        }
    }
