using System;
using System.Runtime.InteropServices;

/// <summary>
/// The native run-time helpers that the C++/CLI glue of this part calls (allocation, BSTRs,
/// the GLib date-time word, vector element moves), written for this machine.
/// </summary>
internal partial class Module1
{
    // Values the start-up code copies into place (InitializeGlobalA to D).
    internal static int mv, mz, nb, nc, zw, zy, aaa, aab;

    /// <summary>Operator new: a block of the given size.</summary>
    internal static unsafe void* @new(ulong _Size)
    {
        return Marshal.AllocHGlobal(new IntPtr((long)Math.Max(_Size, 1UL))).ToPointer();
    }

    /// <summary>Allocation of large (4096 bytes or more) blocks.</summary>
    internal static unsafe void* AllocateLargeBlock(ulong _Bytes)
    {
        return @new(_Bytes);
    }

    internal static unsafe void* memmove(void* _Dst, void* _Src, ulong _Size)
    {
        Buffer.MemoryCopy(_Src, _Dst, _Size, _Size);
        return _Dst;
    }

    internal static unsafe void __ExceptionPtrDestroy(void* _Ptr)
    {
    }

    internal static unsafe void __ExceptionPtrCopy(void* _Dst, void* _Src)
    {
        Buffer.MemoryCopy(_Src, _Dst, 16, 16);
    }

    /// <summary>Reports a failed native call by the function's name.</summary>
    internal static unsafe void ReportFailedCall(sbyte* functionName)
    {
        throw new InvalidOperationException(new string(functionName) + " failed");
    }

    /// <summary>Destroys a GLib exception (it holds no native resources).</summary>
    internal static unsafe void DestroyGLibException(GLib.GLibException* e)
    {
    }

    /// <summary>
    /// Stores a GLib date-time word: the low 48 bits are the UTC milliseconds since 1601, the
    /// top 16 bits the signed bias in minutes.
    /// </summary>
    internal static unsafe void StoreDateTime(GLib.TGLibDateTime* e, long Milliseconds, short ATZBias)
    {
        *(long*)e = (Milliseconds & 0xFFFFFFFFFFFF) | ((long)ATZBias << 48);
    }

    // BSTR: a 4-byte byte count before the characters, and a terminating zero.
    internal static unsafe char* SysAllocStringByteLen(sbyte* psz, uint len)
    {
        byte* block = (byte*)Marshal.AllocHGlobal((int)len + 6).ToPointer();
        *(uint*)block = len;
        if (psz != null)
            Buffer.MemoryCopy(psz, block + 4, len, len);
        else
            for (uint i = 0; i < len; i++) block[4 + i] = 0;
        block[4 + len] = 0;
        block[5 + len] = 0;
        return (char*)(block + 4);
    }

    internal static unsafe char* SysAllocString(char* psz)
    {
        uint length = 0;
        while (psz[length] != '\0') length++;
        return SysAllocStringByteLen((sbyte*)psz, length * 2);
    }

    internal static unsafe uint SysStringByteLen(char* bstr)
    {
        return bstr == null ? 0 : *((uint*)bstr - 1);
    }

    internal static unsafe void SysFreeString(char* bstr)
    {
        if (bstr != null)
            Marshal.FreeHGlobal(new IntPtr((byte*)bstr - 4));
    }

    // std::vector<TPlcVideoResultData>: first, last and end pointers; elements own their text.
    internal static unsafe void DestroyVideoResult(ElleviaPLC.TPlcVideoResultData* _Ptr)
    {
        if (_Ptr->Text != null)
        {
            Marshal.FreeHGlobal(new IntPtr(_Ptr->Text));
            _Ptr->Text = null;
        }
    }

    internal static unsafe void CopyVideoResult(ElleviaPLC.TPlcVideoResultData* _Ptr, ElleviaPLC.TPlcVideoResultData* _Src)
    {
        *_Ptr = *_Src;
        _Ptr->Text = _Src->Text == null ? null : (char*)Marshal.StringToHGlobalUni(new string(_Src->Text)).ToPointer();
    }

    internal static unsafe void DestroyVideoResultRange(ElleviaPLC.TPlcVideoResultData* _First, ElleviaPLC.TPlcVideoResultData* _Last, std.VideoResultAllocator* _Al)
    {
        for (; _First != _Last; _First++)
            DestroyVideoResult(_First);
    }

    internal static unsafe ElleviaPLC.TPlcVideoResultData* MoveVideoResultRange(ElleviaPLC.TPlcVideoResultData* _First, ElleviaPLC.TPlcVideoResultData* _Last, ElleviaPLC.TPlcVideoResultData* _Dest, std.VideoResultAllocator* _Al)
    {
        for (; _First != _Last; _First++, _Dest++)
        {
            *_Dest = *_First;
            _First->Text = null;
        }
        return _Dest;
    }

    internal static unsafe void FreeVideoResultVector(std.VideoResultVector* e)
    {
        ElleviaPLC.TPlcVideoResultData** v = (ElleviaPLC.TPlcVideoResultData**)e;
        if (v[0] != null)
        {
            DestroyVideoResultRange(v[0], v[1], (std.VideoResultAllocator*)e);
            Marshal.FreeHGlobal(new IntPtr(v[0]));
        }
        v[0] = v[1] = v[2] = null;
    }

    // std::vector<ActionEventDescriptionDescriptor>: 72-byte elements moved as plain blocks.
    internal static unsafe void CopyDescriptor(ActionEventDescriptionDescriptor* _Ptr, ActionEventDescriptionDescriptor* _Src)
    {
        *_Ptr = *_Src;
    }

    internal static unsafe void DestroyDescriptor(ActionEventDescriptionDescriptor* _Ptr, uint _Flags)
    {
    }

    internal static unsafe ActionEventDescriptionDescriptor* MoveDescriptorRange(ActionEventDescriptionDescriptor* _First, ActionEventDescriptionDescriptor* _Last, ActionEventDescriptionDescriptor* _Dest, std.DescriptorAllocator* _Al)
    {
        for (; _First != _Last; _First++, _Dest++)
            *_Dest = *_First;
        return _Dest;
    }

    internal static unsafe void PushBackDescriptor(std.DescriptorVector* e, ActionEventDescriptionDescriptor* _Val)
    {
        ActionEventDescriptionDescriptor** v = (ActionEventDescriptionDescriptor**)e;
        long count = v[0] == null ? 0 : v[1] - v[0];
        long capacity = v[0] == null ? 0 : v[2] - v[0];
        if (count == capacity)
        {
            long newCapacity = capacity == 0 ? 4 : capacity * 2;
            ActionEventDescriptionDescriptor* block = (ActionEventDescriptionDescriptor*)@new((ulong)(newCapacity * 72));
            MoveDescriptorRange(v[0], v[1], block, (std.DescriptorAllocator*)e);
            if (v[0] != null)
                Marshal.FreeHGlobal(new IntPtr(v[0]));
            v[0] = block;
            v[1] = block + count;
            v[2] = block + newCapacity;
        }
        CopyDescriptor(v[1], _Val);
        v[1]++;
    }

    internal static unsafe void FreeDescriptorVector(std.DescriptorVector* e)
    {
        ActionEventDescriptionDescriptor** v = (ActionEventDescriptionDescriptor**)e;
        if (v[0] != null)
            Marshal.FreeHGlobal(new IntPtr(v[0]));
        v[0] = v[1] = v[2] = null;
    }
}
