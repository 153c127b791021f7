/*
 * Enumerations shared across GLib: variant type codes, write and element-selection modes, module
 * lifecycle states, and the size kind passed to ISingleDataBuffer.Size.
 */
using System.Security.Cryptography;

namespace GLib
{
    /// <summary>
    /// Values are explicit, so each code keeps a fixed int; vtInvalid is -1, outside the 0 to 19
    /// range of valid codes.
    /// </summary>
    public enum VariantTypes : int
    {
        vtBool = 0,
        vtChar = 1,
        vtUChar = 2,
        vtSChar = 3,
        vtInt16 = 4,
        vtUInt16 = 5,
        vtUInt32 = 6,
        vtInt32 = 7,
        vtInt64 = 8,
        vtFloat = 9,
        vtDouble = 10,
        vtString = 11,
        vtWString = 12,
        vtBinaryData = 13,
        vtBlobPtr = 14,
        vtFileTime = 15,
        vtGLibTime = 16,
        vtRefPointer = 17,
        vtGUID = 18,
        vtLong = 19,
        vtInvalid = -1
    }


    public enum WriteMode
    {
        WriteNew,
        AppendOrWriteNew,
        AppendIfExist
    }
    public enum WhichElement
    {
        First,
        Last,
        All
    }

    public enum ModuleState
    {
        ModuleStateStarting,
        ModuleStateRunning,
        ModuleStateStopping,
        ModuleStateStopped,
        ModuleStateError,
        ModuleStateCrash,
        /// <summary>
        /// Set to -1 so it cannot clash with the implicit values 0 through 5 of the other states.
        /// </summary>
        ModuleStateUndefined = -1,
    }

    public enum SizeType
    {
        CurrentDataSize,
		BytesLeftForReading 
    }
}
