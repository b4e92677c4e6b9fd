namespace LicenseUpgrader5
{
    partial class MyForm
    {
        private System.ComponentModel.Container components = null;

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
            this.textBoxLog = new System.Windows.Forms.TextBox();
            this.textBoxEmail = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxCountry = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxAddress = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxLastName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.buttonQuit = new System.Windows.Forms.Button();
            this.buttonStart = new System.Windows.Forms.Button();
            this.textBoxFirstName = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.groupBoxContactData = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxDavid5Folder = new System.Windows.Forms.TextBox();
            this.textBoxDavid5RegId = new System.Windows.Forms.TextBox();
            this.groupBoxDavid5 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxDavid4Folder = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxDavid4RegId = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBoxDavid4 = new System.Windows.Forms.GroupBox();
            this.radioButtonD5E = new System.Windows.Forms.RadioButton();
            this.radioButtonD5P = new System.Windows.Forms.RadioButton();
            this.label14 = new System.Windows.Forms.Label();
            this.textBoxUpgradeCode = new System.Windows.Forms.TextBox();
            this.groupBoxUpgradeData = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxContactData.SuspendLayout();
            this.groupBoxDavid5.SuspendLayout();
            this.groupBoxDavid4.SuspendLayout();
            this.groupBoxUpgradeData.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxLog
            // 
            this.textBoxLog.AcceptsReturn = true;
            this.textBoxLog.Location = new System.Drawing.Point(86, 592);
            this.textBoxLog.Multiline = true;
            this.textBoxLog.Name = "textBoxLog";
            this.textBoxLog.ReadOnly = true;
            this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxLog.Size = new System.Drawing.Size(510, 65);
            this.textBoxLog.TabIndex = 23;
            this.textBoxLog.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxLog_KeyPress);
            // 
            // textBoxEmail
            // 
            this.textBoxEmail.Location = new System.Drawing.Point(104, 169);
            this.textBoxEmail.Name = "textBoxEmail";
            this.textBoxEmail.Size = new System.Drawing.Size(445, 20);
            this.textBoxEmail.TabIndex = 12;
            this.textBoxEmail.TextChanged += new System.EventHandler(this.EnableDisableButtons);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 172);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(39, 13);
            this.label7.TabIndex = 11;
            this.label7.Text = "E-Mail:";
            // 
            // textBoxCountry
            // 
            this.textBoxCountry.Location = new System.Drawing.Point(104, 143);
            this.textBoxCountry.Name = "textBoxCountry";
            this.textBoxCountry.Size = new System.Drawing.Size(445, 20);
            this.textBoxCountry.TabIndex = 10;
            this.textBoxCountry.TextChanged += new System.EventHandler(this.EnableDisableButtons);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 146);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(46, 13);
            this.label10.TabIndex = 9;
            this.label10.Text = "Country:";
            // 
            // textBoxAddress
            // 
            this.textBoxAddress.AcceptsReturn = true;
            this.textBoxAddress.Location = new System.Drawing.Point(104, 71);
            this.textBoxAddress.Multiline = true;
            this.textBoxAddress.Name = "textBoxAddress";
            this.textBoxAddress.Size = new System.Drawing.Size(445, 66);
            this.textBoxAddress.TabIndex = 8;
            this.textBoxAddress.TextChanged += new System.EventHandler(this.EnableDisableButtons);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 74);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(48, 13);
            this.label8.TabIndex = 7;
            this.label8.Text = "Address:";
            // 
            // textBoxLastName
            // 
            this.textBoxLastName.Location = new System.Drawing.Point(104, 45);
            this.textBoxLastName.Name = "textBoxLastName";
            this.textBoxLastName.Size = new System.Drawing.Size(445, 20);
            this.textBoxLastName.TabIndex = 4;
            this.textBoxLastName.TextChanged += new System.EventHandler(this.EnableDisableButtons);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(61, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "Last Name:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "First Name:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(32, 62);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(450, 13);
            this.label13.TabIndex = 27;
            this.label13.Text = "In order to purchase an Upgrade Code, please contact your dealer or visit www.licensing.example.";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(32, 40);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(271, 13);
            this.label12.TabIndex = 26;
            this.label12.Text = "Please fill out all fields below, then click the Start button.";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(32, 18);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(407, 13);
            this.label11.TabIndex = 25;
            this.label11.Text = "This program allows you to upgrade your existing DAVID 4.x user license to DAVID 5.";
            // 
            // buttonQuit
            // 
            this.buttonQuit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonQuit.Location = new System.Drawing.Point(521, 693);
            this.buttonQuit.Name = "buttonQuit";
            this.buttonQuit.Size = new System.Drawing.Size(75, 23);
            this.buttonQuit.TabIndex = 24;
            this.buttonQuit.Text = "Quit";
            this.buttonQuit.UseVisualStyleBackColor = true;
            this.buttonQuit.Click += new System.EventHandler(this.buttonQuit_Click);
            // 
            // buttonStart
            // 
            this.buttonStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonStart.Location = new System.Drawing.Point(248, 682);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(141, 34);
            this.buttonStart.TabIndex = 22;
            this.buttonStart.Text = "Start Upgrade!";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // textBoxFirstName
            // 
            this.textBoxFirstName.Location = new System.Drawing.Point(104, 19);
            this.textBoxFirstName.Name = "textBoxFirstName";
            this.textBoxFirstName.Size = new System.Drawing.Size(445, 20);
            this.textBoxFirstName.TabIndex = 2;
            this.textBoxFirstName.TextChanged += new System.EventHandler(this.EnableDisableButtons);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(29, 595);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(51, 13);
            this.label15.TabIndex = 20;
            this.label15.Text = "Progress:";
            // 
            // groupBoxContactData
            // 
            this.groupBoxContactData.Controls.Add(this.textBoxEmail);
            this.groupBoxContactData.Controls.Add(this.label7);
            this.groupBoxContactData.Controls.Add(this.textBoxCountry);
            this.groupBoxContactData.Controls.Add(this.label10);
            this.groupBoxContactData.Controls.Add(this.textBoxAddress);
            this.groupBoxContactData.Controls.Add(this.label8);
            this.groupBoxContactData.Controls.Add(this.textBoxLastName);
            this.groupBoxContactData.Controls.Add(this.label5);
            this.groupBoxContactData.Controls.Add(this.textBoxFirstName);
            this.groupBoxContactData.Controls.Add(this.label4);
            this.groupBoxContactData.Location = new System.Drawing.Point(32, 184);
            this.groupBoxContactData.Name = "groupBoxContactData";
            this.groupBoxContactData.Size = new System.Drawing.Size(564, 205);
            this.groupBoxContactData.TabIndex = 18;
            this.groupBoxContactData.TabStop = false;
            this.groupBoxContactData.Text = "Contact Data";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Target folder:";
            // 
            // textBoxDavid5Folder
            // 
            this.textBoxDavid5Folder.Location = new System.Drawing.Point(104, 19);
            this.textBoxDavid5Folder.Name = "textBoxDavid5Folder";
            this.textBoxDavid5Folder.ReadOnly = true;
            this.textBoxDavid5Folder.Size = new System.Drawing.Size(445, 20);
            this.textBoxDavid5Folder.TabIndex = 9;
            this.textBoxDavid5Folder.TextChanged += new System.EventHandler(this.textBoxDavid5Folder_TextChanged);
            // 
            // textBoxDavid5RegId
            // 
            this.textBoxDavid5RegId.Location = new System.Drawing.Point(104, 45);
            this.textBoxDavid5RegId.Name = "textBoxDavid5RegId";
            this.textBoxDavid5RegId.ReadOnly = true;
            this.textBoxDavid5RegId.Size = new System.Drawing.Size(445, 20);
            this.textBoxDavid5RegId.TabIndex = 3;
            this.textBoxDavid5RegId.TextChanged += new System.EventHandler(this.EnableDisableButtons);
            // 
            // groupBoxDavid5
            // 
            this.groupBoxDavid5.Controls.Add(this.label2);
            this.groupBoxDavid5.Controls.Add(this.textBoxDavid5Folder);
            this.groupBoxDavid5.Controls.Add(this.textBoxDavid5RegId);
            this.groupBoxDavid5.Controls.Add(this.label3);
            this.groupBoxDavid5.Location = new System.Drawing.Point(32, 483);
            this.groupBoxDavid5.Name = "groupBoxDavid5";
            this.groupBoxDavid5.Size = new System.Drawing.Size(564, 82);
            this.groupBoxDavid5.TabIndex = 21;
            this.groupBoxDavid5.TabStop = false;
            this.groupBoxDavid5.Text = "DAVID 5 License";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "DAVID 5 Reg. ID:";
            // 
            // textBoxDavid4Folder
            // 
            this.textBoxDavid4Folder.Location = new System.Drawing.Point(104, 19);
            this.textBoxDavid4Folder.Name = "textBoxDavid4Folder";
            this.textBoxDavid4Folder.ReadOnly = true;
            this.textBoxDavid4Folder.Size = new System.Drawing.Size(445, 20);
            this.textBoxDavid4Folder.TabIndex = 9;
            this.textBoxDavid4Folder.TextChanged += new System.EventHandler(this.textBoxDavid4Folder_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Installed in folder:";
            // 
            // textBoxDavid4RegId
            // 
            this.textBoxDavid4RegId.Location = new System.Drawing.Point(104, 45);
            this.textBoxDavid4RegId.Name = "textBoxDavid4RegId";
            this.textBoxDavid4RegId.ReadOnly = true;
            this.textBoxDavid4RegId.Size = new System.Drawing.Size(445, 20);
            this.textBoxDavid4RegId.TabIndex = 3;
            this.textBoxDavid4RegId.TextChanged += new System.EventHandler(this.EnableDisableButtons);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 48);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(92, 13);
            this.label9.TabIndex = 1;
            this.label9.Text = "DAVID 4 Reg. ID:";
            // 
            // groupBoxDavid4
            // 
            this.groupBoxDavid4.Controls.Add(this.textBoxDavid4Folder);
            this.groupBoxDavid4.Controls.Add(this.label6);
            this.groupBoxDavid4.Controls.Add(this.textBoxDavid4RegId);
            this.groupBoxDavid4.Controls.Add(this.label9);
            this.groupBoxDavid4.Location = new System.Drawing.Point(32, 395);
            this.groupBoxDavid4.Name = "groupBoxDavid4";
            this.groupBoxDavid4.Size = new System.Drawing.Size(564, 82);
            this.groupBoxDavid4.TabIndex = 19;
            this.groupBoxDavid4.TabStop = false;
            this.groupBoxDavid4.Text = "DAVID 4 Installation";
            // 
            // radioButtonD5E
            // 
            this.radioButtonD5E.AutoSize = true;
            this.radioButtonD5E.Enabled = false;
            this.radioButtonD5E.Location = new System.Drawing.Point(257, 52);
            this.radioButtonD5E.Name = "radioButtonD5E";
            this.radioButtonD5E.Size = new System.Drawing.Size(117, 17);
            this.radioButtonD5E.TabIndex = 5;
            this.radioButtonD5E.Text = "DAVID 5 Enterprise";
            this.radioButtonD5E.UseVisualStyleBackColor = true;
            this.radioButtonD5E.Visible = false;
            this.radioButtonD5E.CheckedChanged += new System.EventHandler(this.FillRegIDs);
            // 
            // radioButtonD5P
            // 
            this.radioButtonD5P.AutoSize = true;
            this.radioButtonD5P.Checked = true;
            this.radioButtonD5P.Enabled = false;
            this.radioButtonD5P.Location = new System.Drawing.Point(104, 52);
            this.radioButtonD5P.Name = "radioButtonD5P";
            this.radioButtonD5P.Size = new System.Drawing.Size(86, 17);
            this.radioButtonD5P.TabIndex = 4;
            this.radioButtonD5P.TabStop = true;
            this.radioButtonD5P.Text = "DAVID 5 Pro";
            this.radioButtonD5P.UseVisualStyleBackColor = true;
            this.radioButtonD5P.CheckedChanged += new System.EventHandler(this.FillRegIDs);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 54);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(63, 13);
            this.label14.TabIndex = 3;
            this.label14.Text = "Upgrade to:";
            // 
            // textBoxUpgradeCode
            // 
            this.textBoxUpgradeCode.Location = new System.Drawing.Point(104, 19);
            this.textBoxUpgradeCode.Name = "textBoxUpgradeCode";
            this.textBoxUpgradeCode.Size = new System.Drawing.Size(445, 20);
            this.textBoxUpgradeCode.TabIndex = 2;
            this.textBoxUpgradeCode.TextChanged += new System.EventHandler(this.EnableDisableButtons);
            // 
            // groupBoxUpgradeData
            // 
            this.groupBoxUpgradeData.Controls.Add(this.radioButtonD5E);
            this.groupBoxUpgradeData.Controls.Add(this.radioButtonD5P);
            this.groupBoxUpgradeData.Controls.Add(this.label14);
            this.groupBoxUpgradeData.Controls.Add(this.textBoxUpgradeCode);
            this.groupBoxUpgradeData.Controls.Add(this.label1);
            this.groupBoxUpgradeData.Location = new System.Drawing.Point(32, 93);
            this.groupBoxUpgradeData.Name = "groupBoxUpgradeData";
            this.groupBoxUpgradeData.Size = new System.Drawing.Size(564, 85);
            this.groupBoxUpgradeData.TabIndex = 17;
            this.groupBoxUpgradeData.TabStop = false;
            this.groupBoxUpgradeData.Text = "Upgrade Data";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Upgrade Code:";
            // 
            // MyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(624, 734);
            this.Controls.Add(this.textBoxLog);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.buttonQuit);
            this.Controls.Add(this.buttonStart);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.groupBoxContactData);
            this.Controls.Add(this.groupBoxDavid5);
            this.Controls.Add(this.groupBoxDavid4);
            this.Controls.Add(this.groupBoxUpgradeData);
            this.Name = "MyForm";
            this.Text = "License Upgrader - DAVID 4 to 5";
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form1_KeyPress);
            this.groupBoxContactData.ResumeLayout(false);
            this.groupBoxContactData.PerformLayout();
            this.groupBoxDavid5.ResumeLayout(false);
            this.groupBoxDavid5.PerformLayout();
            this.groupBoxDavid4.ResumeLayout(false);
            this.groupBoxDavid4.PerformLayout();
            this.groupBoxUpgradeData.ResumeLayout(false);
            this.groupBoxUpgradeData.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox textBoxLog;
        private System.Windows.Forms.TextBox textBoxEmail;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxCountry;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBoxAddress;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxLastName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button buttonQuit;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.TextBox textBoxFirstName;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox groupBoxContactData;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxDavid5Folder;
        private System.Windows.Forms.TextBox textBoxDavid5RegId;
        private System.Windows.Forms.GroupBox groupBoxDavid5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxDavid4Folder;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxDavid4RegId;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBoxDavid4;
        private System.Windows.Forms.RadioButton radioButtonD5E;
        private System.Windows.Forms.RadioButton radioButtonD5P;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBoxUpgradeCode;
        private System.Windows.Forms.GroupBox groupBoxUpgradeData;
        private System.Windows.Forms.Label label1;
    }
}
