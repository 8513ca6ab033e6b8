/*
 * Shows a borderless progress dialog that deletes each file named by the keys of the dictionary
 * passed in. The work runs on a BackgroundWorker that starts when the form is first shown.
 * Progress reaches the UI thread through BeginInvoke. The Cancel button stops the loop before the
 * next file. When the worker finishes, the form closes itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Setup;

public sealed class DuplicateCleanupForm : Form
{
	public DuplicateCleanupForm(Dictionary<string, long> checkedFiles)
	{
		this.InitializeComponent();
		this.checkedFiles = checkedFiles;
		base.Icon = ImageResources.GetIcon();
		this.titleLabel.Text = ResourceStrings.LocalizedString221();
		// The status text starts with the total number of files, and the progress bar's maximum is
		// that same count, so each step is one file.
		this.statusLabel.Text = string.Format(ResourceStrings.LocalizedString206(), checkedFiles.Count);
		this.progressBar.Value = 0;
		this.progressBar.Step = 1;
		this.progressBar.Maximum = checkedFiles.Count;
		this.cancelButton.Text = ResourceStrings.LocalizedString243();
	}

	private void Worker_DoWork(object sender, DoWorkEventArgs e)
	{
		BackgroundWorker backgroundWorker = sender as BackgroundWorker;
		// Works on a copy so that entries can be removed while checkedFiles is still being
		// enumerated; at the end the copy holds every file that was not deleted, including any
		// skipped because of cancellation.
		Dictionary<string, long> remaining = new Dictionary<string, long>(this.checkedFiles);
		int processed = 0;
		foreach (KeyValuePair<string, long> file in this.checkedFiles)
		{
			if (backgroundWorker.CancellationPending)
			{
				break;
			}
			// The update is posted before the delete, so it reports the count already done. With 3
			// files the label shows 0, 1, then 2 of 3, while the bar steps three times and reaches
			// its maximum of 3.
			this.progressBar.BeginInvoke(new DuplicateCleanupForm.ProgressCallback(this.UpdateProgress), new object[]
			{
				processed
			});
			Thread.Sleep(5);
			if (Mutual.DeleteFile(file.Key))
			{
				remaining.Remove(file.Key);
			}
			processed++;
		}
		e.Result = remaining;
	}

	private void UpdateProgress(int i)
	{
		this.progressBar.PerformStep();
		this.statusLabel.Text = string.Format(ResourceStrings.LocalizedString207(), i, this.checkedFiles.Count);
	}

	private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
	{
		base.Close();
	}

	private void CancelButton_Click(object sender, EventArgs e)
	{
		this.worker.CancelAsync();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		this.progressBar = new ProgressBar();
		this.worker = new BackgroundWorker();
		this.titleLabel = new KryptonLabel();
		this.statusLabel = new KryptonLabel();
		this.cancelButton = new KryptonButtonPanel();
		base.SuspendLayout();
		this.progressBar.Location = new Point(10, 61);
		this.progressBar.Name = "Progress";
		this.progressBar.Size = new Size(360, 16);
		this.progressBar.TabIndex = 2;
		this.worker.WorkerSupportsCancellation = true;
		this.worker.DoWork += this.Worker_DoWork;
		this.worker.RunWorkerCompleted += this.Worker_RunWorkerCompleted;
		this.titleLabel.AutoSize = false;
		this.titleLabel.Location = new Point(10, 14);
		this.titleLabel.Name = "Label_01";
		this.titleLabel.Size = new Size(360, 22);
		this.titleLabel.StateCommon.ShortText.Color1 = Color.Black;
		this.titleLabel.StateCommon.ShortText.Font = new Font("Verdana", 11f, FontStyle.Bold);
		this.titleLabel.TabIndex = 4;
		this.titleLabel.Values.Text = "Working with manual data...";
		this.statusLabel.Location = new Point(10, 115);
		this.statusLabel.Name = "Label_02";
		this.statusLabel.Size = new Size(99, 20);
		this.statusLabel.StateCommon.ShortText.Color1 = Color.Black;
		this.statusLabel.StateCommon.ShortText.Font = new Font("Verdana", 10f);
		this.statusLabel.TabIndex = 5;
		this.statusLabel.Values.Text = "manual files";
		this.cancelButton.BackColor = Color.Transparent;
		this.cancelButton.Font = new Font("Verdana", 9f, FontStyle.Bold);
		this.cancelButton.SetFirstFlag(false);
		this.cancelButton.Location = new Point(278, 110);
		this.cancelButton.Name = "btnCancel";
		this.cancelButton.SetSecondFlag(false);
		this.cancelButton.Size = new Size(90, 25);
		this.cancelButton.TabIndex = 8;
		this.cancelButton.SetTextColor(Color.White);
		this.cancelButton.AddClickHandler(new EventHandler(this.CancelButton_Click));
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		this.BackgroundImage = ImageResources.GetImage88();
		this.BackgroundImageLayout = ImageLayout.Stretch;
		base.ClientSize = new Size(380, 190);
		base.Controls.Add(this.cancelButton);
		base.Controls.Add(this.statusLabel);
		base.Controls.Add(this.titleLabel);
		base.Controls.Add(this.progressBar);
		this.DoubleBuffered = true;
		base.FormBorderStyle = FormBorderStyle.None;
		base.Name = "FormWorking";
		base.StartPosition = FormStartPosition.CenterParent;
		this.Text = "form8";
		base.Shown += delegate(object sender, EventArgs args)
		{
			this.worker.RunWorkerAsync();
		};
		base.ResumeLayout(false);
		base.PerformLayout();
	}

	private Dictionary<string, long> checkedFiles;

	private IContainer components = null;

	private ProgressBar progressBar;

	private BackgroundWorker worker;

	private KryptonLabel titleLabel;

	private KryptonLabel statusLabel;

	private KryptonButtonPanel cancelButton;

	private delegate void ProgressCallback(int value);
}
