using System;

namespace ALVEZO.Ellevia.Wrapper.Actions
{
    /// <summary>
    /// One item of an action event description: a parameter name and its value at position Index.
    /// With Index -1 the pair is the action's name and its action code instead.
    /// </summary>
    public class ElleviaActionEventDescriptionEventArgs : EventArgs
    {
        public ElleviaActionEventDescriptionEventArgs(String name, String value, Int32 index)
        {
            Name = name;
            Value = value;
            Index = index;
        }

        public String Name { get; private set; }
        public String Value { get; private set; }
        public Int32 Index { get; private set; }
    }
}
