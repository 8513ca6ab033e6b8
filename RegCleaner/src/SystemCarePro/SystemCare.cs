/*
 * Shows a borderless about dialog whose texts and layout depend on registration state and UI
 * culture. It also writes XML elements, either through an XmlWriter or as hand-indented text on a
 * LogWriter, copies duplicate-file rows into plain records, and collects and deletes temporary or
 * internet-cache files. The element writer keeps attributes in insertion order and uses the
 * LogWriter's entry count as a shared indent level, so start and end tags must be written with
 * matching deltas. The file cleaner fills one file list and two byte totals, either from a data
 * table or from a recursive folder scan. It then deletes from that list and notifies subscribers
 * through delegate fields that are updated without locks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using ComponentFactory.Krypton.Toolkit;
using Microsoft.Win32;
using RegCleaner;
using Setup;
using static Setup.Mutual;
using Action = System.Action;

namespace SystemCarePro
{
    /// <summary>
    /// Closes itself on a left click inside a small scaled area near its top right corner, since
    /// the form has no border.
    /// </summary>
    public sealed class AboutForm : Form
    {
        private IContainer components = null;
        private KryptonLabel lblProductName;
        private PictureBox pbLogo;
        private KryptonLabel lblProductType;
        private KryptonWrapLabel lblCopyright;
        private KryptonWrapLabel lblDisclaimer;
        private KryptonWrapLabel lblDescription;

        public AboutForm()
        {
            InitializeComponent();
            Icon = ImageResources.GetIcon();

            lblDescription.Text = ResourceStrings.LocalizedString009();
            lblProductName.Text = string.Format("{0} {1} {2}", Setup.Mutual.VersionString,
                SettingsStore.GetRegged() ? ResourceStrings.LocalizedString058() : ResourceStrings.LocalizedString059(),
                Setup.LabelSetup.LabelName);

            lblProductType.Text = string.Format(ResourceStrings.LocalizedString005(),
                SettingsStore.GetRegged() ? ResourceStrings.LocalizedString006() : ResourceStrings.LocalizedString007(),
                Setup.LabelSetup.LabelName);

            lblCopyright.Text = string.Format(ResourceStrings.LocalizedString002(), Setup.LabelSetup.CompanyName);

            if (Setup.Mutual.MyCultureInfo() == "en")
                lblCopyright.Text = string.Format("{0} {1}{2}{3}", ResourceStrings.LocalizedString001(),
                    Setup.LabelSetup.CompanyName, Environment.NewLine, ResourceStrings.LocalizedString008());

            if (Setup.Mutual.MyCultureInfo() == "de")
            {
                lblDisclaimer.Text = string.Format(Setup.LabelSetup.LabelName) + " " + 
                           string.Format(Setup.LabelSetup.CompanyName) +
                           " ist eine geschützte Marke."; 
            }
            else
                lblDisclaimer.Text = string.Format(ResourceStrings.LocalizedString003(), Setup.LabelSetup.LabelName,
                    Setup.LabelSetup.CompanyName);

            // Anchor None lets WinForms keep these controls at their relative position when the
            // form resizes, instead of pinning them to an edge.
            lblProductName.Anchor = AnchorStyles.None;
            lblProductType.Anchor = AnchorStyles.None;

            // Integer centring: with a client width of 510 and a label 173 wide, X = 255 - 86 =
            // 169, and Y is kept.
            lblProductName.Location = new Point(ClientSize.Width/2 - lblProductName.Size.Width/2, lblProductName.Location.Y);
            lblProductType.Location = new Point(ClientSize.Width/2 - lblProductType.Size.Width/2, lblProductType.Location.Y);
            lblDisclaimer.Location = new Point(ClientSize.Width/2 - lblDisclaimer.Size.Width/2, lblDisclaimer.Location.Y);
            pbLogo.Left = ClientSize.Width/2 - pbLogo.Size.Width/2;
            pbLogo.Anchor = AnchorStyles.None;
        }

        private void FormLoaded(object sender, EventArgs args)
        {
            LayoutCopyright();
        }

        private void LayoutCopyright()
        {
            var labelSetup = new LabelSetup(Size, new Size(510, 312));

            var relativeX = labelSetup.RelativeX;
            var relativeY = labelSetup.RelativeY;

            lblCopyright.Location = new Point((int) (relativeX*310), (int) (relativeY*270));
            lblCopyright.Size = new Size((int) (relativeX*200), (int) (relativeY*26));
        }

        /// <summary>
        /// Disposes the designer components only on explicit disposal; the base call runs in both
        /// cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls at design coordinates for a 510x312 client area and wires Load and
        /// MouseClick. The click handler closes the form only for a left click strictly inside X
        /// 485 to 500 and Y 6 to 23, each scaled by LabelSetup's relative factors.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof (AboutForm));
            lblProductName = new KryptonLabel();
            pbLogo = new PictureBox();
            lblProductType = new KryptonLabel();
            lblCopyright = new KryptonWrapLabel();
            lblDisclaimer = new KryptonWrapLabel();
            lblDescription = new KryptonWrapLabel();
            ((ISupportInitialize) pbLogo).BeginInit();
            SuspendLayout();

            lblProductName.Location = new Point(166, 13);
            lblProductName.Name = "lblProductName";
            lblProductName.Size = new Size(173, 20);
            lblProductName.StateCommon.ShortText.Color1 = Color.Black;
            lblProductName.StateCommon.ShortText.Font = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblProductName.TabIndex = 20;
            lblProductName.Values.Text = "productname";

            pbLogo.BackColor = Color.Transparent;
            pbLogo.Image = ImageResources.GetImage14();
            pbLogo.Location = new Point(167, 76);
            pbLogo.Name = "pbLogo";
            pbLogo.Size = new Size(175, 46);
            pbLogo.SizeMode = PictureBoxSizeMode.AutoSize;
            pbLogo.TabIndex = 21;
            pbLogo.TabStop = false;

            lblProductType.Font = new Font("Verdana", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblProductType.ForeColor = Color.Black;
            lblProductType.Location = new Point(174, 45);
            lblProductType.Name = "lblProductType";
            lblProductType.Size = new Size(108, 19);
            lblProductType.StateCommon.ShortText.Color1 = Color.Black;
            lblProductType.StateCommon.ShortText.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblProductType.TabIndex = 22;
            lblProductType.Values.Text = "lblProductType";

            lblCopyright.AutoSize = false;
            lblCopyright.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
            lblCopyright.ForeColor = Color.Black;
            lblCopyright.Location = new Point(310, 270);
            lblCopyright.Name = "lblCopyright";
            lblCopyright.Size = new Size(200, 26);
            lblCopyright.StateCommon.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
            lblCopyright.StateCommon.TextColor = Color.Black;
            lblCopyright.Text = "lblCopyright";
            lblCopyright.TextAlign = ContentAlignment.BottomCenter;

            lblDisclaimer.AutoSize = false;
            lblDisclaimer.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
            lblDisclaimer.ForeColor = Color.Black;
            lblDisclaimer.Location = new Point(0, 130);
            lblDisclaimer.Name = "lblDisclaimer";
            lblDisclaimer.Size = new Size(510, 26);
            lblDisclaimer.StateCommon.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
            lblDisclaimer.StateCommon.TextColor = Color.Black;
            lblDisclaimer.Text = "lblDisclaimer";
            lblDisclaimer.TextAlign = ContentAlignment.MiddleCenter;

            lblDescription.AutoSize = false;
            lblDescription.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblDescription.ForeColor = Color.Black;
            lblDescription.Location = new Point(20, 165);
            lblDescription.Name = "lblDescription";
            lblDescription.Size = new Size(470, 75);
            lblDescription.StateCommon.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblDescription.StateCommon.TextColor = Color.Black;
            lblDescription.Text = resources.GetString("lblDescription.Text");
            lblDescription.TextAlign = ContentAlignment.TopCenter;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = ImageResources.GetImage13();
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(510, 312);
            Controls.Add(lblDescription);
            Controls.Add(lblDisclaimer);
            Controls.Add(lblCopyright);
            Controls.Add(lblProductType);
            Controls.Add(pbLogo);
            Controls.Add(lblProductName);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.None;
            Name = "frmAbout";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "frmAbout";
            Load += FormLoaded;
            MouseClick += (sender, args) =>
            {
                var labelSetup = new LabelSetup(Size, new Size(510, 312));
                var closeClicked = args.Button == MouseButtons.Left && args.Y > labelSetup.RelativeY*6 &&
                        args.Y < labelSetup.RelativeY*23 && args.X > labelSetup.RelativeX*485 &&
                        args.X < labelSetup.RelativeX*500;
                if (closeClicked) Close();
            };
            ((ISupportInitialize) pbLogo).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }

    /// <summary>
    /// Holds one element name and its attributes and renders them either through an XmlWriter or as
    /// indented text. For text output the indent level lives in the LogWriter's entry count, so
    /// that level is shared by every element written to the same LogWriter.
    /// </summary>
    public sealed class XmlElementWriter
    {
        public string elementName = null;
        /// <summary>
        /// Parallel to attributeValues: the same index gives a name and its value, and both lists
        /// grow only together, in SetAttribute.
        /// </summary>
        private ArrayList attributeNames;
        private ArrayList attributeValues;

        public XmlElementWriter()
        {
            attributeNames = new ArrayList();
            attributeValues = new ArrayList();
        }

        public XmlElementWriter(string name)
        {
            attributeNames = new ArrayList();
            attributeValues = new ArrayList();
            SetElementName(name);
        }

        /// <summary>
        /// Returns five spaces per level, so level 2 gives ten spaces; a level of zero or less
        /// gives an empty string.
        /// </summary>
        private string GetIndent(int level)
        {
            var indent = string.Empty;

            var i = 0;
            while (i < level)
            {
                indent += "\x20\x20\x20\x20\x20";
                i++;
            }

            return indent;
        }

        public void SetElementName(string name)
        {
            elementName = name;
        }

        private string GetElementName()
        {
            return elementName;
        }

        /// <summary>
        /// Out-of-range indexes, including negatives, return an empty string instead of throwing.
        /// </summary>
        private string GetAttributeName(int index)
        {
            var name = string.Empty;
            if (index > -1 && index < GetAttributeCount())
            {
                name = (string) attributeNames[index];
            }
            return name;
        }

        /// <summary>
        /// Checks bounds against the value list, which always has the same count as the name list.
        /// </summary>
        private string GetAttributeValue(int index)
        {
            var value = string.Empty;
            if (index > -1 && index < attributeValues.Count)
            {
                value = (string) attributeValues[index];
            }
            return value;
        }

        private int GetAttributeCount()
        {
            return attributeNames.Count;
        }

        /// <summary>
        /// Linear search with ordinal string equality that stops at the first match.
        /// </summary>
        private bool HasAttribute(string name)
        {
            var found = false;

            int index = 0, count = attributeNames.Count;
            while(index < count && !found) 
            {
                found = (((string) attributeNames[index]) == name);
                index++;
            }

            return found;
        }

        /// <summary>
        /// Overwrites the value of an existing name in place, so attribute order and name
        /// uniqueness are kept; a new name is appended to both lists.
        /// </summary>
        public void SetAttribute(string name, string value)
        {
            var found = false;

            int index = 0, count = attributeNames.Count;
            while (index < count && !found)
            {
                found = (((string) attributeNames[index]) == name);
                index++;
            }

            if (found)
            {
                // The loop advanced index once past the match, so step back to reach the matching
                // slot.
                --index;
                attributeValues[index] = value;
            }
            else
            {
                attributeNames.Add(name);
                attributeValues.Add(value);
            }
        }

        /// <summary>
        /// Adds indentDelta to the entry count before writing and leaves it changed, so with a
        /// delta of 1 the tags written afterwards indent one level deeper.
        /// </summary>
        public void WriteFormattedStartTag(LogWriter writer, int indentDelta, bool indent, bool newLine)
        {
            writer.SetEntryCount(writer.GetEntryCount() + indentDelta);

            var str = string.Empty;
            if (indent)
            {
                str = GetIndent(writer.GetEntryCount());
            }
            str += "<";
            str = str + elementName;

            var count = GetAttributeCount();
            var index = 0;
            while (index < count)
            {
                // Each attribute is preceded by five spaces, and names and values are inserted
                // verbatim, so escaping quotes or markup is up to the caller. Example: element
                // item with a=1 at level 1 gives five spaces, <item, five spaces, a="1">.
                str += "\x20\x20\x20\x20\x20";
                str = str + attributeNames[index];
                str = str + "=\"";
                str = str + attributeValues[index];
                str = str + "\"";
                index++;
            }

            str += ">";
            if (newLine)
            {
                str += "\r\n";
            }
            writer.Write(str);
        }

        /// <summary>
        /// Leaves the element open; a later WriteXmlEndElement on the same XmlWriter must close it.
        /// </summary>
        public void WriteXmlStartElement(XmlWriter writer)
        {
            writer.WriteStartElement(elementName);

            int index = 0;
            while (index < GetAttributeCount())
            {
                writer.WriteAttributeString((string) attributeNames[index], (string) attributeValues[index]);
                index++;
            }
        }

        /// <summary>
        /// Writes a self-closing element at the shifted level and then undoes the shift, so the
        /// entry count is the same before and after the call.
        /// </summary>
        public void WriteFormattedElement(LogWriter writer, int indentDelta, bool indent, bool newLine)
        {
            writer.SetEntryCount(writer.GetEntryCount() + indentDelta);

            var str = string.Empty;
            if (indent)
            {
                str = GetIndent(writer.GetEntryCount());
            }
            str += "<";
            str = str + elementName;

            var count = GetAttributeCount();
            var index = 0;
            while (index < count)
            {
                str += "\x20\x20\x20\x20\x20";
                str = str + attributeNames[index] + "=\"";
                str = str + attributeValues[index];
                str = str + "\"";
                index++;
            }

            str += " />";
            if (newLine)
            {
                str += "\r\n";
            }
            writer.Write(str);
            writer.SetEntryCount(writer.GetEntryCount() - indentDelta);
        }

        /// <summary>
        /// Opens and closes the element in one call, so no end call is needed.
        /// </summary>
        public void WriteXmlElement(XmlWriter writer)
        {
            writer.WriteStartElement(elementName);

            int index = 0;
            while (index < GetAttributeCount())
            {
                writer.WriteAttributeString((string) attributeNames[index], (string) attributeValues[index]);
                index++;
            }

            writer.WriteEndElement();
        }

        /// <summary>
        /// Always indents and ends the line. Unlike WriteFormattedElement, it keeps the shifted
        /// entry count afterwards, so the next element is written at the new level.
        /// </summary>
        public void WriteFormattedEmptyTag(LogWriter writer, int indentDelta)
        {
            writer.SetEntryCount(writer.GetEntryCount() + indentDelta);

            var str = string.Empty;
            str = GetIndent(writer.GetEntryCount());
            str += "<";
            str = str + elementName;

            var count = GetAttributeCount();
            var index = 0;
            while (index < count)
            {
                str += "\x20\x20\x20\x20\x20";
                str = str + attributeNames[index];
                str = str + "=\"";
                str = str + attributeValues[index];
                str = str + "\"";
                index++;
            }
            str += " />";
            str += "\r\n";
            writer.Write(str);
        }

        /// <summary>
        /// Uses the element name as the processing-instruction target and joins the attributes as
        /// name="value", each followed by a space, so the text ends with a space. With no
        /// attributes the text is empty.
        /// </summary>
        public void WriteXmlProcessingInstruction(XmlWriter writer)
        {
            var text = string.Empty;

            int count = GetAttributeCount(),index=0;
            while (index < count)
            {
                text = text + attributeNames[index];
                text += "=\"";
                text = text + attributeValues[index];
                text += "\" ";
                index++;
            }

            writer.WriteProcessingInstruction(elementName, text);
        }

        /// <summary>
        /// Writes at the current level first and applies the delta afterwards, mirroring
        /// WriteFormattedStartTag. A start tag written with delta 1 and its end tag with delta -1
        /// land at the same indent, and the pair restores the count.
        /// </summary>
        public void WriteFormattedEndTag(LogWriter writer, int indentDelta, bool indent, bool newLine)
        {
            var str = string.Empty;

            if (indent)
            {
                str = GetIndent(writer.GetEntryCount());
            }

            str += "</";
            str = str + elementName;
            str += ">";

            if (newLine)
            {
                str += "\r\n";
            }

            writer.Write(str);
            writer.SetEntryCount(writer.GetEntryCount() + indentDelta);
        }

        /// <summary>
        /// Closes whichever element the XmlWriter has open, which after WriteXmlStartElement is the
        /// element it started.
        /// </summary>
        public void WriteXmlEndElement(XmlWriter writer)
        {
            writer.WriteEndElement();
        }
    }

    /// <summary>
    /// Snapshot of one ParentFilesRow taken at construction; later edits to the row are not
    /// reflected here.
    /// </summary>
    internal sealed class DuplicateFileRecord
    {
        public uint Id;
        public uint ParentId;
        public string FilePath;
        public long Size;
        public DateTime DateCreated;
        public DateTime DateModified;
        public bool IsDuplicate;
        public bool IsFileChecked;

        public DuplicateFileRecord(DsDuplicates.ParentFilesRow row)
        {
            Id = row.Id;
            ParentId = row.ParentId;
            FilePath = row.Path;
            Size = row.SizeL;
            DateCreated = row.DateCreated;
            DateModified = row.DateModified;
            IsDuplicate = row.IsDuplicate;
            IsFileChecked = row.IsFileChecked;
        }
    }

    public sealed class FileCleaner
    {
        /// <summary>
        /// Invoked with the full path of each file the scan reaches.
        /// </summary>
        public delegate void FileVisitedHandler(string path);
        private FileCleaner.FileVisitedHandler fileVisited;
        private EventHandler changed;
        /// <summary>
        /// Static, so every instance shares the path; ScanFolder sets it only for TempFiles and
        /// InternetCache, and any other target reuses whatever an earlier call left.
        /// </summary>
        static string scanPath;
        private long tempFilesSize;
        private long internetCacheSize = 0L;
        private readonly List<FileInfo> files = new List<FileInfo>();
        private readonly List<DirectoryInfo> directories = new List<DirectoryInfo>();
        
        /// <summary>
        /// Adds a handler without a lock. It combines against the value it read and retries
        /// whenever CompareExchange shows that another thread replaced the delegate in the
        /// meantime. The remove and Changed methods below follow the same loop.
        /// </summary>
        public void AddFileVisited(FileCleaner.FileVisitedHandler handler)
        {
            FileCleaner.FileVisitedHandler current = fileVisited;
            FileCleaner.FileVisitedHandler original;
            do
            {
                original = current;
                var combined = (FileCleaner.FileVisitedHandler) Delegate.Combine(original, handler);
                current = Interlocked.CompareExchange<FileCleaner.FileVisitedHandler>(ref fileVisited, combined, original);
            } while (current != original);
        }

        public void RemoveFileVisited(FileCleaner.FileVisitedHandler handler)
        {
            FileCleaner.FileVisitedHandler current = fileVisited;
            FileCleaner.FileVisitedHandler original;
            do
            {
                original = current;
                var combined = (FileCleaner.FileVisitedHandler) Delegate.Remove(original, handler);
                current = Interlocked.CompareExchange<FileCleaner.FileVisitedHandler>(ref fileVisited, combined, original);
            } while (current != original);
        }

        public void AddChanged(EventHandler handler)
        {
            EventHandler current = changed;
            EventHandler original;
            do
            {
                original = current;
                var combined = (EventHandler) Delegate.Combine(original, handler);
                current = Interlocked.CompareExchange<EventHandler>(ref changed, combined, original);
            } while (current != original);
        }

        public void RemoveChanged(EventHandler handler)
        {
            EventHandler current = changed;
            EventHandler original;
            do
            {
                original = current;
                var combined = (EventHandler) Delegate.Remove(original, handler);
                current = Interlocked.CompareExchange<EventHandler>(ref changed, combined, original);
            } while (current != original);
        }

        public FileCleaner()
        {
        }

        /// <summary>
        /// Loads files from duplicate-scan rows instead of scanning the disk. For TempFiles only
        /// rows whose DuplicateType cell equals the string "37" are taken, for InternetCache only
        /// "40", and any other target takes every row. Paths that no longer exist are skipped.
        /// </summary>
        public FileCleaner(DataTable table, CleanupTarget target)
        {
            foreach (DataRow dataRow in table.Rows)
            {
                if ((target != CleanupTarget.TempFiles || object.Equals((object) "37", dataRow["DuplicateType"])) &&
                    (target != CleanupTarget.InternetCache || object.Equals((object) "40", dataRow["DuplicateType"])))
                {
                    var path = dataRow["DuplicateFilePath"].ToString();
                    if (File.Exists(path))
                    {
                        var fileInfo = new FileInfo(path);
                        files.Add(fileInfo);
                        if (target == CleanupTarget.TempFiles)
                        {
                            tempFilesSize += fileInfo.Length;
                            // continue skips the cache total, so each file's length is added to
                            // exactly one total.
                            continue;
                        }

                        internetCacheSize += fileInfo.Length;
                    }
                }
            }
        }

        /// <summary>
        /// Picks the root folder by target and then walks it recursively with the "*.*" pattern.
        /// Results add to the same file list and totals as any earlier scan or table load, since
        /// nothing is cleared first.
        /// </summary>
        public void ScanFolder(CleanupTarget target, bool previewOnly)
        {
            switch (target)
            {
                case CleanupTarget.TempFiles:
                    scanPath = Path.GetTempPath();
                    break;
                case CleanupTarget.InternetCache:
                    scanPath = Environment.GetFolderPath(Environment.SpecialFolder.InternetCache);
                    break;
            }

            var directoryInfo = new DirectoryInfo(scanPath);
            ScanDirectory(directoryInfo, "*.*", target, previewOnly);
        }

        /// <summary>
        /// Any target other than TempFiles reports the internet cache total.
        /// </summary>
        public long GetTotalBytes(CleanupTarget target)
        {
            long total;
            if (target != CleanupTarget.TempFiles)
            {
                total = internetCacheSize;
            }
            else
            {
                total = tempFilesSize;
            }
            return total;
        }

        public int GetFileCount()
        {
            return files.Count;
        }

        public string GetFormattedTotalSize(CleanupTarget target)
        {
            return Setup.Mutual.StrFormatByteSize(GetTotalBytes(target));
        }

        /// <summary>
        /// Returns the live list rather than a copy, so changes a caller makes affect later
        /// deletions.
        /// </summary>
        public List<FileInfo> GetFiles()
        {
            return files;
        }

        /// <summary>
        /// Raises changed before each attempt, with a null sender and null args, so listeners count
        /// attempts rather than successes. Failures are logged and skipped, and the list itself is
        /// never pruned.
        /// </summary>
        public void DeleteFiles()
        {
            foreach (var fileInfo in files)
            {
                if (changed != null) changed(null, null);
                try
                {
                    // Recorded only once deleted, so a file that could not be deleted is found again.
                    fileInfo.Delete();
                    Setup.Mutual.OnoStoJePocisceno(TipOcisceneStavke.Datoteka, fileInfo.FullName, null, null);
                }
                catch (Exception ex)
                {
                    Logger.WriteErrorLog(string.Format(StringResolver.ResolveString(-1703021327), ex.Message), 0);
                    Console.WriteLine(ex.Message);
                }
            }
        }

        /// <summary>
        /// Deletes at most limit files in list order and returns how many succeeded; failures are
        /// logged and not counted. changed fires only after a success and is followed by a pause of
        /// 200 ms when limit exceeds 10, or 500 ms otherwise. A limit of 0 deletes nothing, and a
        /// negative limit never matches the count, so every file is tried. Files stay in the list,
        /// so a second call walks it from the start again.
        /// </summary>
        public int DeleteFilesLimited(int limit)
        {
            var deleted = 0;
            foreach (var fileInfo in files)
            {
                if (deleted == limit) break;
                try
                {
                    fileInfo.Delete();
                    if (changed != null) changed(null, null);
                    Thread.Sleep(limit > 10 ? 200 : 500);
                    deleted++;
                }
                catch (Exception ex)
                {
                    Logger.WriteErrorLog(string.Format(StringResolver.ResolveString(-1703021343), ex.Message), 0);
                    Console.WriteLine(ex.Message);
                }
            }
            return deleted;
        }

        /// <summary>
        /// Adds this directory's files and then recurses into every subdirectory. In a real run,
        /// files last written fewer than 15 whole days ago are skipped (14 days 23 hours gives Days
        /// 14), as are files that IsFixedFiveDaysAgo reports against the list fetched for this
        /// directory. In preview mode nothing is added and the totals grow by 0, but the visited
        /// callback still fires for each file.
        /// </summary>
        private void ScanDirectory(DirectoryInfo directory, string pattern, CleanupTarget target, bool previewOnly)
        {
            List<ZapisOciscenihStavki> list;
            try
            {
                list = Setup.Mutual.UbaciZapisOciscenihStavaka(TipOcisceneStavke.Datoteka);
                foreach (var fileInfo in directory.GetFiles(pattern))
                {
                    if (!previewOnly)
                    {
                        if (DateTime.Now.Subtract(fileInfo.LastWriteTime).Days < 15) continue;
                        if (Setup.Mutual.IsFixedFiveDaysAgo(TipOcisceneStavke.Datoteka, fileInfo.FullName, null,
                            null, list)) continue;
                        files.Add(fileInfo);
                    }
                    
                    if (target == CleanupTarget.TempFiles)
                        tempFilesSize += previewOnly ? 0L : fileInfo.Length;
                    else
                        internetCacheSize += previewOnly ? 0L : fileInfo.Length;
                    if (this.fileVisited != null)
                    {
                        // Passes a fresh copy of the path and then pauses 10 ms per reported file,
                        // so the scan is paced only while a listener is attached.
                        this.fileVisited(new string(fileInfo.FullName.ToCharArray()));
                        Thread.Sleep(10);
                    }
                }
            }
            catch (Exception)
            {
                // A failure while listing or filtering files abandons this directory and its
                // subdirectories. GetDirectories below is outside the try, so an error there
                // propagates up through the recursion to the caller.
                return;
            }

            var subDirectories = directory.GetDirectories();
            for (var i = 0; i < subDirectories.Length; i++)
            {
                var item = subDirectories[i];
                directories.Add(item);
                ScanDirectory(item, pattern, target, previewOnly);
            }
        }
    }
}
