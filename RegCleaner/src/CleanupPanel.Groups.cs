using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

public sealed partial class CleanupPanel : UserControl
{
	private void ShowStatusDialog(object sender, string message)
	{
		// The incoming message is replaced, so the dialog text depends only on which control
		// raised the event. For any other sender the dialog still opens, but none of these
		// branches supplies its text.
		message = string.Empty;
		if (sender == this.scanButton || sender == this.openFolderMenuItem)
		{
			message = string.Format(ResourceStrings.LocalizedString199(), new object[0]);
		}
		else
		{
			if (sender == this.resetButton)
			{
				// The reset button and menuItem share this resolved format with the same first two
				// arguments. Only the third localized string differs.
				message = string.Format(StringResolver.ResolveString(-1703043900), new object[]
				{
					ResourceStrings.LocalizedString079(),
					Environment.NewLine,
					ResourceStrings.LocalizedString080()
				});
			}
			else
			{
				if (sender == this.menuItem)
				{
					message = string.Format(StringResolver.ResolveString(-1703043900), new object[]
					{
						ResourceStrings.LocalizedString079(),
						Environment.NewLine,
						ResourceStrings.LocalizedString200()
					});
				}
			}
		}
		this.messageForm = new MessageForm2(message, this.GetScanHost(), true);
		// A form shown with ShowDialog is not disposed when it closes, so it is disposed here once
		// the modal call returns. The field still points at the disposed form afterwards.
		this.messageForm.ShowDialog();
		this.messageForm.Dispose();
	}

	private void ShowContextMenu(object sender, EventArgs e)
	{
		this.GetScanHost().OptionsContextMenu.Show(this.websiteLink);
	}

	/// <summary>
	/// Shared handler for many labels. Only the label that raised the event is changed.
	/// ApplyAltLabelImages is its counterpart with the other image, so a label added to one should
	/// be added to both, or its image will not switch back.
	/// </summary>
	private void ApplyNormalLabelImages(object sender, EventArgs e)
	{
		if (sender == this.ExclusionHintLabel)
		{
			this.ExclusionHintLabel.Image = ImageResources.GetImage39();
		}
		if (sender == this.firefoxDescriptionLabel)
		{
			this.firefoxDescriptionLabel.Image = ImageResources.GetImage39();
		}
		if (sender == this.ieDescriptionLabel)
		{
			this.ieDescriptionLabel.Image = ImageResources.GetImage39();
		}
		if (sender == this.chromeDescriptionLabel)
		{
			this.chromeDescriptionLabel.Image = ImageResources.GetImage39();
		}
		if (sender == this.groupLabelF4)
		{
			this.groupLabelF4.Image = ImageResources.GetImage39();
		}
		if (sender == this.groupLabelF3)
		{
			this.groupLabelF3.Image = ImageResources.GetImage39();
		}
		if (sender == this.groupLabelF2)
		{
			this.groupLabelF2.Image = ImageResources.GetImage39();
		}
		if (sender == this.groupLabelF1)
		{
			this.groupLabelF1.Image = ImageResources.GetImage39();
		}
		if (sender == this.groupLabelB)
		{
			this.groupLabelB.Image = ImageResources.GetImage39();
		}
		if (sender == this.groupLabelA)
		{
			this.groupLabelA.Image = ImageResources.GetImage39();
		}
		if (sender == this.resultLabel1)
		{
			this.resultLabel1.Image = ImageResources.GetImage39();
		}
	}

