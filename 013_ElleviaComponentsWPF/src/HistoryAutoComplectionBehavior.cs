/*
 * Remembers accepted texts and offers all of them as suggestions. They are ordered by
 * LevenshteinDistance.Compute against the typed text, smallest first.
 */
using GLibNET.Models;
using GLibNET.Utils;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;

namespace Ellevia.Components.WPF
{
    public class HistoryAutoComplectionBehavior : IAutoCompletionBehavior
    {
        /// <summary>
        /// A set, so text accepted twice is stored once.
        /// </summary>
        protected HashSet<String> _History = new HashSet<String>();

        public IEnumerable GetAutoCompletionObjects(String Text)
        {
            return new List<String>(_History).OrderBy(x => LevenshteinDistance.Compute(x, Text));
        }

        public String AcceptAutoCompletionObject(Object AutoCompletionObject)
        {
            // Choosing a suggestion also records it.
            if (AutoCompletionObject is String) AcceptString(AutoCompletionObject as String);
            return AutoCompletionObject as String;
        }

        public void AcceptString(String Text)
        {
            // Null, empty and whitespace-only text is never recorded.
            if (!string.IsNullOrEmpty(Text) && !string.IsNullOrWhiteSpace(Text)) _History.Add(Text);
        }
    }
}
