using Ellevia;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    /// <summary>
    /// A registry on no connection: filled from a file that SaveFile wrote, or from a branch of
    /// another registry (as part 010's SimulatedManager builds its setup, hardware and streaming
    /// registries).
    /// </summary>
    public partial class ElleviaRegistry
    {
        public unsafe ElleviaRegistry()
        {
            m_NativeElleviaRegistryHandle = Module1.ElleviaRegistry_Create(null);
            if (m_NativeElleviaRegistryHandle == null)
            {
                Module1.RaiseLastDbiError();
            }
            finalize = true;
        }

        public void LoadFile(string FileName, out long RegistryType)
        {
            LoadFile(FileName, out uint type);
            RegistryType = type;
        }

        /// <summary>Copies the branch at Path ('/'-separated) into Clone, at the same path.</summary>
        public unsafe void Clone(ElleviaRegistry Clone, string Path)
        {
            fixed (char* p = Path)
            {
                Module1.CloneRegistryByPath(m_NativeElleviaRegistryHandle, Clone.m_NativeElleviaRegistryHandle, p);
            }
        }
    }
}
