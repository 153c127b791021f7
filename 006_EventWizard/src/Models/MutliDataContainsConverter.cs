namespace EventWizard.Models
{
    using Ellevia.Components.WPF.Converters;
    using System.Collections;
    using System.Collections.Generic;
    using System.Windows;
    using Ellevia.GSharedUtilitiesNET;
    using Ellevia.Components.WPF;

    public class MutliDataContainsConverter<T> : ContainsConverter where T : class
    {
        public override object Contains(IList List, object Obj)
        {
            // This test checks for the AlarmMediaChannel type, while the cast below uses T. For
            // any other T, the cast gives null.
            if (List as MultiDataCollection<AlarmMediaChannel>!=null)
            {
                return (List as MultiDataCollection<T>).ContainsItem(Obj as T);
            }
            else
            {
                // Lists of any other type report false rather than a ContainsResult list.
                return false;
            }
        }
    }
}
