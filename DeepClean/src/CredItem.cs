/*
 * Wraps one stored Windows credential as a cleanup item; it describes itself with the credential's
 * text and deletes it through the credential API.
 */
using System;
using System.ComponentModel;
using System.Data.SQLite;
using Microsoft.Win32;

#pragma warning disable 162

namespace DeepClean
{
    public class CredItem : IItem
    {
        private Win32.Credential cred;
        private bool exclude;
        private bool deleted;
        private int imageIndex;

        public CredItem(Win32.Credential cred)
        {
            this.cred = cred;
        }

        /// <summary>
        /// Always reports a zero size, whatever the credential holds.
        /// </summary>
        public Size Size { get { return new Size(0); } }

        public bool IsExcluded { get { return exclude; } set { exclude = value; } }

        public bool IsDeleted { get { return deleted; } set { deleted = value; } }

        public string Description { get { return cred.ToString(); } }

        public int ImageIndex { get { return imageIndex;} set {imageIndex = value;} }

        public bool DeleteTarget(bool wipeFreeSpace)
        {
            // Deletes by target name and type; deleted is set to the call's success result and
            // that same value is returned.
            return deleted = Win32.CredDelete(cred.TargetName, cred.Type, 0);
        }
    }
}
