/*
 * Relays debug messages to one static, process-wide event. Output raises OnImexDebugOutput with
 * the message, level, category and line-break flag; WriteLine and Write only fix that flag to true
 * or false. With no subscriber, every message is dropped.
 */
namespace ImexNET
{
    public class IMEXDebug
    {
        public delegate void DebugOutputEventHandler(string Message, ImexDebugLevel dbgLevel, ImexDebugCategory category, bool lineBreak);
        public static event DebugOutputEventHandler OnImexDebugOutput;
        
        public static void Output(string Message, ImexDebugLevel dbgLevel = ImexDebugLevel.Medium, ImexDebugCategory category = ImexDebugCategory.Information, bool lineBreak = true)
        {
            // Raising an event with no handlers would throw NullReferenceException, so the message
            // is skipped instead.
            if (OnImexDebugOutput != null)
            {
                OnImexDebugOutput(Message, dbgLevel, category, lineBreak);
            }
        }

        public static void WriteLine(string Message, ImexDebugLevel dbgLevel = ImexDebugLevel.Medium, ImexDebugCategory category = ImexDebugCategory.Information)
        {
            IMEXDebug.Output(Message, dbgLevel, category, true);
           
        }

        public static void Write(string Message, ImexDebugLevel dbgLevel = ImexDebugLevel.Medium, ImexDebugCategory category = ImexDebugCategory.Information)
        {
            IMEXDebug.Output(Message, dbgLevel, category, false);
        }
    }


}
