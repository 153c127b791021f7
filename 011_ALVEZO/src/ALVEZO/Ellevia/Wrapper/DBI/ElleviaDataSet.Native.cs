/*
 * Wraps a native data set created on a server. The SQL text is either set beforehand or passed to
 * Open; the query is then opened and closed through the stored handle, and FieldByName looks up a
 * field of the opened query by a table-qualified or plain name. Every call after the constructor
 * uses the handle the constructor stored.
 */
using System;
using System.Text;
using Ellevia;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    /// <summary>
    /// Native half of a data set: an SQL query on the video database, whose rows a data packet fetches.
    /// </summary>
    public partial class ElleviaDataSet
    {
        public unsafe ElleviaDataSet(ElleviaServerBase Server)
        {
            m_NativeElleviaDataSetHandle = Module1.ElleviaDataSet_Create(Server.NativeServerHandle);
            // A null handle means creation failed, so the library's last DBI error is raised
            // instead of leaving an unusable object.
            if (m_NativeElleviaDataSetHandle == null)
            {
                Module1.RaiseLastDbiError();
            }
        }

        public unsafe void SetSQLStatement(string SQLStatement)
        {
            fixed (char* s = SQLStatement)
            {
                Module1.SetSqlStatement(m_NativeElleviaDataSetHandle, s);
            }
        }

        public unsafe void Open()
        {
            Module1.OpenDataSet(m_NativeElleviaDataSetHandle, 0);
        }

        public unsafe void Open(string SQLStatement)
        {
            fixed (char* s = SQLStatement)
            {
                Module1.OpenDataSet(m_NativeElleviaDataSetHandle, s, 0);
            }
        }

        public unsafe void Close()
        {
            Module1.CloseDataSet(m_NativeElleviaDataSetHandle);
        }

        /// <summary>
        /// The field with this name ("Table.Field" or "Field") of the opened query.
        /// </summary>
        public unsafe ElleviaSQLFieldDef FieldByName(string Name)
        {
            // Splits at the first dot only: "Cameras.Name" gives table "Cameras" and field "Name";
            // "Name" gives an empty table; "a.b.c" gives table "a" and field "b.c".
            int dot = Name.IndexOf('.');
            // Both parts are sent as NUL-terminated UTF-8.
            byte[] table = Encoding.UTF8.GetBytes((dot < 0 ? "" : Name.Substring(0, dot)) + "\0");
            byte[] field = Encoding.UTF8.GetBytes((dot < 0 ? Name : Name.Substring(dot + 1)) + "\0");
            TSQLFieldDef def;
            fixed (byte* t = table, f = field)
            {
                Module1.FindDataSetField(Module1.ElleviaDataSet_FieldDefs(m_NativeElleviaDataSetHandle), &def, (sbyte*)t, (sbyte*)f);
            }
            return new ElleviaSQLFieldDef { Name = new string(def.Name), FieldIndex = def.FieldIndex, Width = def.Width };
        }
    }
}
