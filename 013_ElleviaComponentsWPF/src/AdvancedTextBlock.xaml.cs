/*
 * Keeps the string in AppendText at the end of the block's Text. Two change callbacks feed one
 * helper. When Text changes, the helper adds the ending if it is missing. When AppendText changes,
 * the old ending is first cut from the text and then the new one is added. Empty text never gets
 * an ending.
 */
using System.ComponentModel;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Ellevia.Components.WPF
{
    public class AdvancedTextBlock : TextBlock
    {
        /// <summary>
        /// The default ":" turns "Name" into "Name:". Its change callback swaps the ending on text
        /// that is already shown.
        /// </summary>
        public static readonly DependencyProperty AppendTextProperty = DependencyProperty.Register("AppendText", typeof(string), typeof(AdvancedTextBlock), new PropertyMetadata(":", EndingTextPropertyChanged));

        [Category("AdvancedTextBlock")]
        public string AppendText
        {
            get { return (string)GetValue(AppendTextProperty); }
            set { SetValue(AppendTextProperty, value); }
        }

        static AdvancedTextBlock()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(AdvancedTextBlock), new FrameworkPropertyMetadata(typeof(AdvancedTextBlock)));
            // With this Text metadata, every change to Text on this type runs TextPropertyChanged.
            TextBlock.TextProperty.OverrideMetadata(typeof(AdvancedTextBlock), new FrameworkPropertyMetadata(new PropertyChangedCallback(TextPropertyChanged)));
        }

        private static void EndingTextPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d != null)
            {
                AdvancedTextBlock block = d as AdvancedTextBlock;
                if (block != null)
                {
                    string oldValue = e.OldValue as string;
                    // A non-empty old ending is removed only while the text still ends with it.
                    // Otherwise the text is left as it is and the new ending is not added.
                    if ((oldValue != null) && (oldValue.Length > 0))
                    {
                        string currentString = block.GetValue(AdvancedTextBlock.TextProperty) as string;
                        if ((currentString != null) && (currentString.Length > 0) && (currentString.EndsWith(oldValue)))
                        {
                            // Example: with text "Name:" and the ending changed from ":" to " =",
                            // LastIndexOf finds the final ":", Remove leaves "Name", and the
                            // helper makes "Name =".
                            int Index = currentString.LastIndexOf(oldValue);
                            string stringValue = currentString.Remove(Index);
                            Do_AppendText(block, stringValue);
                        }
                    }
                    else
                    {
                        string currentString = block.GetValue(AdvancedTextBlock.TextProperty) as string;
                        if ((currentString != null) && (currentString.Length > 0))
                        {
                            Do_AppendText(block, currentString);
                        }
                    }
                }
            }
        }

        private static void TextPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d != null)
            {
                AdvancedTextBlock block = d as AdvancedTextBlock;
                if (block != null)
                {
                    // Reads the effective value after the change, not e.NewValue. Null or empty
                    // text is left without an ending.
                    object obj = d.GetValue(e.Property);
                    if (obj != null)
                    {
                        string stringValue = obj as string;
                        if ((stringValue != null) && (stringValue.Length > 0))
                        {
                            Do_AppendText(block, stringValue);
                        }
                    }
                }
            }
        }

        private static void Do_AppendText(AdvancedTextBlock block, string stringValue)
        {
            string appendText = block.GetValue(AdvancedTextBlock.AppendTextProperty) as string;
            if ((appendText != null) && (appendText.Length > 0))
            {
                // This check ends the loop. SetValue below calls TextPropertyChanged again, which
                // finds the ending already present and returns. A null or empty ending adds
                // nothing and only writes back text that has changed.
                if (stringValue.EndsWith(appendText)) return;
                block.SetValue(AdvancedTextBlock.TextProperty, stringValue + appendText);
            }
            else if (stringValue != (block.GetValue(AdvancedTextBlock.TextProperty) as string))
            {
                // Reached when the ending is null or empty, and only if the text differs. Clearing
                // ":" turns "Name:" into "Name". The re-entered callback then finds the text equal
                // and does not write again.
                block.SetValue(AdvancedTextBlock.TextProperty, stringValue);
            }
        }
    }
}
