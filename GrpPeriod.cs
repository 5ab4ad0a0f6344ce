/*
 * A WinForms control that lets the user choose either no date limit ("すべて") or a from/to date
 * pair, and exposes the choice through read-only properties. InitializeComponent builds the group
 * box and wires the change handlers. The handlers copy each picker's value into its backing field,
 * and they enable or disable both pickers to match the "すべて" radio button. The properties return
 * only what the last change events stored.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace UsrCtrl
{
  /// <summary>
  /// 開始日、終了日設定用コントロールクラス
  /// デフォルトはすべてチェックの場合。
  /// </summary>
  public class GrpPeriod : UserControl
  {

    #region コントロール

    private IContainer components;
    private GroupBox groupBox1;
    private Label label1;
    private DateTimePicker dtpDateTo;
    private DateTimePicker dtpDateFrom;
    private RadioButton radAllPeriod;
    private RadioButton radiSelectPeriod;
    private Label label2;

    #endregion

    #region 公開プロパティ

    /// <summary>
    /// 期間：始の読取専用プロパティ
    /// </summary>
    public DateTime DateFrom
    {
      get { return dateFrom; }
    }
    /// <summary>
    /// Starts at construction time and is updated only by dtpDateFrom_ValueChanged.
    /// </summary>
    private DateTime dateFrom = DateTime.Now;

    /// <summary>
    /// 期間：終の読取専用プロパティ
    /// </summary>
    public DateTime DateTo
    {
      get { return dateTo; }
    }
    private DateTime dateTo = DateTime.Now;

    /// <summary>
    /// 期間指定なしかどうか（「すべて」にチェックがついているか）
    /// </summary>
    public bool IsAllPeriod
    {
      get { return bolAllPeriod; }
    }
    /// <summary>
    /// True matches radAllPeriod starting checked and both pickers starting disabled in
    /// InitializeComponent.
    /// </summary>
    private bool bolAllPeriod = true;

    #endregion

    #region コンストラクタ

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public GrpPeriod()
    {
      InitializeComponent();

      // The handlers are already wired at this point, so any value change here passes through the
      // ValueChanged handlers into dateFrom and dateTo.
      this.dtpDateFrom.Value = DateTime.Now;
      this.dtpDateTo.Value = DateTime.Now;
    }

    #endregion

    #region イベントメソッド

    #region ラジオボタン

    /// <summary>
    /// すべてラジオボタンのチェック状態変更時に発生
    /// チェックがされていない場合：始と終の日付選択が可能に
    /// チェックされている場合：始と終の日付選択が不可に
    /// </summary>
    /// <param name="sender">呼出元</param>
    /// <param name="e">イベント情報</param>
    #region private void radAllPeriod_CheckedChanged(object sender, EventArgs e)
    private void radAllPeriod_CheckedChanged(object sender, EventArgs e)
    {
      // Both radio buttons sit in groupBox1. Checking radiSelectPeriod unchecks radAllPeriod and
      // raises this event, so this one handler covers both buttons.
      if (this.radAllPeriod.Checked == true)
      {
        this.bolAllPeriod = true;
        this.dtpDateFrom.Enabled = false;
        this.dtpDateTo.Enabled = false;
      }
      else
      {
        this.bolAllPeriod = false;
        this.dtpDateFrom.Enabled = true;
        this.dtpDateTo.Enabled = true;
      }
    }
    #endregion

    #endregion

    #region 日付選択コントロール

    /// <summary>
    /// 始の日付コントロールの値が変更されたら、dateFromに設定
    /// </summary>
    /// <param name="sender">呼出元</param>
    /// <param name="e">イベント情報</param>
    #region private void dtpDateFrom_ValueChanged(object sender, EventArgs e)
    private void dtpDateFrom_ValueChanged(object sender, EventArgs e)
    {
      // Each date is stored on its own, and no order between from and to is kept here.
      this.dateFrom = this.dtpDateFrom.Value;
    }
    #endregion

    /// <summary>
    /// 終の日付コントロールの値が変更されたら、dateToに設定
    /// </summary>
    /// <param name="sender">呼出元</param>
    /// <param name="e">イベント情報</param>
    #region private void dtpDateTo_ValueChanged(object sender, EventArgs e)
    private void dtpDateTo_ValueChanged(object sender, EventArgs e)
    {
      this.dateTo = this.dtpDateTo.Value;
    }
    #endregion

    #endregion

    #endregion

    #region コンポーネント デザイナ

    /// <summary>
    /// 使用中のリソースを解放する
    /// </summary>
    /// <param name="disposing">マネージ リソースを破棄する場合は true</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Checked is set before CheckedChanged is attached, so the handler does not run for the
    /// initial state. The initial state is set directly here and in the field initialiser instead.
    /// </summary>
    private void InitializeComponent()
    {
      this.groupBox1 = new GroupBox();
      this.label2 = new Label();
      this.label1 = new Label();
      this.dtpDateTo = new DateTimePicker();
      this.dtpDateFrom = new DateTimePicker();
      this.radAllPeriod = new RadioButton();
      this.radiSelectPeriod = new RadioButton();
      this.groupBox1.SuspendLayout();
      this.SuspendLayout();
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.label2);
      this.groupBox1.Controls.Add(this.label1);
      this.groupBox1.Controls.Add(this.dtpDateTo);
      this.groupBox1.Controls.Add(this.dtpDateFrom);
      this.groupBox1.Controls.Add(this.radAllPeriod);
      this.groupBox1.Controls.Add(this.radiSelectPeriod);
      this.groupBox1.ImeMode = ImeMode.Disable;
      this.groupBox1.Location = new Point(0, 0);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new Size(149, 110);
      this.groupBox1.TabIndex = 0;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "期間";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new Point(120, 88);
      this.label2.Name = "label2";
      this.label2.Size = new Size(24, 12);
      this.label2.TabIndex = 11;
      this.label2.Text = "まで";
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new Point(120, 64);
      this.label1.Name = "label1";
      this.label1.Size = new Size(23, 12);
      this.label1.TabIndex = 10;
      this.label1.Text = "から";
      // 
      // dtpDateTo
      // 
      this.dtpDateTo.Enabled = false;
      this.dtpDateTo.Format = DateTimePickerFormat.Short;
      this.dtpDateTo.ImeMode = ImeMode.Disable;
      this.dtpDateTo.Location = new Point(34, 85);
      this.dtpDateTo.Name = "dtpDateTo";
      this.dtpDateTo.Size = new Size(85, 19);
      this.dtpDateTo.TabIndex = 4;
      this.dtpDateTo.ValueChanged += new EventHandler(this.dtpDateTo_ValueChanged);
      // 
      // dtpDateFrom
      // 
      this.dtpDateFrom.Enabled = false;
      this.dtpDateFrom.Format = DateTimePickerFormat.Short;
      this.dtpDateFrom.ImeMode = ImeMode.Disable;
      this.dtpDateFrom.Location = new Point(34, 61);
      this.dtpDateFrom.Name = "dtpDateFrom";
      this.dtpDateFrom.Size = new Size(85, 19);
      this.dtpDateFrom.TabIndex = 3;
      this.dtpDateFrom.ValueChanged += new EventHandler(this.dtpDateFrom_ValueChanged);
      // 
      // radAllPeriod
      // 
      this.radAllPeriod.AutoSize = true;
      this.radAllPeriod.Checked = true;
      this.radAllPeriod.Location = new Point(17, 18);
      this.radAllPeriod.Name = "radAllPeriod";
      this.radAllPeriod.Size = new Size(52, 16);
      this.radAllPeriod.TabIndex = 1;
      this.radAllPeriod.TabStop = true;
      this.radAllPeriod.Text = "すべて";
      this.radAllPeriod.UseVisualStyleBackColor = true;
      this.radAllPeriod.CheckedChanged += new EventHandler(this.radAllPeriod_CheckedChanged);
      // 
      // radiSelectPeriod
      // 
      this.radiSelectPeriod.AutoSize = true;
      this.radiSelectPeriod.Location = new Point(17, 40);
      this.radiSelectPeriod.Name = "radiSelectPeriod";
      this.radiSelectPeriod.Size = new Size(47, 16);
      this.radiSelectPeriod.TabIndex = 2;
      this.radiSelectPeriod.TabStop = true;
      this.radiSelectPeriod.Text = "指定";
      this.radiSelectPeriod.UseVisualStyleBackColor = true;
      // 
      // GrpPeriod
      // 
      this.AutoScaleDimensions = new SizeF(6F, 12F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add(this.groupBox1);
      this.Name = "GrpPeriod";
      this.Size = new Size(149, 111);
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.ResumeLayout(false);
    }

    #endregion
  }
}
