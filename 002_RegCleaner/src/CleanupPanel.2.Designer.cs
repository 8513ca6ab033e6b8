#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
using System.Linq;
using System.Windows.Forms;

public sealed partial class CleanupPanel : UserControl
{
    public CleanOptions BuildOptionsFor(object selection)
    {
        var options = new CleanOptions();
        if(selection != null)
        {
            var key = (string) selection;

            if(key == StringResolver.ResolveString(-1703046078))
                options = new CleanOptions { cbb = true, cbc = true, cbd = true, cbe = true, cbf = true, cbg = true, cbh = true, cbi = true };
            if(key == StringResolver.ResolveString(-1703045297))
                options = new CleanOptions { cbb = true };
            if(key == StringResolver.ResolveString(-1703045265))
                options = new CleanOptions { cbc = true };
            if(key == StringResolver.ResolveString(-1703045480))
                options = new CleanOptions { cbd = true };
            if(key == StringResolver.ResolveString(-1703045495))
                options = new CleanOptions { cbe = true };
            if(key == StringResolver.ResolveString(-1703045460))
                options = new CleanOptions { cbf = true };
            if(key == StringResolver.ResolveString(-1703045413))
                options = new CleanOptions { cbg = true };
            if(key == StringResolver.ResolveString(-1703045383))
                options = new CleanOptions { cbh = true };
            if(key == StringResolver.ResolveString(-1703045605))
                options = new CleanOptions { cbi = true };

            if(key == StringResolver.ResolveString(-1703046037))
                options = new CleanOptions { cbj = true, cbk = true, cbl = true, cbm = true, cbn = true };
            if(key == StringResolver.ResolveString(-1703045629))
                options = new CleanOptions { cbj = true };
            if(key == StringResolver.ResolveString(-1703045596))
                options = new CleanOptions { cbk = true };
            if(key == StringResolver.ResolveString(-1703045543))
                options = new CleanOptions { cbl = true };
            if(key == StringResolver.ResolveString(-1703045561))
                options = new CleanOptions { cbm = true };
            if(key == StringResolver.ResolveString(-1703045521))
                options = new CleanOptions { cbn = true };

            if(key == StringResolver.ResolveString(-1703045229))
                options = new CleanOptions { cbo = true, cbp = true, cbq = true, cbr = true, cbs = true, cbt = true, cbu = true, cbv = true, cbw = true, cbx = true, cby = true };
            if(key == StringResolver.ResolveString(-1703040623))
                options = new CleanOptions { cbo = true };
            if(key == StringResolver.ResolveString(-1703040582))
                options = new CleanOptions { cbp = true };
            if(key == StringResolver.ResolveString(-1703040606))
                options = new CleanOptions { cbq = true };
            if(key == StringResolver.ResolveString(-1703040563))
                options = new CleanOptions { cbr = true };
            if(key == StringResolver.ResolveString(-1703040518))
                options = new CleanOptions { cbs = true };
            if(key == StringResolver.ResolveString(-1703040737))
                options = new CleanOptions { cbt = true };
            if(key == StringResolver.ResolveString(-1703040768))
                options = new CleanOptions { cbu = true };
            if(key == StringResolver.ResolveString(-1703040729))
                options = new CleanOptions { cbv = true };
            if(key == StringResolver.ResolveString(-1703040687))
                options = new CleanOptions { cbw = true };
            if(key == StringResolver.ResolveString(-1703040644))
                options = new CleanOptions { cbx = true };
            if(key == StringResolver.ResolveString(-1703040672))
                options = new CleanOptions { cby = true };

            if(key == StringResolver.ResolveString(-1703045246))
                options = new CleanOptions { cbz = true, cca = true, ccb = true, ccc = true };
            if(key == StringResolver.ResolveString(-1703040886))
                options = new CleanOptions { cbz = true };
            if(key == StringResolver.ResolveString(-1703040852))
                options = new CleanOptions { cca = true };
            if(key == StringResolver.ResolveString(-1703040811))
                options = new CleanOptions { ccb = true };
            if(key == StringResolver.ResolveString(-1703040772))
                options = new CleanOptions { ccc = true };

            if(key == StringResolver.ResolveString(-1703045197))
                options = new CleanOptions { ccd = true, cce = true, ccf = true, ccg = true, cch = true, cci = true, ccj = true, cck = true, ccl = true };
            if(key == StringResolver.ResolveString(-1703040791))
                options = new CleanOptions { ccd = true };
            if(key == StringResolver.ResolveString(-1703041008))
                options = new CleanOptions { cce = true };
            if(key == StringResolver.ResolveString(-1703040967))
                options = new CleanOptions { ccf = true };
            if(key == StringResolver.ResolveString(-1703040991))
                options = new CleanOptions { ccg = true };
            if(key == StringResolver.ResolveString(-1703040950))
                options = new CleanOptions { cch = true };
            if(key == StringResolver.ResolveString(-1703040901))
                options = new CleanOptions { cci = true };
            if(key == StringResolver.ResolveString(-1703040100))
                options = new CleanOptions { ccj = true };
            if(key == StringResolver.ResolveString(-1703040127))
                options = new CleanOptions { cck = true };
            if(key == StringResolver.ResolveString(-1703040088))
                options = new CleanOptions { ccl = true };

            if(key == StringResolver.ResolveString(-1703045213))
                options = new CleanOptions { ccm = true, ccn = true, cco = true, ccp = true, ccq = true, ccr = true, ccs = true, cct = true, ccu = true };
            if(key == StringResolver.ResolveString(-1703040046))
                options = new CleanOptions { ccm = true };
            if(key == StringResolver.ResolveString(-1703040006))
                options = new CleanOptions { ccn = true };
            if(key == StringResolver.ResolveString(-1703040228))
                options = new CleanOptions { cco = true };
            if(key == StringResolver.ResolveString(-1703040242))
                options = new CleanOptions { ccp = true };
            if(key == StringResolver.ResolveString(-1703040208))
                options = new CleanOptions { ccq = true };
            if(key == StringResolver.ResolveString(-1703040222))
                options = new CleanOptions { ccr = true };
            if(key == StringResolver.ResolveString(-1703040191))
                options = new CleanOptions { ccs = true };
            if(key == StringResolver.ResolveString(-1703040153))
                options = new CleanOptions { cct = true };
            if(key == StringResolver.ResolveString(-1703040369))
                options = new CleanOptions { ccu = true };

            if(key == StringResolver.ResolveString(-1703045176))
                options = new CleanOptions { ccv = true, ccw = true, ccx = true, ccy = true, ccz = true };
            if(key == StringResolver.ResolveString(-1703040334))
                options = new CleanOptions { ccv = true };
            if(key == StringResolver.ResolveString(-1703040298))
                options = new CleanOptions { ccw = true };
            if(key == StringResolver.ResolveString(-1703040266))
                options = new CleanOptions { ccx = true };
            if(key == StringResolver.ResolveString(-1703040281))
                options = new CleanOptions { ccy = true };
            if(key == StringResolver.ResolveString(-1703040495))
                options = new CleanOptions { ccz = true };

            if(key == StringResolver.ResolveString(-1703045131))
                options = new CleanOptions { cda = true, cdb = true, cdc = true, cdd = true, cde = true };
            if(key == StringResolver.ResolveString(-1703040509))
                options = new CleanOptions { cda = true };
            if(key == StringResolver.ResolveString(-1703040462))
                options = new CleanOptions { cdb = true };
            if(key == StringResolver.ResolveString(-1703040479))
                options = new CleanOptions { cdc = true };
            if(key == StringResolver.ResolveString(-1703040429))
                options = new CleanOptions { cdd = true };
            if(key == StringResolver.ResolveString(-1703040389))
                options = new CleanOptions { cde = true };

            if(key == StringResolver.ResolveString(-1703045146))
                options = new CleanOptions { cdf = true, cdg = true, cdh = true, cdi = true };
            if(key == StringResolver.ResolveString(-1703040415))
                options = new CleanOptions { cdf = true };
            if(key == StringResolver.ResolveString(-1703039605))
                options = new CleanOptions { cdg = true };
            if(key == StringResolver.ResolveString(-1703039575))
                options = new CleanOptions { cdh = true };
            if(key == StringResolver.ResolveString(-1703039539))
                options = new CleanOptions { cdi = true };

            if(key == StringResolver.ResolveString(-1703045359))
                options = new CleanOptions { cdj = true, cdk = true, cdl = true };
            if(key == StringResolver.ResolveString(-1703039503))
                options = new CleanOptions { cdj = true };
            if(key == StringResolver.ResolveString(-1703039513))
                options = new CleanOptions { cdk = true };
            if(key == StringResolver.ResolveString(-1703039725))
                options = new CleanOptions { cdl = true };

            if(key == StringResolver.ResolveString(-1703045373))
                options = new CleanOptions { cdp = true, cdo = true, cdn = true, cdm = true, cdq = true };
            if(key == StringResolver.ResolveString(-1703039692))
                options = new CleanOptions { cdm = true };
            if(key == StringResolver.ResolveString(-1703039707))
                options = new CleanOptions { cdn = true };
            if(key == StringResolver.ResolveString(-1703039657))
                options = new CleanOptions { cdo = true };
            if(key == StringResolver.ResolveString(-1703039678))
                options = new CleanOptions { cdp = true };
            if(key == StringResolver.ResolveString(-1703039629))
                options = new CleanOptions { cdq = true };
        }
        else
        {
            var checkedBoxes = from panel in this.ContentPanel.Controls.Cast<Control>()
                               where panel.GetType() == typeof(ComponentFactory.Krypton.Toolkit.KryptonPanel)
                               from child in panel.Controls.Cast<Control>()
                               where child.GetType() == typeof(ComponentFactory.Krypton.Toolkit.KryptonCheckBox)
                               where ((ComponentFactory.Krypton.Toolkit.KryptonCheckBox) child).Checked
                               select child;
            foreach(var box in checkedBoxes)
                this.ReadOptionsInto(box, options);
        }

        return options;
    }

