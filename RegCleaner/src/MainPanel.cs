using System;
using System.Windows.Forms;

/// <summary>
/// The junk cleaner's progress display: a bar whose maximum is the step count. It stands at the
/// current step plus the progress made since (items found or deleted, drive steps wiped), and
/// no further than its maximum.
/// </summary>
public sealed class MainPanel : UserControl
{
    private readonly ProgressBar bar;
    private int currentStep;
    private int progress;

    public MainPanel()
    {
        bar = new ProgressBar();
        bar.Dock = DockStyle.Fill;
        Controls.Add(bar);
    }

    public void SetCurrentStep(int step)
    {
        currentStep = step;
        ShowPosition();
    }

    public void SetStepCount(int count)
    {
        bar.Maximum = count;
        ShowPosition();
    }

    public void SetProgress(int value)
    {
        progress = value;
        ShowPosition();
    }

    public int GetProgress()
    {
        return progress;
    }

    public int GetProgressMaximum()
    {
        return bar.Maximum;
    }

    private void ShowPosition()
    {
        bar.Value = Math.Min(currentStep + progress, bar.Maximum);
    }
}
