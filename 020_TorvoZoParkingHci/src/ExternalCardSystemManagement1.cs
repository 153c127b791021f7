/*
 * Sends whitelist and blacklist updates for external card systems. Each Clear or Set method wraps
 * one message in a Dialog and calls Execute(10000), and no events are raised. The Add helpers
 * build a list one entry at a time by copying an interface's fields into a new concrete entry, and
 * the Convert helpers turn that ArrayList into the typed array the Set methods take. A caller
 * therefore adds entries, converts the list, then calls Set.
 */
namespace TorvoZo.Parking.Hci
{
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;

    [
        ClassInterface(ClassInterfaceType.None),
        ComVisible(false),
        Guid("CD46C699-B6CE-4a11-BEBD-100AF4825EFF")
    ]
    public sealed class ExternalCardSystemManagement1 : MessageGroup, IExternalCardSystemManagement1
    {
        internal ExternalCardSystemManagement1(Facility facility) :
            base(facility, MessageGroupType.ExternalCardSystemManagement, 1)
        {
        }

        public void ClearWhitelist()
        {
            // Sends ClearWhitelist1 without parameters.
            Dialog dialog = new Dialog(this, new ClearWhitelist1());

            dialog.Execute(10000);
        }

        public void SetWhitelist(Whitelist1[] whitelist)
        {
            // The array goes to SetWhitelist1 as given; nothing here checks it for null or empty.
            Dialog dialog = new Dialog(this, new SetWhitelist1(whitelist));

            dialog.Execute(10000);
        }

        public void SetWhitelistInfo(WhitelistInfo1[] whitelistInfo)
        {
            Dialog dialog = new Dialog(this, new SetWhitelistInfo1(whitelistInfo));

            dialog.Execute(10000);
        }

        public ArrayList AddWhitelist(ArrayList al, IWhitelist1 iwl)
        {
            // A new Whitelist1 is built from the four properties as they read now and appended.
            // The same list instance is returned, changed in place, so calls can be chained.
            al.Add(new Whitelist1(iwl.Command, iwl.CardSystem, iwl.SerialNumber, iwl.ArticleCode));
            return al;
        }

        public Whitelist1[] ConvertArrylistToWhitelist(ArrayList al)
        {
            // ToArray(typeof(Whitelist1)) raises InvalidCastException if any element is not a
            // Whitelist1, for example a WhitelistInfo1 added to the same list. An empty list gives
            // an empty array.
            return (Whitelist1[])al.ToArray(typeof(Whitelist1));
        }

        public ArrayList AddWhitelistInfo(ArrayList al, IWhitelistInfo1 iwl)
        {
            // Appends a new WhitelistInfo1 built from five properties and returns the same list.
            al.Add(new WhitelistInfo1(iwl.Command, iwl.CardSystem, iwl.SerialNumber, iwl.Information, iwl.Value));
            return al;
        }

        public WhitelistInfo1[] ConvertArrylistToWhitelistInfo(ArrayList al)
        {
            // Every element must be a WhitelistInfo1, or InvalidCastException is raised.
            return (WhitelistInfo1[])al.ToArray(typeof(WhitelistInfo1));
        }

        public void ClearBlacklist()
        {
            // Sends ClearBlacklist1 without parameters.
            Dialog dialog = new Dialog(this, new ClearBlacklist1());

            dialog.Execute(10000);
        }

        public void SetBlacklist(Blacklist1[] blacklist)
        {
            // The array goes to SetBlacklist1 as given.
            Dialog dialog = new Dialog(this, new SetBlacklist1(blacklist));

            dialog.Execute(10000);
        }

        public void SetBlacklistInfo(BlacklistInfo1[] blacklistInfo)
        {
            Dialog dialog = new Dialog(this, new SetBlacklistInfo1(blacklistInfo));

            dialog.Execute(10000);
        }

        public ArrayList AddBlacklist(ArrayList al, IBlacklist1 ibl)
        {
            // Copies nine properties, TretmentType included under that name, into a new Blacklist1
            // and returns the same list.
            al.Add(new Blacklist1(ibl.Command, ibl.CardSystem, ibl.SerialNumber, ibl.TretmentType, ibl.BlockedAsOf, ibl.BlockedUntil, ibl.ViewText, ibl.Displaytext1, ibl.Displaytext2));
            return al;
        }

        public Blacklist1[] ConvertArrylistToBlacklist(ArrayList al)
        {
            // Every element must be a Blacklist1, or InvalidCastException is raised.
            return (Blacklist1[])al.ToArray(typeof(Blacklist1));
        }

        public ArrayList AddBlacklistInfo(ArrayList al, IBlacklistInfo1 iblinfo)
        {
            // Appends a new BlacklistInfo1 built from five properties and returns the same list.
            al.Add(new BlacklistInfo1(iblinfo.Command, iblinfo.CardSystem, iblinfo.SerialNumber, iblinfo.Information, iblinfo.Value));
            return al;
        }

        public BlacklistInfo1[] ConvertArrylistToBlacklistInfo(ArrayList al)
        {
            // Every element must be a BlacklistInfo1, or InvalidCastException is raised.
            return (BlacklistInfo1[])al.ToArray(typeof(BlacklistInfo1));
        }    
    }
}