    private void ReadOptionsInto(Control sender, CleanOptions result)
    {
        result.cbb = GroupOneOption1.Checked;
        result.cbc = GroupOneOption2.Checked;
        result.cbd = GroupOneOption3.Checked;
        result.cbe = GroupOneOption4.Checked;
        result.cbf = GroupOneOption5.Checked;
        result.cbg = GroupOneOption6.Checked;
        result.cbh = GroupOneOption7.Checked;
        result.cbi = GroupOneOption8.Checked;
        result.cbj = GroupTwoOption1.Checked;
        result.cbk = GroupTwoOption2.Checked;
        result.cbl = GroupTwoOption3.Checked;
        result.cbm = GroupTwoOption4.Checked;
        result.cbn = GroupTwoOption5.Checked;
        result.cbo = GroupThreeOption1.Checked;
        result.cbp = GroupThreeOption2.Checked;
        result.cbq = GroupThreeOption3.Checked;
        result.cbr = GroupThreeOption4.Checked;
        result.cbs = GroupThreeOption5.Checked;
        result.cbt = GroupThreeOption6.Checked;
        result.cbu = GroupThreeOption7.Checked;
        result.cbv = GroupThreeOption8.Checked;
        result.cbw = GroupThreeOption9.Checked;
        result.cbx = GroupThreeOption10.Checked;
        result.cby = GroupThreeOption11.Checked;
        result.cbz = GroupFourOption1.Checked;
        result.cca = GroupFourOption2.Checked;
        result.ccb = GroupFourOption3.Checked;
        result.ccc = GroupFourOption4.Checked;
        result.ccd = GroupSixOption1.Checked;
        result.cce = GroupSixOption2.Checked;
        result.ccf = GroupSixOption3.Checked;
        result.ccg = GroupSixOption4.Checked;
        result.cch = cmd.Checked;
        result.cci = GroupSixOption6.Checked;
        result.ccj = GroupSixOption7.Checked;
        result.cck = GroupSixOption8.Checked;
        result.ccl = GroupSixOption12.Checked;
        result.ccm = GroupSixOption72.Checked;
        result.ccn = GroupSixOption82.Checked;
        result.cco = GroupSixOption9.Checked;
        result.ccp = GroupSixOption10.Checked;
        result.ccq = GroupSixOption11.Checked;
        result.ccr = GroupSixOption62.Checked;
        result.ccs = GroupSixOption42.Checked;
        result.cct = GroupSixOption5.Checked;
        result.ccu = GroupSixOption92.Checked;
        result.ccv = GroupSevenOption1.Checked;
        result.ccw = GroupSevenOption2.Checked;
        result.ccx = GroupSevenOption3.Checked;
        result.ccy = GroupSevenOption4.Checked;
        result.ccz = GroupSevenOption5.Checked;
        result.cda = GroupEightOption1.Checked;
        result.cdb = GroupEightOption2.Checked;
        result.cdc = GroupEightOption3.Checked;
        result.cdd = GroupEightOption4.Checked;
        result.cde = GroupEightOption5.Checked;
        result.cdf = GroupNineOption1.Checked;
        result.cdg = GroupNineOption2.Checked;
        result.cdh = GroupNineOption3.Checked;
        result.cdi = GroupNineOption4.Checked;
        result.cdj = GroupTenOption1.Checked;
        result.cdk = GroupTenOption2.Checked;
        result.cdl = GroupTenOption3.Checked;
        result.cdm = GroupElevenOption1.Checked;
        result.cdn = GroupElevenOption2.Checked;
        result.cdo = GroupElevenOption3.Checked;
        result.cdp = GroupElevenOption4.Checked;
        result.cdq = GroupElevenOption5.Checked;
    }

