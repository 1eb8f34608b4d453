namespace GalbeLio.UIControls
{
    partial class UIEditTime
    {
        private System.ComponentModel.IContainer components;

        private UITextBox textBox;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.textBox = new UITextBox();
            this.SuspendLayout();
            // 
            // textBox
            // 
            this.textBox.Location = new System.Drawing.Point(0, 0);
            this.textBox.MaxLength = 30;
            this.textBox.Name = "textBox";
            this.textBox.OverrideUIConfiguration = false;
            this.textBox.Size = new System.Drawing.Size(100, 20);
            this.textBox.TabIndex = 0;
            // 
            // UIEditTime
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.textBox);
            this.Name = "UIEditTime";
            this.Size = new System.Drawing.Size(104, 32);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
