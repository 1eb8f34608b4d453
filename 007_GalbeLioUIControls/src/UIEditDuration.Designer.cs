namespace GalbeLio.UIControls
{
    partial class UIEditDuration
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
            this.textBox.MaxLength = 11;
            this.textBox.Name = "textBox";
            this.textBox.OverrideUIConfiguration = false;
            this.textBox.Size = new System.Drawing.Size(70, 20);
            this.textBox.TabIndex = 0;
            // 
            // UIEditDuration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.textBox);
            this.Name = "UIEditDHMS";
            this.Size = new System.Drawing.Size(74, 32);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