	/// <summary>
	/// Counterpart of ApplyNormalLabelImages. Keep the two sender lists in step.
	/// </summary>
	private void ApplyAltLabelImages(object sender, EventArgs e)
	{
		if (sender == this.ExclusionHintLabel)
		{
			this.ExclusionHintLabel.Image = ImageResources.GetImage40();
		}
		if (sender == this.firefoxDescriptionLabel)
		{
			this.firefoxDescriptionLabel.Image = ImageResources.GetImage40();
		}
		if (sender == this.ieDescriptionLabel)
		{
			this.ieDescriptionLabel.Image = ImageResources.GetImage40();
		}
		if (sender == this.chromeDescriptionLabel)
		{
			this.chromeDescriptionLabel.Image = ImageResources.GetImage40();
		}
		if (sender == this.groupLabelF4)
		{
			this.groupLabelF4.Image = ImageResources.GetImage40();
		}
		if (sender == this.groupLabelF3)
		{
			this.groupLabelF3.Image = ImageResources.GetImage40();
		}
		if (sender == this.groupLabelF2)
		{
			this.groupLabelF2.Image = ImageResources.GetImage40();
		}
		if (sender == this.groupLabelF1)
		{
			this.groupLabelF1.Image = ImageResources.GetImage40();
		}
		if (sender == this.groupLabelB)
		{
			this.groupLabelB.Image = ImageResources.GetImage40();
		}
		if (sender == this.groupLabelA)
		{
			this.groupLabelA.Image = ImageResources.GetImage40();
		}
		if (sender == this.resultLabel1)
		{
			this.resultLabel1.Image = ImageResources.GetImage40();
		}
	}

	private void OnLabelMouseUp(object sender, MouseEventArgs e)
	{
		switch (e.Button)
		{
		case MouseButtons.Right:
			// The menu is shown with the clicked label as its caller. The enable, disable and
			// preset handlers read contextMenu.Caller to find the panel to act on. Other mouse
			// buttons do nothing.
			this.contextMenu.Show(sender);
			break;
		}
	}

