namespace GalbeLio.UIControls
{
  partial class UIEditHMSDay
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent()
    {
      this.dayTB = new GalbeLio.UIControls.UINumberTextBox();
      this.uiLabel1 = new GalbeLio.UIControls.UILabel();
      this.hrTB = new GalbeLio.UIControls.UINumberTextBox();
      this.minTB = new GalbeLio.UIControls.UINumberTextBox();
      this.secTB = new GalbeLio.UIControls.UINumberTextBox();
      this.uiLabel2 = new GalbeLio.UIControls.UILabel();
      this.uiLabel3 = new GalbeLio.UIControls.UILabel();
      this.SuspendLayout();
      // 
      // dayTB
      // 
      this.dayTB.AllowNegative = false;
      this.dayTB.Location = new System.Drawing.Point(33, 0);
      this.dayTB.MaxLength = 1;
      this.dayTB.Name = "dayTB";
      this.dayTB.OverrideUIConfiguration = false;
      this.dayTB.Size = new System.Drawing.Size(25, 20);
      this.dayTB.TabIndex = 0;
      this.dayTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.dayTB.Leave += new System.EventHandler(this.dayTB_Leave);
      // 
      // uiLabel1
      // 
      this.uiLabel1.LabelSize = GalbeLio.UIControls.UILabelSize.NormalThin;
      this.uiLabel1.Location = new System.Drawing.Point(5, 0);
      this.uiLabel1.Name = "uiLabel1";
      this.uiLabel1.OverrideUIConfiguration = false;
      this.uiLabel1.Size = new System.Drawing.Size(24, 23);
      this.uiLabel1.StringTag = "EditHMSDayAbrev";
      this.uiLabel1.TabIndex = 1;
      this.uiLabel1.Text = "d";
      this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // hrTB
      // 
      this.hrTB.AllowNegative = false;
      this.hrTB.Location = new System.Drawing.Point(72, 0);
      this.hrTB.MaxLength = 2;
      this.hrTB.Name = "hrTB";
      this.hrTB.OverrideUIConfiguration = false;
      this.hrTB.Size = new System.Drawing.Size(25, 20);
      this.hrTB.TabIndex = 2;
      this.hrTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.hrTB.Leave += new System.EventHandler(this.hrTB_Leave);
      // 
      // minTB
      // 
      this.minTB.AllowNegative = false;
      this.minTB.Location = new System.Drawing.Point(111, 0);
      this.minTB.MaxLength = 2;
      this.minTB.Name = "minTB";
      this.minTB.OverrideUIConfiguration = false;
      this.minTB.Size = new System.Drawing.Size(25, 20);
      this.minTB.TabIndex = 3;
      this.minTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.minTB.Leave += new System.EventHandler(this.minTB_Leave);
      // 
      // secTB
      // 
      this.secTB.AllowNegative = false;
      this.secTB.Location = new System.Drawing.Point(156, 0);
      this.secTB.MaxLength = 2;
      this.secTB.Name = "secTB";
      this.secTB.OverrideUIConfiguration = false;
      this.secTB.Size = new System.Drawing.Size(25, 20);
      this.secTB.TabIndex = 4;
      this.secTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.secTB.Leave += new System.EventHandler(this.secTB_Leave);
      // 
      // uiLabel2
      // 
      this.uiLabel2.AutoSize = true;
      this.uiLabel2.LabelSize = GalbeLio.UIControls.UILabelSize.Normal;
      this.uiLabel2.Location = new System.Drawing.Point(98, 2);
      this.uiLabel2.Name = "uiLabel2";
      this.uiLabel2.OverrideUIConfiguration = false;
      this.uiLabel2.Size = new System.Drawing.Size(10, 13);
      this.uiLabel2.StringTag = "EditHMSSeperator";
      this.uiLabel2.TabIndex = 5;
      this.uiLabel2.Text = ":";
      // 
      // uiLabel3
      // 
      this.uiLabel3.AutoSize = true;
      this.uiLabel3.LabelSize = GalbeLio.UIControls.UILabelSize.Normal;
      this.uiLabel3.Location = new System.Drawing.Point(141, 4);
      this.uiLabel3.Name = "uiLabel3";
      this.uiLabel3.OverrideUIConfiguration = false;
      this.uiLabel3.Size = new System.Drawing.Size(10, 13);
      this.uiLabel3.StringTag = "EditHMSSeperator";
      this.uiLabel3.TabIndex = 6;
      this.uiLabel3.Text = ":";
      // 
      // UIEditHMSDay
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.uiLabel3);
      this.Controls.Add(this.uiLabel2);
      this.Controls.Add(this.secTB);
      this.Controls.Add(this.minTB);
      this.Controls.Add(this.hrTB);
      this.Controls.Add(this.uiLabel1);
      this.Controls.Add(this.dayTB);
      this.Name = "UIEditHMSDay";
      this.Size = new System.Drawing.Size(194, 28);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private UINumberTextBox dayTB;
    private UILabel uiLabel1;
    private UINumberTextBox hrTB;
    private UINumberTextBox minTB;
    private UINumberTextBox secTB;
    private UILabel uiLabel2;
    private UILabel uiLabel3;
  }
}
