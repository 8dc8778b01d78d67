namespace VelleRia.View
{
    partial class CourseDlg
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mirroedPanel1 = new VelleRia.View.MirroedPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.courseNum = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.courseName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.courseSite = new System.Windows.Forms.TextBox();
            this.partnersGroup = new System.Windows.Forms.GroupBox();
            this.partnersList = new System.Windows.Forms.ListBox();
            this.label4 = new System.Windows.Forms.Label();
            this.friendsCBox = new System.Windows.Forms.ComboBox();
            this.add = new System.Windows.Forms.Button();
            this.ok = new System.Windows.Forms.Button();
            this.cancel = new System.Windows.Forms.Button();
            this.LanguageBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.mirroedPanel1.SuspendLayout();
            this.partnersGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LanguageBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // mirroedPanel1
            // 
            this.mirroedPanel1.Controls.Add(this.label1);
            this.mirroedPanel1.Controls.Add(this.courseNum);
            this.mirroedPanel1.Controls.Add(this.label2);
            this.mirroedPanel1.Controls.Add(this.courseName);
            this.mirroedPanel1.Controls.Add(this.label3);
            this.mirroedPanel1.Controls.Add(this.courseSite);
            this.mirroedPanel1.Controls.Add(this.partnersGroup);
            this.mirroedPanel1.Controls.Add(this.ok);
            this.mirroedPanel1.Controls.Add(this.cancel);
            this.mirroedPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mirroedPanel1.Name = "mirroedPanel1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "Course_Num", true));
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Course Num";
            // 
            // courseNum
            // 
            this.courseNum.Location = new System.Drawing.Point(130, 12);
            this.courseNum.Name = "courseNum";
            this.courseNum.Size = new System.Drawing.Size(100, 20);
            this.courseNum.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "Course_Name", true));
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Text = "Course Name";
            // 
            // courseName
            // 
            this.courseName.Location = new System.Drawing.Point(130, 38);
            this.courseName.Name = "courseName";
            this.courseName.Size = new System.Drawing.Size(220, 20);
            this.courseName.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "Course_HP", true));
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Text = "Course Home Page";
            // 
            // courseSite
            // 
            this.courseSite.Location = new System.Drawing.Point(130, 64);
            this.courseSite.Name = "courseSite";
            this.courseSite.Size = new System.Drawing.Size(220, 20);
            this.courseSite.TabIndex = 2;
            // 
            // partnersGroup
            // 
            this.partnersGroup.Controls.Add(this.partnersList);
            this.partnersGroup.Controls.Add(this.label4);
            this.partnersGroup.Controls.Add(this.friendsCBox);
            this.partnersGroup.Controls.Add(this.add);
            this.partnersGroup.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "Partners", true));
            this.partnersGroup.Location = new System.Drawing.Point(12, 92);
            this.partnersGroup.Name = "partnersGroup";
            this.partnersGroup.Size = new System.Drawing.Size(338, 140);
            this.partnersGroup.TabIndex = 3;
            this.partnersGroup.TabStop = false;
            this.partnersGroup.Text = "Partners";
            // 
            // partnersList
            // 
            this.partnersList.Location = new System.Drawing.Point(8, 18);
            this.partnersList.Name = "partnersList";
            this.partnersList.Size = new System.Drawing.Size(322, 69);
            this.partnersList.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "AddFromFriendsList", true));
            this.label4.Location = new System.Drawing.Point(8, 100);
            this.label4.Name = "label4";
            this.label4.Text = "Add from Friends List";
            // 
            // friendsCBox
            // 
            this.friendsCBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.friendsCBox.Location = new System.Drawing.Point(130, 96);
            this.friendsCBox.Name = "friendsCBox";
            this.friendsCBox.Size = new System.Drawing.Size(130, 21);
            this.friendsCBox.TabIndex = 1;
            // 
            // add
            // 
            this.add.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "Add", true));
            this.add.Location = new System.Drawing.Point(266, 95);
            this.add.Name = "add";
            this.add.Size = new System.Drawing.Size(64, 23);
            this.add.TabIndex = 2;
            this.add.Text = "Add";
            this.add.Click += new System.EventHandler(this.addPartner_Click);
            // 
            // ok
            // 
            this.ok.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "OK", true));
            this.ok.Location = new System.Drawing.Point(194, 242);
            this.ok.Name = "ok";
            this.ok.Size = new System.Drawing.Size(75, 23);
            this.ok.TabIndex = 4;
            this.ok.Text = "OK";
            this.ok.Click += new System.EventHandler(this.ok_Click);
            // 
            // cancel
            // 
            this.cancel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "Cancel", true));
            this.cancel.Location = new System.Drawing.Point(275, 242);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(75, 23);
            this.cancel.TabIndex = 5;
            this.cancel.Text = "Cancel";
            this.cancel.Click += new System.EventHandler(this.cancel_Click);
            // 
            // LanguageBindingSource
            // 
            this.LanguageBindingSource.DataSource = typeof(VelleRia.Model.Language);
            // 
            // CourseDlg
            // 
            this.AcceptButton = this.ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(362, 276);
            this.Controls.Add(this.mirroedPanel1);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LanguageBindingSource, "Course", true));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "CourseDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Course";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CourseDlg_FormClosing);
            this.mirroedPanel1.ResumeLayout(false);
            this.mirroedPanel1.PerformLayout();
            this.partnersGroup.ResumeLayout(false);
            this.partnersGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LanguageBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private MirroedPanel mirroedPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox courseNum;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox courseName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox courseSite;
        private System.Windows.Forms.GroupBox partnersGroup;
        private System.Windows.Forms.ListBox partnersList;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox friendsCBox;
        private System.Windows.Forms.Button add;
        private System.Windows.Forms.Button ok;
        private System.Windows.Forms.Button cancel;
        private System.Windows.Forms.BindingSource LanguageBindingSource;
    }
}
