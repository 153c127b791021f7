/*
 * Answers a containment check. For a MultiDataCollection of T it returns one ContainsResult per
 * entry; for any other list it returns false.
 */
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
            if (List as MultiDataCollection<T>!=null)
            {
                // An object that is not a T is passed on as null.
                return (List as MultiDataCollection<T>).ContainsItem(Obj as T);
            }
            else
            {
                return false;
            }
        }
    }
}
