using System;
using System.Collections;

namespace Ellevia.Components.WPF
{
    /// <summary>
    /// Source of the suggestions of an AutoCompletionTextBox.
    /// </summary>
    public interface IAutoCompletionBehavior
    {
        /// <summary>Suggestions for the text typed so far.</summary>
        IEnumerable GetAutoCompletionObjects(String Text);

        /// <summary>Text that a chosen suggestion puts into the box.</summary>
        String AcceptAutoCompletionObject(Object AutoCompletionObject);

        /// <summary>Called with the text the user settled on.</summary>
        void AcceptString(String Text);
    }
}
