namespace ALVEZO.Ellevia.PLC
{
    /// <summary>
    /// Helpers on <see cref="ParameterType"/>.
    /// </summary>
    public static class ParameterTypeExtensions
    {
        /// <summary>
        /// An enum parameter is a 32-bit number whose flag names one of the enumerations
        /// (ParameterFlag.Enum and above).
        /// </summary>
        public static bool IsEnumType(this ParameterType parameterType, ParameterFlag parameterFlag)
        {
            return parameterType == ParameterType.Numeric32Bit && parameterFlag >= ParameterFlag.Enum;
        }
    }
}
