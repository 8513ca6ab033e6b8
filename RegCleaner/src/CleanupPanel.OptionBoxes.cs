/*
 * Keeps the cleanup option check boxes in step with the auto-clean box, enables or disables them
 * as a group, and asks for confirmation on a fixed set of options. The option boxes are found by
 * walking the KryptonPanel children of ContentPanel and taking their KryptonCheckBox children.
 * Checking an option from that set goes through OptionCheckedChanged, which fills the shared
 * messageText field and passes it to ConfirmOptionChange, where a modal dialog can turn the box
 * back off. Before every programmatic change of Checked, the matching CheckedChanged handler is
 * detached so the change does not re-enter the handler.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32.TaskScheduler;  
using Microsoft.Win32;
using System.Security.Principal;
using System.Drawing;
using System.Data;
using Task = System.Threading.Tasks.Task;
using ComponentFactory.Krypton.Toolkit;

public sealed partial class CleanupPanel : UserControl
{
    /// <summary>
    /// Copies the auto-clean state onto every other option box. Unchecking clears them all and
    /// gives them gray text and GetImage83 unchecked images. Checking sets them all and gives them
    /// black text and GetImage80 checked images.
    /// </summary>
    private void AutoCleanBoxCheckedChanged(object sender, EventArgs e)
    {
        if (autoCleanBox.Checked.Equals(false))
        {
            // The query looks only one level deep: KryptonPanels placed directly in ContentPanel,
            // then check boxes placed directly in those panels. GetType() == typeof(...) is an
            // exact match, so a control of a derived type is skipped. autoCleanBox is excluded so
            // the sweep never changes the box that raised this event.
            foreach (var item in ContentPanel.Controls.Cast<Control>()
                                                       .Where(control => control.GetType() == typeof(KryptonPanel))
                                                       .SelectMany(panel => panel.Controls.Cast<Control>(), (panel, child) => new { panel, child })
                                                       .Where(pair => pair.child.GetType() == typeof(KryptonCheckBox))
                                                       .Where(pair => pair.child != autoCleanBox)
                                                       .Select(pair => pair.child))
            {
                KryptonCheckBox box = (KryptonCheckBox)item;

                // Detaching first means setting Checked on the next line does not raise
                // OptionCheckedChanged and its dialog for every box. Removing with a new delegate
                // works because delegates compare equal by target and method, and removing one
                // that is not attached does nothing.
                box.CheckedChanged -= new System.EventHandler(this.OptionCheckedChanged);
                box.Checked = false;
                box.StateCommon.ShortText.Color1 = Color.Gray;
                box.Images.UncheckedNormal = ImageResources.GetImage83();
                box.Images.UncheckedTracking = ImageResources.GetImage83();
                box.Images.UncheckedPressed = ImageResources.GetImage83();

                // These are the same 19 boxes that OptionCheckedChanged builds a message for. With
                // the box now unchecked, the call lands in the unchecked branch of
                // ConfirmOptionChange, which shows no dialog and attaches OptionCheckedChanged
                // again.
                if (box == GroupOneOption8 || box == GroupSixOption8 || box == GroupSixOption5 || box == GroupTwoOption5 || box == GroupFourOption1 || box == GroupFourOption3 || box == GroupOneOption7 || box == GroupSixOption7 || box == GroupSixOption42 || box == GroupThreeOption7 || box == GroupThreeOption8 || box == GroupThreeOption9 || box == GroupThreeOption10 || box == GroupThreeOption11 || box == GroupFourOption2 || box == GroupFourOption4 || box == GroupSixOption6 || box == GroupSixOption12 || box == GroupSixOption92)
                {
                    OptionCheckedChanged(box, e);
                }
            }
        }
        else
        {
            foreach (var item in ContentPanel.Controls.Cast<Control>() 
                                                       .Where(control => control.GetType() == typeof(KryptonPanel))
                                                       .SelectMany(panel => panel.Controls.Cast<Control>(), (panel, child) => new { panel, child })
                                                       .Where(pair => pair.child.GetType() == typeof(KryptonCheckBox))
                                                       .Where(pair => pair.child != autoCleanBox)
                                                       .Select(pair => pair.child))
            {
                KryptonCheckBox box = (KryptonCheckBox)item;

                box.CheckedChanged -= new System.EventHandler(this.OptionCheckedChanged);
                box.Checked = true;
                box.StateCommon.ShortText.Color1 = Color.Black;
                box.Images.CheckedNormal = ImageResources.GetImage80();
                box.Images.CheckedTracking = ImageResources.GetImage80();
                box.Images.CheckedPressed = ImageResources.GetImage80();

                // Here the box is checked, so each of these 19 boxes opens its own confirmation
                // dialog, one after another. Answering No turns only that box back off.
                if (box == GroupOneOption8 || box == GroupSixOption8 || box == GroupSixOption5 || box == GroupTwoOption5 || box == GroupFourOption1 || box == GroupFourOption3 || box == GroupOneOption7 || box == GroupSixOption7 || box == GroupSixOption42 || box == GroupThreeOption7 || box == GroupThreeOption8 || box == GroupThreeOption9 || box == GroupThreeOption10 || box == GroupThreeOption11 || box == GroupFourOption2 || box == GroupFourOption4 || box == GroupSixOption6 || box == GroupSixOption12 || box == GroupSixOption92)
                {
                    OptionCheckedChanged(box, e);
                }
            }
        }
    }

    /// <summary>
    /// Unlike the sweep in AutoCleanBoxCheckedChanged, this query does not exclude autoCleanBox. It
    /// is disabled too if it sits directly in one of those panels.
    /// </summary>
    private void DisableOptionBoxes()
    {
        foreach (var item in ContentPanel.Controls.Cast<Control>()
                                        .Where(control => control.GetType() == typeof(KryptonPanel))
                                        .SelectMany(panel => panel.Controls.Cast<Control>(), (panel, child) => new { panel, child })
                                        .Where(pair => pair.child.GetType() == typeof(KryptonCheckBox))
                                        .Select(pair => pair.child))
        {
            item.Enabled = false;
        }
    }

    /// <summary>
    /// Undoes DisableOptionBoxes, using the same one-level query, so both methods act on the same
    /// set of boxes.
    /// </summary>
    private void EnableOptionBoxes()
    {
        foreach (var item in ContentPanel.Controls.Cast<Control>()
                                        .Where(control => control.GetType() == typeof(KryptonPanel))
                                        .SelectMany(panel => panel.Controls.Cast<Control>(), (panel, child) => new { panel, child })
                                        .Where(pair => pair.child.GetType() == typeof(KryptonCheckBox))
                                        .Select(pair => pair.child))
        {
            item.Enabled = true;
        }
    }

    public void FocusContent()
    {
        ContentPanel.Focus();
    }

    /// <summary>
    /// Builds the confirm text for an option that needs care. The format string and lead-in are
    /// shared by all of them, and only the last argument differs per option. The text goes into the
    /// messageText field, and a later matching assignment would replace an earlier one.
    /// </summary>
    private void OptionCheckedChanged(object sender, EventArgs e)
    {
        // The cast throws InvalidCastException if this handler is ever wired to a control that is
        // not a KryptonCheckBox.
        KryptonCheckBox box = (KryptonCheckBox)sender;

        // The six format arguments are, in order: the box caption, the lead-in with its suffix
        // appended, a line break, a common sentence, another line break, and the option-specific
        // text.
        if (box == GroupOneOption8 || box == GroupSixOption8 || box == GroupSixOption5 || box == GroupTwoOption5)
            messageText = string.Format(StringResolver.ResolveString(-1703039811), box.Text, ResourceStrings.LocalizedString204() + StringResolver.ResolveString(-1703039837), Environment.NewLine, ResourceStrings.LocalizedString085(), Environment.NewLine, ResourceStrings.LocalizedString198());

        if (box == GroupFourOption1)
            messageText = string.Format(StringResolver.ResolveString(-1703039811), box.Text, ResourceStrings.LocalizedString204() + StringResolver.ResolveString(-1703039837), Environment.NewLine, ResourceStrings.LocalizedString085(), Environment.NewLine, ResourceStrings.LocalizedString202());

        if (box == GroupFourOption3)
            messageText = string.Format(StringResolver.ResolveString(-1703039811), box.Text, ResourceStrings.LocalizedString204() + StringResolver.ResolveString(-1703039837), Environment.NewLine, ResourceStrings.LocalizedString085(), Environment.NewLine, ResourceStrings.LocalizedString203());

        if (box == GroupOneOption7 || box == GroupSixOption7 || box == GroupSixOption42)
            messageText = string.Format(StringResolver.ResolveString(-1703039811), box.Text, ResourceStrings.LocalizedString204() + StringResolver.ResolveString(-1703039837), Environment.NewLine, ResourceStrings.LocalizedString085(), Environment.NewLine, ResourceStrings.LocalizedString101());

        if (box == GroupThreeOption7)
            messageText = string.Format(StringResolver.ResolveString(-1703039811), box.Text, ResourceStrings.LocalizedString204() + StringResolver.ResolveString(-1703039837), Environment.NewLine, ResourceStrings.LocalizedString085(), Environment.NewLine, ResourceStrings.LocalizedString100());

        if (box == GroupThreeOption8)
            messageText = string.Format(StringResolver.ResolveString(-1703039811), box.Text, ResourceStrings.LocalizedString204() + StringResolver.ResolveString(-1703039837), Environment.NewLine, ResourceStrings.LocalizedString085(), Environment.NewLine, ResourceStrings.LocalizedString102());

        if (box == GroupThreeOption9)
            messageText = string.Format(StringResolver.ResolveString(-1703039811), box.Text, ResourceStrings.LocalizedString204() + StringResolver.ResolveString(-1703039837), Environment.NewLine, ResourceStrings.LocalizedString085(), Environment.NewLine, ResourceStrings.LocalizedString105());

        if (box == GroupThreeOption10)
            messageText = string.Format(StringResolver.ResolveString(-1703039811), box.Text, ResourceStrings.LocalizedString204() + StringResolver.ResolveString(-1703039837), Environment.NewLine, ResourceStrings.LocalizedString085(), Environment.NewLine, ResourceStrings.LocalizedString098());

        if (box == GroupThreeOption11)
            messageText = string.Format(StringResolver.ResolveString(-1703039811), box.Text, ResourceStrings.LocalizedString204() + StringResolver.ResolveString(-1703039837), Environment.NewLine, ResourceStrings.LocalizedString085(), Environment.NewLine, ResourceStrings.LocalizedString097());

        if (box == GroupFourOption2)
            messageText = string.Format(StringResolver.ResolveString(-1703039811), box.Text, ResourceStrings.LocalizedString204() + StringResolver.ResolveString(-1703039837), Environment.NewLine, ResourceStrings.LocalizedString085(), Environment.NewLine, ResourceStrings.LocalizedString104());

        if (box == GroupFourOption4)
            messageText = string.Format(StringResolver.ResolveString(-1703039811), box.Text, ResourceStrings.LocalizedString204() + StringResolver.ResolveString(-1703039837), Environment.NewLine, ResourceStrings.LocalizedString085(), Environment.NewLine, ResourceStrings.LocalizedString103());

        if (box == GroupSixOption6)
            messageText = string.Format(StringResolver.ResolveString(-1703039811), box.Text, ResourceStrings.LocalizedString204() + StringResolver.ResolveString(-1703039837), Environment.NewLine, ResourceStrings.LocalizedString085(), Environment.NewLine, ResourceStrings.LocalizedString099());

        // For example, GroupSixOption92 matches only this check, so LocalizedString096 becomes its
        // last format argument.
        if (box == GroupSixOption12 || box == GroupSixOption92)
            messageText = string.Format(StringResolver.ResolveString(-1703039811), box.Text, ResourceStrings.LocalizedString204() + StringResolver.ResolveString(-1703039837), Environment.NewLine, ResourceStrings.LocalizedString085(), Environment.NewLine, ResourceStrings.LocalizedString096());

        // This runs for every sender. A box that matches none of the checks above reuses the text
        // left in messageText by an earlier call.
        ConfirmOptionChange(box, messageText);
    }

    /// <summary>
    /// Applies the user's choice to a box whose Checked value has already changed. A checked box
    /// prompts with a modal MessageDialog. Any answer but No keeps it checked with black text and
    /// GetImage80 images, while No unchecks it, grays it and puts GetImage83 into its checked-state
    /// images. An unchecked box is grayed the same way without a prompt.
    /// </summary>
    private void ConfirmOptionChange(KryptonCheckBox box, string message)
    {
        if (box.Checked.Equals(true))
        {
            // A new dialog is created for each prompt, shown modally, and disposed right after it
            // closes.
            confirmDialog = new MessageDialog(message, GetScanHost(), true, true);

            // Only an explicit No rejects the option; any other DialogResult, such as Cancel,
            // keeps it.
            if (!confirmDialog.ShowDialog().Equals(DialogResult.No))
            {
                // Detach, set, reattach: setting Checked would otherwise raise
                // OptionCheckedChanged again and open a second dialog. The += afterwards leaves
                // one subscription if there was at most one on entry, which is how boxes detached
                // by AutoCleanBoxCheckedChanged get the handler back.
                box.CheckedChanged -= new System.EventHandler(this.OptionCheckedChanged);
                box.Checked = true;
                box.StateCommon.ShortText.Color1 = Color.Black;
                box.Images.CheckedNormal = ImageResources.GetImage80();
                box.Images.CheckedTracking = ImageResources.GetImage80();
                box.Images.CheckedPressed = ImageResources.GetImage80();
                box.CheckedChanged += new System.EventHandler(this.OptionCheckedChanged);
            }
            else
            {
                box.CheckedChanged -= new System.EventHandler(this.OptionCheckedChanged);
                // Setting Checked to false here is what undoes the user's click after a No.
                box.Checked = false;
                box.StateCommon.ShortText.Color1 = Color.Gray;
                box.Images.CheckedNormal = ImageResources.GetImage83();
                box.Images.CheckedTracking = ImageResources.GetImage83();
                box.Images.CheckedPressed = ImageResources.GetImage83();
                box.CheckedChanged += new System.EventHandler(this.OptionCheckedChanged);
            }
            confirmDialog.Dispose();
        }
        else
        {
            if (box.Checked.Equals(false))
            {
                box.CheckedChanged -= new System.EventHandler(this.OptionCheckedChanged);
                box.Checked = false;
                box.StateCommon.ShortText.Color1 = Color.Gray;
                box.Images.CheckedNormal = ImageResources.GetImage83();
                box.Images.CheckedTracking = ImageResources.GetImage83();
                box.Images.CheckedPressed = ImageResources.GetImage83();
                box.CheckedChanged += new System.EventHandler(this.OptionCheckedChanged);
            }
        }
    }

    /// <summary>
    /// Restores the preset check states and then clears auto-clean. The six preset setters run
    /// before the five group checks, and autoCleanBox is changed only after all of them.
    /// </summary>
    private void ResetChecksOnMouse(object sender, MouseEventArgs e)
    {
        SetFirstPresetChecks();
        SetSecondPresetChecks();
        SetThirdPresetChecks();
        SetFourthPresetChecks();
        SetFifthPresetChecks();
        SetSixthPresetChecks();
        CheckFirstGroup();
        CheckSecondGroup();
        CheckThirdGroup();
        CheckFourthGroup();
        CheckFifthGroup();

        // The auto-clean handler is detached while unchecking, so its uncheck sweep does not run
        // and overwrite whatever states the calls above left on the option boxes.
        autoCleanBox.CheckedChanged -= new System.EventHandler(this.AutoCleanBoxCheckedChanged);
        autoCleanBox.Checked = false;
        autoCleanBox.CheckedChanged += new System.EventHandler(this.AutoCleanBoxCheckedChanged);
    }
    
}
