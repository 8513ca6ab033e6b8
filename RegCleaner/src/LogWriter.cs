/*
 * Writes text to a file that is created only on the first Write, using the path stored by
 * SetFilePath. Before the first caller text, Write emits a header element through
 * XmlElementWriter. Close shuts the stream and resets all state. The next Write then recreates the
 * file at the same path.
 */
using System;
using System.IO;
using SystemCarePro;

public sealed class LogWriter
{
    bool IsStarted = false;
    string OutPath;
    /// <summary>
    /// The value that GetEntryCount and SetEntryCount expose; it is set to zero only while the
    /// header is written.
    /// </summary>
    int indent;
    StreamWriter outstream = null;
    bool IsTempLogFileCreated = false;

    public LogWriter()
    {
        InitClassMembers();
    }

    public void SetEntryCount(int ind)
    {
        indent = ind;
    }

    public int GetEntryCount()
    {
        return indent;
    }

    public string GetFilePath()
    {
        return OutPath;
    }

    public bool IsOpen()
    {
        return IsTempLogFileCreated;
    }

    private void InitClassMembers()
    {
        SetEntryCount(0);
        IsTempLogFileCreated = false;
        IsStarted = false;
    }

    public bool SetFilePath(string outpath)
    {
        // Once the file exists, a new path is ignored but true is still returned.
        if (IsTempLogFileCreated)
        {
            return true;
        }

        OutPath = outpath;

        return true;
    }

    public bool Write(string s)
    {
        if (!IsTempLogFileCreated)
        {
            try
            {
                // CreateText overwrites any existing file; a null or bad path throws, which is
                // caught here, so Write returns false.
                outstream = File.CreateText(OutPath);
                IsTempLogFileCreated = true;
            }
            catch (Exception)
            {
                IsTempLogFileCreated = false;
            }
        }
        if (!IsTempLogFileCreated)
        {
            return false;
        }

        if (!IsStarted)
        {
            IsStarted = true;
            // The caller's entry count is saved, and the header is written at zero before the
            // count is restored.
            int backupIndent = GetEntryCount();
            SetEntryCount(0);
            XmlElementWriter headerWriter = new XmlElementWriter(StringResolver.ResolveString(-1703028775));
            headerWriter.SetAttribute(StringResolver.ResolveString(-1703055666), StringResolver.ResolveString(-1703055620));
            headerWriter.SetAttribute(StringResolver.ResolveString(-1703055626), StringResolver.ResolveString(-1703055643));
            // Passes this writer, so the header goes through the same stream and re-enters Write
            // with IsStarted already true.
            headerWriter.WriteFormattedEmptyTag(this, 0);
            SetEntryCount(backupIndent);
        }

        outstream.Write(s);
        return true;
    }

    public bool Close()
    {
        //close the temprory log file
        if (outstream != null && IsTempLogFileCreated)
        {
            // OutPath and the stream reference are kept; because the reset clears the created
            // flag, the next Write overwrites the same file.
            outstream.Close();
        }
        //initialize class members
        InitClassMembers();

        return true;
    }
}
