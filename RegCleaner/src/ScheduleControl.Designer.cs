using ComponentFactory.Krypton.Toolkit;
using Setup;
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32.TaskScheduler;

public sealed partial class ScheduleControl : UserControl
{
    KryptonRadioButton krbDisabled;
    KryptonRadioButton krbWeekly;
    KryptonRadioButton krbDaily;
    KryptonRadioButton krbOnce;
    KryptonDateTimePicker kdpDate;
    KryptonDateTimePicker kdpTime;

    KryptonCheckBox kcbMon;
    KryptonCheckBox kcbAllDays;
    KryptonCheckBox kcbSat;
    KryptonCheckBox kcbSun;
    KryptonCheckBox kcbFri;
    KryptonCheckBox kcbWed;
    KryptonCheckBox kcbThu;
    KryptonCheckBox kcbTue;

    KryptonWrapLabel klTaskDescription;
    KryptonLabel klTaskType;

    public KryptonWrapLabel RemoveLabel;
    public KryptonWrapLabel SecondaryLabel;
    public KryptonWrapLabel StopLabel;
    public KryptonWrapLabel RunLabel;
    PictureBox pbHelp;

    KryptonLinkLabel klHelpLink;
    private KryptonButtonPanel btnSave;
    public KryptonLabel FooterLabel;
    KryptonLabel klTitle;

    KryptonWrapLabel klScheduleCaption;
    KryptonWrapLabel klDaysCaption;
    KryptonWrapLabel klTimeCaption;
    PictureBox pbDateIcon;
    PictureBox pbTimeIcon;

    public Label HeadingLabel;
    private MainForm mainForm;

    private string task_name = (LabelSetup.LabelNameNoSpace);
    private System.ComponentModel.IContainer components = null;

    public ScheduleControl()
    {
        InitializeComponent();

        this.klDaysCaption.Text = ResourceStrings.LocalizedString401();
        this.klTimeCaption.Text = ResourceStrings.LocalizedString400();
        this.klScheduleCaption.Text = ResourceStrings.LocalizedString402();
        this.btnSave.Text = ResourceStrings.LocalizedString390();

        kdpDate.MinDate = kdpDate.CalendarTodayDate;
        kdpTime.MinDate = kdpTime.CalendarTodayDate;

        this.RemoveLabel.Text = ResourceStrings.LocalizedString353();
        this.SecondaryLabel.Text = ResourceStrings.LocalizedString357();
        this.StopLabel.Text = ResourceStrings.LocalizedString333();
        this.RunLabel.Text = ResourceStrings.LocalizedString356();
        this.krbDisabled.Text = ResourceStrings.LocalizedString392();
        this.krbWeekly.Text = ResourceStrings.LocalizedString394();
        this.krbDaily.Text = ResourceStrings.LocalizedString393();
        this.krbOnce.Text = ResourceStrings.LocalizedString397();
        this.kcbAllDays.Text = ResourceStrings.LocalizedString399();
        this.kcbSat.Text = ResourceStrings.LocalizedString398();
        this.kcbSun.Text = ResourceStrings.LocalizedString403();
        this.kcbFri.Text = ResourceStrings.LocalizedString395();
        this.kcbWed.Text = ResourceStrings.LocalizedString406();
        this.kcbThu.Text = ResourceStrings.LocalizedString404();
        this.kcbTue.Text = ResourceStrings.LocalizedString405();
        this.kcbMon.Text = ResourceStrings.LocalizedString396();
        this.klTaskType.Text = ResourceStrings.LocalizedString391();
        this.klHelpLink.Text = ResourceStrings.LocalizedString023();
        this.FooterLabel.Text = ResourceStrings.LocalizedString291();
        this.klTitle.Text = ResourceStrings.LocalizedString331();
    }

    private MainForm GetMainForm()
    {
        return mainForm;
    }

    public void SetMainForm(MainForm form)
    {
        mainForm = form;
    }

    private void ScheduleControl_MouseDown(object sender, MouseEventArgs e)
    {
        GetMainForm().OnChildMouseDown(e);
    }

    private void ScheduleControl_MouseClick(object sender, MouseEventArgs e)
    {
        ForwardMouseClick(e);
    }

    private void ForwardMouseClick(MouseEventArgs e)
    {
        GetMainForm().OnChildMouseClick(e);
    }

