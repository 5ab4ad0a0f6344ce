/*
 * xUnit tests that host each control in a shown form, reach its children by name, and drive them
 * with PerformClick and property setters. They check CalKind, how many times Changed fires, the
 * row positions after a height change, and how the period pickers follow the radio buttons.
 * Parallel runs are off for the whole assembly, so only one test's forms exist at a time.
 */
using System;
using System.Windows.Forms;
using UsrCtrl;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UsrCtrlTests {
  public class UsrCtrlTests {
    // Under Mono a child's Visible reads false until its form is shown, so each control is hosted
    // in a shown form, as a calling screen would.
    private static Form Host(Control c) {
      Form f = new Form();
      f.Controls.Add(c);
      f.Show();
      return f;
    }

    private static T Find<T>(Control c, string name) where T : Control {
      // Searches nested children as well and takes the first match. An unknown name throws because
      // the result array is empty.
      return (T)c.Controls.Find(name, true)[0];
    }

    [Fact]
    public void CalKindFollowsTheCheckedButtonWithOneChangedPerSwitch() {
      GrpCalKind g = new GrpCalKind();
      // Disposing the host form also disposes the control added to it.
      using(Host(g)) {
        int changed = 0;
        g.Changed += (s, e) => changed++;
        // This is paired index by index with kinds: clicking radKind1 must yield CalKind 1, and
        // each click is a new switch that adds one to changed.
        string[] order = { "radKind1", "radKind2", "radKind3", "radKind0" };
        int[] kinds = { 1, 2, 3, 0 };
        for(int i = 0; i < order.Length; i++) {
          Find<RadioButton>(g, order[i]).PerformClick();
          Assert.Equal(kinds[i], g.CalKind);
          Assert.Equal(i + 1, changed);
        }
        // Clicking the button that is already checked is not a switch, so the count stays at 4.
        Find<RadioButton>(g, "radKind0").PerformClick();
        Assert.Equal(4, changed);
      }
    }

    [Fact]
    public void CompactHeightHidesAllAndHeight108RestoresIt() {
      GrpCalKind g = new GrpCalKind();
      using(Host(g)) {
        RadioButton all = Find<RadioButton>(g, "radKind0");
        RadioButton add = Find<RadioButton>(g, "radKind1");
        RadioButton sub = Find<RadioButton>(g, "radKind2");
        RadioButton mul = Find<RadioButton>(g, "radKind3");
        int changed = 0;
        g.Changed += (s, e) => changed++;
        Assert.True(all.Visible);

        // Compact height hides the all row and moves the selection to kind 1, which fires Changed
        // once. The rows sit at height − 70, so 86 gives 16, 38 and 60.
        g.Height = 86;
        Assert.False(all.Visible);
        Assert.True(add.Checked);
        Assert.Equal(1, g.CalKind);
        Assert.Equal(1, changed);
        Assert.Equal(new[] { 16, 38, 60 }, new[] { add.Top, sub.Top, mul.Top });
        Assert.Equal(86, Find<GroupBox>(g, "grpBox").Height);

        // Any other height keeps the choice and moves the rows with the bottom.
        sub.PerformClick();
        // Using the same rule, 100 − 70 puts the first row at 30, and the chosen kind 2 is kept.
        g.Height = 100;
        Assert.False(all.Visible);
        Assert.Equal(2, g.CalKind);
        Assert.Equal(2, changed);
        Assert.Equal(new[] { 30, 52, 74 }, new[] { add.Top, sub.Top, mul.Top });

        // At 108 the all row returns and is checked, which fires the third Changed. The rows
        // follow 108 − 70 = 38.
        g.Height = 108;
        Assert.True(all.Visible && all.Checked);
        Assert.Equal(0, g.CalKind);
        Assert.Equal(3, changed);
        Assert.Equal(new[] { 38, 60, 82 }, new[] { add.Top, sub.Top, mul.Top });
      }
    }

    [Fact]
    public void PeriodIsAllUntilSelectedThenFollowsThePickers() {
      GrpPeriod p = new GrpPeriod();
      using(Host(p)) {
        DateTimePicker from = Find<DateTimePicker>(p, "dtpDateFrom");
        DateTimePicker to = Find<DateTimePicker>(p, "dtpDateTo");
        // A new period starts as all-period with both pickers disabled and both dates on today.
        Assert.True(p.IsAllPeriod);
        Assert.False(from.Enabled || to.Enabled);
        Assert.Equal(DateTime.Today, p.DateFrom.Date);
        Assert.Equal(DateTime.Today, p.DateTo.Date);

        Find<RadioButton>(p, "radiSelectPeriod").PerformClick();
        Assert.False(p.IsAllPeriod);
        Assert.True(from.Enabled && to.Enabled);
        from.Value = new DateTime(2026, 4, 1);
        to.Value = new DateTime(2026, 9, 30);
        // The properties return the picker values exactly, with no time-of-day adjustment.
        Assert.Equal(new DateTime(2026, 4, 1), p.DateFrom);
        Assert.Equal(new DateTime(2026, 9, 30), p.DateTo);

        Find<RadioButton>(p, "radAllPeriod").PerformClick();
        Assert.True(p.IsAllPeriod);
        Assert.False(from.Enabled || to.Enabled);
      }
    }
  }
}
