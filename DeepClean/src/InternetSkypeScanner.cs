using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DeepClean
{
    /// <summary>
    /// The history of Skype in the folder of each account in Skype's folder in roaming application
    /// data: in its main.db database the messages, chats, calls, file transfers, voicemails and
    /// text messages with the conversations they belong to (the contacts and the account stay), and
    /// the chatsync folder of its chats' copies.
    /// </summary>
    public class InternetSkypeScanner : Scanner
    {
        public InternetSkypeScanner() : base("Skype", "Skype")
        {
        }

        public override string ToString()
        {
            return AppName + ": Chat and Call History";
        }

        protected override IEnumerable<IItem> FindItems()
        {
            return Browsers.Folders(Applications.Folder(Environment.SpecialFolder.ApplicationData, "Skype"), "*").SelectMany(account =>
                DatabaseRowsItem.FindAll(Path.Combine(account, "main.db"), "Messages", "Chats", "ChatMembers", "Conversations", "Participants",
                    "Calls", "CallMembers", "Transfers", "Voicemails", "SMSes")
                .Concat<IItem>(FileScanner.SearchFiles(Path.Combine(account, "chatsync"), "*", true)));
        }
    }
}