    public void RefreshSchedule()
    {
        try
        {
            this.RunLabel.StateCommon.TextColor = Color.White;
            this.StopLabel.StateCommon.TextColor = Color.White;
            this.SecondaryLabel.StateCommon.TextColor = Color.White;
            this.RemoveLabel.StateCommon.TextColor = Color.White;

            this.krbDisabled_CheckedChanged(null, null);
            this.LoadTaskInfo();
        }
        catch
        {
            KryptonMessageBox.Show(ResourceStrings.LocalizedString408(), LabelSetup.LabelName, MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
        }
    }

    void LoadTaskInfo()
    {
        using (var ts = new TaskService())
        {
            bool foundIt = false;
            foreach (var item in ts.RootFolder.Tasks)
            {
                if (item.Definition.RegistrationInfo.Description == null) continue;
                if (!item.Name.ToLower().Equals(this.task_name.ToLower())) continue;
                var triggerText = item.Definition.Triggers.ToString();
                if (triggerText.Contains("VolumeSerialNumber = "))
                {
                    int markerIndex = triggerText.IndexOf("VolumeSerialNumber = ",
                            StringComparison.InvariantCulture);
                    if (markerIndex >= 0)
                        triggerText = triggerText.Remove(markerIndex, "VolumeSerialNumber = ".Length);
                }

                this.klTaskDescription.Text = triggerText;
                this.SelectTriggerType(item.Definition.Triggers[0].TriggerType);
                foundIt = true;
            }
            if (!foundIt) this.klTaskDescription.Text = ResourceStrings.LocalizedString407();
        }
    }

    void SelectTriggerType(TaskTriggerType triggerType)
    {
        switch (triggerType)
        {
            case TaskTriggerType.Time:
                this.krbOnce.Checked = true;
                break;
            case TaskTriggerType.Daily:
                this.krbDaily.Checked = true;
                break;
            case TaskTriggerType.Weekly:
                this.krbWeekly.Checked = true;
                break;
            default:
                this.krbDisabled.Checked = true;
                break;
        }
    }

    private void StopLabel_MouseClick(object sender, MouseEventArgs e)
    {
        GetMainForm().NavigateTo(ClickTarget.SecondTab);
    }

    private void RunLabel_MouseClick(object sender, MouseEventArgs e)
    {
        GetMainForm().NavigateTo(ClickTarget.FirstTab);
    }

    private void SetDaysEnabled(bool enabled)
    {
        this.kcbAllDays.Enabled = this.kcbSun.Enabled = this.kcbSat.Enabled = this.kcbFri.Enabled =
  this.kcbThu.Enabled = this.kcbWed.Enabled = this.kcbTue.Enabled = this.kcbMon.Enabled = enabled;
    }

    protected void SetPickersEnabled(bool enabled)
    {
        this.kdpTime.Enabled = this.kdpDate.Enabled = enabled;
    }

    private void krbDaily_CheckedChanged(object sender, EventArgs e)
    {
        if (!this.krbDaily.Checked) return;
        this.SetPickersEnabled(true);
        this.SetDaysEnabled(false);
        this.kdpDate.Enabled = false;
        this.kdpTime.Enabled = true;
    }

    void krbDisabled_CheckedChanged(object sender, EventArgs e)
    {
        if (!this.krbDisabled.Checked) return;
        this.SetDaysEnabled(false);
        this.kdpDate.Enabled = false;
        this.kdpTime.Enabled = false;
    }

    void CreateTask(ScheduleKind kind)
    {
        DateTime _startDate = this.kdpDate.Value;
        DateTime _startTime =
            new DateTime(_startDate.Year, _startDate.Month, _startDate.Day,
                    this.kdpTime.Value.Hour, this.kdpTime.Value.Minute, this.kdpTime.Value.Second);
        using (TaskService ts = new TaskService())
        {
            TaskDefinition td = ts.NewTask();
            td.RegistrationInfo.Description = this.task_name;
            td.Principal.LogonType = TaskLogonType.InteractiveToken;
            if (Mutual.VistaAndAbove)
            {
                td.Principal.RunLevel = TaskRunLevel.Highest;
            }

            switch (kind)
            {
                case ScheduleKind.Once:
                    td.Triggers.Add(new TimeTrigger(_startTime));
                    break;
                case ScheduleKind.Daily:
                    td.Triggers.Add(new DailyTrigger(1) { StartBoundary = _startTime });
                    break;
                case ScheduleKind.Weekly:
                    DaysOfTheWeek _selected_days;
                    if (this.kcbAllDays.Checked)
                    {
                        _selected_days = DaysOfTheWeek.AllDays;
                    }
                    else
                    {
                        _selected_days = (this.kcbMon.Checked ? DaysOfTheWeek.Monday : 0) |
                                         (this.kcbTue.Checked ? DaysOfTheWeek.Tuesday : 0) |
                                         (this.kcbWed.Checked ? DaysOfTheWeek.Wednesday : 0) |
                                         (this.kcbThu.Checked ? DaysOfTheWeek.Thursday : 0) |
                                         (this.kcbFri.Checked ? DaysOfTheWeek.Friday : 0) |
                                         (this.kcbSat.Checked ? DaysOfTheWeek.Saturday : 0) |
                                         (this.kcbSun.Checked ? DaysOfTheWeek.Sunday : 0);
                    }
                    if (_selected_days != 0)
                    {
                        WeeklyTrigger wt = new WeeklyTrigger(DaysOfTheWeek.Sunday, 1)
                        {
                            StartBoundary = _startTime,
                            DaysOfWeek = _selected_days
                        };
                        td.Triggers.Add(wt);
                    }
                    else
                    {
                        KryptonMessageBox.Show("Please select at least one day.", LabelSetup.LabelName, MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        return;
                    }
                    break;
                case ScheduleKind.Remove:
                    this.RemoveTask();
                    break;

                default:
                    throw new ArgumentOutOfRangeException(nameof(kind));
            }

            var exePath = Assembly.GetExecutingAssembly().Location;

            td.Actions.Add(new ExecAction(exePath, "/schedule", null));
            try
            {
                ts.RootFolder.RegisterTaskDefinition(this.task_name, td);
            }
            catch (Exception x)
            {
                Logger _logger = new Logger(Mutual.LogPath);
                _logger.WriteLog(string.Format("Failed to register the scheduled task: {0}", x.Message));
                KryptonMessageBox.Show(string.Format("Failed to register the scheduled task: {0}", x.Message), LabelSetup.LabelName, MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }
    }

    private void RemoveTask()
    {
        using (var ts = new TaskService())
        {
            try
            {
                ts.RootFolder.DeleteTask(this.task_name, true);
            }
            catch { }
        }
    }

    private void kcbTue_CheckedChanged(object sender, EventArgs e)
    {
        this.SyncAllDays();
    }

    private void kcbFri_CheckedChanged(object sender, EventArgs e)
    {
        this.SyncAllDays();
    }

    private void kcbSat_CheckedChanged(object sender, EventArgs e)
    {
        this.SyncAllDays();
    }

    private void kcbSun_CheckedChanged(object sender, EventArgs e)
    {
        this.SyncAllDays();
    }

    private void kcbAllDays_CheckedChanged(object sender, EventArgs e)
    {
        this.kcbSun.Checked = this.kcbSat.Checked = this.kcbFri.Checked = this.kcbThu.Checked =
            this.kcbWed.Checked = this.kcbTue.Checked = this.kcbMon.Checked = this.kcbAllDays.Checked;
    }

    private void SyncAllDays()
    {
        this.kcbAllDays.CheckedChanged -= this.kcbAllDays_CheckedChanged;

        if (this.kcbMon.Checked && this.kcbTue.Checked && this.kcbWed.Checked && this.kcbThu.Checked && this.kcbFri.Checked && this.kcbSat.Checked && this.kcbSun.Checked)
        {
            this.kcbAllDays.Checked = true;
        }
        else
        {
            this.kcbAllDays.Checked = false;
        }
        this.kcbAllDays.CheckedChanged += this.kcbAllDays_CheckedChanged;
    }

    private void klHelpLink_LinkClicked(object sender, EventArgs e)
    {
        GetMainForm().OptionsContextMenu.Show(this.klHelpLink);
    }

    private void ScheduleControl_Load(object sender, EventArgs e)
    {
        this.ScaleControls();
    }

    private void ScaleControls()
    {
        LabelSetup labelSetup = new LabelSetup(this.Size, null);
        float relativeX = labelSetup.RelativeX;
        float relativeY = labelSetup.RelativeY;

        foreach (Control c in Controls)
        {
            if (c.Name != nameof(this.RemoveLabel) && c.Name != nameof(this.SecondaryLabel) &&
                c.Name != nameof(this.StopLabel) && c.Name != nameof(this.RunLabel) && c.Name != nameof(this.kcbAllDays) &&
                c.Name != nameof(this.kcbWed) && c.Name != nameof(this.kcbSat) && c.Name != nameof(this.kcbTue) &&
                c.Name != nameof(this.kcbThu) && c.Name != nameof(this.kcbFri) && c.Name != nameof(this.kcbMon) &&
                c.Name != nameof(this.kcbSun) && c.Name != nameof(this.klTaskDescription))
                continue;
            c.Location = new Point((int)(relativeX * c.Location.X), (int)(relativeY * c.Location.Y));
            c.Size = new Size((int)(relativeX * c.Size.Width), (int)(relativeY * c.Size.Height));
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.RemoveLabel = new KryptonWrapLabel();
        this.SecondaryLabel = new KryptonWrapLabel();
        this.StopLabel = new KryptonWrapLabel();
        this.RunLabel = new KryptonWrapLabel();
        this.krbDisabled = new KryptonRadioButton();
        this.krbWeekly = new KryptonRadioButton();
        this.krbDaily = new KryptonRadioButton();
        this.krbOnce = new KryptonRadioButton();
        this.kdpDate = new KryptonDateTimePicker();
        this.kdpTime = new KryptonDateTimePicker();
        this.kcbAllDays = new KryptonCheckBox();
        this.kcbSat = new KryptonCheckBox();
        this.kcbSun = new KryptonCheckBox();
        this.kcbFri = new KryptonCheckBox();
        this.kcbWed = new KryptonCheckBox();
        this.kcbThu = new KryptonCheckBox();
        this.kcbTue = new KryptonCheckBox();
        this.kcbMon = new KryptonCheckBox();
        this.klTaskDescription = new KryptonWrapLabel();
        this.klTaskType = new KryptonLabel();
        this.pbHelp = new PictureBox();
        this.klHelpLink = new KryptonLinkLabel();
        this.FooterLabel = new KryptonLabel();
        this.klTitle = new KryptonLabel();
        this.klScheduleCaption = new KryptonWrapLabel();
        this.klDaysCaption = new KryptonWrapLabel();
        this.klTimeCaption = new KryptonWrapLabel();
        this.pbDateIcon = new PictureBox();
        this.pbTimeIcon = new PictureBox();
        this.HeadingLabel = new System.Windows.Forms.Label();
        this.btnSave = new KryptonButtonPanel();
        ((System.ComponentModel.ISupportInitialize)(this.pbHelp)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pbDateIcon)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pbTimeIcon)).BeginInit();
        this.SuspendLayout();
        // 
        // RemoveLabel
        // 
        this.RemoveLabel.AutoSize = false;
        this.RemoveLabel.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.RemoveLabel.ForeColor = System.Drawing.Color.Black;
        this.RemoveLabel.Location = new System.Drawing.Point(711, 125);
        this.RemoveLabel.Name = "RemoveLabel";
        this.RemoveLabel.Size = new System.Drawing.Size(154, 25);
        this.RemoveLabel.StateCommon.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.RemoveLabel.StateCommon.TextColor = System.Drawing.Color.Black;
        this.RemoveLabel.Text = "Which Type Task";
        this.RemoveLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.RemoveLabel.MouseClick += new System.Windows.Forms.MouseEventHandler((sender, e) => GetMainForm().NavigateTo(ClickTarget.FourthTab));
        // 
        // SecondaryLabel
        // 
        this.SecondaryLabel.AutoSize = false;
        this.SecondaryLabel.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.SecondaryLabel.ForeColor = System.Drawing.Color.Black;
        this.SecondaryLabel.Location = new System.Drawing.Point(557, 125);
        this.SecondaryLabel.Name = "SecondaryLabel";
        this.SecondaryLabel.Size = new System.Drawing.Size(154, 25);
        this.SecondaryLabel.StateCommon.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.SecondaryLabel.StateCommon.TextColor = System.Drawing.Color.Black;
        this.SecondaryLabel.Text = "Select Week Day";
        this.SecondaryLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // StopLabel
        // 
        this.StopLabel.AutoSize = false;
        this.StopLabel.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.StopLabel.ForeColor = System.Drawing.Color.Black;
        this.StopLabel.Location = new System.Drawing.Point(403, 125);
        this.StopLabel.Name = "StopLabel";
        this.StopLabel.Size = new System.Drawing.Size(154, 25);
        this.StopLabel.StateCommon.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.StopLabel.StateCommon.TextColor = System.Drawing.Color.Black;
        this.StopLabel.Text = "Select Time";
        this.StopLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.StopLabel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.StopLabel_MouseClick);
        // 
        // RunLabel
        // 
        this.RunLabel.AutoSize = false;
        this.RunLabel.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.RunLabel.ForeColor = System.Drawing.Color.Black;
        this.RunLabel.Location = new System.Drawing.Point(249, 125);
        this.RunLabel.Name = "RunLabel";
        this.RunLabel.Size = new System.Drawing.Size(154, 25);
        this.RunLabel.StateCommon.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.RunLabel.StateCommon.TextColor = System.Drawing.Color.Black;
        this.RunLabel.Text = "Run";
        this.RunLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.RunLabel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.RunLabel_MouseClick);
        // 
        // krbDisabled
        // 
        this.krbDisabled.Checked = true;
        this.krbDisabled.Images.CheckedDisabled = ImageResources.GetImage68();
        this.krbDisabled.Images.CheckedNormal = ImageResources.GetImage67();
        this.krbDisabled.Images.CheckedPressed = ImageResources.GetImage67();
        this.krbDisabled.Images.CheckedTracking = ImageResources.GetImage67();
        this.krbDisabled.Images.UncheckedDisabled = ImageResources.GetImage70();
        this.krbDisabled.Images.UncheckedNormal = ImageResources.GetImage69();
        this.krbDisabled.Images.UncheckedPressed = ImageResources.GetImage69();
        this.krbDisabled.Images.UncheckedTracking = ImageResources.GetImage69();
        this.krbDisabled.Location = new System.Drawing.Point(268, 308);
        this.krbDisabled.Name = "krbDisabled";
        this.krbDisabled.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Black;
        this.krbDisabled.Size = new System.Drawing.Size(125, 21);
        this.krbDisabled.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
        this.krbDisabled.StateCommon.ShortText.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.krbDisabled.TabIndex = 3;
        this.krbDisabled.Values.Text = ResourceStrings.LocalizedString392();
        this.krbDisabled.CheckedChanged += new System.EventHandler(this.krbDisabled_CheckedChanged);
        // 
        // krbWeekly
        // 
        this.krbWeekly.Images.CheckedDisabled = ImageResources.GetImage68();
        this.krbWeekly.Images.CheckedNormal = ImageResources.GetImage67();
        this.krbWeekly.Images.CheckedPressed = ImageResources.GetImage67();
        this.krbWeekly.Images.CheckedTracking = ImageResources.GetImage67();
        this.krbWeekly.Images.UncheckedDisabled = ImageResources.GetImage70();
        this.krbWeekly.Images.UncheckedNormal = ImageResources.GetImage69();
        this.krbWeekly.Images.UncheckedPressed = ImageResources.GetImage69();
        this.krbWeekly.Images.UncheckedTracking = ImageResources.GetImage69();
        this.krbWeekly.Location = new System.Drawing.Point(268, 285);
        this.krbWeekly.Name = "krbWeekly";
        this.krbWeekly.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Black;
        this.krbWeekly.Size = new System.Drawing.Size(92, 21);
        this.krbWeekly.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
        this.krbWeekly.StateCommon.ShortText.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.krbWeekly.TabIndex = 2;
        this.krbWeekly.Values.Text = ResourceStrings.LocalizedString394();
        this.krbWeekly.CheckedChanged += new System.EventHandler((sender, e) =>
        {
            if (!this.krbWeekly.Checked) return;
            this.SetPickersEnabled(true);
            this.SetDaysEnabled(true);
            this.kdpDate.Enabled = false;
            this.kdpTime.Enabled = true;
        });
        // 
        // krbDaily
        // 
        this.krbDaily.Images.CheckedDisabled = ImageResources.GetImage68();
        this.krbDaily.Images.CheckedNormal = ImageResources.GetImage67();
        this.krbDaily.Images.CheckedPressed = ImageResources.GetImage67();
        this.krbDaily.Images.CheckedTracking = ImageResources.GetImage67();
        this.krbDaily.Images.UncheckedDisabled = ImageResources.GetImage70();
        this.krbDaily.Images.UncheckedNormal = ImageResources.GetImage69();
        this.krbDaily.Images.UncheckedPressed = ImageResources.GetImage69();
        this.krbDaily.Images.UncheckedTracking = ImageResources.GetImage69();
        this.krbDaily.Location = new System.Drawing.Point(268, 262);
        this.krbDaily.Name = "krbDaily";
        this.krbDaily.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Black;
        this.krbDaily.Size = new System.Drawing.Size(83, 21);
        this.krbDaily.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
        this.krbDaily.StateCommon.ShortText.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.krbDaily.TabIndex = 1;
        this.krbDaily.Values.Text = ResourceStrings.LocalizedString393();
        this.krbDaily.CheckedChanged += new System.EventHandler(this.krbDaily_CheckedChanged);
        // 
        // krbOnce
        // 
        this.krbOnce.Images.CheckedDisabled = ImageResources.GetImage68();
        this.krbOnce.Images.CheckedNormal = ImageResources.GetImage67();
        this.krbOnce.Images.CheckedPressed = ImageResources.GetImage67();
        this.krbOnce.Images.CheckedTracking = ImageResources.GetImage67();
        this.krbOnce.Images.UncheckedDisabled = ImageResources.GetImage70();
        this.krbOnce.Images.UncheckedNormal = ImageResources.GetImage69();
        this.krbOnce.Images.UncheckedPressed = ImageResources.GetImage69();
        this.krbOnce.Images.UncheckedTracking = ImageResources.GetImage69();
        this.krbOnce.Location = new System.Drawing.Point(268, 239);
        this.krbOnce.Name = "krbOnce";
        this.krbOnce.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Black;
        this.krbOnce.Size = new System.Drawing.Size(85, 21);
        this.krbOnce.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
        this.krbOnce.StateCommon.ShortText.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.krbOnce.TabIndex = 0;
        this.krbOnce.Values.Text = ResourceStrings.LocalizedString397();
        this.krbOnce.CheckedChanged += new System.EventHandler((sender, e) =>
        {
            if (!this.krbOnce.Checked) return;
            this.SetPickersEnabled(true);
            this.SetDaysEnabled(false);
            this.kdpDate.Enabled = true;
            this.kdpTime.Enabled = true;
        });
        // 
        // kdpDate
        // 
        this.kdpDate.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.kdpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.kdpDate.Location = new System.Drawing.Point(664, 378);
        this.kdpDate.Name = "kdpDate";
        this.kdpDate.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
        this.kdpDate.Size = new System.Drawing.Size(199, 21);
        this.kdpDate.StateCommon.Back.Color1 = System.Drawing.Color.Transparent;
        this.kdpDate.StateCommon.Content.Color1 = System.Drawing.Color.Black;
        this.kdpDate.TabIndex = 83;
        // 
        // kdpTime
        // 
        this.kdpTime.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.kdpTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
        this.kdpTime.Location = new System.Drawing.Point(664, 405);
        this.kdpTime.Name = "kdpTime";
        this.kdpTime.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
        this.kdpTime.ShowUpDown = true;
        this.kdpTime.Size = new System.Drawing.Size(199, 21);
        this.kdpTime.StateCommon.Back.Color1 = System.Drawing.Color.Transparent;
        this.kdpTime.StateCommon.Content.Color1 = System.Drawing.Color.Black;
        this.kdpTime.TabIndex = 82;
        // 
        // kcbAllDays
        // 
        this.kcbAllDays.Checked = true;
        this.kcbAllDays.CheckState = System.Windows.Forms.CheckState.Checked;
        this.kcbAllDays.Images.CheckedDisabled = ImageResources.GetImage81();
        this.kcbAllDays.Images.CheckedNormal = ImageResources.GetImage80();
        this.kcbAllDays.Images.CheckedPressed = ImageResources.GetImage80();
        this.kcbAllDays.Images.CheckedTracking = ImageResources.GetImage80();
        this.kcbAllDays.Images.UncheckedDisabled = ImageResources.GetImage83();
        this.kcbAllDays.Images.UncheckedNormal = ImageResources.GetImage82();
        this.kcbAllDays.Images.UncheckedPressed = ImageResources.GetImage82();
        this.kcbAllDays.Images.UncheckedTracking = ImageResources.GetImage82();
        this.kcbAllDays.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
        this.kcbAllDays.Location = new System.Drawing.Point(482, 407);
        this.kcbAllDays.Name = "kcbAllDays";
        this.kcbAllDays.Size = new System.Drawing.Size(84, 21);
        this.kcbAllDays.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
        this.kcbAllDays.StateCommon.ShortText.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.kcbAllDays.TabIndex = 7;
        this.kcbAllDays.Text = ResourceStrings.LocalizedString399();
        this.kcbAllDays.Values.Text = ResourceStrings.LocalizedString399();
        this.kcbAllDays.CheckedChanged += new System.EventHandler(this.kcbAllDays_CheckedChanged);
        // 
        // kcbSat
        // 
        this.kcbSat.Checked = true;
        this.kcbSat.CheckState = System.Windows.Forms.CheckState.Checked;
        this.kcbSat.Images.CheckedDisabled = ImageResources.GetImage81();
        this.kcbSat.Images.CheckedNormal = ImageResources.GetImage80();
        this.kcbSat.Images.CheckedPressed = ImageResources.GetImage80();
        this.kcbSat.Images.CheckedTracking = ImageResources.GetImage80();
        this.kcbSat.Images.UncheckedDisabled = ImageResources.GetImage83();
        this.kcbSat.Images.UncheckedNormal = ImageResources.GetImage82();
        this.kcbSat.Images.UncheckedPressed = ImageResources.GetImage82();
        this.kcbSat.Images.UncheckedTracking = ImageResources.GetImage82();
        this.kcbSat.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
        this.kcbSat.Location = new System.Drawing.Point(482, 359);
        this.kcbSat.Name = "kcbSat";
        this.kcbSat.Size = new System.Drawing.Size(78, 21);
        this.kcbSat.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
        this.kcbSat.StateCommon.ShortText.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.kcbSat.TabIndex = 6;
        this.kcbSat.Text = ResourceStrings.LocalizedString398();
        this.kcbSat.Values.Text = ResourceStrings.LocalizedString398();
        this.kcbSat.CheckedChanged += new System.EventHandler(this.kcbSat_CheckedChanged);
        // 
        // kcbSun
        // 
        this.kcbSun.Checked = true;
        this.kcbSun.CheckState = System.Windows.Forms.CheckState.Checked;
        this.kcbSun.Images.CheckedDisabled = ImageResources.GetImage81();
        this.kcbSun.Images.CheckedNormal = ImageResources.GetImage80();
        this.kcbSun.Images.CheckedPressed = ImageResources.GetImage80();
        this.kcbSun.Images.CheckedTracking = ImageResources.GetImage80();
        this.kcbSun.Images.UncheckedDisabled = ImageResources.GetImage83();
        this.kcbSun.Images.UncheckedNormal = ImageResources.GetImage82();
        this.kcbSun.Images.UncheckedPressed = ImageResources.GetImage82();
        this.kcbSun.Images.UncheckedTracking = ImageResources.GetImage82();
        this.kcbSun.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
        this.kcbSun.Location = new System.Drawing.Point(482, 383);
        this.kcbSun.Name = "kcbSun";
        this.kcbSun.Size = new System.Drawing.Size(69, 21);
        this.kcbSun.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
        this.kcbSun.StateCommon.ShortText.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.kcbSun.TabIndex = 5;
        this.kcbSun.Text = ResourceStrings.LocalizedString403();
        this.kcbSun.Values.Text = ResourceStrings.LocalizedString403();
        this.kcbSun.CheckedChanged += new System.EventHandler(this.kcbSun_CheckedChanged);
        // 
        // kcbFri
        // 
        this.kcbFri.Checked = true;
        this.kcbFri.CheckState = System.Windows.Forms.CheckState.Checked;
        this.kcbFri.Images.CheckedDisabled = ImageResources.GetImage81();
        this.kcbFri.Images.CheckedNormal = ImageResources.GetImage80();
        this.kcbFri.Images.CheckedPressed = ImageResources.GetImage80();
        this.kcbFri.Images.CheckedTracking = ImageResources.GetImage80();
        this.kcbFri.Images.UncheckedDisabled = ImageResources.GetImage83();
        this.kcbFri.Images.UncheckedNormal = ImageResources.GetImage82();
        this.kcbFri.Images.UncheckedPressed = ImageResources.GetImage82();
        this.kcbFri.Images.UncheckedTracking = ImageResources.GetImage82();
        this.kcbFri.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
        this.kcbFri.Location = new System.Drawing.Point(482, 335);
        this.kcbFri.Name = "kcbFri";
        this.kcbFri.Size = new System.Drawing.Size(61, 21);
        this.kcbFri.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
        this.kcbFri.StateCommon.ShortText.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.kcbFri.TabIndex = 4;
        this.kcbFri.Text = ResourceStrings.LocalizedString395();
        this.kcbFri.Values.Text = ResourceStrings.LocalizedString395();
        this.kcbFri.CheckedChanged += new System.EventHandler(this.kcbFri_CheckedChanged);
        // 
        // kcbWed
        // 
        this.kcbWed.Checked = true;
        this.kcbWed.CheckState = System.Windows.Forms.CheckState.Checked;
        this.kcbWed.Images.CheckedDisabled = ImageResources.GetImage81();
        this.kcbWed.Images.CheckedNormal = ImageResources.GetImage80();
        this.kcbWed.Images.CheckedPressed = ImageResources.GetImage80();
        this.kcbWed.Images.CheckedTracking = ImageResources.GetImage80();
        this.kcbWed.Images.UncheckedDisabled = ImageResources.GetImage83();
        this.kcbWed.Images.UncheckedNormal = ImageResources.GetImage82();
        this.kcbWed.Images.UncheckedPressed = ImageResources.GetImage82();
        this.kcbWed.Images.UncheckedTracking = ImageResources.GetImage82();
        this.kcbWed.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
        this.kcbWed.Location = new System.Drawing.Point(482, 287);
        this.kcbWed.Name = "kcbWed";
        this.kcbWed.Size = new System.Drawing.Size(95, 21);
        this.kcbWed.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
        this.kcbWed.StateCommon.ShortText.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.kcbWed.TabIndex = 3;
        this.kcbWed.Text = ResourceStrings.LocalizedString406();
        this.kcbWed.Values.Text = ResourceStrings.LocalizedString406();
        this.kcbWed.CheckedChanged += new System.EventHandler((sender, e) => this.SyncAllDays());
        // 
        // kcbThu
        // 
        this.kcbThu.Checked = true;
        this.kcbThu.CheckState = System.Windows.Forms.CheckState.Checked;
        this.kcbThu.Images.CheckedDisabled = ImageResources.GetImage81();
        this.kcbThu.Images.CheckedNormal = ImageResources.GetImage80();
        this.kcbThu.Images.CheckedPressed = ImageResources.GetImage80();
        this.kcbThu.Images.CheckedTracking = ImageResources.GetImage80();
        this.kcbThu.Images.UncheckedDisabled = ImageResources.GetImage83();
        this.kcbThu.Images.UncheckedNormal = ImageResources.GetImage82();
        this.kcbThu.Images.UncheckedPressed = ImageResources.GetImage82();
        this.kcbThu.Images.UncheckedTracking = ImageResources.GetImage82();
        this.kcbThu.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
        this.kcbThu.Location = new System.Drawing.Point(482, 311);
        this.kcbThu.Name = "kcbThu";
        this.kcbThu.Size = new System.Drawing.Size(80, 21);
        this.kcbThu.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
        this.kcbThu.StateCommon.ShortText.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.kcbThu.TabIndex = 2;
        this.kcbThu.Text = ResourceStrings.LocalizedString404();
        this.kcbThu.Values.Text = ResourceStrings.LocalizedString404();
        this.kcbThu.CheckedChanged += new System.EventHandler((sender, e) => this.SyncAllDays());
        // 
        // kcbTue
        // 
        this.kcbTue.Checked = true;
        this.kcbTue.CheckState = System.Windows.Forms.CheckState.Checked;
        this.kcbTue.Images.CheckedDisabled = ImageResources.GetImage81();
        this.kcbTue.Images.CheckedNormal = ImageResources.GetImage80();
        this.kcbTue.Images.CheckedPressed = ImageResources.GetImage80();
        this.kcbTue.Images.CheckedTracking = ImageResources.GetImage80();
        this.kcbTue.Images.UncheckedDisabled = ImageResources.GetImage83();
        this.kcbTue.Images.UncheckedNormal = ImageResources.GetImage82();
        this.kcbTue.Images.UncheckedPressed = ImageResources.GetImage82();
        this.kcbTue.Images.UncheckedTracking = ImageResources.GetImage82();
        this.kcbTue.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
        this.kcbTue.Location = new System.Drawing.Point(482, 263);
        this.kcbTue.Name = "kcbTue";
        this.kcbTue.Size = new System.Drawing.Size(74, 21);
        this.kcbTue.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
        this.kcbTue.StateCommon.ShortText.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.kcbTue.TabIndex = 1;
        this.kcbTue.Text = ResourceStrings.LocalizedString405();
        this.kcbTue.Values.Text = ResourceStrings.LocalizedString405();
        this.kcbTue.CheckedChanged += new System.EventHandler(this.kcbTue_CheckedChanged);
        // 
        // kcbMon
        // 
        this.kcbMon.Checked = true;
        this.kcbMon.CheckState = System.Windows.Forms.CheckState.Checked;
        this.kcbMon.Images.CheckedDisabled = ImageResources.GetImage81();
        this.kcbMon.Images.CheckedNormal = ImageResources.GetImage80();
        this.kcbMon.Images.CheckedPressed = ImageResources.GetImage80();
        this.kcbMon.Images.CheckedTracking = ImageResources.GetImage80();
        this.kcbMon.Images.UncheckedDisabled = ImageResources.GetImage83();
        this.kcbMon.Images.UncheckedNormal = ImageResources.GetImage82();
        this.kcbMon.Images.UncheckedPressed = ImageResources.GetImage82();
        this.kcbMon.Images.UncheckedTracking = ImageResources.GetImage82();
        this.kcbMon.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
        this.kcbMon.Location = new System.Drawing.Point(482, 239);
        this.kcbMon.Name = "kcbMon";
        this.kcbMon.Size = new System.Drawing.Size(74, 21);
        this.kcbMon.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
        this.kcbMon.StateCommon.ShortText.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.kcbMon.TabIndex = 0;
        this.kcbMon.Text = ResourceStrings.LocalizedString396();
        this.kcbMon.Values.Text = ResourceStrings.LocalizedString396();
        this.kcbMon.CheckedChanged += new System.EventHandler((sender, e) => this.SyncAllDays());
        // 
        // klTaskDescription
        // 
        this.klTaskDescription.AutoSize = false;
        this.klTaskDescription.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.klTaskDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.klTaskDescription.Location = new System.Drawing.Point(248, 457);
        this.klTaskDescription.Name = "klTaskDescription";
        this.klTaskDescription.Size = new System.Drawing.Size(460, 60);
        this.klTaskDescription.StateCommon.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.klTaskDescription.StateCommon.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.klTaskDescription.Text = "Here you can define volume id for a specific time...When you are going for a meet" +
"ing.<br>This will ensure that no one will have an access to your private data...";
        this.klTaskDescription.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
        // 
        // klTaskType
        // 
        this.klTaskType.Location = new System.Drawing.Point(248, 156);
        this.klTaskType.Name = "klTaskType";
        this.klTaskType.Size = new System.Drawing.Size(266, 22);
        this.klTaskType.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
        this.klTaskType.StateCommon.ShortText.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.klTaskType.TabIndex = 93;
        this.klTaskType.Values.Text = ResourceStrings.LocalizedString391();
        // 
        // pbHelp
        // 
        this.pbHelp.BackColor = System.Drawing.Color.Transparent;
        this.pbHelp.Image = ImageResources.GetImage52();
        this.pbHelp.Location = new System.Drawing.Point(813, 538);
        this.pbHelp.Margin = new System.Windows.Forms.Padding(0);
        this.pbHelp.Name = "pbHelp";
        this.pbHelp.Size = new System.Drawing.Size(15, 15);
        this.pbHelp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        this.pbHelp.TabIndex = 122;
        this.pbHelp.TabStop = false;
        // 
        // klHelpLink
        // 
        this.klHelpLink.Location = new System.Drawing.Point(830, 536);
        this.klHelpLink.Name = "klHelpLink";
        this.klHelpLink.OverrideFocus.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
        this.klHelpLink.OverrideNotVisited.ShortText.Color1 = System.Drawing.Color.Black;
        this.klHelpLink.OverridePressed.ShortText.Color1 = System.Drawing.Color.Black;
        this.klHelpLink.OverrideVisited.ShortText.Color1 = System.Drawing.Color.Black;
        this.klHelpLink.Size = new System.Drawing.Size(36, 20);
        this.klHelpLink.StateCommon.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
        this.klHelpLink.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
        this.klHelpLink.StateCommon.ShortText.Color2 = System.Drawing.Color.Black;
        this.klHelpLink.TabIndex = 121;
        this.klHelpLink.Values.Text = ResourceStrings.LocalizedString023();
        this.klHelpLink.LinkClicked += new System.EventHandler(this.klHelpLink_LinkClicked);
        // 
        // FooterLabel
        // 
        this.FooterLabel.Location = new System.Drawing.Point(278, 536);
        this.FooterLabel.Name = "FooterLabel";
        this.FooterLabel.Size = new System.Drawing.Size(67, 21);
        this.FooterLabel.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
        this.FooterLabel.StateCommon.ShortText.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.FooterLabel.TabIndex = 124;
        this.FooterLabel.Values.Text = ResourceStrings.LocalizedString291();
        // 
        // klTitle
        // 
        this.klTitle.Location = new System.Drawing.Point(244, 87);
        this.klTitle.Name = "klTitle";
        this.klTitle.Size = new System.Drawing.Size(92, 32);
        this.klTitle.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
        this.klTitle.StateCommon.ShortText.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.klTitle.TabIndex = 125;
        this.klTitle.Values.Text = "Task";
        // 
        // klScheduleCaption
        // 
        this.klScheduleCaption.AutoSize = false;
        this.klScheduleCaption.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.klScheduleCaption.ForeColor = System.Drawing.Color.Black;
        this.klScheduleCaption.Location = new System.Drawing.Point(257, 190);
        this.klScheduleCaption.Name = "klScheduleCaption";
        this.klScheduleCaption.Size = new System.Drawing.Size(162, 40);
        this.klScheduleCaption.StateCommon.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.klScheduleCaption.StateCommon.TextColor = System.Drawing.Color.Black;
        this.klScheduleCaption.Text = "This";
        this.klScheduleCaption.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // klDaysCaption
        // 
        this.klDaysCaption.AutoSize = false;
        this.klDaysCaption.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.klDaysCaption.ForeColor = System.Drawing.Color.Black;
        this.klDaysCaption.Location = new System.Drawing.Point(464, 189);
        this.klDaysCaption.Name = "klDaysCaption";
        this.klDaysCaption.Size = new System.Drawing.Size(162, 40);
        this.klDaysCaption.StateCommon.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.klDaysCaption.StateCommon.TextColor = System.Drawing.Color.Black;
        this.klDaysCaption.Text = "This";
        this.klDaysCaption.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // klTimeCaption
        // 
        this.klTimeCaption.AutoSize = false;
        this.klTimeCaption.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.klTimeCaption.ForeColor = System.Drawing.Color.Black;
        this.klTimeCaption.Location = new System.Drawing.Point(664, 338);
        this.klTimeCaption.Name = "klTimeCaption";
        this.klTimeCaption.Size = new System.Drawing.Size(195, 40);
        this.klTimeCaption.StateCommon.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.klTimeCaption.StateCommon.TextColor = System.Drawing.Color.Black;
        this.klTimeCaption.Text = "This";
        this.klTimeCaption.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // pbDateIcon
        // 
        this.pbDateIcon.BackColor = System.Drawing.Color.Transparent;
        this.pbDateIcon.Image = ImageResources.GetImage24();
        this.pbDateIcon.Location = new System.Drawing.Point(643, 381);
        this.pbDateIcon.Name = "pbDateIcon";
        this.pbDateIcon.Size = new System.Drawing.Size(18, 18);
        this.pbDateIcon.TabIndex = 129;
        this.pbDateIcon.TabStop = false;
        // 
        // pbTimeIcon
        // 
        this.pbTimeIcon.BackColor = System.Drawing.Color.Transparent;
        this.pbTimeIcon.Image = ImageResources.GetImage26();
        this.pbTimeIcon.Location = new System.Drawing.Point(643, 408);
        this.pbTimeIcon.Name = "pbTimeIcon";
        this.pbTimeIcon.Size = new System.Drawing.Size(18, 18);
        this.pbTimeIcon.TabIndex = 130;
        this.pbTimeIcon.TabStop = false;
        // 
        // HeadingLabel
        // 
        this.HeadingLabel.BackColor = System.Drawing.Color.Transparent;
        this.HeadingLabel.Font = new System.Drawing.Font("Verdana", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.HeadingLabel.ForeColor = System.Drawing.Color.Black;
        this.HeadingLabel.Location = new System.Drawing.Point(645, 25);
        this.HeadingLabel.Name = "HeadingLabel";
        this.HeadingLabel.Size = new System.Drawing.Size(185, 32);
        this.HeadingLabel.TabIndex = 136;
        this.HeadingLabel.TabStop = true;
        this.HeadingLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // btnSave
        // 
        this.btnSave.BackColor = System.Drawing.Color.Transparent;
        this.btnSave.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.btnSave.SetFirstFlag(false);
        this.btnSave.Location = new System.Drawing.Point(717, 470);
        this.btnSave.Name = "btnSave";
        this.btnSave.SetSecondFlag(false);
        this.btnSave.Size = new System.Drawing.Size(144, 34);
        this.btnSave.TabIndex = 123;
        this.btnSave.SetTextColor(System.Drawing.Color.White);
        this.btnSave.AddClickHandler(new System.EventHandler((sender, e) =>
        {
            if (this.krbDisabled.Checked)
            {
                this.RemoveTask();
            }
            else if (this.krbOnce.Checked)
            {
                this.CreateTask(ScheduleKind.Once);
            }
            else if (this.krbDaily.Checked)
            {
                this.CreateTask(ScheduleKind.Daily);
            }
            else if (this.krbWeekly.Checked)
            {
                this.CreateTask(ScheduleKind.Weekly);
            }
            this.RefreshSchedule();
        }));
        // 
        // ScheduleControl
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackgroundImage = ImageResources.GetImage11();
        this.Controls.Add(this.HeadingLabel);
        this.Controls.Add(this.pbTimeIcon);
        this.Controls.Add(this.pbDateIcon);
        this.Controls.Add(this.klTimeCaption);
        this.Controls.Add(this.klDaysCaption);
        this.Controls.Add(this.klScheduleCaption);
        this.Controls.Add(this.kdpDate);
        this.Controls.Add(this.kdpTime);
        this.Controls.Add(this.krbDisabled);
        this.Controls.Add(this.kcbAllDays);
        this.Controls.Add(this.krbWeekly);
        this.Controls.Add(this.klTitle);
        this.Controls.Add(this.krbDaily);
        this.Controls.Add(this.kcbSat);
        this.Controls.Add(this.krbOnce);
        this.Controls.Add(this.FooterLabel);
        this.Controls.Add(this.kcbSun);
        this.Controls.Add(this.btnSave);
        this.Controls.Add(this.kcbFri);
        this.Controls.Add(this.pbHelp);
        this.Controls.Add(this.kcbWed);
        this.Controls.Add(this.klHelpLink);
        this.Controls.Add(this.kcbThu);
        this.Controls.Add(this.klTaskType);
        this.Controls.Add(this.kcbTue);
        this.Controls.Add(this.klTaskDescription);
        this.Controls.Add(this.kcbMon);
        this.Controls.Add(this.RemoveLabel);
        this.Controls.Add(this.SecondaryLabel);
        this.Controls.Add(this.StopLabel);
        this.Controls.Add(this.RunLabel);
        this.DoubleBuffered = true;
        this.Name = "ScheduleControl";
        this.Size = new System.Drawing.Size(900, 567);
        this.Load += new System.EventHandler(this.ScheduleControl_Load);
        this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ScheduleControl_MouseClick);
        this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ScheduleControl_MouseDown);
        ((System.ComponentModel.ISupportInitialize)(this.pbHelp)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pbDateIcon)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pbTimeIcon)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
