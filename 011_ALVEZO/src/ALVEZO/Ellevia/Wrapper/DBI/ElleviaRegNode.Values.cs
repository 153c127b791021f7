/*
 * Provides the basic value and sub-node calls of the registry node wrapper, built on Module1's
 * native functions and the handle m_NativeElleviaRegNodeHandle. Names and paths pass through
 * WithName as zero-terminated UTF-8. A native node pointer becomes a new ElleviaRegNode wrapper,
 * and a null pointer gives null in Wrap and FindSubNode. All integer-like values share one native
 * 64-bit read and one 64-bit write that carries a kind code per CLR type. Failures of the value
 * calls go to Module1.RaiseLastDbiError, and strings are read in two calls: a length probe, then a
 * fill.
 */
using System;
using System.Text;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    /// <summary>
    /// Value and sub-node access of a registry node.
    /// </summary>
    public partial class ElleviaRegNode
    {
        /// <summary>Runs Call with the name as zero-terminated UTF-8.</summary>
        internal static unsafe T WithName<T>(string Name, Func<IntPtr, T> Call)
        {
            // A null name counts as empty, and the appended "\0" is the terminator: "Ab" becomes
            // the bytes 41 62 00.
            byte[] bytes = Encoding.UTF8.GetBytes((Name ?? "") + "\0");
            // The bytes stay pinned only while Call runs, so native code must not keep the pointer
            // afterwards.
            fixed (byte* p = bytes)
            {
                return Call(new IntPtr(p));
            }
        }

        internal static unsafe ElleviaRegNode Wrap(global::Ellevia.TElleviaRegNode* Node)
        {
            return Node == null ? null : new ElleviaRegNode(Node);
        }

        public unsafe string Name
        {
            get
            {
                // A 512-char stack buffer; the returned length decides how many chars become the
                // name.
                char* text = stackalloc char[512];
                int length = Module1.ElleviaRegNode_Name(m_NativeElleviaRegNodeHandle, text, 512);
                return new string(text, 0, length);
            }
        }

        public unsafe Guid NodeID
        {
            get
            {
                _GUID id;
                // The native GUID struct is reinterpreted in place as System.Guid, which relies on
                // both having the same 16-byte layout.
                Module1.GetNodeId(m_NativeElleviaRegNodeHandle, &id);
                return *(Guid*)&id;
            }
        }

        public unsafe ElleviaRegNode FindSubNode(string Path)
        {
            // The pattern test checks the returned pointer inside one expression; a zero pointer
            // means not found and gives null.
            return WithName(Path, p => new IntPtr(Module1.ElleviaRegNode_FindSubNode(m_NativeElleviaRegNodeHandle, (sbyte*)p))) is IntPtr n && n != IntPtr.Zero
                ? new ElleviaRegNode((global::Ellevia.TElleviaRegNode*)n) : null;
        }

        /// <summary>Finds the sub-node, or creates it when Create is set.</summary>
        public ElleviaRegNode GetSubNode(string Name, bool Create)
        {
            // Lookup comes first, so an existing node is never created again; a missing node is
            // created only when Create is set.
            return FindSubNode(Name) ?? (Create ? CreateSubNode(Name) : null);
        }

        public ElleviaRegNode GetSubNode(string Name)
        {
            return GetSubNode(Name, false);
        }

        public unsafe ElleviaRegNode CreateSubNode(string Name)
        {
            return new ElleviaRegNode((global::Ellevia.TElleviaRegNode*)WithName(Name, p => new IntPtr(Module1.ElleviaRegNode_CreateSubNode(m_NativeElleviaRegNodeHandle, (sbyte*)p))));
        }

        /// <summary>Creates a sub-node named after a new GUID.</summary>
        public ElleviaRegNode CreateSubNodeAutoName()
        {
            // The "B" format gives a braced name of 32 hex digits in 8-4-4-4-12 groups.
            return CreateSubNode(Guid.NewGuid().ToString("B"));
        }

        public bool SubNodeExists(string Name)
        {
            return FindSubNode(Name) != null;
        }

        public unsafe int SubNodeCount => (int)Module1.ElleviaRegNode_SubNodeCount(m_NativeElleviaRegNodeHandle);

        public unsafe ElleviaRegNode SubNodeByIndex(int Index)
        {
            // Index is cast to uint without a check, so -1 becomes 4294967295.
            return Wrap(Module1.ElleviaRegNode_SubNodeByIndex(m_NativeElleviaRegNodeHandle, (uint)Index));
        }

        public unsafe bool DeleteSubNode(string Name)
        {
            return WithName(Name, p => Module1.ElleviaRegNode_DeleteSubNode(m_NativeElleviaRegNodeHandle, (sbyte*)p));
        }

        public unsafe bool ValueExists(string ValueName)
        {
            return WithName(ValueName, p => Module1.ElleviaRegNode_ValueExists(m_NativeElleviaRegNodeHandle, (sbyte*)p));
        }

        public unsafe bool DeleteValue(string ValueName)
        {
            return WithName(ValueName, p => Module1.ElleviaRegNode_DeleteValue(m_NativeElleviaRegNodeHandle, (sbyte*)p));
        }

        /// <summary>
        /// Every integer read goes through the native 64-bit read, and the narrower readers below
        /// cast the result. ReadInt32 keeps the low 32 bits, so 4294967297 reads as 1, and ReadBool
        /// treats any non-zero value as true.
        /// </summary>
        private unsafe long ReadInteger(string ValueName)
        {
            long* value = stackalloc long[1];
            if (!WithName(ValueName, p => Module1.ElleviaRegNode_ReadInt64(m_NativeElleviaRegNodeHandle, (sbyte*)p, value)))
            {
                Module1.RaiseLastDbiError();
            }
            return *value;
        }

        /// <summary>
        /// Kind tells the native side which type to store, as the wrappers below pass it: 1 bool, 2
        /// Int32, 3 Int64, 4 UInt32.
        /// </summary>
        private unsafe void WriteInteger(string ValueName, long Value, int Kind)
        {
            if (!WithName(ValueName, p => Module1.ElleviaRegNode_WriteInt64(m_NativeElleviaRegNodeHandle, (sbyte*)p, Value, Kind)))
            {
                Module1.RaiseLastDbiError();
            }
        }

        public bool ReadBool(string ValueName) => ReadInteger(ValueName) != 0;
        public int ReadInt32(string ValueName) => (int)ReadInteger(ValueName);
        public uint ReadUInt32(string ValueName) => (uint)ReadInteger(ValueName);
        public long ReadInt64(string ValueName) => ReadInteger(ValueName);
        public void WriteBool(string ValueName, bool Value) => WriteInteger(ValueName, Value ? 1 : 0, 1);
        public void WriteInt32(string ValueName, int Value) => WriteInteger(ValueName, Value, 2);
        public void WriteInt64(string ValueName, long Value) => WriteInteger(ValueName, Value, 3);
        /// <summary>
        /// The uint widens to long without a sign change, so 4294967295 stays positive.
        /// </summary>
        public void WriteUInt32(string ValueName, uint Value) => WriteInteger(ValueName, Value, 4);

        public unsafe double ReadDouble(string ValueName)
        {
            double* value = stackalloc double[1];
            if (!WithName(ValueName, p => Module1.ElleviaRegNode_ReadDouble(m_NativeElleviaRegNodeHandle, (sbyte*)p, value)))
            {
                Module1.RaiseLastDbiError();
            }
            return *value;
        }

        public unsafe void WriteDouble(string ValueName, double Value)
        {
            if (!WithName(ValueName, p => Module1.ElleviaRegNode_WriteDouble(m_NativeElleviaRegNodeHandle, (sbyte*)p, Value)))
            {
                Module1.RaiseLastDbiError();
            }
        }

        public unsafe string ReadString(string ValueName)
        {
            // This probe passes a null buffer to get only the length; a negative length signals
            // failure.
            int length = WithName(ValueName, p => Module1.ElleviaRegNode_ReadString(m_NativeElleviaRegNodeHandle, (sbyte*)p, null, 0));
            if (length < 0)
            {
                Module1.RaiseLastDbiError();
            }
            // One extra char leaves room for the terminator the native side writes; the result is
            // cut back to length chars.
            char[] text = new char[length + 1];
            fixed (char* t = text)
            {
                char* target = t;
                WithName(ValueName, p => Module1.ElleviaRegNode_ReadString(m_NativeElleviaRegNodeHandle, (sbyte*)p, target, length + 1));
            }
            return new string(text, 0, length);
        }

        public string ReadWideString(string ValueName) => ReadString(ValueName);

        public unsafe void WriteString(string ValueName, string Value)
        {
            // A null value is written as an empty string; the pinned string gives a pointer to its
            // first char.
            fixed (char* v = Value ?? "")
            {
                char* value = v;
                if (!WithName(ValueName, p => Module1.ElleviaRegNode_WriteString(m_NativeElleviaRegNodeHandle, (sbyte*)p, value)))
                {
                    Module1.RaiseLastDbiError();
                }
            }
        }

        public void WriteWideString(string ValueName, string Value) => WriteString(ValueName, Value);
    }
}
