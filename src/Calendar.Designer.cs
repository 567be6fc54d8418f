namespace Advocate {
  partial class Calendar {
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Button mainForm;
    private System.Windows.Forms.Button enter;
    private System.Windows.Forms.ComboBox categories;
    private System.Windows.Forms.ComboBox names;
    private System.Windows.Forms.RichTextBox richTextBox1;
    private System.Windows.Forms.MonthCalendar monthCalendar1;

    protected override void Dispose(bool disposing) {
      if(disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
      this.richTextBox1 = new System.Windows.Forms.RichTextBox();
      this.names = new System.Windows.Forms.ComboBox();
      this.categories = new System.Windows.Forms.ComboBox();
      this.mainForm = new System.Windows.Forms.Button();
      this.enter = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // monthCalendar1
      // 
      this.monthCalendar1.Location = new System.Drawing.Point(-1, 0);
      this.monthCalendar1.Name = "monthCalendar1";
      this.monthCalendar1.TabIndex = 0;
      this.monthCalendar1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MonthCalendar1MouseUp);
      // 
      // richTextBox1
      // 
      this.richTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.richTextBox1.Location = new System.Drawing.Point(226, 0);
      this.richTextBox1.Margin = new System.Windows.Forms.Padding(10, 0, 0, 10);
      this.richTextBox1.Name = "richTextBox1";
      this.richTextBox1.Size = new System.Drawing.Size(1120, 749);
      this.richTextBox1.TabIndex = 1;
      this.richTextBox1.Text = "";
      this.richTextBox1.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.RichTextBox1LinkClicked);
      // 
      // names
      // 
      this.names.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.names.FormattingEnabled = true;
      this.names.Location = new System.Drawing.Point(-1, 161);
      this.names.Name = "names";
      this.names.Size = new System.Drawing.Size(227, 28);
      this.names.Sorted = true;
      this.names.TabIndex = 2;
      this.names.SelectedIndexChanged += new System.EventHandler(this.NamesSelectedIndexChanged);
      // 
      // categories
      // 
      this.categories.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.categories.FormattingEnabled = true;
      this.categories.Location = new System.Drawing.Point(-1, 195);
      this.categories.Name = "categories";
      this.categories.Size = new System.Drawing.Size(227, 28);
      this.categories.TabIndex = 3;
      this.categories.SelectedIndexChanged += new System.EventHandler(this.CategoriesSelectedIndexChanged);
      // 
      // mainForm
      // 
      this.mainForm.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.mainForm.Location = new System.Drawing.Point(88, 229);
      this.mainForm.Name = "mainForm";
      this.mainForm.Size = new System.Drawing.Size(138, 34);
      this.mainForm.TabIndex = 5;
      this.mainForm.Text = "Main Form";
      this.mainForm.UseVisualStyleBackColor = true;
      this.mainForm.Click += new System.EventHandler(this.MainFormClick);
      // 
      // enter
      // 
      this.enter.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.enter.Location = new System.Drawing.Point(-1, 229);
      this.enter.Name = "enter";
      this.enter.Size = new System.Drawing.Size(83, 34);
      this.enter.TabIndex = 4;
      this.enter.Text = "Enter";
      this.enter.UseVisualStyleBackColor = true;
      this.enter.Click += new System.EventHandler(this.EnterClick);
      // 
      // Calendar
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1341, 746);
      this.Controls.Add(this.mainForm);
      this.Controls.Add(this.enter);
      this.Controls.Add(this.categories);
      this.Controls.Add(this.names);
      this.Controls.Add(this.richTextBox1);
      this.Controls.Add(this.monthCalendar1);
      this.Name = "Calendar";
      this.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
      this.Text = "Calendar";
      this.Load += new System.EventHandler(this.CalendarLoad);
      this.ResumeLayout(false);
    }
  }
}
