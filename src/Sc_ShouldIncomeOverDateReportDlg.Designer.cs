namespace AccRecM
{
    partial class Sc_ShouldIncomeOverDateReportDlg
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Sc_ShouldIncomeOverDateReportDlg));
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbPeriod = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbYear = new System.Windows.Forms.ComboBox();
            this.cmdHECusID = new System.Windows.Forms.Button();
            this.cmdHBCusID = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.txtHECusID = new System.Windows.Forms.TextBox();
            this.txtHBCusID = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.cmbHOver = new System.Windows.Forms.ComboBox();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(290, 133);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(68, 23);
            this.cmdOK.TabIndex = 22;
            this.cmdOK.Text = "确 定";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Location = new System.Drawing.Point(364, 133);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(73, 23);
            this.cmdCancel.TabIndex = 23;
            this.cmdCancel.Text = "取 消";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.cmbHOver);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.cmbPeriod);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.cmbYear);
            this.groupBox2.Controls.Add(this.cmdHECusID);
            this.groupBox2.Controls.Add(this.cmdHBCusID);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.txtHECusID);
            this.groupBox2.Controls.Add(this.txtHBCusID);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Location = new System.Drawing.Point(12, 7);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(425, 120);
            this.groupBox2.TabIndex = 26;
            this.groupBox2.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(226, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 75;
            this.label2.Text = "会计月";
            // 
            // cmbPeriod
            // 
            this.cmbPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPeriod.FormattingEnabled = true;
            this.cmbPeriod.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.cmbPeriod.Location = new System.Drawing.Point(277, 20);
            this.cmbPeriod.Name = "cmbPeriod";
            this.cmbPeriod.Size = new System.Drawing.Size(137, 20);
            this.cmbPeriod.TabIndex = 74;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 73;
            this.label1.Text = "会计年";
            // 
            // cmbYear
            // 
            this.cmbYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbYear.FormattingEnabled = true;
            this.cmbYear.Location = new System.Drawing.Point(71, 20);
            this.cmbYear.Name = "cmbYear";
            this.cmbYear.Size = new System.Drawing.Size(137, 20);
            this.cmbYear.TabIndex = 72;
            // 
            // cmdHECusID
            // 
            this.cmdHECusID.Image = ((System.Drawing.Image)(resources.GetObject("cmdHECusID.Image")));
            this.cmdHECusID.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.cmdHECusID.Location = new System.Drawing.Point(393, 53);
            this.cmdHECusID.Name = "cmdHECusID";
            this.cmdHECusID.Size = new System.Drawing.Size(22, 22);
            this.cmdHECusID.TabIndex = 71;
            this.cmdHECusID.UseVisualStyleBackColor = true;
            this.cmdHECusID.Click += new System.EventHandler(this.cmdHECusID_Click);
            // 
            // cmdHBCusID
            // 
            this.cmdHBCusID.Image = ((System.Drawing.Image)(resources.GetObject("cmdHBCusID.Image")));
            this.cmdHBCusID.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.cmdHBCusID.Location = new System.Drawing.Point(186, 52);
            this.cmdHBCusID.Name = "cmdHBCusID";
            this.cmdHBCusID.Size = new System.Drawing.Size(22, 22);
            this.cmdHBCusID.TabIndex = 70;
            this.cmdHBCusID.UseVisualStyleBackColor = true;
            this.cmdHBCusID.Click += new System.EventHandler(this.cmdHBCusID_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(229, 56);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 69;
            this.label4.Text = "至";
            // 
            // txtHECusID
            // 
            this.txtHECusID.Location = new System.Drawing.Point(277, 53);
            this.txtHECusID.Name = "txtHECusID";
            this.txtHECusID.Size = new System.Drawing.Size(115, 21);
            this.txtHECusID.TabIndex = 68;
            // 
            // txtHBCusID
            // 
            this.txtHBCusID.Location = new System.Drawing.Point(71, 54);
            this.txtHBCusID.Name = "txtHBCusID";
            this.txtHBCusID.Size = new System.Drawing.Size(121, 21);
            this.txtHBCusID.TabIndex = 67;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(14, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 66;
            this.label5.Text = "客    户";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 91);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 79;
            this.label3.Text = "超期状态";
            // 
            // cmbHOver
            // 
            this.cmbHOver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHOver.FormattingEnabled = true;
            this.cmbHOver.Items.AddRange(new object[] {
            "全部",
            "超期",
            "未超期"});
            this.cmbHOver.Location = new System.Drawing.Point(71, 88);
            this.cmbHOver.Name = "cmbHOver";
            this.cmbHOver.Size = new System.Drawing.Size(343, 20);
            this.cmbHOver.TabIndex = 78;
            // 
            // Sc_ShouldIncomeOverDateReportDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(447, 168);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Name = "Sc_ShouldIncomeOverDateReportDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "过滤条件";
            this.Load += new System.EventHandler(this.Sc_ShouldIncomeOverDateReportDlg_Load);
            this.Activated += new System.EventHandler(this.Sc_ShouldIncomeOverDateReportDlg_Activated);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;
        public System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button cmdHECusID;
        private System.Windows.Forms.Button cmdHBCusID;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox txtHECusID;
        public System.Windows.Forms.TextBox txtHBCusID;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.ComboBox cmbPeriod;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox cmbYear;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.ComboBox cmbHOver;
    }
}
