using System;
using System.Linq;
using System.Reflection;
using System.Collections;

namespace ElleviaActionsDlgsWPF.Utilities
{
    internal static class ReflectionUtils
    {
        /// <summary>
        /// Returns the name of the first public property of T, e.g. for new { count } it gives
        /// "count"; null gives an empty string.
        /// </summary>
        internal static string GetVariableName<T>(T var) where T : class
        {
            if (var == null)
                return string.Empty;

            return typeof(T).GetProperties()[0].Name;
        }

        internal static FieldInfo[] GetConstants(Type type)
        {
            ArrayList constants = new ArrayList();

            FieldInfo[] fieldInfos = type.GetFields(
                // Gets all public and static fields

                BindingFlags.Public | BindingFlags.Static |
                // This tells it to get the fields from all base types as well

                BindingFlags.FlattenHierarchy);

            // Go through the list and only pick out the constants
            foreach (FieldInfo field in fieldInfos)
                // IsLiteral determines if its value is written at 
                //   compile time and not changeable
                // IsInitOnly determines if the field can be set 
                //   in the body of the constructor
                // for C# a field which is readonly keyword would have both true 
                //   but a const field would have only IsLiteral equal to true
                if (field.IsLiteral && !field.IsInitOnly)
                    constants.Add(field);

            // Return an array of FieldInfos
            return (FieldInfo[])constants.ToArray(typeof(FieldInfo));
        }
    }
}
