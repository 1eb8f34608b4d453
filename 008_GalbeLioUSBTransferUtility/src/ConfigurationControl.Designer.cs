namespace GalbeLio.USBTransferUtility
{
	partial class ConfigurationControl
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose (bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose ();
			}
			base.Dispose (disposing);
		}

		private void InitializeComponent ()
		{
			this.OKBtn = new UIControls.UIButton ();
			this.CancelBTn = new UIControls.UIButton ();
			this.uiLabel1 = new UIControls.UILabel ();
			this.hostAddrTB = new UIControls.UITextBox ();
			this.portTB = new UIControls.UINumberTextBox ();
			this.uiLabel2 = new UIControls.UILabel ();
			this.epTB = new UIControls.UITextBox ();
			this.uiLabel3 = new UIControls.UILabel ();
			this.SuspendLayout ();
			//
			// OKBtn
			//
			this.OKBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.OKBtn.Location = new System.Drawing.Point (114, 121);
			this.OKBtn.Name = "OKBtn";
			this.OKBtn.OverrideUIConfiguration = false;
			this.OKBtn.Size = new System.Drawing.Size (99, 30);
			this.OKBtn.StringTag = "ButtonOK";
			this.OKBtn.TabIndex = 0;
			this.OKBtn.Text = "uiButton1";
			this.OKBtn.UseVisualStyleBackColor = true;
			this.OKBtn.Click += new System.EventHandler (this.OKBtn_Click);
			//
			// CancelBTn
			//
			this.CancelBTn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.CancelBTn.Location = new System.Drawing.Point (277, 121);
			this.CancelBTn.Name = "CancelBTn";
			this.CancelBTn.OverrideUIConfiguration = false;
			this.CancelBTn.Size = new System.Drawing.Size (99, 30);
			this.CancelBTn.StringTag = "ButtonCancel";
			this.CancelBTn.TabIndex = 1;
			this.CancelBTn.Text = "uiButton2";
			this.CancelBTn.UseVisualStyleBackColor = true;
			this.CancelBTn.Click += new System.EventHandler (this.CancelBtn_Click);
			//
			// uiLabel1
			//
			this.uiLabel1.LabelSize = UIControls.UILabelSize.Normal;
			this.uiLabel1.Location = new System.Drawing.Point (15, 19);
			this.uiLabel1.Name = "uiLabel1";
			this.uiLabel1.OverrideUIConfiguration = false;
			this.uiLabel1.Size = new System.Drawing.Size (240, 23);
			this.uiLabel1.StringTag = "HostName";
			this.uiLabel1.TabIndex = 2;
			this.uiLabel1.Text = "uiLabel1";
			this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// hostAddrTB
			//
			this.hostAddrTB.Location = new System.Drawing.Point (268, 21);
			this.hostAddrTB.Name = "hostAddrTB";
			this.hostAddrTB.OverrideUIConfiguration = false;
			this.hostAddrTB.Size = new System.Drawing.Size (200, 20);
			this.hostAddrTB.TabIndex = 3;
			this.hostAddrTB.TextChanged += new System.EventHandler (this.hostAddrTB_TextChanged);
			//
			// portTB
			//
			this.portTB.AllowNegative = false;
			this.portTB.Location = new System.Drawing.Point (267, 53);
			this.portTB.MaxLength = 5;
			this.portTB.Name = "portTB";
			this.portTB.OverrideUIConfiguration = false;
			this.portTB.Size = new System.Drawing.Size (200, 20);
			this.portTB.TabIndex = 5;
			this.portTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.portTB.TextChanged += new System.EventHandler (this.portTB_TextChanged);
			//
			// uiLabel2
			//
			this.uiLabel2.LabelSize = UIControls.UILabelSize.Normal;
			this.uiLabel2.Location = new System.Drawing.Point (14, 51);
			this.uiLabel2.Name = "uiLabel2";
			this.uiLabel2.OverrideUIConfiguration = false;
			this.uiLabel2.Size = new System.Drawing.Size (240, 23);
			this.uiLabel2.StringTag = "HostPort";
			this.uiLabel2.TabIndex = 4;
			this.uiLabel2.Text = "uiLabel2";
			this.uiLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// epTB
			//
			this.epTB.Location = new System.Drawing.Point (268, 84);
			this.epTB.MaxLength = 16;
			this.epTB.Name = "epTB";
			this.epTB.OverrideUIConfiguration = false;
			this.epTB.PasswordChar = '*';
			this.epTB.Size = new System.Drawing.Size (200, 20);
			this.epTB.TabIndex = 7;
			//
			// uiLabel3
			//
			this.uiLabel3.LabelSize = UIControls.UILabelSize.Normal;
			this.uiLabel3.Location = new System.Drawing.Point (15, 82);
			this.uiLabel3.Name = "uiLabel3";
			this.uiLabel3.OverrideUIConfiguration = false;
			this.uiLabel3.Size = new System.Drawing.Size (240, 23);
			this.uiLabel3.StringTag = "EncryptionPassword";
			this.uiLabel3.TabIndex = 6;
			this.uiLabel3.Text = "uiLabel3";
			this.uiLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// ConfigurationControl
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add (this.epTB);
			this.Controls.Add (this.uiLabel3);
			this.Controls.Add (this.portTB);
			this.Controls.Add (this.uiLabel2);
			this.Controls.Add (this.hostAddrTB);
			this.Controls.Add (this.uiLabel1);
			this.Controls.Add (this.CancelBTn);
			this.Controls.Add (this.OKBtn);
			this.Name = "ConfigurationControl";
			this.Size = new System.Drawing.Size (490, 164);
			this.ResumeLayout (false);
			this.PerformLayout ();
		}

		private UIControls.UIButton OKBtn;
		private UIControls.UIButton CancelBTn;
		private UIControls.UILabel uiLabel1;
		private UIControls.UITextBox hostAddrTB;
		private UIControls.UINumberTextBox portTB;
		private UIControls.UILabel uiLabel2;
		private UIControls.UITextBox epTB;
		private UIControls.UILabel uiLabel3;
	}
}
