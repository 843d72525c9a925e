namespace FileRenamer
{
    partial class DeleteCharsForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckBox chkSpaces;
        private System.Windows.Forms.CheckBox chkDigits;
        private System.Windows.Forms.CheckBox chkUpperLetters;
        private System.Windows.Forms.CheckBox chkLowerLetters;
        private System.Windows.Forms.CheckBox chkSpecialChars;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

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
            this.chkSpaces = new System.Windows.Forms.CheckBox();
            this.chkDigits = new System.Windows.Forms.CheckBox();
            this.chkUpperLetters = new System.Windows.Forms.CheckBox();
            this.chkLowerLetters = new System.Windows.Forms.CheckBox();
            this.chkSpecialChars = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // chkSpaces
            // 
            this.chkSpaces.AutoSize = true;
            this.chkSpaces.Location = new System.Drawing.Point(30, 30);
            this.chkSpaces.Name = "chkSpaces";
            this.chkSpaces.Size = new System.Drawing.Size(72, 16);
            this.chkSpaces.TabIndex = 0;
            this.chkSpaces.Text = "空格( )";
            this.chkSpaces.UseVisualStyleBackColor = true;
            // 
            // chkDigits
            // 
            this.chkDigits.AutoSize = true;
            this.chkDigits.Location = new System.Drawing.Point(30, 60);
            this.chkDigits.Name = "chkDigits";
            this.chkDigits.Size = new System.Drawing.Size(96, 16);
            this.chkDigits.TabIndex = 1;
            this.chkDigits.Text = "数字(0-9)";
            this.chkDigits.UseVisualStyleBackColor = true;
            // 
            // chkUpperLetters
            // 
            this.chkUpperLetters.AutoSize = true;
            this.chkUpperLetters.Location = new System.Drawing.Point(30, 90);
            this.chkUpperLetters.Name = "chkUpperLetters";
            this.chkUpperLetters.Size = new System.Drawing.Size(108, 16);
            this.chkUpperLetters.TabIndex = 2;
            this.chkUpperLetters.Text = "大写字母(A-Z)";
            this.chkUpperLetters.UseVisualStyleBackColor = true;
            // 
            // chkLowerLetters
            // 
            this.chkLowerLetters.AutoSize = true;
            this.chkLowerLetters.Location = new System.Drawing.Point(30, 120);
            this.chkLowerLetters.Name = "chkLowerLetters";
            this.chkLowerLetters.Size = new System.Drawing.Size(108, 16);
            this.chkLowerLetters.TabIndex = 3;
            this.chkLowerLetters.Text = "小写字母(a-z)";
            this.chkLowerLetters.UseVisualStyleBackColor = true;
            // 
            // chkSpecialChars
            // 
            this.chkSpecialChars.AutoSize = true;
            this.chkSpecialChars.Location = new System.Drawing.Point(30, 150);
            this.chkSpecialChars.Name = "chkSpecialChars";
            this.chkSpecialChars.Size = new System.Drawing.Size(156, 16);
            this.chkSpecialChars.TabIndex = 4;
            this.chkSpecialChars.Text = "特殊字符(下划线,间隔符)";
            this.chkSpecialChars.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(50, 190);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(150, 190);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // DeleteCharsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 241);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.chkSpecialChars);
            this.Controls.Add(this.chkLowerLetters);
            this.Controls.Add(this.chkUpperLetters);
            this.Controls.Add(this.chkDigits);
            this.Controls.Add(this.chkSpaces);
            this.Name = "DeleteCharsForm";
            this.Text = "删除字符";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
