/*
 * Event arguments that carry one ConfigControlType, set once by the constructor and exposed as a
 * readonly field.
 */
using System;

namespace Ellevia.GSharedUtilitiesNET
{
    public class ConfigControlChangeEventArgs : EventArgs
    {
        public readonly ConfigControlType ControlType;

        public ConfigControlChangeEventArgs(ConfigControlType controlType)
        {
            ControlType = controlType;
        }
    }
}
