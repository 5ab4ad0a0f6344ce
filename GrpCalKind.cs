/*
 * A Windows Forms user control that lets the user choose one of four calculation kinds (all,
 * addition, subtraction, multiplication) with radio buttons inside a group box. Each button's
 * CheckedChanged handler stores its kind code in calKind, which CalKind exposes, and raises
 * Changed through OnChange. Resizing the control to height 86 hides "all" and forces addition, and
 * height 108 brings it back.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace UsrCtrl {
  /* 呼び出した画面は，このイベントハンドラを自由に登録できます。
  　 GroupBoxの選択状態が変更するごとに
     発生させたいイベントを追加すること
   */
  public delegate void ChangeEventHandler(Object sender, EventArgs e);

  /// <summary>
  /// GrpCalKind の概略の説明。
  /// </summary>
  public class GrpCalKind : System.Windows.Forms.UserControl {
    /// <summary>
    /// These codes are what CalKind returns, one for each button radKind0 to radKind3 in order.
    /// </summary>
    private const int KIND_ALL = 0, KIND_ADD = 1, KIND_SUB = 2, KIND_MUL = 3;
    /// <summary> 
    /// 必要なデザイナ変数です。
    /// </summary>
    private System.ComponentModel.IContainer components;

    private System.Windows.Forms.GroupBox grpBox;
    private System.Windows.Forms.RadioButton radKind3;
    private System.Windows.Forms.RadioButton radKind1;
    private System.Windows.Forms.RadioButton radKind2;
    private System.Windows.Forms.RadioButton radKind0;

    /* 変更された計算種別 --------------------------------------------*/
    private int calKind;
    /* 変更時に呼び出すイベント --------------------------------------*/
    public event ChangeEventHandler Changed;

    /// <summary> 
    /// 使用されているリソースに後処理を実行します。
    /// </summary>
    protected override void Dispose(bool disposing) {
      if(disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region コンポーネント デザイナで生成されたコード 
    /// <summary> 
    /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
    /// コード エディタで変更しないでください。
    /// </summary>
    private void InitializeComponent() {
      this.grpBox = new System.Windows.Forms.GroupBox();
      this.radKind0 = new System.Windows.Forms.RadioButton();
      this.radKind3 = new System.Windows.Forms.RadioButton();
      this.radKind1 = new System.Windows.Forms.RadioButton();
      this.radKind2 = new System.Windows.Forms.RadioButton();
      this.grpBox.SuspendLayout();
      this.SuspendLayout();
      // 
      // grpBox
      // 
      this.grpBox.Controls.Add(this.radKind0);
      this.grpBox.Controls.Add(this.radKind3);
      this.grpBox.Controls.Add(this.radKind1);
      this.grpBox.Controls.Add(this.radKind2);
      this.grpBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
      this.grpBox.Location = new System.Drawing.Point(0, 0);
      this.grpBox.Name = "grpBox";
      this.grpBox.Size = new System.Drawing.Size(84, 108);
      this.grpBox.TabIndex = 0;
      this.grpBox.TabStop = false;
      this.grpBox.Text = "計算の種類";
      // 
      // radKind0
      // 
      this.radKind0.AutoSize = true;
      this.radKind0.Checked = true;
      this.radKind0.Location = new System.Drawing.Point(17, 18);
      this.radKind0.Name = "radKind0";
      this.radKind0.Size = new System.Drawing.Size(52, 16);
      this.radKind0.TabIndex = 1;
      this.radKind0.TabStop = true;
      this.radKind0.Text = "すべて";
      this.radKind0.UseVisualStyleBackColor = true;
      this.radKind0.CheckedChanged += new System.EventHandler(this.radKind0_CheckedChanged);
      // 
      // radKind3
      // 
      this.radKind3.AutoSize = true;
      this.radKind3.Location = new System.Drawing.Point(17, 84);
      this.radKind3.Name = "radKind3";
      this.radKind3.Size = new System.Drawing.Size(55, 16);
      this.radKind3.TabIndex = 4;
      this.radKind3.TabStop = true;
      this.radKind3.Text = "かけ算";
      this.radKind3.UseVisualStyleBackColor = true;
      this.radKind3.CheckedChanged += new System.EventHandler(this.radKind3_CheckedChanged);
      // 
      // radKind1
      // 
      this.radKind1.AutoSize = true;
      this.radKind1.Location = new System.Drawing.Point(17, 40);
      this.radKind1.Name = "radKind1";
      this.radKind1.Size = new System.Drawing.Size(53, 16);
      this.radKind1.TabIndex = 2;
      this.radKind1.TabStop = true;
      this.radKind1.Text = "たし算";
      this.radKind1.UseVisualStyleBackColor = true;
      this.radKind1.CheckedChanged += new System.EventHandler(this.radKind1_CheckedChanged);
      // 
      // radKind2
      // 
      this.radKind2.AutoSize = true;
      this.radKind2.Location = new System.Drawing.Point(17, 62);
      this.radKind2.Name = "radKind2";
      this.radKind2.Size = new System.Drawing.Size(54, 16);
      this.radKind2.TabIndex = 3;
      this.radKind2.TabStop = true;
      this.radKind2.Text = "ひき算";
      this.radKind2.UseVisualStyleBackColor = true;
      this.radKind2.CheckedChanged += new System.EventHandler(this.radKind2_CheckedChanged);
      // 
      // GrpCalKind
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.grpBox);
      this.Name = "GrpCalKind";
      this.Size = new System.Drawing.Size(85, 108);
      this.Resize += new System.EventHandler(this.GrpCalKind_Resize);
      this.grpBox.ResumeLayout(false);
      this.grpBox.PerformLayout();
      this.ResumeLayout(false);

    }
    #endregion
    /* プロパティ -------------------------------------------------------------
       加減乗除プロパティ　私的なメンバー変数：calKind を読み取る
    ---------------------------------------------------------------------(*/
    public int CalKind { get { return this.calKind; } }
    /*  プロパティ ----------------------------------------------------(*/

    public GrpCalKind() { InitializeComponent(); }

    // 計算種別変更時のイベントハンドラが呼び出されます。
    protected void OnChange(EventArgs e) { if(Changed!=null) Changed(this,e); }


/* ラジオボタンの変更
*/
    private void radKind0_CheckedChanged(object sender, System.EventArgs e) {
      // Unchecking the previously selected button also fires CheckedChanged, so this early return
      // keeps that event from overwriting calKind and makes each selection raise Changed only
      // once.
      if(!this.radKind0.Checked) return;
      this.calKind = KIND_ALL;
      OnChange(EventArgs.Empty);
    }

    private void radKind1_CheckedChanged(object sender, System.EventArgs e) {
      if(!this.radKind1.Checked) return;
      this.calKind = KIND_ADD;
      OnChange(EventArgs.Empty);
    }

    private void radKind2_CheckedChanged(object sender, System.EventArgs e) {
      if(!this.radKind2.Checked) return;
      this.calKind = KIND_SUB;
      OnChange(EventArgs.Empty);
    }

    private void radKind3_CheckedChanged(object sender, System.EventArgs e) {
      if(!this.radKind3.Checked) return;
      this.calKind = KIND_MUL;
      OnChange(EventArgs.Empty);
    }
/*  (イベントハンドラはここまで)  */

/* サイズ変更
    前期などのように大きさを小さくすると，calKind の値を
    たし算にしてラジオボタンを小さい方に合わせる。
    それ以外の時は規定値 Height = '86' or '108' で上，真ん中，下の位置をあわせる
*/
    private void GrpCalKind_Resize(object sender, EventArgs e) {
      int h = this.Height;

      // Setting radKind1.Checked to true fires radKind1_CheckedChanged, which raises Changed when
      // addition was not already selected.
      if(h==86) {
        this.calKind = KIND_ADD;
        radKind0.Checked = false;
        radKind1.Checked = true;
        radKind0.Visible = false;
      }
      // Height 108 brings "all" back and reselects it; other heights keep the current choice and
      // visibility.
      if(h==108) {
        // Checking radKind0 here fires its handler, which raises Changed when "all" was not
        // already selected.
        this.calKind = KIND_ALL;
        radKind0.Visible = true;
        radKind1.Checked = false;
        radKind0.Checked = true;
      }

      // Tops are measured from the bottom edge: at h=108 they are 38, 60 and 82, and at h=86 they
      // are 16, 38 and 60, so addition moves into the slot left by the hidden "all" button.
      radKind1.Top = h - 70; // 間隔22,22,18,18
      radKind2.Top = h - 48; //       18,18,22
      radKind3.Top = h - 26; // 下の位置は同じ
      // The frame follows the control's height so that it still encloses the moved buttons.
      grpBox.Height = this.Height;
    }
/* (イベントハンドラはここまで) */

  }
}
