/*
 * Copies typed parameter values between the managed actions and the native action objects through
 * one shared value block, TElleviaActValue. Each SetParameter overload returns at once on null,
 * fills only the members its parameter kind uses, and hands the block to the library through Set.
 * Each getter asks the library for one kind through Get, returns null when the action does not
 * hold the parameter, and otherwise builds a managed value. Strings handed in stay pinned only
 * while the library call runs, and strings read back are copied out at once.
 */
using System;
using System.Collections.Generic;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.Actions;

/// <summary>
/// Moves the typed values of the managed actions into and out of the native action objects
/// (ToNativeAction and FromNativeAction of every action use these). A null value is a parameter
/// the action does not carry; reading a parameter the action does not hold gives null.
/// </summary>
internal partial class Module1
{
    // Parameter kinds of the action library.
    private const int ptBoolean = 1, ptInt32 = 2, ptInt64 = 3, ptFloat = 4, ptString = 5, ptDateTime = 6,
        ptGuid = 7, ptEventType = 8, ptMediaChannel = 9, ptResource = 10, ptRect = 11, ptVideoResultDataSet = 12;

    /// <summary>
    /// Creates the native action of the managed action's code, with its action properties.
    /// </summary>
    internal static unsafe ElleviaPLC.CElleviaAction* CreateNativeAction(ElleviaAction action)
    {
        // The action code picks which native action is created; null means no action, and then no
        // properties are set.
        ElleviaPLC.CElleviaAction* nativeAction = ElleviaAct_CreateByCode((int)action.ActionCode);
        if (nativeAction != null && action.Properties != null)
        {
            foreach (KeyValuePair<string, string> property in action.Properties)
            {
                // A null property value is passed as an empty string. Both strings stay pinned
                // only inside this block, so the pointers are good just for the SetActionProperty
                // call.
                fixed (char* key = property.Key, value = property.Value ?? String.Empty)
                {
                    SetActionProperty(nativeAction, key, value);
                }
            }
        }
        return nativeAction;
    }

    /// <summary>
    /// True when the native action holds the given action code.
    /// </summary>
    internal static unsafe bool IsAction(ElleviaPLC.CElleviaAction* nativeAction, GCoreActionCode code)
    {
        // A null action gives false without calling into the library.
        return nativeAction != null && ElleviaAct_GetActionCode(nativeAction) == (int)code;
    }

    /// <summary>
    /// Pins the name for the duration of the native call; the parameter kind in type tells the
    /// library which members of value to read.
    /// </summary>
    private static unsafe void Set(ElleviaPLC.CElleviaAction* a, string name, int type, ElleviaPLC.TElleviaActValue* value)
    {
        fixed (char* n = name)
        {
            ElleviaAct_SetParameter(a, n, type, value);
        }
    }

    /// <summary>
    /// Returns the library's answer, which is false when the action does not hold the parameter;
    /// the value block is only meaningful when this returns true.
    /// </summary>
    private static unsafe bool Get(ElleviaPLC.CElleviaAction* a, string name, int type, ElleviaPLC.TElleviaActValue* value)
    {
        fixed (char* n = name)
        {
            return ElleviaAct_GetParameter(a, n, type, value);
        }
    }

    internal static unsafe void SetParameter(ElleviaPLC.CElleviaAction* a, string name, bool? v)
    {
        if (v == null) return;
        ElleviaPLC.TElleviaActValue value = new ElleviaPLC.TElleviaActValue();
        // Booleans travel as 1 or 0 in the 64-bit Int member.
        value.Int = v.Value ? 1 : 0;
        Set(a, name, ptBoolean, &value);
    }

    internal static unsafe void SetParameter(ElleviaPLC.CElleviaAction* a, string name, int? v)
    {
        if (v == null) return;
        ElleviaPLC.TElleviaActValue value = new ElleviaPLC.TElleviaActValue();
        value.Int = v.Value;
        Set(a, name, ptInt32, &value);
    }

    internal static unsafe void SetParameter(ElleviaPLC.CElleviaAction* a, string name, long? v)
    {
        if (v == null) return;
        ElleviaPLC.TElleviaActValue value = new ElleviaPLC.TElleviaActValue();
        // Int64 values share the Int member with Int32 values; only the kind constant tells them
        // apart.
        value.Int = v.Value;
        Set(a, name, ptInt64, &value);
    }

    internal static unsafe void SetParameter(ElleviaPLC.CElleviaAction* a, string name, double? v)
    {
        if (v == null) return;
        ElleviaPLC.TElleviaActValue value = new ElleviaPLC.TElleviaActValue();
        value.Float = v.Value;
        Set(a, name, ptFloat, &value);
    }

    internal static unsafe void SetParameter(ElleviaPLC.CElleviaAction* a, string name, string v)
    {
        if (v == null) return;
        ElleviaPLC.TElleviaActValue value = new ElleviaPLC.TElleviaActValue();
        // The text pointer in value is valid only inside this fixed block, so Set must be called
        // within it.
        fixed (char* text = v)
        {
            value.Text = text;
            Set(a, name, ptString, &value);
        }
    }

