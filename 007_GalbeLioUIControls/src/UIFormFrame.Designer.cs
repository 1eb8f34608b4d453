namespace GalbeLio.UIControls
{
    partial class UIFormFrame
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.uiPanel1 = new GalbeLio.UIControls.UIPanel();
            this.centerPanel = new GalbeLio.UIControls.UIPanel();
            this.bottomBorder = new GalbeLio.UIControls.UIBorder();
            this.rightBorder = new GalbeLio.UIControls.UIBorder();
            this.leftBorder = new GalbeLio.UIControls.UIBorder();
            this.uiTitleBar1 = new GalbeLio.UIControls.UITitleBar();
            this.uiPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiPanel1
            // 
            this.uiPanel1.BackColor = System.Drawing.Color.Transparent;
            this.uiPanel1.Controls.Add(this.centerPanel);
            this.uiPanel1.Controls.Add(this.bottomBorder);
            this.uiPanel1.Controls.Add(this.rightBorder);
            this.uiPanel1.Controls.Add(this.leftBorder);
            this.uiPanel1.Controls.Add(this.uiTitleBar1);
            this.uiPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiPanel1.Location = new System.Drawing.Point(0, 0);
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.OverrideUIConfiguration = false;
            this.uiPanel1.Size = new System.Drawing.Size(527, 262);
            this.uiPanel1.TabIndex = 0;
            // 
            // centerPanel
            // 
            this.centerPanel.BackColor = System.Drawing.Color.Transparent;
            this.centerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.centerPanel.Location = new System.Drawing.Point(4, 46);
            this.centerPanel.Name = "centerPanel";
            this.centerPanel.OverrideUIConfiguration = false;
            this.centerPanel.Size = new System.Drawing.Size(519, 212);
            this.centerPanel.TabIndex = 0;
            // 
            // bottomBorder
            // 
            this.bottomBorder.BorderType = GalbeLio.UIControls.UIBorder.BorderTypes.Bottom;
            this.bottomBorder.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomBorder.FixedSize = true;
            this.bottomBorder.Location = new System.Drawing.Point(4, 258);
            this.bottomBorder.Name = "bottomBorder";
            this.bottomBorder.Size = new System.Drawing.Size(519, 4);
            this.bottomBorder.TabIndex = 3;
            this.bottomBorder.TabStop = false;
            // 
            // rightBorder
            // 
            this.rightBorder.BorderType = GalbeLio.UIControls.UIBorder.BorderTypes.Right;
            this.rightBorder.Dock = System.Windows.Forms.DockStyle.Right;
            this.rightBorder.FixedSize = true;
            this.rightBorder.Location = new System.Drawing.Point(523, 46);
            this.rightBorder.Name = "rightBorder";
            this.rightBorder.Size = new System.Drawing.Size(4, 216);
            this.rightBorder.TabIndex = 2;
            this.rightBorder.TabStop = false;
            // 
            // leftBorder
            // 
            this.leftBorder.BorderType = GalbeLio.UIControls.UIBorder.BorderTypes.Left;
            this.leftBorder.Dock = System.Windows.Forms.DockStyle.Left;
            this.leftBorder.FixedSize = true;
            this.leftBorder.Location = new System.Drawing.Point(0, 46);
            this.leftBorder.Name = "leftBorder";
            this.leftBorder.Size = new System.Drawing.Size(4, 216);
            this.leftBorder.TabIndex = 1;
            this.leftBorder.TabStop = false;
            // 
            // uiTitleBar1
            // 
            this.uiTitleBar1.CheckWindowMoveCallback = null;
            this.uiTitleBar1.CloseBoxCallback = null;
            this.uiTitleBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiTitleBar1.DoubleClickCallback = null;
            this.uiTitleBar1.FixedSize = true;
            this.uiTitleBar1.IsMaximized = false;
            this.uiTitleBar1.Location = new System.Drawing.Point(0, 0);
            this.uiTitleBar1.MaximizeCallback = null;
            this.uiTitleBar1.MinimizeCallback = null;
            this.uiTitleBar1.Name = "uiTitleBar1";
            this.uiTitleBar1.RightTitle = "";
            this.uiTitleBar1.ShowCloseBox = false;
            this.uiTitleBar1.ShowMaximizeBox = false;
            this.uiTitleBar1.ShowMinimizeBox = false;
            this.uiTitleBar1.Size = new System.Drawing.Size(527, 46);
            this.uiTitleBar1.TabIndex = 0;
            this.uiTitleBar1.TabStop = false;
            this.uiTitleBar1.Title = "";
            this.uiTitleBar1.UseBottomTrim = false;
            // 
            // UIFormFrame
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(527, 262);
            this.Controls.Add(this.uiPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "UIFormFrame";
            this.Text = "UIFormFrame2";
            this.LocationChanged += new System.EventHandler(this.UIFormFrame_LocationChanged);
            this.uiPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
