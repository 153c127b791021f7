/*
 * Adds six string parameter checks to the inherited range set; each hands a field name, the value
 * and two fixed bounds to the inherited Check and returns its result.
 */
namespace TorvoZo.Parking.Hci
{
    internal class ParameterRanges5 : ParameterRanges4
    {
        #region Public interface

        /// <summary>
        /// These checks are virtual, so a derived range set can override one to change its bounds.
        /// </summary>
        internal virtual string Telephone(string value)
        {
            return Check("Telephone", value, 1, 15);
        }

        internal virtual string EMail(string value)
        {
            return Check("EMail", value, 1, 40);
        }

        internal virtual string Remarks2(string value)
        {
            return Check("Remarks2", value, 1, 25);
        }

        internal virtual string Remarks3(string value)
        {
            return Check("Remarks3", value, 1, 25);
        }

        internal virtual string DisplayText1(string value)
        {
            return Check("DisplayText1", value, 1, 16);
        }

        internal virtual string DisplayText2(string value)
        {
            return Check("DisplayText2", value, 1, 16);
        }
        #endregion

        #region Construction/Destruction
        public ParameterRanges5()
        {
        }
        #endregion
        #region Data members

        /// <summary>
        /// This single shared instance is created once when the class is first used, so callers
        /// need not construct their own.
        /// </summary>
        internal static readonly ParameterRanges5 Ranges = new ParameterRanges5();

        #endregion
    }
}