    internal static unsafe void SetParameter(ElleviaPLC.CElleviaAction* a, string name, DateTimeOffset? v)
    {
        if (v == null) return;
        ElleviaPLC.TElleviaActValue value = new ElleviaPLC.TElleviaActValue();
        long time;
        // The library's time word is built in a local long and passed as-is through Int.
        ConstructDateTime((GLib.TGLibDateTime*)&time, v.Value);
        value.Int = time;
        Set(a, name, ptDateTime, &value);
    }

    internal static unsafe void SetParameter(ElleviaPLC.CElleviaAction* a, string name, Guid? v)
    {
        if (v == null) return;
        ElleviaPLC.TElleviaActValue value = new ElleviaPLC.TElleviaActValue();
        value.Guid = v.Value;
        Set(a, name, ptGuid, &value);
    }

    internal static unsafe void SetParameter(ElleviaPLC.CElleviaAction* a, string name, ElleviaEventTypeID v)
    {
        if (v == null) return;
        ElleviaPLC.TElleviaActValue value = new ElleviaPLC.TElleviaActValue();
        // An event type carries its ID in Int and its name in Text; a null name is sent as an
        // empty string.
        value.Int = v.EventTypeID;
        fixed (char* text = v.EventName ?? String.Empty)
        {
            value.Text = text;
            Set(a, name, ptEventType, &value);
        }
    }

    internal static unsafe void SetParameter(ElleviaPLC.CElleviaAction* a, string name, ElleviaMediaChannelID v)
    {
        if (v == null) return;
        ElleviaPLC.TElleviaActValue value = new ElleviaPLC.TElleviaActValue();
        value.Int = v.ChannelID;
        // A media channel uses Int for the channel ID and Int2 for the global number.
        value.Int2 = v.GlobalNo;
        fixed (char* text = v.ChannelName ?? String.Empty)
        {
            value.Text = text;
            Set(a, name, ptMediaChannel, &value);
        }
    }

    internal static unsafe void SetParameter(ElleviaPLC.CElleviaAction* a, string name, ElleviaResourceID v)
    {
        if (v == null) return;
        ElleviaPLC.TElleviaActValue value = new ElleviaPLC.TElleviaActValue();
        value.Guid = v.ResourceID;
        fixed (char* text = v.ResourceName ?? String.Empty)
        {
            value.Text = text;
            Set(a, name, ptResource, &value);
        }
    }

    internal static unsafe void SetParameter(ElleviaPLC.CElleviaAction* a, string name, ElleviaRect v)
    {
        if (v == null) return;
        ElleviaPLC.TElleviaActValue value = new ElleviaPLC.TElleviaActValue();
        value.Left = v.Left;
        value.Top = v.Top;
        value.Right = v.Right;
        value.Bottom = v.Bottom;
        Set(a, name, ptRect, &value);
    }

    internal static unsafe void SetParameter(ElleviaPLC.CElleviaAction* a, string name, ElleviaVideoResultData[] v)
    {
        if (v == null) return;
        ElleviaPLC.TElleviaActValue value = new ElleviaPLC.TElleviaActValue();
        // The elements are allocated on the stack. For an empty array the length is 0, so Int2
        // becomes 0 and no texts are allocated.
        ElleviaPLC.TPlcVideoResultData* items = stackalloc ElleviaPLC.TPlcVideoResultData[v.Length];
        IntPtr[] texts = new IntPtr[v.Length];
        try
        {
            for (int i = 0; i < v.Length; i++)
            {
                // A missing rectangle is sent as a default ElleviaRect.
                ElleviaRect rect = v[i].Rect ?? new ElleviaRect();
                items[i].Left = rect.Left;
                items[i].Top = rect.Top;
                items[i].Right = rect.Right;
                items[i].Bottom = rect.Bottom;
                items[i].Color = v[i].Color;
                // Each text is copied to unmanaged memory so its pointer can sit in a stack
                // element. The copies are released in the finally block, so they exist only while
                // Set runs.
                texts[i] = System.Runtime.InteropServices.Marshal.StringToHGlobalUni(v[i].Text ?? String.Empty);
                items[i].Text = (char*)texts[i];
            }
            value.Items = items;
            // Int2 carries the element count that goes with the Items pointer.
            value.Int2 = v.Length;
            Set(a, name, ptVideoResultDataSet, &value);
        }
        finally
        {
            foreach (IntPtr text in texts)
                System.Runtime.InteropServices.Marshal.FreeHGlobal(text);
        }
    }

    internal static unsafe bool? GetBoolean(ElleviaPLC.CElleviaAction* a, string name)
    {
        ElleviaPLC.TElleviaActValue value;
        if (!Get(a, name, ptBoolean, &value)) return null;
        // Any nonzero Int reads as true.
        return value.Int != 0;
    }

