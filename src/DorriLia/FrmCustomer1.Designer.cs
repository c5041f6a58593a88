namespace DorriLia
{
    partial class FrmCustomer1
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCustomer1));
            this.txtAPNPassword = new System.Windows.Forms.TextBox();
            this.txtAPNUsername = new System.Windows.Forms.TextBox();
            this.txtAPN = new System.Windows.Forms.TextBox();
            this.lblAPN = new System.Windows.Forms.Label();
            this.lblAPNPassword = new System.Windows.Forms.Label();
            this.lblAPNUsername = new System.Windows.Forms.Label();
            this.btnWriteGPRSBasic = new System.Windows.Forms.Button();
            this.btnReadGPRSBasic = new System.Windows.Forms.Button();
            this.cmbManaulCOM = new System.Windows.Forms.ComboBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblMessage = new System.Windows.Forms.Label();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.lblCOM = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.btnTranslate = new System.Windows.Forms.Button();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtAPNPassword
            // 
            this.txtAPNPassword.Location = new System.Drawing.Point(575, 53);
            this.txtAPNPassword.MaxLength = 32;
            this.txtAPNPassword.Name = "txtAPNPassword";
            this.txtAPNPassword.Size = new System.Drawing.Size(135, 21);
            this.txtAPNPassword.TabIndex = 87;
            // 
            // txtAPNUsername
            // 
            this.txtAPNUsername.Location = new System.Drawing.Point(299, 53);
            this.txtAPNUsername.MaxLength = 32;
            this.txtAPNUsername.Name = "txtAPNUsername";
            this.txtAPNUsername.Size = new System.Drawing.Size(154, 21);
            this.txtAPNUsername.TabIndex = 86;
            // 
            // txtAPN
            // 
            this.txtAPN.Location = new System.Drawing.Point(60, 53);
            this.txtAPN.MaxLength = 32;
            this.txtAPN.Name = "txtAPN";
            this.txtAPN.Size = new System.Drawing.Size(138, 21);
            this.txtAPN.TabIndex = 85;
            // 
            // lblAPN
            // 
            this.lblAPN.AutoSize = true;
            this.lblAPN.Location = new System.Drawing.Point(21, 59);
            this.lblAPN.Name = "lblAPN";
            this.lblAPN.Size = new System.Drawing.Size(23, 12);
            this.lblAPN.TabIndex = 82;
            this.lblAPN.Text = "APN";
            // 
            // lblAPNPassword
            // 
            this.lblAPNPassword.AutoSize = true;
            this.lblAPNPassword.Location = new System.Drawing.Point(498, 62);
            this.lblAPNPassword.Name = "lblAPNPassword";
            this.lblAPNPassword.Size = new System.Drawing.Size(47, 12);
            this.lblAPNPassword.TabIndex = 83;
            this.lblAPNPassword.Text = "APN密码";
            // 
            // lblAPNUsername
            // 
            this.lblAPNUsername.AutoSize = true;
            this.lblAPNUsername.Location = new System.Drawing.Point(225, 62);
            this.lblAPNUsername.Name = "lblAPNUsername";
            this.lblAPNUsername.Size = new System.Drawing.Size(59, 12);
            this.lblAPNUsername.TabIndex = 84;
            this.lblAPNUsername.Text = "APN用户名";
            // 
            // btnWriteGPRSBasic
            // 
            this.btnWriteGPRSBasic.Location = new System.Drawing.Point(60, 103);
            this.btnWriteGPRSBasic.Name = "btnWriteGPRSBasic";
            this.btnWriteGPRSBasic.Size = new System.Drawing.Size(125, 23);
            this.btnWriteGPRSBasic.TabIndex = 88;
            this.btnWriteGPRSBasic.Text = "写入\r\n";
            this.btnWriteGPRSBasic.UseVisualStyleBackColor = true;
            this.btnWriteGPRSBasic.Click += new System.EventHandler(this.btnWriteGPRSBasic_Click);
            // 
            // btnReadGPRSBasic
            // 
            this.btnReadGPRSBasic.Location = new System.Drawing.Point(243, 103);
            this.btnReadGPRSBasic.Name = "btnReadGPRSBasic";
            this.btnReadGPRSBasic.Size = new System.Drawing.Size(125, 23);
            this.btnReadGPRSBasic.TabIndex = 88;
            this.btnReadGPRSBasic.Text = "读取";
            this.btnReadGPRSBasic.UseVisualStyleBackColor = true;
            this.btnReadGPRSBasic.Click += new System.EventHandler(this.btnReadGPRSBasic_Click);
            // 
            // cmbManaulCOM
            // 
            this.cmbManaulCOM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbManaulCOM.FormattingEnabled = true;
            this.cmbManaulCOM.Location = new System.Drawing.Point(196, 6);
            this.cmbManaulCOM.Name = "cmbManaulCOM";
            this.cmbManaulCOM.Size = new System.Drawing.Size(82, 20);
            this.cmbManaulCOM.TabIndex = 89;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(299, 5);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(125, 23);
            this.btnSave.TabIndex = 90;
            this.btnSave.Text = "打开";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Location = new System.Drawing.Point(467, 12);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(0, 12);
            this.lblMessage.TabIndex = 91;
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            // 
            // lblCOM
            // 
            this.lblCOM.AutoSize = true;
            this.lblCOM.Location = new System.Drawing.Point(58, 12);
            this.lblCOM.Name = "lblCOM";
            this.lblCOM.Size = new System.Drawing.Size(89, 12);
            this.lblCOM.TabIndex = 92;
            this.lblCOM.Text = "手动选择端口号";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuExit});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(97, 26);
            // 
            // mnuExit
            // 
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Size = new System.Drawing.Size(96, 22);
            this.mnuExit.Text = "Exit";
            // 
            // btnTranslate
            // 
            this.btnTranslate.Location = new System.Drawing.Point(635, 6);
            this.btnTranslate.Name = "btnTranslate";
            this.btnTranslate.Size = new System.Drawing.Size(75, 23);
            this.btnTranslate.TabIndex = 94;
            this.btnTranslate.Text = "中英文切换";
            this.btnTranslate.UseVisualStyleBackColor = true;
            this.btnTranslate.Click += new System.EventHandler(this.btnTranslate_Click);
            // 
            // FrmCustomer1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(739, 148);
            this.Controls.Add(this.btnTranslate);
            this.Controls.Add(this.lblCOM);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.cmbManaulCOM);
            this.Controls.Add(this.btnReadGPRSBasic);
            this.Controls.Add(this.btnWriteGPRSBasic);
            this.Controls.Add(this.txtAPNPassword);
            this.Controls.Add(this.txtAPNUsername);
            this.Controls.Add(this.txtAPN);
            this.Controls.Add(this.lblAPN);
            this.Controls.Add(this.lblAPNPassword);
            this.Controls.Add(this.lblAPNUsername);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCustomer1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "精灵APN设置";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmCustomer1_FormClosed);
            this.Load += new System.EventHandler(this.FrmCustomer1_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtAPNPassword;
        private System.Windows.Forms.TextBox txtAPNUsername;
        private System.Windows.Forms.TextBox txtAPN;
        private System.Windows.Forms.Label lblAPN;
        private System.Windows.Forms.Label lblAPNPassword;
        private System.Windows.Forms.Label lblAPNUsername;
        private System.Windows.Forms.Button btnWriteGPRSBasic;
        private System.Windows.Forms.Button btnReadGPRSBasic;
        private System.Windows.Forms.ComboBox cmbManaulCOM;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.Label lblCOM;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuExit;
        private System.Windows.Forms.Button btnTranslate;
    }
}
