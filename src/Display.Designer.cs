namespace Advocate {
  partial class Display {
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.RichTextBox richTextBox1;

    protected override void Dispose(bool disposing) {
      if(disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      this.richTextBox1 = new System.Windows.Forms.RichTextBox();
      this.SuspendLayout();
      // 
      // richTextBox1
      // 
      this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.richTextBox1.Name = "richTextBox1";
      this.richTextBox1.ReadOnly = true;
      this.richTextBox1.TabIndex = 0;
      this.richTextBox1.Text = "";
      // 
      // Display
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(800, 600);
      this.Controls.Add(this.richTextBox1);
      this.Name = "Display";
      this.Text = "Display";
      this.Load += new System.EventHandler(this.DisplayLoad);
      this.ResumeLayout(false);
    }
  }
}
