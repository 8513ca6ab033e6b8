/*
 * Scans registry class, file-extension, ID and shell entries for references that no longer
 * resolve, and reports each problem through a finding callback while a log callback receives each
 * key visited. Refresh is the only entry point: it hands each root key to one of three scanners,
 * then runs ScanMiscellaneous, and each scanner closes the key it was given. The scanners share
 * the private Is...Registered helpers, which look a name up as a child of several base keys and
 * treat any exception as "not registered". Listeners must be attached through the Add... methods
 * before Refresh runs, because both callbacks are invoked directly during the scan. The results
 * depend on Mutual's file, icon and ignore-list checks.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using Setup;

  public sealed class RegistryCleaner3 : ComponentBase
  {
    /// <summary>
    /// Invoked with a key path or a label for each key or value examined; attached and detached
    /// only through the compare-and-swap loops below.
    /// </summary>
    private RegistryCleaner3.LogHandler logHandler;
    /// <summary>
    /// Invoked once per problem found, with a category text, the key path, a value name (empty when
    /// the whole key is meant) and a location.
    /// </summary>
    private RegistryCleaner3.FindingHandler findingHandler;

    /// <summary>
    /// Adds a handler without a lock. The loop retries until no other thread has replaced the field
    /// between the read and the exchange.
    /// </summary>
    public void AddLogListener(RegistryCleaner3.LogHandler handler)
    {
      // Snapshot of the field; Delegate.Combine returns the other argument when one side is null,
      // so the first listener added simply becomes the field.
      RegistryCleaner3.LogHandler current = logHandler;
      RegistryCleaner3.LogHandler previous;
      RegistryCleaner3.LogHandler combined;
      do
      {
        previous = current;
        combined = (RegistryCleaner3.LogHandler) System.Delegate.Combine(previous, handler);
        // CompareExchange stores combined only if the field still equals previous, and it returns
        // the value it found. Example: this thread reads null, another thread stores h1, and the
        // exchange then returns h1, not null, so the loop runs again and combines h1 with handler.
        current = System.Threading.Interlocked.CompareExchange<RegistryCleaner3.LogHandler>(ref logHandler, combined, previous);
      }
      while (!((object) current == (object) previous));
    }

    /// <summary>
    /// Same retry loop as AddLogListener. Delegate.Remove takes out the last occurrence of handler,
    /// and a handler that was never added leaves the list unchanged.
    /// </summary>
    public void RemoveLogListener(RegistryCleaner3.LogHandler handler)
    {
      RegistryCleaner3.LogHandler current = logHandler;
      RegistryCleaner3.LogHandler previous;
      RegistryCleaner3.LogHandler remaining;
      do
      {
        previous = current;
        // Removing the only listener yields null, which is stored as the new field value.
        remaining = (RegistryCleaner3.LogHandler) System.Delegate.Remove(previous, handler);
        current = System.Threading.Interlocked.CompareExchange<RegistryCleaner3.LogHandler>(ref logHandler, remaining, previous);
      }
      while (!((object) current == (object) previous));
    }

    /// <summary>
    /// Same lock-free combine loop as AddLogListener, applied to the finding callback field.
    /// </summary>
    public void AddFindingListener(RegistryCleaner3.FindingHandler handler)
    {
      RegistryCleaner3.FindingHandler current = findingHandler;
      RegistryCleaner3.FindingHandler previous;
      RegistryCleaner3.FindingHandler combined;
      do
      {
        previous = current;
        combined = (RegistryCleaner3.FindingHandler) System.Delegate.Combine(previous, handler);
        current = System.Threading.Interlocked.CompareExchange<RegistryCleaner3.FindingHandler>(ref findingHandler, combined, previous);
      }
      while (!((object) current == (object) previous));
    }

    /// <summary>
    /// Same lock-free remove loop as RemoveLogListener, applied to the finding callback field.
    /// </summary>
    public void RemoveFindingListener(RegistryCleaner3.FindingHandler handler)
    {
      RegistryCleaner3.FindingHandler current = findingHandler;
      RegistryCleaner3.FindingHandler previous;
      RegistryCleaner3.FindingHandler remaining;
      do
      {
        previous = current;
        remaining = (RegistryCleaner3.FindingHandler) System.Delegate.Remove(previous, handler);
        current = System.Threading.Interlocked.CompareExchange<RegistryCleaner3.FindingHandler>(ref findingHandler, remaining, previous);
      }
      while (!((object) current == (object) previous));
    }

    /// <summary>
    /// Display text comes from localized resources.
    /// </summary>
    public override string GetText() => ResourceStrings.LocalizedString018();

    /// <summary>
    /// The internal name comes from the string resolver and is not localized.
    /// </summary>
    public override string GetName() => StringResolver.ResolveString(-1703048223);

    /// <summary>
    /// Runs every scan in a fixed order: class keys, then file extensions, then ID keys, then the
    /// miscellaneous checks. On a 64-bit system each of the first three groups gets three more
    /// roots.
    /// </summary>
    public override void Refresh()
    {
      try
      {
        // OpenSubKey returns null for a missing path. Each scanner returns at once on null, so an
        // absent root is skipped without error.
        this.ScanClassKeys(Registry.ClassesRoot.OpenSubKey(StringResolver.ResolveString(-1703048435)));
        this.ScanClassKeys(Registry.LocalMachine.OpenSubKey(StringResolver.ResolveString(-1703048447)));
        this.ScanClassKeys(Registry.CurrentUser.OpenSubKey(StringResolver.ResolveString(-1703048447)));
        // Only on a 64-bit OS are the additional paths opened and scanned, each with the same
        // scanner as the three calls above.
        if (Mutual.Is64BitOS)
        {
          this.ScanClassKeys(Registry.ClassesRoot.OpenSubKey(StringResolver.ResolveString(-1703048410)));
          this.ScanClassKeys(Registry.LocalMachine.OpenSubKey(StringResolver.ResolveString(-1703048370)));
          this.ScanClassKeys(Registry.CurrentUser.OpenSubKey(StringResolver.ResolveString(-1703048370)));
        }
        // The classes root itself is passed here, not a subkey of it, so its direct children are
        // walked as extensions and class names.
        this.ScanFileExtensions(Registry.ClassesRoot);
        this.ScanFileExtensions(Registry.LocalMachine.OpenSubKey(StringResolver.ResolveString(-1703048345)));
        this.ScanFileExtensions(Registry.CurrentUser.OpenSubKey(StringResolver.ResolveString(-1703048345)));
        if (Mutual.Is64BitOS)
        {
          this.ScanFileExtensions(Registry.ClassesRoot.OpenSubKey(StringResolver.ResolveString(-1703048562)));
          this.ScanFileExtensions(Registry.LocalMachine.OpenSubKey(StringResolver.ResolveString(-1703048520)));
          this.ScanFileExtensions(Registry.CurrentUser.OpenSubKey(StringResolver.ResolveString(-1703048520)));
        }
        // The same three roots scanned by the class-key pass are opened at different subpaths, so
        // each root is visited once per group.
        this.ScanClsidKeys(Registry.ClassesRoot.OpenSubKey(StringResolver.ResolveString(-1703048485)));
        this.ScanClsidKeys(Registry.LocalMachine.OpenSubKey(StringResolver.ResolveString(-1703048497)));
        this.ScanClsidKeys(Registry.CurrentUser.OpenSubKey(StringResolver.ResolveString(-1703048497)));
        if (Mutual.Is64BitOS)
        {
          this.ScanClsidKeys(Registry.ClassesRoot.OpenSubKey(StringResolver.ResolveString(-1703048468)));
          this.ScanClsidKeys(Registry.LocalMachine.OpenSubKey(StringResolver.ResolveString(-1703048684)));
          this.ScanClsidKeys(Registry.CurrentUser.OpenSubKey(StringResolver.ResolveString(-1703048684)));
        }
        // ScanMiscellaneous has no catch of its own, so an exception from it ends up in the
        // handlers below.
        this.ScanMiscellaneous();
      }
      catch (System.Security.SecurityException)
      {
        // A permission failure ends the scan at once, without logging, and skips every scan not
        // yet reached.
        return;
      }
      catch (System.Exception ex)
      {
        // Any other exception is logged and printed, and it also ends the remaining scans, because
        // the catch sits outside all the calls.
        Logger.WriteErrorLog(String.Format(StringResolver.ResolveString(-1703048651), (object) ex.Message), 0);
        Console.WriteLine(ex.Message);
      }
    }

    /// <summary>
    /// Walks each child of classesKey and checks a referenced value, an icon path and two command
    /// paths, then closes classesKey. The caller hands over the key, so it must not be used after
    /// this call.
    /// </summary>
    private void ScanClassKeys(RegistryKey classesKey)
    {
      // A missing root opened by Refresh arrives here as null.
      if (classesKey == null) 
          return;

      {
          // Status text is the root's full name between two resolved strings.
          this.GetMainForm().SetStatus(StringResolver.ResolveString(-1703048670) + classesKey.Name + StringResolver.ResolveString(-1703048622));
       
          // The outer catch covers a failure to list the children; the inner one isolates a single
          // child.
          try
          {
              foreach (string subKeyName in classesKey.GetSubKeyNames())
              {
                  // Per-child catch, so one unreadable child is logged and the loop moves on to
                  // the next name.
                  try
                  {
                      // This subkey and the child keys opened below sit in using blocks.
                      using (RegistryKey subKey = classesKey.OpenSubKey(subKeyName))

                    do
                    {
                        // The do { } while (false) runs exactly once; each break leaves the block
                        // and skips the remaining checks for this child only.
                        if (subKey == null)
                            break;

                        // One log call per child opened.
                        this.logHandler(subKey.ToString());
                        // The value is read with "as string", so a value of a non-string type
                        // becomes null and is not checked.
                        string progId = subKey.GetValue(StringResolver.ResolveString(-1703048485)) as string;

                        // Reported only when the value is present and IsProgIdRegistered finds no
                        // matching child under any of its base keys.
                        if (!string.IsNullOrEmpty(progId) && !IsProgIdRegistered(progId))
                            this.findingHandler(ResourceStrings.LocalizedString017(), subKey.ToString(), StringResolver.ResolveString(-1703048485), FileLocation.System);

                        // The default value of this child key is treated as an icon path.
                        using (RegistryKey defaultIcon = subKey.OpenSubKey(StringResolver.ResolveString(-1703048587)))
                        {
                            if (null != defaultIcon)
                            {
                                string iconPath = defaultIcon.GetValue(string.Empty) as string;
                                // Three conditions must all hold before reporting: the path is
                                // non-empty, the icon is not found, and the path is not on the
                                // exclusion ignore list.
                                if (!string.IsNullOrEmpty(iconPath) && !Mutual.IconExists(iconPath, SettingsStore.GetExclusionList(), SettingsStore.GetScanRemovableMedia()) && !Mutual.IsOnIgnoreList(iconPath, SettingsStore.GetExclusionList()))
                                        this.findingHandler(ResourceStrings.LocalizedString030(), string.Format(ResourceStrings.LocalizedString014(), subKey), string.Empty, FileLocation.System);
                            }
                        }

                        // The default value of this child is checked as a file path.
                        using (RegistryKey shellOpen = subKey.OpenSubKey(StringResolver.ResolveString(-1703048601)))
                        {
                            if (null != shellOpen)
                            {
                                string openTarget = shellOpen.GetValue(string.Empty) as string;

                                if (!string.IsNullOrEmpty(openTarget))
                                {
                                    // A missing file is reported against the child key's path,
                                    // with an empty value name.
                                    if (!Mutual.FileExists(openTarget, SettingsStore.GetExclusionList(), SettingsStore.GetScanRemovableMedia()))
                                        findingHandler(ResourceStrings.LocalizedString015(), shellOpen.ToString(), string.Empty, FileLocation.System);
                                }
                                shellOpen.Close();
                            }
                        }

                        // Last check for the child: the default value of this child is treated as
                        // a command line.
                        using (RegistryKey shellOpenCommand = subKey.OpenSubKey(StringResolver.ResolveString(-1703047790)))
                        {
                            if (null != shellOpenCommand)
                            {
                                string command = shellOpenCommand.GetValue(string.Empty) as string;
                                if (!string.IsNullOrEmpty(command))
                                {
                                    // A command containing none of the four resolved substrings
                                    // ends the checks for this child without a finding.
                                    if (!command.Contains(StringResolver.ResolveString(-1703047745)) && !command.Contains(StringResolver.ResolveString(-1703047762)) && !command.Contains(StringResolver.ResolveString(-1703047716)) && !command.Contains(StringResolver.ResolveString(-1703047727)))
                                        break;
                                    // From here, each passing check ends the checks for this child
                                    // without a finding; only a command that fails all three is
                                    // reported.
                                    if (Mutual.FileExists(command, SettingsStore.GetExclusionList(), SettingsStore.GetScanRemovableMedia()))
                                        break;

                                    // This check and the next use the child's name, not the
                                    // command text.
                                    if (Mutual.FileExistsInHKLM(subKeyName, SettingsStore.GetExclusionList(), SettingsStore.GetScanRemovableMedia()))
                                        break;

                                    if (Mutual.InProc32_FileWithoutPath(subKeyName))
                                        break;

                                    // Reached only when the command contains one of the substrings
                                    // and all three existence checks returned false.
                                    findingHandler(ResourceStrings.LocalizedString016(), shellOpenCommand.ToString(), string.Empty, FileLocation.System);
                                }
                            }
                        }
                    }
                    while (false);
                   
                  }
                  catch (System.Exception ex)
                  {
                    // Logs with the same format string used by every catch in this class.
                    Logger.WriteErrorLog(string.Format(StringResolver.ResolveString(-1703048651), (object) ex.Message), 0);
                    Console.WriteLine(ex.Message);
                  }
                }
              }
              catch (System.Exception ex)
              {
               // Reached when listing the children fails; the close below still runs because this
               // catch absorbs the exception.
               Logger.WriteErrorLog(string.Format(StringResolver.ResolveString(-1703048651), (object) ex.Message), 0);
              Console.WriteLine(ex.Message);
              }

              // Closes the key taken over from Refresh.
              classesKey.Close();
          }
        }


        /// <summary>
        /// Opens each child under clsidRoot, records and logs its path, and reports a child whose
        /// referenced value names an unregistered entry. The finally block closes clsidRoot in
        /// every case, including when listing the children fails.
        /// </summary>
        private void ScanClsidKeys(RegistryKey clsidRoot)
        {
              // Returns before the try, so a null key never reaches the finally block.
              if (clsidRoot == null) 
                  return;

                this.GetMainForm().SetStatus(StringResolver.ResolveString(-1703048670) + clsidRoot.Name + StringResolver.ResolveString(-1703047737));
      
            try
            {
                // Each child opens within its own try, so a failure on one name is logged and the
                // next is still read.
                foreach (string strClsId in clsidRoot.GetSubKeyNames())
                {
                    try
                    {
                        using (RegistryKey registryKey = clsidRoot.OpenSubKey(strClsId))
                        {
                            if (null != registryKey)
                            {
                                string regKey = registryKey.ToString();

                                // Items stops growing once it holds more than 100 entries: at
                                // Count 100 one more is added, and from 101 on none are.
                                if (Items.Count <= 100)
                                    Items.Add(regKey);

                                this.logHandler(regKey);

                                // Read through the same resolved value name as in ScanClassKeys,
                                // and likewise null when it is not a string.
                                string progId = registryKey.GetValue(StringResolver.ResolveString(-1703048485)) as string;

                                // Unlike the class-key finding, this one carries an empty value
                                // name.
                                if (!string.IsNullOrEmpty(progId) && !IsProgIdRegistered(progId))
                                    findingHandler(ResourceStrings.LocalizedString010(), registryKey.ToString(), string.Empty, FileLocation.System);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Logs the failure for this one child; the loop carries on.
                        Logger.WriteErrorLog(string.Format(StringResolver.ResolveString(-1703048651), (object) ex.Message), 0);
                        Console.WriteLine(ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteErrorLog(string.Format(StringResolver.ResolveString(-1703048651), (object) ex.Message), 0);
                Console.WriteLine(ex.Message);
            }
            finally
            {
                // Runs whether the loop finished or threw, so the key handed over by Refresh is
                // always closed.
                clsidRoot.Close();
            }
        }
        

        /// <summary>
        /// Sorts each child of classesKey into one of two kinds. Names starting with '.' are
        /// checked through their default value; any other name is checked for a missing icon and an
        /// unregistered referenced ID. Every child of either kind is then reported if it has no
        /// values and no subkeys.
        /// </summary>
        private void ScanFileExtensions(RegistryKey classesKey)
        {
            if (classesKey == null) 
                return;

            this.GetMainForm().SetStatus(StringResolver.ResolveString(-1703048670) + classesKey.Name + StringResolver.ResolveString(-1703047702));
      
            try
            {
                // Children whose names contain any of three resolved substrings are skipped
                // entirely, with no Items entry and no log call.
                foreach (string subKeyName in classesKey.GetSubKeyNames())
                {
                    if (!(subKeyName.Contains(StringResolver.ResolveString(-1703047923)) || subKeyName.Contains(StringResolver.ResolveString(-1703047880)) || subKeyName.Contains(StringResolver.ResolveString(-1703047889))))
                    {
                        try
                        {
                            // Same cap as in ScanClsidKeys: adding stops once Items holds more
                            // than 100 entries.
                            if (Items.Count <= 100)
                                Items.Add(subKeyName);

                            // Logs the parent key's name, so the same text repeats once per child.
                            this.logHandler(classesKey.Name);

                            // One exact name is recorded and logged but gets none of the checks
                            // below, including the empty-key check.
                            if (subKeyName == StringResolver.ResolveString(-1703047902))
                                continue;

                            // An empty name would make the index throw; the per-child catch would
                            // log that and move on.
                            if (subKeyName[0] == '.')
                            {
                                using (RegistryKey registryKey = classesKey.OpenSubKey(subKeyName))
                                {
                                    if (registryKey != null)
                                    {
                                        // For an extension, the default value names a component,
                                        // looked up by IsComponentRegistered.
                                        string fileName = registryKey.GetValue(string.Empty) as string;
                                        if (!string.IsNullOrEmpty(fileName) && !this.IsComponentRegistered(fileName))
                                            this.findingHandler(ResourceStrings.LocalizedString013(), registryKey.ToString(), string.Empty, FileLocation.System);
                                    }
                                }
                            }
                            else
                            {
                                // The child path is built from the same localized format that
                                // ScanClassKeys uses for its icon finding text.
                                using (RegistryKey compWithStr = classesKey.OpenSubKey(string.Format(ResourceStrings.LocalizedString014(), subKeyName)))
                                {
                                    if (compWithStr != null)
                                    {
                                        string iconPath = compWithStr.GetValue(string.Empty) as string;

                                        // Reported only if the icon is missing and the path is not
                                        // on the ignore list; the two checks are nested here
                                        // rather than joined.
                                        if (!string.IsNullOrEmpty(iconPath) && !Mutual.IconExists(iconPath, SettingsStore.GetExclusionList(), SettingsStore.GetScanRemovableMedia()))
                                        {
                                            if (!(Mutual.IsOnIgnoreList(iconPath, SettingsStore.GetExclusionList())))
                                                findingHandler(ResourceStrings.LocalizedString030(), compWithStr.Name, string.Empty, FileLocation.System);
                                        }
                                    }
                                }

                                // A second formatted child path whose default value is looked up
                                // as an ID by IsClsidRegistered.
                                using (RegistryKey optOtherStr = classesKey.OpenSubKey(string.Format(StringResolver.ResolveString(-1703047846), subKeyName)))
                                {
                                    if (optOtherStr != null)
                                    {
                                        string clsid = optOtherStr.GetValue(string.Empty) as string;
                                        // This finding passes the parent name as the key path and
                                        // the child name as the value name.
                                        if (!string.IsNullOrEmpty(clsid) && !this.IsClsidRegistered(clsid))
                                            findingHandler(ResourceStrings.LocalizedString012(), classesKey.Name, subKeyName, FileLocation.System);
                                    }
                                }
                            }

                            // The child is opened again for this check, which applies to both
                            // extension and class names.
                            using (RegistryKey getKey = classesKey.OpenSubKey(subKeyName))
                            {
                                // A key counts as empty only when it has no values and no subkeys;
                                // such a key is reported by its full name.
                                if (getKey != null && getKey.ValueCount <= 0 && getKey.SubKeyCount <= 0)
                                    findingHandler(ResourceStrings.LocalizedString011(), getKey.Name, string.Empty, FileLocation.System);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Per-child failure: logged, then the next name is processed.
                            Logger.WriteErrorLog(string.Format(StringResolver.ResolveString(-1703048651), (object) ex.Message), 0);
                            Console.WriteLine(ex.Message);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteErrorLog(string.Format(StringResolver.ResolveString(-1703048651), (object) ex.Message), 0);
                Console.WriteLine(ex.Message);
            }
            finally
            {
                // Closes the handed-over key even when listing its children failed.
                classesKey.Close();
            }
        }

        /// <summary>
        /// Runs four fixed checks in order, each on a key opened under the local machine or the
        /// current user: subkeys as IDs, value names as IDs, shell entries, and user extensions.
        /// None of them has a catch, so an exception here ends Refresh's remaining work.
        /// </summary>
        private void ScanMiscellaneous()
        {
            // Each using block sets its own status text before testing for null, so the status
            // changes even when the key is missing.
            using(RegistryKey registryKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(StringResolver.ResolveString(-1703047862)))
            {
                this.GetMainForm().SetStatus(StringResolver.ResolveString(-1703048006));
                if (registryKey != null)
                {
                    foreach (string clsid in registryKey.GetSubKeyNames())
                    {
                        
                        // Each subkey name is itself treated as an ID and checked through
                        // IsClsidRegistered.
                        var validateKey = registryKey.OpenSubKey(clsid);

                        if (validateKey == null)
                            continue;

                        this.logHandler(validateKey.ToString());

                        // The check uses the subkey name, not a value read from the key.
                        if (!this.IsClsidRegistered(clsid))
                            this.findingHandler(ResourceStrings.LocalizedString012(), validateKey.ToString(), string.Empty, FileLocation.System);
                        validateKey.Close();
                    }
                }
            }

            // Second check: here the IDs are value names, not subkeys.
            using(RegistryKey registryKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(StringResolver.ResolveString(-1703047996)))
            {
                this.GetMainForm().SetStatus(StringResolver.ResolveString(-1703048169));
                if (registryKey != null)
                {
                    // GetValueNames can include an empty name for a default value; that name is
                    // passed on to IsClsidValid like any other.
                    foreach (string clsid in registryKey.GetValueNames())
                    {

                        this.logHandler(StringResolver.ResolveString(-1703048156) + clsid);

                        // The finding's category comes from the string resolver rather than the
                        // localized resources, and the value name is the ID.
                        if (!this.IsClsidValid(clsid))
                            findingHandler(StringResolver.ResolveString(-1703048102), registryKey.ToString(), clsid, FileLocation.System);
                    }
                }
            }

            // Third check: each subkey is handed to CheckShellKey and then closed.
            using (RegistryKey registryKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(StringResolver.ResolveString(-1703048128)))
            {
                this.GetMainForm().SetStatus(StringResolver.ResolveString(-1703047282));

                if (registryKey != null)
                {
                    foreach (string str in registryKey.GetSubKeyNames())
                    {
                        // The pattern match drops children that fail to open, leaving only
                        // non-null keys.
                        if (registryKey.OpenSubKey(str) is RegistryKey shlkeyK)
                        {
                            this.logHandler(shlkeyK.ToString());
                            // CheckShellKey catches only SecurityException; any other exception
                            // passes through here to Refresh.
                            this.CheckShellKey(shlkeyK);
                            shlkeyK.Close();
                        }
                    }
                }
            }

            // Fourth check, on the current user's hive.
            using (RegistryKey registryKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(StringResolver.ResolveString(-1703047203)))
            {
                this.GetMainForm().SetStatus(StringResolver.ResolveString(-1703047393));
           

                // Leaves the method; this is the last block, so no later check is skipped.
                if (registryKey == null)
                    return;

                foreach (string strkeyKeys in registryKey.GetSubKeyNames())
                {
                    // Only keys that start with a dot are opened.
                    if (strkeyKeys[0] == '.' && registryKey.OpenSubKey(strkeyKeys) is RegistryKey usrkeyK)
                    {
                        this.logHandler(usrkeyK.ToString());
                        this.CheckUserExtension(usrkeyK);
                        usrkeyK.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Reports an extension key that names neither a registered component nor a registered
        /// application, unless a particular child key exists, in which case it is left alone.
        /// </summary>
        private void CheckUserExtension(RegistryKey ext)
        {
            // The mere existence of this child ends the check without a finding; its contents are
            // not read.
            using (RegistryKey registryKey = ext.OpenSubKey(StringResolver.ResolveString(-1703047381)))
            {
                if (registryKey != null)
                    return;
            }

            // Both flags start false and are only ever set to true, so any single registered entry
            // is enough to avoid a finding.
            bool hasRegisteredComponent = false;
            bool hasRegisteredApplication = false;

            using (RegistryKey registryKey = ext.OpenSubKey(StringResolver.ResolveString(-1703047340)))
            {
                if (registryKey != null)
                {
                    // In this child, the value names themselves are taken as component names.
                    foreach (string name in registryKey.GetValueNames())
                    {
                        if (this.IsComponentRegistered(name))
                            hasRegisteredComponent = true;
                    }
                }
            }

            using (RegistryKey registryKey1 = ext.OpenSubKey(StringResolver.ResolveString(-1703047358)))
            {
                if (registryKey1 != null)
                {
                    foreach (string name in registryKey1.GetValueNames())
                    {
                        // Here each value's data is used instead, with one resolved name skipped.
                        // Non-string data becomes null, and IsApplicationRegistered returns false
                        // for that case.
                        if (!(name == StringResolver.ResolveString(-1703047315)) && this.IsApplicationRegistered(registryKey1.GetValue(name) as string))
                            hasRegisteredApplication = true;
                    }
                }
            }

            // The non-short-circuit | makes no difference here, because both flags are already
            // computed.
            if (!(hasRegisteredComponent | hasRegisteredApplication))
                findingHandler(ResourceStrings.LocalizedString019(), ext.ToString(), string.Empty, FileLocation.System);
        }

        /// <summary>
        /// Checks up to five named values of a shell entry. Each one that is present and points to
        /// a missing icon or file produces a finding naming that value.
        /// </summary>
        private void CheckShellKey(RegistryKey shlkey)
        {
            // Only SecurityException is caught here; other exceptions go up through
            // ScanMiscellaneous to Refresh.
            try
            {
                string programPath;

                // The assignment inside the condition reads the value once; a non-string value
                // becomes null and is skipped.
                if (!string.IsNullOrEmpty(programPath = shlkey.GetValue(StringResolver.ResolveString(-1703047325)) as string) &&
                    !Mutual.IconExists(programPath, this.GetExclusionList(), this.GetScanRemovableMedia()))
                {
                    findingHandler(ResourceStrings.LocalizedString030(), shlkey.ToString(), StringResolver.ResolveString(-1703047325), FileLocation.System);
                }

                // Both values are read before either is checked; each one is tested for an icon,
                // not for a file.
                string menuName = shlkey.GetValue(StringResolver.ResolveString(-1703047535)) as string;
                string menuImg = shlkey.GetValue(StringResolver.ResolveString(-1703047548)) as string;
                if (!string.IsNullOrEmpty(menuName) && !Mutual.IconExists(menuName, this.GetExclusionList(), this.GetScanRemovableMedia()))
                    findingHandler(ResourceStrings.LocalizedString030(), shlkey.ToString(), StringResolver.ResolveString(-1703047535), FileLocation.System);
                if (!string.IsNullOrEmpty(menuImg) && !Mutual.IconExists(menuImg, this.GetExclusionList(), this.GetScanRemovableMedia()))
                    findingHandler(ResourceStrings.LocalizedString012(), shlkey.ToString(), StringResolver.ResolveString(-1703047548), FileLocation.System);

                // The last two values are tested as files, with FileExists rather than IconExists.
                string f_LocalPath = shlkey.GetValue(StringResolver.ResolveString(-1703047503)) as string;
                if (!string.IsNullOrEmpty(f_LocalPath) && !Mutual.FileExists(f_LocalPath, this.GetExclusionList(), this.GetScanRemovableMedia()))
                    findingHandler(ResourceStrings.LocalizedString030(), shlkey.ToString(), StringResolver.ResolveString(-1703047503), FileLocation.System);

                string f_ExeFile = shlkey.GetValue(StringResolver.ResolveString(-1703047516)) as string;
                if (!string.IsNullOrEmpty(f_ExeFile) && !Mutual.FileExists(f_ExeFile, this.GetExclusionList(), this.GetScanRemovableMedia()))
                    findingHandler(ResourceStrings.LocalizedString030(), shlkey.ToString(), StringResolver.ResolveString(-1703047516), FileLocation.System);
            }
            catch (System.Security.SecurityException ex)
            {
                // The message goes to the main form's error log instead of the logger used
                // elsewhere in this class.
                this.GetMainForm().LogScanError(ex.Message);
            }
        }

        /// <summary>
        /// Returns true as soon as one of two child keys of workKey has a default value naming an
        /// existing file. A null workKey, or a key with neither child, gives false.
        /// </summary>
        private bool HasValidCommand(RegistryKey workKey, string exclusionList, bool scanRemovable)
        {
            // IsClsidValid passes the result of OpenSubKey straight in, so null here means that
            // path does not exist.
            if (workKey != null)
            {
                // This child is checked first; if it succeeds, the second is never opened.
                using(RegistryKey registryKey = workKey.OpenSubKey(StringResolver.ResolveString(-1703048601)))
                {
                    if (registryKey != null)
                    {
                        string openTarget;
                        if (!string.IsNullOrEmpty(openTarget = registryKey.GetValue(string.Empty) as string) &&
                            Mutual.FileExists(openTarget, exclusionList, scanRemovable))
                        {
                            return true;
                        }
                    }
                }

                // Uses the same child path as the command check in ScanClassKeys, but without that
                // method's substring filter.
                using (RegistryKey registryKey = workKey.OpenSubKey(StringResolver.ResolveString(-1703047790)))
                {
                    if (registryKey != null)
                    {
                        string command;
                        if (!string.IsNullOrEmpty(command = registryKey.GetValue(string.Empty) as string) && Mutual.FileExists(command, exclusionList, scanRemovable))
                            return true;
                    }
                }
            }
            // Reached when workKey is null or neither default value names an existing file.
            return false;
        }

        /// <summary>
        /// Valid when any checked location has a working command. The registration check never
        /// changes the result, because valid starts false and is only set false there.
        /// </summary>
        private bool IsClsidValid(string clsid)
        {
            // The result stays false unless one of the HasValidCommand calls below succeeds.
            bool valid = false;

            if (!this.IsClsidRegistered(clsid))
                valid = false;

            // Each path is a resolved prefix with the ID appended. A missing path gives null,
            // which HasValidCommand treats as false.
            if (this.HasValidCommand(Registry.ClassesRoot.OpenSubKey(StringResolver.ResolveString(-1703047463) + clsid), this.GetExclusionList(), this.GetScanRemovableMedia()))
                valid = true;

            if (this.HasValidCommand(Registry.LocalMachine.OpenSubKey(StringResolver.ResolveString(-1703047474) + clsid), this.GetExclusionList(), this.GetScanRemovableMedia()))
                valid = true;

            if (this.HasValidCommand(Registry.CurrentUser.OpenSubKey(StringResolver.ResolveString(-1703047474) + clsid), this.GetExclusionList(), this.GetScanRemovableMedia()))
                valid = true;

            // On a 64-bit system, three more prefixes are tried; all six checks run even after one
            // has succeeded.
            if (Mutual.Is64BitOS)
            {
                if (this.HasValidCommand(Registry.ClassesRoot.OpenSubKey(StringResolver.ResolveString(-1703047444) + clsid), this.GetExclusionList(), this.GetScanRemovableMedia()))
                    valid = true;

                if (this.HasValidCommand(Registry.LocalMachine.OpenSubKey(StringResolver.ResolveString(-1703047659) + clsid), this.GetExclusionList(), this.GetScanRemovableMedia()))
                    valid = true;

                if (this.HasValidCommand(Registry.CurrentUser.OpenSubKey(StringResolver.ResolveString(-1703047659) + clsid), this.GetExclusionList(), this.GetScanRemovableMedia()))
                    valid = true;
            }

            // True if at least one checked location had a working command.
            return valid;
        }

        /// <summary>
        /// The application counts as registered when its key exists under one of the roots.
        /// </summary>
        private bool IsApplicationRegistered(string application)
        {
            // Base keys that fail to open are stored as null and skipped in the loop; on a 64-bit
            // system the list grows from three to six entries.
            List<RegistryKey> registryKeyList = new List<RegistryKey>
            {
                Registry.ClassesRoot.OpenSubKey(StringResolver.ResolveString(-1703047633)),
                Registry.LocalMachine.OpenSubKey(StringResolver.ResolveString(-1703047590)),
                Registry.CurrentUser.OpenSubKey(StringResolver.ResolveString(-1703047590))
            };
            if (Mutual.Is64BitOS)
            {
                registryKeyList.Add(Registry.ClassesRoot.OpenSubKey(StringResolver.ResolveString(-1703047562)));
                registryKeyList.Add(Registry.LocalMachine.OpenSubKey(StringResolver.ResolveString(-1703050859)));
                registryKeyList.Add(Registry.CurrentUser.OpenSubKey(StringResolver.ResolveString(-1703050859)));
            }

            try
            {
                // Base keys are tried in list order, and the first one with a matching child ends
                // the search.
                foreach (RegistryKey baseKey in registryKeyList)
                {
                    if (baseKey == null)
                        continue;

                    // The name is used as a relative path under the base key, so a name containing
                    // backslashes reaches deeper levels.
                    using (RegistryKey registryKey = baseKey.OpenSubKey(application))
                    {
                        if (registryKey != null)
                            return true;
                    }
                }
            }
            catch
            {
                // Any exception, such as the one OpenSubKey throws for a null name, is reported as
                // not registered.
                return false;
            }
            return false;
        }

        /// <summary>
        /// Same lookup pattern as IsApplicationRegistered, over the ID roots.
        /// </summary>
        private bool IsClsidRegistered(string clsid)
        {
            // Same null-tolerant list as IsApplicationRegistered; the first classes-root path
            // matches the first one Refresh scans for class keys.
            List<RegistryKey> registryKeyList = new List<RegistryKey>
            {
                Registry.ClassesRoot.OpenSubKey(StringResolver.ResolveString(-1703048435)),
                Registry.LocalMachine.OpenSubKey(StringResolver.ResolveString(-1703050843)),
                Registry.CurrentUser.OpenSubKey(StringResolver.ResolveString(-1703050843))
            };
            if (Mutual.Is64BitOS)
            {
                registryKeyList.Add(Registry.ClassesRoot.OpenSubKey(StringResolver.ResolveString(-1703048410)));
                registryKeyList.Add(Registry.LocalMachine.OpenSubKey(StringResolver.ResolveString(-1703050806)));
                registryKeyList.Add(Registry.CurrentUser.OpenSubKey(StringResolver.ResolveString(-1703050806)));
            }

              try
                {
                    foreach (RegistryKey baseKey in registryKeyList)
                    {
                        if (baseKey == null)
                            continue;

                        // Found under any one base is enough to return true; a thrown exception
                        // gives false.
                        using (RegistryKey registryKey = baseKey.OpenSubKey(clsid))
                        {
                            if (registryKey != null)
                                return true;
                        }
                    }
                }
                catch
                {
                    return false;
                }
                return false;
        }

        /// <summary>
        /// Same lookup pattern as IsApplicationRegistered, over the roots used for file extensions.
        /// </summary>
        private bool IsComponentRegistered(string component)
        {
            // Registry.ClassesRoot itself is the first base, so a component name is first looked
            // up directly as a top-level class name.
            List<RegistryKey> registryKeyList = new List<RegistryKey>
            {
                Registry.ClassesRoot,
                Registry.LocalMachine.OpenSubKey(StringResolver.ResolveString(-1703050781)),
                Registry.CurrentUser.OpenSubKey(StringResolver.ResolveString(-1703050781))
            };
            if (Mutual.Is64BitOS)
            {
                registryKeyList.Add(Registry.ClassesRoot.OpenSubKey(StringResolver.ResolveString(-1703048562)));
                registryKeyList.Add(Registry.LocalMachine.OpenSubKey(StringResolver.ResolveString(-1703050998)));
                registryKeyList.Add(Registry.CurrentUser.OpenSubKey(StringResolver.ResolveString(-1703050998)));
            }
            try
            {
                foreach (RegistryKey baseKey in registryKeyList)
                {
                    if (baseKey == null)
                        continue;

                    // Returns on the first base key with a matching child.
                    using (RegistryKey registryKey = baseKey.OpenSubKey(component))
                    {
                       if (registryKey != null)
                            return true;
                    }
                }
            }
            catch
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// Same lookup pattern as IsApplicationRegistered, over the roots that ScanClsidKeys walks.
        /// </summary>
        private bool IsProgIdRegistered(string progid)
        {
            // These three paths match the three ScanClsidKeys calls in Refresh, and the 64-bit
            // additions match the 64-bit calls there.
            List<RegistryKey> registryKeyList = new List<RegistryKey>
            {
                Registry.ClassesRoot.OpenSubKey(StringResolver.ResolveString(-1703048485)),
                Registry.LocalMachine.OpenSubKey(StringResolver.ResolveString(-1703050971)),
                Registry.CurrentUser.OpenSubKey(StringResolver.ResolveString(-1703050971))
            };
            if (Mutual.Is64BitOS)
            {
                registryKeyList.Add(Registry.ClassesRoot.OpenSubKey(StringResolver.ResolveString(-1703048468)));
                registryKeyList.Add(Registry.LocalMachine.OpenSubKey(StringResolver.ResolveString(-1703050934)));
                registryKeyList.Add(Registry.CurrentUser.OpenSubKey(StringResolver.ResolveString(-1703050934)));
            }

            try
            {
                foreach (RegistryKey baseKey in registryKeyList)
                {
                    if (baseKey == null)
                        continue;

                    // A matching child under any base counts as registered; an exception gives
                    // false.
                    using (RegistryKey registryKey = baseKey.OpenSubKey(progid))
                    {
                        if (registryKey != null)
                            return true;
                    }
                }
            }
            catch
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// Receives one line of progress text per key or value examined.
        /// </summary>
        public delegate void LogHandler(string progressText);

        /// <summary>
        /// The parameters are category text, key path, value name (or empty) and location; every
        /// call in this class passes FileLocation.System.
        /// </summary>
        public delegate bool FindingHandler(string category, string keyPath, string valueName, FileLocation location);
    }