	/// <summary>
	/// Maps a group label to its panel by exact, case-sensitive comparison of the label's Name.
	/// Renaming a label in the designer breaks this mapping.
	/// </summary>
	private KryptonPanel GetPanelForLabel(KryptonWrapLabel label)
	{
		if (label.Name == StringResolver.ResolveString(-1703046078))
		{
			this.scannerPanel = this.IeGroupPanel;
		}
		else
		{
			if (label.Name == StringResolver.ResolveString(-1703046037))
			{
				this.scannerPanel = this.FirefoxGroupPanel;
			}
			else
			{
				if (label.Name == StringResolver.ResolveString(-1703045229))
				{
					this.scannerPanel = this.AdvancedGroupPanel;
				}
				else
				{
					if (label.Name == StringResolver.ResolveString(-1703045246))
					{
						this.scannerPanel = this.ChromeGroupPanel;
					}
					else
					{
						if (label.Name == StringResolver.ResolveString(-1703045197))
						{
							this.scannerPanel = this.GroupPanelE;
						}
						else
						{
							if (label.Name == StringResolver.ResolveString(-1703045213))
							{
								this.scannerPanel = this.GroupPanelF;
							}
							else
							{
								if (label.Name == StringResolver.ResolveString(-1703045176))
								{
									this.scannerPanel = this.GroupPanelD;
								}
								else
								{
									if (label.Name == StringResolver.ResolveString(-1703045131))
									{
										this.scannerPanel = this.GroupPanelC;
									}
									else
									{
										if (label.Name == StringResolver.ResolveString(-1703045146))
										{
											this.scannerPanel = this.GroupPanelB;
										}
										else
										{
											if (label.Name == StringResolver.ResolveString(-1703045359))
											{
												this.scannerPanel = this.GroupPanelA;
											}
											else
											{
												if (label.Name == StringResolver.ResolveString(-1703045373))
												{
													this.scannerPanel = this.OptionGroupEleven;
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		// Callers ignore this return value and read scannerPanel directly. If no name matches, the
		// field is left unchanged, so the panel from an earlier call is returned, or null if none
		// was ever set.
		return this.scannerPanel;
	}

	private void OnEnableAllClick(object sender, EventArgs e)
	{
		KryptonWrapLabel kryptonWrapLabel = this.contextMenu.Caller as KryptonWrapLabel;
		if (kryptonWrapLabel != null)
		{
			this.GetPanelForLabel(kryptonWrapLabel);
			// SetCheckBoxesInPanel dereferences the panel, so it needs a non-null scannerPanel
			// from this or an earlier mapping.
			this.SetCheckBoxesInPanel(this.scannerPanel, true);
		}
	}

	/// <summary>
	/// Only direct children are visited, and the exact-type test skips anything derived from
	/// KryptonCheckBox. Enabled boxes get black text and checked images, and disabled boxes get
	/// gray text and unchecked images.
	/// </summary>
	private void SetCheckBoxesInPanel(KryptonPanel panel, bool enable)
	{
		foreach (Control control in panel.Controls)
		{
			if (control.GetType() != typeof(KryptonCheckBox))
			{
				continue;
			}
			// Boxes already in the requested state are skipped entirely, so their colour and
			// images are not rewritten.
			if (!((KryptonCheckBox)control).Checked && enable)
			{
				((KryptonCheckBox)control).CheckedChanged -= this.OptionCheckedChanged;
				((KryptonCheckBox)control).Checked = true;
				((KryptonCheckBox)control).StateCommon.ShortText.Color1 = Color.Black;
				((KryptonCheckBox)control).Images.CheckedNormal = ImageResources.GetImage80();
				((KryptonCheckBox)control).Images.CheckedTracking = ImageResources.GetImage80();
				((KryptonCheckBox)control).Images.CheckedPressed = ImageResources.GetImage80();
				// Only these boxes get OptionCheckedChanged called directly, with null event args.
				// This list is repeated in the disable branch, and the two must stay identical or
				// enabling and disabling will treat a box differently.
				if (control == this.GroupOneOption8 || control == this.GroupSixOption8 || control == this.GroupSixOption5 || control == this.GroupTwoOption5 || control == this.GroupFourOption1 || control == this.GroupFourOption3 || control == this.GroupOneOption7 || control == this.GroupSixOption7 || control == this.GroupSixOption42 || control == this.GroupThreeOption7 || control == this.GroupThreeOption8 || control == this.GroupThreeOption9 || control == this.GroupThreeOption10 || control == this.GroupThreeOption11 || control == this.GroupFourOption2 || control == this.GroupFourOption4 || control == this.GroupSixOption6 || control == this.GroupSixOption12 || control == this.GroupSixOption92)
				{
					this.OptionCheckedChanged((KryptonCheckBox)control, null);
				}
			}
			else
			{
				if (((KryptonCheckBox)control).Checked && !enable)
				{
					((KryptonCheckBox)control).CheckedChanged -= this.OptionCheckedChanged;
					((KryptonCheckBox)control).Checked = false;
					((KryptonCheckBox)control).StateCommon.ShortText.Color1 = Color.Gray;
					((KryptonCheckBox)control).Images.UncheckedNormal = ImageResources.GetImage83();
					((KryptonCheckBox)control).Images.UncheckedTracking = ImageResources.GetImage83();
					((KryptonCheckBox)control).Images.UncheckedPressed = ImageResources.GetImage83();
					if (control == this.GroupOneOption8 || control == this.GroupSixOption8 || control == this.GroupSixOption5 || control == this.GroupTwoOption5 || control == this.GroupFourOption1 || control == this.GroupFourOption3 || control == this.GroupOneOption7 || control == this.GroupSixOption7 || control == this.GroupSixOption42 || control == this.GroupThreeOption7 || control == this.GroupThreeOption8 || control == this.GroupThreeOption9 || control == this.GroupThreeOption10 || control == this.GroupThreeOption11 || control == this.GroupFourOption2 || control == this.GroupFourOption4 || control == this.GroupSixOption6 || control == this.GroupSixOption12 || control == this.GroupSixOption92)
					{
						this.OptionCheckedChanged((KryptonCheckBox)control, null);
					}
				}
			}
		}
	}

	private void OnDisableAllClick(object sender, EventArgs e)
	{
		KryptonWrapLabel kryptonWrapLabel = this.contextMenu.Caller as KryptonWrapLabel;
		if (kryptonWrapLabel != null)
		{
			this.GetPanelForLabel(kryptonWrapLabel);
			this.SetCheckBoxesInPanel(this.scannerPanel, false);
		}
	}

	private void OnPresetSelected(object sender, EventArgs e)
	{
		KryptonWrapLabel kryptonWrapLabel = this.contextMenu.Caller as KryptonWrapLabel;
		if (kryptonWrapLabel != null)
		{
			this.GetPanelForLabel(kryptonWrapLabel);
			this.ApplyPanelPreset(this.scannerPanel);
		}
	}

	/// <summary>
	/// The chosen preset runs once per KryptonCheckBox child of the panel. Each preset only assigns
	/// fixed values, so repeating it gives the same result. A panel with no check boxes gets no
	/// preset at all.
	/// </summary>
	private void ApplyPanelPreset(KryptonPanel panel)
	{
		foreach (Control control in panel.Controls)
		{
			if (control.GetType() == typeof(KryptonCheckBox))
			{
				// Panel-to-preset mapping: IE is first, Firefox second, Advanced third, Chrome
				// fourth, E fifth and F sixth. D, C, B and A use CheckFirstGroup through
				// CheckFourthGroup, and OptionGroupEleven uses CheckFifthGroup. An unmatched panel
				// applies nothing.
				if (panel != this.IeGroupPanel)
				{
					if (panel != this.FirefoxGroupPanel)
					{
						if (panel != this.AdvancedGroupPanel)
						{
							if (panel != this.ChromeGroupPanel)
							{
								if (panel != this.GroupPanelE)
								{
									if (panel != this.GroupPanelF)
									{
										if (panel != this.GroupPanelD)
										{
											if (panel != this.GroupPanelC)
											{
												if (panel != this.GroupPanelB)
												{
													if (panel != this.GroupPanelA)
													{
														if (panel == this.OptionGroupEleven)
														{
															this.CheckFifthGroup();
														}
													}
													else
													{
														this.CheckFourthGroup();
													}
												}
												else
												{
													this.CheckThirdGroup();
												}
											}
											else
											{
												this.CheckSecondGroup();
											}
										}
										else
										{
											this.CheckFirstGroup();
										}
									}
									else
									{
										this.SetSixthPresetChecks();
									}
								}
								else
								{
									this.SetFifthPresetChecks();
								}
							}
							else
							{
								this.SetFourthPresetChecks();
							}
						}
						else
						{
							this.SetThirdPresetChecks();
						}
					}
					else
					{
						this.SetSecondPresetChecks();
					}
				}
				else
				{
					this.SetFirstPresetChecks();
				}
			}
		}
	}

	/// <summary>
	/// Presets assign Checked directly without detaching OptionCheckedChanged, unlike
	/// SetCheckBoxesInPanel. Boxes set to unchecked also get gray text and unchecked images. Boxes
	/// set to checked keep whatever appearance they had.
	/// </summary>
	private void SetFirstPresetChecks()
	{
		this.GroupOneOption1.Checked = true;
		this.GroupOneOption2.Checked = true;
		this.GroupOneOption3.Checked = true;
		this.GroupOneOption4.Checked = true;
		this.GroupOneOption5.Checked = true;
		this.GroupOneOption6.Checked = true;
		this.GroupOneOption7.Checked = false;
		this.GroupOneOption8.Checked = false;
		this.GroupOneOption7.StateCommon.ShortText.Color1 = Color.Gray;
		this.GroupOneOption7.Images.UncheckedNormal = ImageResources.GetImage83();
		this.GroupOneOption7.Images.UncheckedTracking = ImageResources.GetImage83();
		this.GroupOneOption7.Images.UncheckedPressed = ImageResources.GetImage83();
		this.GroupOneOption8.StateCommon.ShortText.Color1 = Color.Gray;
		this.GroupOneOption8.Images.UncheckedNormal = ImageResources.GetImage83();
		this.GroupOneOption8.Images.UncheckedTracking = ImageResources.GetImage83();
		this.GroupOneOption8.Images.UncheckedPressed = ImageResources.GetImage83();
	}

	private void SetSecondPresetChecks()
	{
		this.GroupTwoOption1.Checked = true;
		this.GroupTwoOption2.Checked = true;
		this.GroupTwoOption3.Checked = true;
		this.GroupTwoOption4.Checked = true;
		this.GroupTwoOption5.Checked = false;
		this.GroupTwoOption5.StateCommon.ShortText.Color1 = Color.Gray;
		this.GroupTwoOption5.Images.UncheckedNormal = ImageResources.GetImage83();
		this.GroupTwoOption5.Images.UncheckedTracking = ImageResources.GetImage83();
		this.GroupTwoOption5.Images.UncheckedPressed = ImageResources.GetImage83();
	}

	private void SetThirdPresetChecks()
	{
		this.GroupThreeOption1.Checked = true;
		this.GroupThreeOption2.Checked = true;
		this.GroupThreeOption3.Checked = true;
		this.GroupThreeOption4.Checked = true;
		this.GroupThreeOption5.Checked = true;
		this.GroupThreeOption6.Checked = true;
		this.GroupThreeOption7.Checked = false;
		this.GroupThreeOption8.Checked = false;
		this.GroupThreeOption9.Checked = false;
		this.GroupThreeOption10.Checked = false;
		this.GroupThreeOption11.Checked = false;
		this.GroupThreeOption7.StateCommon.ShortText.Color1 = Color.Gray;
		this.GroupThreeOption7.Images.UncheckedNormal = ImageResources.GetImage83();
		this.GroupThreeOption7.Images.UncheckedTracking = ImageResources.GetImage83();
		this.GroupThreeOption7.Images.UncheckedPressed = ImageResources.GetImage83();
		this.GroupThreeOption8.StateCommon.ShortText.Color1 = Color.Gray;
		this.GroupThreeOption8.Images.UncheckedNormal = ImageResources.GetImage83();
		this.GroupThreeOption8.Images.UncheckedTracking = ImageResources.GetImage83();
		this.GroupThreeOption8.Images.UncheckedPressed = ImageResources.GetImage83();
		this.GroupThreeOption9.StateCommon.ShortText.Color1 = Color.Gray;
		this.GroupThreeOption9.Images.UncheckedNormal = ImageResources.GetImage83();
		this.GroupThreeOption9.Images.UncheckedTracking = ImageResources.GetImage83();
		this.GroupThreeOption9.Images.UncheckedPressed = ImageResources.GetImage83();
		this.GroupThreeOption10.StateCommon.ShortText.Color1 = Color.Gray;
		this.GroupThreeOption10.Images.UncheckedNormal = ImageResources.GetImage83();
		this.GroupThreeOption10.Images.UncheckedTracking = ImageResources.GetImage83();
		this.GroupThreeOption10.Images.UncheckedPressed = ImageResources.GetImage83();
		this.GroupThreeOption11.StateCommon.ShortText.Color1 = Color.Gray;
		this.GroupThreeOption11.Images.UncheckedNormal = ImageResources.GetImage83();
		this.GroupThreeOption11.Images.UncheckedTracking = ImageResources.GetImage83();
		this.GroupThreeOption11.Images.UncheckedPressed = ImageResources.GetImage83();
	}

	/// <summary>
	/// This preset leaves every option in the fourth group unchecked.
	/// </summary>
	private void SetFourthPresetChecks()
	{
		this.GroupFourOption1.Checked = false;
		this.GroupFourOption2.Checked = false;
		this.GroupFourOption3.Checked = false;
		this.GroupFourOption4.Checked = false;
		this.GroupFourOption1.StateCommon.ShortText.Color1 = Color.Gray;
		this.GroupFourOption1.Images.UncheckedNormal = ImageResources.GetImage83();
		this.GroupFourOption1.Images.UncheckedTracking = ImageResources.GetImage83();
		this.GroupFourOption1.Images.UncheckedPressed = ImageResources.GetImage83();
		this.GroupFourOption2.StateCommon.ShortText.Color1 = Color.Gray;
		this.GroupFourOption2.Images.UncheckedNormal = ImageResources.GetImage83();
		this.GroupFourOption2.Images.UncheckedTracking = ImageResources.GetImage83();
		this.GroupFourOption2.Images.UncheckedPressed = ImageResources.GetImage83();
		this.GroupFourOption3.StateCommon.ShortText.Color1 = Color.Gray;
		this.GroupFourOption3.Images.UncheckedNormal = ImageResources.GetImage83();
		this.GroupFourOption3.Images.UncheckedTracking = ImageResources.GetImage83();
		this.GroupFourOption3.Images.UncheckedPressed = ImageResources.GetImage83();
		this.GroupFourOption4.StateCommon.ShortText.Color1 = Color.Gray;
		this.GroupFourOption4.Images.UncheckedNormal = ImageResources.GetImage83();
		this.GroupFourOption4.Images.UncheckedTracking = ImageResources.GetImage83();
		this.GroupFourOption4.Images.UncheckedPressed = ImageResources.GetImage83();
	}

	/// <summary>
	/// The fifth and sixth presets write disjoint sets of GroupSix boxes, so applying one does not
	/// undo the other.
	/// </summary>
	private void SetFifthPresetChecks()
	{
		this.GroupSixOption1.Checked = true;
		this.GroupSixOption2.Checked = true;
		this.GroupSixOption3.Checked = true;
		this.GroupSixOption4.Checked = true;
		this.GroupSixOption51.Checked = true;
		this.GroupSixOption6.Checked = false;
		this.GroupSixOption7.Checked = false;
		this.GroupSixOption8.Checked = false;
		this.GroupSixOption12.Checked = false;
		this.GroupSixOption6.StateCommon.ShortText.Color1 = Color.Gray;
		this.GroupSixOption6.Images.UncheckedNormal = ImageResources.GetImage83();
		this.GroupSixOption6.Images.UncheckedTracking = ImageResources.GetImage83();
		this.GroupSixOption6.Images.UncheckedPressed = ImageResources.GetImage83();
		this.GroupSixOption7.StateCommon.ShortText.Color1 = Color.Gray;
		this.GroupSixOption7.Images.UncheckedNormal = ImageResources.GetImage83();
		this.GroupSixOption7.Images.UncheckedTracking = ImageResources.GetImage83();
		this.GroupSixOption7.Images.UncheckedPressed = ImageResources.GetImage83();
		this.GroupSixOption8.StateCommon.ShortText.Color1 = Color.Gray;
		this.GroupSixOption8.Images.UncheckedNormal = ImageResources.GetImage83();
		this.GroupSixOption8.Images.UncheckedTracking = ImageResources.GetImage83();
		this.GroupSixOption8.Images.UncheckedPressed = ImageResources.GetImage83();
		this.GroupSixOption12.StateCommon.ShortText.Color1 = Color.Gray;
		this.GroupSixOption12.Images.UncheckedNormal = ImageResources.GetImage83();
		this.GroupSixOption12.Images.UncheckedTracking = ImageResources.GetImage83();
		this.GroupSixOption12.Images.UncheckedPressed = ImageResources.GetImage83();
	}

	private void SetSixthPresetChecks()
	{
		this.GroupSixOption72.Checked = true;
		this.GroupSixOption82.Checked = true;
		this.GroupSixOption9.Checked = true;
		this.GroupSixOption10.Checked = true;
		this.GroupSixOption11.Checked = true;
		this.GroupSixOption62.Checked = true;
		this.GroupSixOption42.Checked = false;
		this.GroupSixOption5.Checked = false;
		this.GroupSixOption92.Checked = false;
		this.GroupSixOption42.StateCommon.ShortText.Color1 = Color.Gray;
		this.GroupSixOption42.Images.UncheckedNormal = ImageResources.GetImage83();
		this.GroupSixOption42.Images.UncheckedTracking = ImageResources.GetImage83();
		this.GroupSixOption42.Images.UncheckedPressed = ImageResources.GetImage83();
		this.GroupSixOption5.StateCommon.ShortText.Color1 = Color.Gray;
		this.GroupSixOption5.Images.UncheckedNormal = ImageResources.GetImage83();
		this.GroupSixOption5.Images.UncheckedTracking = ImageResources.GetImage83();
		this.GroupSixOption5.Images.UncheckedPressed = ImageResources.GetImage83();
		this.GroupSixOption92.StateCommon.ShortText.Color1 = Color.Gray;
		this.GroupSixOption92.Images.UncheckedNormal = ImageResources.GetImage83();
		this.GroupSixOption92.Images.UncheckedTracking = ImageResources.GetImage83();
		this.GroupSixOption92.Images.UncheckedPressed = ImageResources.GetImage83();
	}
}
