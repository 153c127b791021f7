/*
 * Implements IDataErrorInfo on top of DataAnnotations. The indexer validates one property's
 * current value against its validation attributes and returns the first message. Error asks the
 * indexer about every public non-indexer property and returns the first non-empty answer. Both
 * members are virtual, and Error goes through the indexer, so an overridden indexer also changes
 * what Error reports.
 */
using PridaTia.Resources;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace Ellevia.Components.WPF.Validators
{
    public class DataErrorInfo : IDataErrorInfo
    {
        /// <summary>
        /// Reads a public property of the runtime type by reflection. A missing name gives
        /// default(T).
        /// </summary>
        protected static T GetPropertyValue<T>(string PropertyName, object Instance)
        {
            var property = Instance.GetType().GetProperty(PropertyName);
            if (property != null)
            {
                return (T)property.GetValue(Instance, null);
            }
            return default(T);
        }

        protected static bool HasProperty(string PropertyName, object Instance)
        {
            // Any reflection exception, such as more than one property sharing the name, counts as
            // not found.
            try
            {
                return Instance.GetType().GetProperty(PropertyName) != null;

            }
            catch (Exception)
            {

            }
            return false;
        }



        public static string GetPropertyErrorString(string PropertyName, IDataErrorInfo Instance)
        {
            if (HasProperty(PropertyName, Instance))
            {
                List<ValidationResult> _ValidationResult = new List<ValidationResult>();

                // Checks only the validation attributes of this one member, and the list collects
                // any failures.
                Validator.TryValidateProperty(GetPropertyValue<object>(PropertyName, Instance), new ValidationContext(Instance) { MemberName = PropertyName }, _ValidationResult);

                // Returns the first failure's message. The method returns null when the property
                // is missing or passes.
                if (_ValidationResult.Count > 0)
                    return _ValidationResult[0].ErrorMessage;
            }
            return null;
        }
        public static string GetErrorString(IDataErrorInfo Instance)
        {
            var props = Instance.GetType().GetProperties();
            if (props != null)
            {
                foreach (PropertyInfo info in props)
                {
                    // Indexers are skipped, and Error itself is skipped so that reading it does
                    // not call back into GetErrorString.
                    if (info.GetIndexParameters().Length == 0 && info.Name != "Error")
                    {
                        var _PropertyErrorString = Instance[info.Name];
                        // Stops at the first property that has a message, in whatever order
                        // GetProperties returns them.
                        if (!string.IsNullOrEmpty(_PropertyErrorString))
                            return _PropertyErrorString;
                    }
                }
                return null;
            }
            return null;
        }
        public virtual string Error { get { return GetErrorString(this); } }
        public virtual string this[string PropertyName] { get { return GetPropertyErrorString(PropertyName, this); } }
    }
}
