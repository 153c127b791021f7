// Stand-in for the Outlook interop assembly (not served by a registry): the members that part 017
// calls to prepare a mail. It behaves as a machine on which Outlook is not installed: creating the
// application fails as a COM class that is not registered does.
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlItemType
    {
        olMailItem = 0,
    }

    public enum OlAttachmentType
    {
        olByValue = 1,
    }

    public class Application
    {
        const int REGDB_E_CLASSNOTREG = unchecked((int)0x80040154);

        public Application()
        {
            throw new COMException("Outlook is not installed (class not registered).", REGDB_E_CLASSNOTREG);
        }

        public MailItem CreateItem(OlItemType ItemType)
        {
            throw new COMException("Outlook is not installed (class not registered).", REGDB_E_CLASSNOTREG);
        }
    }

    public interface MailItem
    {
        string To { get; set; }
        string Subject { get; set; }
        string Body { get; set; }
        Attachments Attachments { get; }
        Inspector GetInspector { get; }
    }

    public interface Attachments
    {
        object Add(object Source, object Type, object Position, object DisplayName);
    }

    public interface Inspector
    {
        void Activate();
    }
}
