using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;

namespace DeepClean
{
    /// <summary>
    /// The computers that Remote Desktop Connection connected to: its list of them (the MRU values
    /// of Terminal Server Client\Default), a key for each with the user name used (Servers) and the
    /// settings of the last connection (the hidden Default.rdp in the user's documents).
    /// </summary>
    public class WinRemoteDesktopScanner : Scanner
    {
        private const string Key = @"Software\Microsoft\Terminal Server Client";

        public WinRemoteDesktopScanner() : base("Remote Desktop Connection", "mstsc")
        {
        }

        public override string ToString()
        {
            return "Remote Desktop: Connection History";
        }

        protected override IEnumerable<IItem> FindItems()
        {
            return RegistryValueItem.Find(Registry.CurrentUser, Key + @"\Default")
                .Concat<IItem>(RegistryKeyItem.Find(Registry.CurrentUser, Key + @"\Servers"))
                .Concat(WindowsPlaces.Folder(Environment.SpecialFolder.MyDocuments).SelectMany(folder => FileScanner.SearchFiles(folder, "Default.rdp", false)));
        }
    }
}