    internal static unsafe int? GetInt32(ElleviaPLC.CElleviaAction* a, string name)
    {
        ElleviaPLC.TElleviaActValue value;
        if (!Get(a, name, ptInt32, &value)) return null;
        // The value comes back in the 64-bit Int member and is narrowed to 32 bits.
        return (int)value.Int;
    }

    internal static unsafe long? GetInt64(ElleviaPLC.CElleviaAction* a, string name)
    {
        ElleviaPLC.TElleviaActValue value;
        if (!Get(a, name, ptInt64, &value)) return null;
        return value.Int;
    }

    internal static unsafe double? GetDouble(ElleviaPLC.CElleviaAction* a, string name)
    {
        ElleviaPLC.TElleviaActValue value;
        if (!Get(a, name, ptFloat, &value)) return null;
        return value.Float;
    }

    internal static unsafe string GetString(ElleviaPLC.CElleviaAction* a, string name)
    {
        ElleviaPLC.TElleviaActValue value;
        if (!Get(a, name, ptString, &value)) return null;
        // The text points into the native action, so it is copied into a managed string here to
        // outlive it.
        return new string(value.Text);
    }

    internal static unsafe DateTimeOffset? GetDateTime(ElleviaPLC.CElleviaAction* a, string name)
    {
        ElleviaPLC.TElleviaActValue value;
        if (!Get(a, name, ptDateTime, &value)) return null;
        // The word holds UTC milliseconds in its low 48 bits and a signed bias in minutes in its
        // top 16 bits.
        long time = value.Int;
        long milliseconds = GetMilliseconds((GLib.TGLibDateTime*)&time);
        // The arithmetic shift keeps the sign of the bias. For example, a bias of -60 gives an
        // offset of +60 minutes, so the result reads as UTC+01:00.
        short bias = (short)(time >> 48);
        // Milliseconds times 10000 gives 100-nanosecond ticks, which FromFileTimeUtc counts from
        // 1601. The instant is then shown in the offset taken from the bias.
        return new DateTimeOffset(DateTime.FromFileTimeUtc(milliseconds * 10000L)).ToOffset(TimeSpan.FromMinutes(-bias));
    }

    internal static unsafe Guid? GetGuid(ElleviaPLC.CElleviaAction* a, string name)
    {
        ElleviaPLC.TElleviaActValue value;
        if (!Get(a, name, ptGuid, &value)) return null;
        return value.Guid;
    }

    internal static unsafe ElleviaEventTypeID GetEventType(ElleviaPLC.CElleviaAction* a, string name)
    {
        ElleviaPLC.TElleviaActValue value;
        if (!Get(a, name, ptEventType, &value)) return null;
        // The event name is copied out of the native action together with the ID.
        return new ElleviaEventTypeID(value.Int, new string(value.Text));
    }

    internal static unsafe ElleviaMediaChannelID GetMediaChannel(ElleviaPLC.CElleviaAction* a, string name)
    {
        ElleviaPLC.TElleviaActValue value;
        if (!Get(a, name, ptMediaChannel, &value)) return null;
        return new ElleviaMediaChannelID(value.Int, value.Int2, new string(value.Text));
    }

    internal static unsafe ElleviaDigitalContactID GetDigitalContact(ElleviaPLC.CElleviaAction* a, string name)
    {
        ElleviaPLC.TElleviaActValue value;
        if (!Get(a, name, ptMediaChannel, &value)) return null;
        // Reads the parameter with the media channel kind and builds a digital contact ID from the
        // same three members: Int, Int2 and Text.
        return new ElleviaDigitalContactID(value.Int, value.Int2, new string(value.Text));
    }

    internal static unsafe ElleviaResourceID GetResource(ElleviaPLC.CElleviaAction* a, string name)
    {
        ElleviaPLC.TElleviaActValue value;
        if (!Get(a, name, ptResource, &value)) return null;
        return new ElleviaResourceID(value.Guid, new string(value.Text));
    }

    internal static unsafe ElleviaRect GetRect(ElleviaPLC.CElleviaAction* a, string name)
    {
        ElleviaPLC.TElleviaActValue value;
        if (!Get(a, name, ptRect, &value)) return null;
        return new ElleviaRect(value.Left, value.Top, value.Right, value.Bottom);
    }

    internal static unsafe ElleviaVideoResultData[] GetVideoResultDataSet(ElleviaPLC.CElleviaAction* a, string name)
    {
        ElleviaPLC.TElleviaActValue value;
        if (!Get(a, name, ptVideoResultDataSet, &value)) return null;
        // Int2 gives the element count, and Items points to that many elements inside the native
        // action.
        ElleviaVideoResultData[] result = new ElleviaVideoResultData[value.Int2];
        for (int i = 0; i < result.Length; i++)
        {
            ElleviaPLC.TPlcVideoResultData* item = value.Items + i;
            // Each element's rectangle, color and text are copied into new managed objects, so the
            // result does not depend on the action staying alive.
            result[i] = new ElleviaVideoResultData(new ElleviaRect(item->Left, item->Top, item->Right, item->Bottom), item->Color, new string(item->Text));
        }
        return result;
    }
}
