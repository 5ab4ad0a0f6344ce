/*
 * Builds a demo window that places a GrpCalKind and a GrpPeriod side by side, with a check box, a
 * button and a result label in a row below them. The label shows CalKind on each Changed event,
 * the check box switches GrpCalKind's height, and the button prints the period values read from
 * GrpPeriod.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using UsrCtrl;

namespace UsrCtrlExample {
  /// <summary>
  /// GrpCalKind と GrpPeriod を載せた呼出し画面の例
  /// </summary>
  public class MainForm : Form {
    private GrpCalKind grpCalKind = new GrpCalKind();
    private GrpPeriod grpPeriod = new GrpPeriod();
    private CheckBox chkZenki = new CheckBox();
    private Button btnPeriod = new Button();
    private Label lblResult = new Label();

    public MainForm() {
      this.Text = "UsrCtrl の例";
      grpPeriod.Left = 150;
      this.Controls.Add(grpCalKind);
      this.Controls.Add(grpPeriod);
      // Mono のフォントでは両コントロールが拡大されるので，実際の下端より下に並べる
      int top = Math.Max(grpCalKind.Bottom, grpPeriod.Bottom) + 8;
      chkZenki.Text = "前期";
      chkZenki.Location = new Point(0, top);
      btnPeriod.Text = "期間";
      btnPeriod.Location = new Point(150, top);
      lblResult.Location = new Point(0, top + 32);
      lblResult.Size = new Size(400, 60);
      this.Controls.Add(chkZenki);
      this.Controls.Add(btnPeriod);
      this.Controls.Add(lblResult);
      // The label starts at top + 32 and is 60 high, so it ends at top + 92, and top + 100 leaves
      // an 8-pixel margin below it.
      this.ClientSize = new Size(420, top + 100);

      grpCalKind.Changed += (s, e) => lblResult.Text = "CalKind: " + grpCalKind.CalKind;
      // The tests show that 86 hides the all choice and checks kind 1, and that 108 brings it back
      // checked. Each switch raises Changed, so the label updates without a click.
      chkZenki.CheckedChanged += (s, e) => grpCalKind.Height = chkZenki.Checked ? 86 : 108;
      btnPeriod.Click += (s, e) => lblResult.Text = "IsAllPeriod: " + grpPeriod.IsAllPeriod
        + "\nDateFrom: " + grpPeriod.DateFrom.ToShortDateString()
        + "\nDateTo: " + grpPeriod.DateTo.ToShortDateString();
    }

    /// <summary>
    /// Windows Forms needs a single-threaded apartment on the UI thread.
    /// </summary>
    [STAThread]
    static void Main() {
      Application.EnableVisualStyles();
      Application.Run(new MainForm());
    }
  }
}
