using System;
using System.Reflection;
using System.Runtime.Serialization;
using Ellevia.Components.WPF;

namespace Ellevia.Tests
{
    /// <summary>
    /// Pages as the setup program creates them. Most page constructors ask WPF whether they run in a designer,
    /// which does not load under Mono: those pages are made with what their constructor sets up at run time.
    /// </summary>
    internal static class Pages
    {
        public static T Create<T>(params (string Field, object Value)[] fields) where T : NotifyPropertyChangedBaseUndoRedo
        {
            var page = (T)FormatterServices.GetUninitializedObject(typeof(T));
            page.SetNewUndoRedoList(new UndoRedoCommandList());
            foreach (var (name, value) in fields)
                Set(page, name, value);
            return page;
        }

        public static void Set(object page, string name, object value)
        {
            FieldInfo field = null;
            for (Type type = page.GetType(); field == null && type != null; type = type.BaseType)
                field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
            field.SetValue(page, value);
        }
    }
}
