namespace GalbeLio.UIControls
{
    partial class MessageContent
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
            if (disposing)
            {
                if (_brush != null) _brush.Dispose();
                _sf.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.uiButton1 = new GalbeLio.UIControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(7, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(58, 47);
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.uiButton1.Location = new System.Drawing.Point(180, 66);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.OverrideUIConfiguration = false;
            this.uiButton1.Size = new System.Drawing.Size(130, 30);
            this.uiButton1.StringTag = "";
            this.uiButton1.TabIndex = 4;
            this.uiButton1.Text = "Ok";
            this.uiButton1.UseVisualStyleBackColor = true;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // MessageContent
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.uiButton1);
            this.Name = "MessageContent";
            this.Size = new System.Drawing.Size(491, 102);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private UIButton uiButton1;
    }
}
