namespace GalbeLio.UIControls
{
	partial class UITitleBar
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			if (disposing && _trimBrush != null)
			{
				_trimBrush.Dispose();
				_titleBrush.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.minimizeBtn = new UIControls.UIImageButton();
			this.restoreBtn = new UIControls.UIImageButton();
			this.closeBtn = new UIControls.UIImageButton();
			this.SuspendLayout();
			// 
			// minimizeBtn
			// 
			this.minimizeBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.minimizeBtn.BackColor = System.Drawing.Color.Transparent;
			this.minimizeBtn.FlatAppearance.BorderSize = 0;
			this.minimizeBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.minimizeBtn.Location = new System.Drawing.Point(485, 3);
			this.minimizeBtn.Name = "minimizeBtn";
			this.minimizeBtn.Size = new System.Drawing.Size(32, 32);
			this.minimizeBtn.TabIndex = 2;
			this.minimizeBtn.UseVisualStyleBackColor = false;
			this.minimizeBtn.Click += new System.EventHandler(this.minimizeBtn_Click);
			// 
			// restoreBtn
			// 
			this.restoreBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.restoreBtn.BackColor = System.Drawing.Color.Transparent;
			this.restoreBtn.FlatAppearance.BorderSize = 0;
			this.restoreBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.restoreBtn.Location = new System.Drawing.Point(517, 3);
			this.restoreBtn.Name = "restoreBtn";
			this.restoreBtn.Size = new System.Drawing.Size(32, 32);
			this.restoreBtn.TabIndex = 1;
			this.restoreBtn.UseVisualStyleBackColor = false;
			this.restoreBtn.Click += new System.EventHandler(this.restoreBtn_Click);
			// 
			// closeBtn
			// 
			this.closeBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.closeBtn.AutoSize = true;
			this.closeBtn.BackColor = System.Drawing.Color.Transparent;
			this.closeBtn.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.closeBtn.FlatAppearance.BorderSize = 0;
			this.closeBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.closeBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.closeBtn.Location = new System.Drawing.Point(556, 3);
			this.closeBtn.Name = "closeBtn";
			this.closeBtn.Size = new System.Drawing.Size(32, 32);
			this.closeBtn.TabIndex = 0;
			this.closeBtn.UseVisualStyleBackColor = false;
			this.closeBtn.Click += new System.EventHandler(this.closeBtn_Click);
			// 
			// UITitleBar
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.minimizeBtn);
			this.Controls.Add(this.restoreBtn);
			this.Controls.Add(this.closeBtn);
			this.Name = "UITitleBar";
			this.Size = new System.Drawing.Size(593, 40);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.UITitleBar_Paint);
			this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UITitleBar_MouseDoubleClick);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MyMouseDown);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MyMouseMove);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MyMouseUp);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private GalbeLio.UIControls.UIImageButton closeBtn;
		private GalbeLio.UIControls.UIImageButton restoreBtn;
		private GalbeLio.UIControls.UIImageButton minimizeBtn;
	}
}
