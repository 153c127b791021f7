using System.Text;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    public partial class ElleviaLiveStream
    {
        /// <summary>
        /// Sends an XML command (UTF-16) to the stream's device processor and waits for its XML answer.
        /// </summary>
        public unsafe void SendSynchDSPCommandXML(string XMLCommand, out string XMLResult)
        {
            byte[] request = Encoding.Unicode.GetBytes((XMLCommand ?? "") + "\0");
            void* answer = null;
            uint answerSize = 0;
            fixed (byte* r = request)
            {
                Module1.SendSynchDspCommand(m_NativeLiveStreamHandle, r, (uint)request.Length, &answer, &answerSize);
            }
            XMLResult = answer != null ? new string((char*)answer, 0, (int)(answerSize / 2)).TrimEnd('\0') : string.Empty;
        }
    }
}
