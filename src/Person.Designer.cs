namespace Advocate
{
	partial class Person
	{
		private System.ComponentModel.IContainer components = null;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.btnMobile = new System.Windows.Forms.Button();
			this.btnEmail = new System.Windows.Forms.Button();
			this.tbMobile = new System.Windows.Forms.TextBox();
			this.tbEmail = new System.Windows.Forms.TextBox();
			this.lbEmail = new System.Windows.Forms.ListBox();
			this.lbMobile = new System.Windows.Forms.ListBox();
			this.btnSubmit = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.rtbAddress = new System.Windows.Forms.RichTextBox();
			this.tbPost = new System.Windows.Forms.TextBox();
			this.lblPost = new System.Windows.Forms.Label();
			this.tbName = new System.Windows.Forms.TextBox();
			this.lblName = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.cbPerson = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.btnDelete = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.cbCategory = new System.Windows.Forms.ComboBox();
			this.btnSubEmail = new System.Windows.Forms.Button();
			this.btnSubMobile = new System.Windows.Forms.Button();
			this.cbTitle = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// btnMobile
			// 
			this.btnMobile.Location = new System.Drawing.Point(405, 45);
			this.btnMobile.Name = "btnMobile";
			this.btnMobile.Size = new System.Drawing.Size(68, 20);
			this.btnMobile.TabIndex = 51;
			this.btnMobile.Text = "V";
			this.btnMobile.UseVisualStyleBackColor = true;
			this.btnMobile.Click += new System.EventHandler(this.BtnMobileClick);
			// 
			// btnEmail
			// 
			this.btnEmail.Location = new System.Drawing.Point(258, 45);
			this.btnEmail.Name = "btnEmail";
			this.btnEmail.Size = new System.Drawing.Size(85, 20);
			this.btnEmail.TabIndex = 50;
			this.btnEmail.Text = "V";
			this.btnEmail.UseVisualStyleBackColor = true;
			this.btnEmail.Click += new System.EventHandler(this.BtnEmailClick);
			// 
			// tbMobile
			// 
			this.tbMobile.Location = new System.Drawing.Point(405, 24);
			this.tbMobile.Name = "tbMobile";
			this.tbMobile.Size = new System.Drawing.Size(120, 20);
			this.tbMobile.TabIndex = 49;
			// 
			// tbEmail
			// 
			this.tbEmail.Location = new System.Drawing.Point(258, 25);
			this.tbEmail.Name = "tbEmail";
			this.tbEmail.Size = new System.Drawing.Size(141, 20);
			this.tbEmail.TabIndex = 48;
			// 
			// lbEmail
			// 
			this.lbEmail.FormattingEnabled = true;
			this.lbEmail.Location = new System.Drawing.Point(258, 71);
			this.lbEmail.Name = "lbEmail";
			this.lbEmail.Size = new System.Drawing.Size(141, 134);
			this.lbEmail.TabIndex = 47;
			// 
			// lbMobile
			// 
			this.lbMobile.FormattingEnabled = true;
			this.lbMobile.Location = new System.Drawing.Point(405, 71);
			this.lbMobile.Name = "lbMobile";
			this.lbMobile.Size = new System.Drawing.Size(120, 134);
			this.lbMobile.TabIndex = 46;
			// 
			// btnSubmit
			// 
			this.btnSubmit.Location = new System.Drawing.Point(90, 182);
			this.btnSubmit.Name = "btnSubmit";
			this.btnSubmit.Size = new System.Drawing.Size(60, 23);
			this.btnSubmit.TabIndex = 45;
			this.btnSubmit.Text = "Add";
			this.btnSubmit.UseVisualStyleBackColor = true;
			this.btnSubmit.Click += new System.EventHandler(this.BtnSubmitClick);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(32, 99);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(52, 23);
			this.label6.TabIndex = 44;
			this.label6.Text = "Address:";
			// 
			// rtbAddress
			// 
			this.rtbAddress.Location = new System.Drawing.Point(90, 99);
			this.rtbAddress.Name = "rtbAddress";
			this.rtbAddress.Size = new System.Drawing.Size(156, 76);
			this.rtbAddress.TabIndex = 43;
			this.rtbAddress.Text = "";
			// 
			// tbPost
			// 
			this.tbPost.Location = new System.Drawing.Point(90, 69);
			this.tbPost.Name = "tbPost";
			this.tbPost.Size = new System.Drawing.Size(156, 20);
			this.tbPost.TabIndex = 42;
			// 
			// lblPost
			// 
			this.lblPost.Location = new System.Drawing.Point(43, 69);
			this.lblPost.Name = "lblPost";
			this.lblPost.Size = new System.Drawing.Size(52, 23);
			this.lblPost.TabIndex = 41;
			this.lblPost.Text = "Post:";
			// 
			// tbName
			// 
			this.tbName.Location = new System.Drawing.Point(132, 24);
			this.tbName.Name = "tbName";
			this.tbName.Size = new System.Drawing.Size(120, 20);
			this.tbName.TabIndex = 40;
			// 
			// lblName
			// 
			this.lblName.Location = new System.Drawing.Point(37, 25);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(47, 23);
			this.lblName.TabIndex = 39;
			this.lblName.Text = "Name:";
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.Location = new System.Drawing.Point(3, 2);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(87, 23);
			this.label4.TabIndex = 38;
			this.label4.Text = "Person:";
			// 
			// cbPerson
			// 
			this.cbPerson.FormattingEnabled = true;
			this.cbPerson.Location = new System.Drawing.Point(90, -2);
			this.cbPerson.Name = "cbPerson";
			this.cbPerson.Size = new System.Drawing.Size(225, 21);
			this.cbPerson.Sorted = true;
			this.cbPerson.TabIndex = 52;
			this.cbPerson.SelectedIndexChanged += new System.EventHandler(this.CbPersonSelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(321, 2);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(40, 23);
			this.label1.TabIndex = 53;
			this.label1.Text = "Email:";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(442, 2);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(83, 19);
			this.label2.TabIndex = 54;
			this.label2.Text = "Mobile:";
			// 
			// btnDelete
			// 
			this.btnDelete.Location = new System.Drawing.Point(178, 182);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(68, 23);
			this.btnDelete.TabIndex = 56;
			this.btnDelete.Text = "Delete";
			this.btnDelete.UseVisualStyleBackColor = true;
			this.btnDelete.Click += new System.EventHandler(this.BtnDeleteClick);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(32, 45);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(58, 23);
			this.label3.TabIndex = 57;
			this.label3.Text = "Category:";
			// 
			// cbCategory
			// 
			this.cbCategory.FormattingEnabled = true;
			this.cbCategory.Items.AddRange(new object[] {
									"Client",
									"Advocate"});
			this.cbCategory.Location = new System.Drawing.Point(90, 46);
			this.cbCategory.Name = "cbCategory";
			this.cbCategory.Size = new System.Drawing.Size(156, 21);
			this.cbCategory.TabIndex = 58;
			// 
			// btnSubEmail
			// 
			this.btnSubEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSubEmail.Location = new System.Drawing.Point(349, 45);
			this.btnSubEmail.Name = "btnSubEmail";
			this.btnSubEmail.Size = new System.Drawing.Size(48, 23);
			this.btnSubEmail.TabIndex = 59;
			this.btnSubEmail.Text = "^";
			this.btnSubEmail.UseVisualStyleBackColor = true;
			this.btnSubEmail.Click += new System.EventHandler(this.BtnSubEmailClick);
			// 
			// btnSubMobile
			// 
			this.btnSubMobile.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSubMobile.Location = new System.Drawing.Point(474, 44);
			this.btnSubMobile.Name = "btnSubMobile";
			this.btnSubMobile.Size = new System.Drawing.Size(48, 23);
			this.btnSubMobile.TabIndex = 60;
			this.btnSubMobile.Text = "^";
			this.btnSubMobile.UseVisualStyleBackColor = true;
			this.btnSubMobile.Click += new System.EventHandler(this.BtnSubMobileClick);
			// 
			// cbTitle
			// 
			this.cbTitle.FormattingEnabled = true;
			this.cbTitle.Items.AddRange(new object[] {
									"Mr.",
									"Mrs.",
									"Ms.",
									"Miss.",
									"Dr.",
									"Dr. Mrs.",
									"Dr. Miss."});
			this.cbTitle.Location = new System.Drawing.Point(90, 24);
			this.cbTitle.Name = "cbTitle";
			this.cbTitle.Size = new System.Drawing.Size(45, 21);
			this.cbTitle.TabIndex = 61;
			// 
			// Person
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(534, 210);
			this.Controls.Add(this.cbTitle);
			this.Controls.Add(this.btnSubMobile);
			this.Controls.Add(this.btnSubEmail);
			this.Controls.Add(this.cbCategory);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.btnDelete);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cbPerson);
			this.Controls.Add(this.btnMobile);
			this.Controls.Add(this.btnEmail);
			this.Controls.Add(this.tbMobile);
			this.Controls.Add(this.tbEmail);
			this.Controls.Add(this.lbEmail);
			this.Controls.Add(this.lbMobile);
			this.Controls.Add(this.btnSubmit);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.rtbAddress);
			this.Controls.Add(this.tbPost);
			this.Controls.Add(this.lblPost);
			this.Controls.Add(this.tbName);
			this.Controls.Add(this.lblName);
			this.Controls.Add(this.label4);
			this.Name = "Person";
			this.Text = "Person";
			this.Load += new System.EventHandler(this.PersonLoad);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private System.Windows.Forms.Button btnDelete;
		private System.Windows.Forms.ComboBox cbTitle;
		private System.Windows.Forms.Button btnSubEmail;
		private System.Windows.Forms.Button btnSubMobile;
		private System.Windows.Forms.ComboBox cbCategory;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cbPerson;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.TextBox tbName;
		private System.Windows.Forms.Label lblPost;
		private System.Windows.Forms.TextBox tbPost;
		private System.Windows.Forms.RichTextBox rtbAddress;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Button btnSubmit;
		private System.Windows.Forms.ListBox lbMobile;
		private System.Windows.Forms.ListBox lbEmail;
		private System.Windows.Forms.TextBox tbEmail;
		private System.Windows.Forms.TextBox tbMobile;
		private System.Windows.Forms.Button btnEmail;
		private System.Windows.Forms.Button btnMobile;
	}
}
