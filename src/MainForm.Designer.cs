namespace Advocate {
  partial class MainForm {
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Button Person;

    protected override void Dispose(bool disposing) {
      if(disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      this.Person = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // Person
      // 
      this.Person.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Person.Location = new System.Drawing.Point(12, 12);
      this.Person.Name = "Person";
      this.Person.Size = new System.Drawing.Size(138, 34);
      this.Person.TabIndex = 0;
      this.Person.Text = "Person";
      this.Person.UseVisualStyleBackColor = true;
      this.Person.Click += new System.EventHandler(this.PersonClick);
      // 
      // MainForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(284, 58);
      this.Controls.Add(this.Person);
      this.Name = "MainForm";
      this.Text = "Main Form";
      this.ResumeLayout(false);
    }
  }
}