    private CleanOptions ReadGroupOptions(ComponentFactory.Krypton.Toolkit.KryptonPanel sender, Control result)
    {
        var options = new CleanOptions();
        if(sender == this.IeGroupPanel)
        {
            options.cbb = this.GroupOneOption1.Checked;
            options.cbc = this.GroupOneOption2.Checked;
            options.cbd = this.GroupOneOption3.Checked;
            options.cbe = this.GroupOneOption4.Checked;
            options.cbf = this.GroupOneOption5.Checked;
            options.cbg = this.GroupOneOption6.Checked;
            options.cbh = this.GroupOneOption7.Checked;
            options.cbi = this.GroupOneOption8.Checked;
        }
        else if(sender == this.FirefoxGroupPanel)
        {
            options.cbj = this.GroupTwoOption1.Checked;
            options.cbk = this.GroupTwoOption2.Checked;
            options.cbl = this.GroupTwoOption3.Checked;
            options.cbm = this.GroupTwoOption4.Checked;
            options.cbn = this.GroupTwoOption5.Checked;
        }
        else if(sender == this.AdvancedGroupPanel)
        {
            options.cbo = this.GroupThreeOption1.Checked;
            options.cbp = this.GroupThreeOption2.Checked;
            options.cbq = this.GroupThreeOption3.Checked;
            options.cbr = this.GroupThreeOption4.Checked;
            options.cbs = this.GroupThreeOption5.Checked;
            options.cbt = this.GroupThreeOption6.Checked;
            options.cbu = this.GroupThreeOption7.Checked;
            options.cbv = this.GroupThreeOption8.Checked;
            options.cbw = this.GroupThreeOption9.Checked;
            options.cbx = this.GroupThreeOption10.Checked;
            options.cby = this.GroupThreeOption11.Checked;
        }
        else if(sender == this.ChromeGroupPanel)
        {
            options.cbz = this.GroupFourOption1.Checked;
            options.cca = this.GroupFourOption2.Checked;
            options.ccb = this.GroupFourOption3.Checked;
            options.ccc = this.GroupFourOption4.Checked;
        }
        else if(sender == this.GroupPanelE)
        {
            options.ccd = this.GroupSixOption1.Checked;
            options.cce = this.GroupSixOption2.Checked;
            options.ccf = this.GroupSixOption3.Checked;
            options.ccg = this.GroupSixOption4.Checked;
            options.cch = this.cmd.Checked;
            options.cci = this.GroupSixOption6.Checked;
            options.ccj = this.GroupSixOption7.Checked;
            options.cck = this.GroupSixOption8.Checked;
            options.ccl = this.GroupSixOption12.Checked;
        }
        else if(sender == this.GroupPanelF)
        {
            options.ccm = this.GroupSixOption72.Checked;
            options.ccn = this.GroupSixOption82.Checked;
            options.cco = this.GroupSixOption9.Checked;
            options.ccp = this.GroupSixOption10.Checked;
            options.ccq = this.GroupSixOption11.Checked;
            options.ccr = this.GroupSixOption62.Checked;
            options.ccs = this.GroupSixOption42.Checked;
            options.cct = this.GroupSixOption5.Checked;
            options.ccu = this.GroupSixOption92.Checked;
        }
        else if(sender == this.GroupPanelD)
        {
            options.ccv = this.GroupSevenOption1.Checked;
            options.ccw = this.GroupSevenOption2.Checked;
            options.ccx = this.GroupSevenOption3.Checked;
            options.ccy = this.GroupSevenOption4.Checked;
            options.ccz = this.GroupSevenOption5.Checked;
        }
        else if(sender == this.GroupPanelC)
        {
            options.cda = this.GroupEightOption1.Checked;
            options.cdb = this.GroupEightOption2.Checked;
            options.cdc = this.GroupEightOption3.Checked;
            options.cdd = this.GroupEightOption4.Checked;
            options.cde = this.GroupEightOption5.Checked;
        }
        else if(sender == this.GroupPanelB)
        {
            options.cdf = this.GroupNineOption1.Checked;
            options.cdg = this.GroupNineOption2.Checked;
            options.cdh = this.GroupNineOption3.Checked;
            options.cdi = this.GroupNineOption4.Checked;
        }
        else if(sender == this.GroupPanelA)
        {
            options.cdj = this.GroupTenOption1.Checked;
            options.cdk = this.GroupTenOption2.Checked;
            options.cdl = this.GroupTenOption3.Checked;
        }
        else if(sender == this.OptionGroupEleven)
        {
            options.cdm = this.GroupElevenOption1.Checked;
            options.cdn = this.GroupElevenOption2.Checked;
            options.cdo = this.GroupElevenOption3.Checked;
            options.cdp = this.GroupElevenOption4.Checked;
            options.cdq = this.GroupElevenOption5.Checked;
        }

        return options;
    }
}
#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
