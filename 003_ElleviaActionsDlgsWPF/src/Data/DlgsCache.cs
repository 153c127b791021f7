/*
 * Remembers parameter values and a selected action code for each resources object so a dialog can
 * restore them later. Entries are keyed by resources.GetHashCode(), so objects with equal hash
 * codes share an entry. Set methods write values into a table keyed by hash, then ParameterType,
 * then parameter name. Get methods copy matching cached values back onto the parameters passed in,
 * and a stored selection code is resolved against an action list. A null resources makes each
 * method return with no effect, except that GetSelection still clears act.
 */
#region Using Directives

using System.Collections.Generic;
using System.Collections.ObjectModel;
using ALVEZO.Ellevia.PLC;
using System.Linq;

#endregion

namespace ElleviaActionsDlgsWPF.Data
{
    /// <summary>
    /// Serves as caching class for actions dialogs
    /// </summary>
    internal class DlgsCache
    {
        #region Public Member

        /// <summary>
        /// Writing a name that already exists overwrites it, so the last value for a type and name
        /// wins, including over values from earlier actions in the same list call.
        /// </summary>
        internal void SetParamValues(object resources, IEnumerable<ParameterInfo> Params)
        {
            if (resources == null)
                return;

            int resourceHash = resources.GetHashCode();
            if (!_ValuesCache.ContainsKey(resourceHash))
            {
                _ValuesCache.Add(resourceHash, new Dictionary<ParameterType, Dictionary<string, object>>());
            }

            foreach (ParameterInfo param in Params)
            {
                if (!_ValuesCache[resourceHash].ContainsKey(param.ParameterType))
                {
                    _ValuesCache[resourceHash][param.ParameterType] = new Dictionary<string, object>();
                }

                if (_ValuesCache[resourceHash][param.ParameterType].ContainsKey(param.Name))
                {
                    _ValuesCache[resourceHash][param.ParameterType][param.Name] = param.ParameterValue;
                }
                else
                {
                    _ValuesCache[resourceHash][param.ParameterType].Add(param.Name, param.ParameterValue);
                }
            }
        }

        internal void SetParamValues(object resources, ActionInfo act)
        {
            SetParamValues(resources, act.ActionParameters);
        }

        internal void SetParamValues(object resources, IEnumerable<ActionInfo> actList)
        {
            if (resources == null)
                return;

            foreach (ActionInfo act in actList)
            {
                SetParamValues(resources, act);
            }
        }

        /// <summary>
        /// Parameters with no cached value keep their current value; an unknown resources hash
        /// leaves the collection unchanged.
        /// </summary>
        internal void GetParamValues(object resources, ref ObservableCollection<ParameterInfo> Params)
        {
            if (resources == null)
                return;

            int resourceHash = resources.GetHashCode();
            if (!_ValuesCache.ContainsKey(resourceHash))
            {
                return;
            }

            foreach (ParameterInfo param in Params)
            {
                if (_ValuesCache[resourceHash].ContainsKey(param.ParameterType) && _ValuesCache[resourceHash][param.ParameterType].ContainsKey(param.Name))
                {
                    param.ParameterValue = _ValuesCache[resourceHash][param.ParameterType][param.Name];
                }
            }
        }

        internal void GetParamValues(object resources, ref ActionInfo act)
        {
            if (resources == null)
                return;

            int resourceHash = resources.GetHashCode();
            if (!_ValuesCache.ContainsKey(resourceHash))
            {
                return;
            }

            foreach (ParameterInfo param in act.ActionParameters)
            {
                if (_ValuesCache[resourceHash].ContainsKey(param.ParameterType) && _ValuesCache[resourceHash][param.ParameterType].ContainsKey(param.Name))
                {
                    param.ParameterValue = _ValuesCache[resourceHash][param.ParameterType][param.Name];
                }
            }
        }

        internal void GetParamValues(object resources, ref ObservableCollection<ActionInfo> actList)
        {

            if (resources == null)
                return;

            // Need indexing here too!
            for (int i = 0; i < actList.Count; i++)
            {
                ActionInfo item = actList[i];
                GetParamValues(resources, ref item);
                actList[i] = item;
            }
        }

        internal void SetSelection(object resources, ActionInfo act)
        {
            if (resources == null)
                return;

            int resourceHash = resources.GetHashCode();
            // A null act stores a null code, which GetSelection later reports as no selection.
            var selection = act?.ActionCode;
            if (!_SelectionCache.ContainsKey(resourceHash))
            {
                _SelectionCache.Add(resourceHash, selection);
            }
            else
            {
                _SelectionCache[resourceHash] = selection;
            }
        }

        internal void GetSelection(object resources, ObservableCollection<ActionInfo> actList, ref ActionInfo act)
        {
            // act is cleared first, so every early return reports no selection.
            act = null;

            if (resources == null)
                return;

            int resourceHash = resources.GetHashCode();

            if (!_SelectionCache.ContainsKey(resourceHash))
            {
                return;
            }

            if (_SelectionCache[resourceHash].HasValue)
            {
                // First throws InvalidOperationException when no action in actList has the stored
                // code.
                act = actList.First((x) => { return x.ActionCode == _SelectionCache[resourceHash].Value; });
            }

        }

        #endregion

        #region Private Member

        private readonly Dictionary<int, Dictionary<ParameterType, Dictionary<string, object>>>
            _ValuesCache = new Dictionary<int, Dictionary<ParameterType, Dictionary<string, object>>>();

        private readonly Dictionary<int, ActionCode.Code?> _SelectionCache = new Dictionary<int, ActionCode.Code?>();

        #endregion
    }
}
