namespace GalbeLio.USBTransferUtility {
   partial class Form1 {
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose(bool disposing) {
         if (disposing && (components != null)) {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Windows Form Designer generated code

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent() {
         this.components = new System.ComponentModel.Container();
         this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
         this.item1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.item2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.contextMenuStrip1.SuspendLayout();
         this.SuspendLayout();
         // 
         // centerPanel
         // 
         this.centerPanel.Location = new System.Drawing.Point(4, 50);
         this.centerPanel.Size = new System.Drawing.Size(519, 208);
         // 
         // contextMenuStrip1
         // 
         this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.item1ToolStripMenuItem,
            this.item2ToolStripMenuItem});
         this.contextMenuStrip1.Name = "contextMenuStrip1";
         this.contextMenuStrip1.Size = new System.Drawing.Size(151, 48);
         // 
         // item1ToolStripMenuItem
         // 
         this.item1ToolStripMenuItem.Name = "item1ToolStripMenuItem";
         this.item1ToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
         this.item1ToolStripMenuItem.Text = "Bring To Front";
         this.item1ToolStripMenuItem.Click += new System.EventHandler(this.item1ToolStripMenuItem_Click);
         // 
         // item2ToolStripMenuItem
         // 
         this.item2ToolStripMenuItem.Name = "item2ToolStripMenuItem";
         this.item2ToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
         this.item2ToolStripMenuItem.Text = "Exit";
         this.item2ToolStripMenuItem.Click += new System.EventHandler(this.item2ToolStripMenuItem_Click);
         // 
         // Form1
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(527, 262);
         this.Name = "Form1";
         this.Text = "Form1";
         this.contextMenuStrip1.ResumeLayout(false);
         this.ResumeLayout(false);
      }

      #endregion

      private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
      private System.Windows.Forms.ToolStripMenuItem item1ToolStripMenuItem;
      private System.Windows.Forms.ToolStripMenuItem item2ToolStripMenuItem;
   }
}
