using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace MySEB
{
    partial class MySEBForTeacher
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MySEBForTeacher));

            this.txt_URLAllow = new System.Windows.Forms.TextBox();
            this.btn_AddURL = new System.Windows.Forms.Button();
            this.btn_RemoveURL = new System.Windows.Forms.Button();
            this.lbx_URLAllow = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_SaveConfig = new System.Windows.Forms.Button();
            this.txt_PassThoatMySEB = new System.Windows.Forms.TextBox();
            this.chk_ShowPassThoatSEB = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chk_WebBrowser = new System.Windows.Forms.CheckBox();
            this.txt_DefaultURL = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.txt_ServerStatus = new System.Windows.Forms.TextBox();
            this.btn_OpenServer = new System.Windows.Forms.Button();
            this.btn_CheckIP = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.txt_PassMoMySEB = new System.Windows.Forms.TextBox();
            this.chk_ShowPassMoSEB = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txt_AppAvailable = new System.Windows.Forms.TextBox();
            this.btn_AddApp = new System.Windows.Forms.Button();
            this.btn_RemoveApp = new System.Windows.Forms.Button();
            this.lbx_AppAvailable = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_Exit = new System.Windows.Forms.Button();
            this.cbo_IPServer = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt_URLAllow
            // 
            this.txt_URLAllow.Location = new System.Drawing.Point(6, 19);
            this.txt_URLAllow.Name = "txt_URLAllow";
            this.txt_URLAllow.Size = new System.Drawing.Size(364, 20);
            this.txt_URLAllow.TabIndex = 2;
            this.txt_URLAllow.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_URL_KeyPress);
            // 
            // btn_AddURL
            // 
            this.btn_AddURL.Location = new System.Drawing.Point(6, 41);
            this.btn_AddURL.Name = "btn_AddURL";
            this.btn_AddURL.Size = new System.Drawing.Size(75, 23);
            this.btn_AddURL.TabIndex = 3;
            this.btn_AddURL.Text = "Add";
            this.btn_AddURL.UseVisualStyleBackColor = true;
            this.btn_AddURL.Click += new System.EventHandler(this.btn_AddURL_Click);
            // 
            // btn_RemoveURL
            // 
            this.btn_RemoveURL.Location = new System.Drawing.Point(87, 41);
            this.btn_RemoveURL.Name = "btn_RemoveURL";
            this.btn_RemoveURL.Size = new System.Drawing.Size(75, 23);
            this.btn_RemoveURL.TabIndex = 5;
            this.btn_RemoveURL.Text = "Remove URL";
            this.btn_RemoveURL.UseVisualStyleBackColor = true;
            this.btn_RemoveURL.Click += new System.EventHandler(this.btn_RemoveURL_Click);
            // 
            // lbx_URLAllow
            // 
            this.lbx_URLAllow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbx_URLAllow.FormattingEnabled = true;
            this.lbx_URLAllow.Location = new System.Drawing.Point(7, 91);
            this.lbx_URLAllow.Name = "lbx_URLAllow";
            this.lbx_URLAllow.Size = new System.Drawing.Size(364, 199);
            this.lbx_URLAllow.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(7, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(180, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Danh sách URL được phép truy cập";
            // 
            // btn_SaveConfig
            // 
            this.btn_SaveConfig.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_SaveConfig.Location = new System.Drawing.Point(580, 564);
            this.btn_SaveConfig.Name = "btn_SaveConfig";
            this.btn_SaveConfig.Size = new System.Drawing.Size(101, 33);
            this.btn_SaveConfig.TabIndex = 9;
            this.btn_SaveConfig.Text = "Lưu";
            this.btn_SaveConfig.UseVisualStyleBackColor = true;
            this.btn_SaveConfig.Click += new System.EventHandler(this.btn_SaveConfig_Click);
            // 
            // txt_PassThoatMySEB
            // 
            this.txt_PassThoatMySEB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_PassThoatMySEB.Location = new System.Drawing.Point(6, 19);
            this.txt_PassThoatMySEB.Name = "txt_PassThoatMySEB";
            this.txt_PassThoatMySEB.PasswordChar = '*';
            this.txt_PassThoatMySEB.Size = new System.Drawing.Size(365, 20);
            this.txt_PassThoatMySEB.TabIndex = 8;
            // 
            // chk_ShowPassThoatSEB
            // 
            this.chk_ShowPassThoatSEB.AutoSize = true;
            this.chk_ShowPassThoatSEB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_ShowPassThoatSEB.Location = new System.Drawing.Point(6, 45);
            this.chk_ShowPassThoatSEB.Name = "chk_ShowPassThoatSEB";
            this.chk_ShowPassThoatSEB.Size = new System.Drawing.Size(111, 17);
            this.chk_ShowPassThoatSEB.TabIndex = 11;
            this.chk_ShowPassThoatSEB.Text = "Hiển thị Password";
            this.chk_ShowPassThoatSEB.UseVisualStyleBackColor = true;
            this.chk_ShowPassThoatSEB.CheckedChanged += new System.EventHandler(this.chk_ShowPassThoatSEB_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txt_URLAllow);
            this.groupBox1.Controls.Add(this.btn_AddURL);
            this.groupBox1.Controls.Add(this.btn_RemoveURL);
            this.groupBox1.Controls.Add(this.lbx_URLAllow);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(6, 19);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(382, 301);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "URL được phép truy cập";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txt_PassThoatMySEB);
            this.groupBox2.Controls.Add(this.chk_ShowPassThoatSEB);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(394, 485);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(382, 73);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Mật khẩu thoát MySEB";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chk_WebBrowser);
            this.groupBox3.Controls.Add(this.txt_DefaultURL);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(394, 327);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(382, 73);
            this.groupBox3.TabIndex = 14;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "URL mặc định";
            // 
            // chk_WebBrowser
            // 
            this.chk_WebBrowser.AutoSize = true;
            this.chk_WebBrowser.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_WebBrowser.Location = new System.Drawing.Point(6, 45);
            this.chk_WebBrowser.Name = "chk_WebBrowser";
            this.chk_WebBrowser.Size = new System.Drawing.Size(247, 17);
            this.chk_WebBrowser.TabIndex = 12;
            this.chk_WebBrowser.Text = "Cho phép sử dụng trình duyệt web trên MySEB";
            this.chk_WebBrowser.UseVisualStyleBackColor = true;
            // 
            // txt_DefaultURL
            // 
            this.txt_DefaultURL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DefaultURL.Location = new System.Drawing.Point(6, 19);
            this.txt_DefaultURL.Name = "txt_DefaultURL";
            this.txt_DefaultURL.Size = new System.Drawing.Size(364, 20);
            this.txt_DefaultURL.TabIndex = 8;
            this.txt_DefaultURL.Validated += new System.EventHandler(this.txt_DefaultURL_Validated);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.groupBox7);
            this.groupBox4.Controls.Add(this.groupBox6);
            this.groupBox4.Controls.Add(this.groupBox5);
            this.groupBox4.Controls.Add(this.btn_Exit);
            this.groupBox4.Controls.Add(this.groupBox1);
            this.groupBox4.Controls.Add(this.groupBox3);
            this.groupBox4.Controls.Add(this.btn_SaveConfig);
            this.groupBox4.Controls.Add(this.groupBox2);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(0, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(783, 606);
            this.groupBox4.TabIndex = 15;
            this.groupBox4.TabStop = false;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label3);
            this.groupBox7.Controls.Add(this.cbo_IPServer);
            this.groupBox7.Controls.Add(this.txt_ServerStatus);
            this.groupBox7.Controls.Add(this.btn_OpenServer);
            this.groupBox7.Controls.Add(this.btn_CheckIP);
            this.groupBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox7.Location = new System.Drawing.Point(6, 327);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(382, 231);
            this.groupBox7.TabIndex = 24;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Trạng thái của Server";
            // 
            // txt_ServerStatus
            // 
            this.txt_ServerStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ServerStatus.Location = new System.Drawing.Point(7, 45);
            this.txt_ServerStatus.Multiline = true;
            this.txt_ServerStatus.Name = "txt_ServerStatus";
            this.txt_ServerStatus.Size = new System.Drawing.Size(363, 141);
            this.txt_ServerStatus.TabIndex = 23;
            this.txt_ServerStatus.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_ServerStatus_KeyPress);
            // 
            // btn_OpenServer
            // 
            this.btn_OpenServer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_OpenServer.Location = new System.Drawing.Point(269, 192);
            this.btn_OpenServer.Name = "btn_OpenServer";
            this.btn_OpenServer.Size = new System.Drawing.Size(101, 33);
            this.btn_OpenServer.TabIndex = 20;
            this.btn_OpenServer.Text = "Mở Server";
            this.btn_OpenServer.UseVisualStyleBackColor = true;
            this.btn_OpenServer.Click += new System.EventHandler(this.btn_OpenServer_Click);
            // 
            // btn_CheckIP
            // 
            this.btn_CheckIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_CheckIP.Location = new System.Drawing.Point(162, 192);
            this.btn_CheckIP.Name = "btn_CheckIP";
            this.btn_CheckIP.Size = new System.Drawing.Size(101, 33);
            this.btn_CheckIP.TabIndex = 19;
            this.btn_CheckIP.Text = "Check IP";
            this.btn_CheckIP.UseVisualStyleBackColor = true;
            this.btn_CheckIP.Click += new System.EventHandler(this.btn_CheckIP_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.txt_PassMoMySEB);
            this.groupBox6.Controls.Add(this.chk_ShowPassMoSEB);
            this.groupBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox6.Location = new System.Drawing.Point(394, 399);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(382, 73);
            this.groupBox6.TabIndex = 18;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Mật khẩu mở MySEB";
            // 
            // txt_PassMoMySEB
            // 
            this.txt_PassMoMySEB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_PassMoMySEB.Location = new System.Drawing.Point(6, 19);
            this.txt_PassMoMySEB.Name = "txt_PassMoMySEB";
            this.txt_PassMoMySEB.PasswordChar = '*';
            this.txt_PassMoMySEB.Size = new System.Drawing.Size(364, 20);
            this.txt_PassMoMySEB.TabIndex = 8;
            // 
            // chk_ShowPassMoSEB
            // 
            this.chk_ShowPassMoSEB.AutoSize = true;
            this.chk_ShowPassMoSEB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_ShowPassMoSEB.Location = new System.Drawing.Point(6, 45);
            this.chk_ShowPassMoSEB.Name = "chk_ShowPassMoSEB";
            this.chk_ShowPassMoSEB.Size = new System.Drawing.Size(111, 17);
            this.chk_ShowPassMoSEB.TabIndex = 11;
            this.chk_ShowPassMoSEB.Text = "Hiển thị Password";
            this.chk_ShowPassMoSEB.UseVisualStyleBackColor = true;
            this.chk_ShowPassMoSEB.CheckedChanged += new System.EventHandler(this.chk_ShowPassMoSEB_CheckedChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txt_AppAvailable);
            this.groupBox5.Controls.Add(this.btn_AddApp);
            this.groupBox5.Controls.Add(this.btn_RemoveApp);
            this.groupBox5.Controls.Add(this.lbx_AppAvailable);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox5.Location = new System.Drawing.Point(394, 19);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(382, 301);
            this.groupBox5.TabIndex = 17;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Ứng dụng ĐƯỢC phép sử dụng";
            // 
            // txt_AppAvailable
            // 
            this.txt_AppAvailable.Location = new System.Drawing.Point(6, 19);
            this.txt_AppAvailable.Name = "txt_AppAvailable";
            this.txt_AppAvailable.Size = new System.Drawing.Size(364, 20);
            this.txt_AppAvailable.TabIndex = 2;
            this.txt_AppAvailable.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_AppAvailable_KeyPress);
            this.txt_AppAvailable.Validated += new System.EventHandler(this.txt_AppAvailable_Validated);
            // 
            // btn_AddApp
            // 
            this.btn_AddApp.Location = new System.Drawing.Point(6, 41);
            this.btn_AddApp.Name = "btn_AddApp";
            this.btn_AddApp.Size = new System.Drawing.Size(75, 23);
            this.btn_AddApp.TabIndex = 3;
            this.btn_AddApp.Text = "Add";
            this.btn_AddApp.UseVisualStyleBackColor = true;
            this.btn_AddApp.Click += new System.EventHandler(this.btn_AddApp_Click);
            // 
            // btn_RemoveApp
            // 
            this.btn_RemoveApp.Location = new System.Drawing.Point(87, 41);
            this.btn_RemoveApp.Name = "btn_RemoveApp";
            this.btn_RemoveApp.Size = new System.Drawing.Size(75, 23);
            this.btn_RemoveApp.TabIndex = 5;
            this.btn_RemoveApp.Text = "Remove URL";
            this.btn_RemoveApp.UseVisualStyleBackColor = true;
            this.btn_RemoveApp.Click += new System.EventHandler(this.btn_RemoveApp_Click);
            // 
            // lbx_AppAvailable
            // 
            this.lbx_AppAvailable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbx_AppAvailable.FormattingEnabled = true;
            this.lbx_AppAvailable.Location = new System.Drawing.Point(7, 91);
            this.lbx_AppAvailable.Name = "lbx_AppAvailable";
            this.lbx_AppAvailable.Size = new System.Drawing.Size(364, 199);
            this.lbx_AppAvailable.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(7, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(209, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Danh sách ứng dụng ĐƯỢC phép sử dụng";
            // 
            // btn_Exit
            // 
            this.btn_Exit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Exit.Location = new System.Drawing.Point(687, 564);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(89, 33);
            this.btn_Exit.TabIndex = 16;
            this.btn_Exit.Text = "Đóng";
            this.btn_Exit.UseVisualStyleBackColor = true;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // cbo_IPServer
            // 
            this.cbo_IPServer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_IPServer.FormattingEnabled = true;
            this.cbo_IPServer.Location = new System.Drawing.Point(76, 19);
            this.cbo_IPServer.Name = "cbo_IPServer";
            this.cbo_IPServer.Size = new System.Drawing.Size(294, 21);
            this.cbo_IPServer.TabIndex = 24;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 25;
            this.label3.Text = "IP Server";
            // 
            // MySEBForTeacher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(783, 606);
            this.Controls.Add(this.groupBox4);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "MySEBForTeacher";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MySEB for Teacher";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MySEBForTeacher_FormClosing);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MySEBForTeacher_KeyPress);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);

        }
        private TextBox txt_URLAllow;
        private Button btn_AddURL;
        private Button btn_RemoveURL;
        private ListBox lbx_URLAllow;
        private Label label1;
        private Button btn_SaveConfig;
        private TextBox txt_PassThoatMySEB;
        private CheckBox chk_ShowPassThoatSEB;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private TextBox txt_DefaultURL;
        private GroupBox groupBox4;
        private Button btn_Exit;
        private GroupBox groupBox5;
        private TextBox txt_AppAvailable;
        private Button btn_AddApp;
        private Button btn_RemoveApp;
        private ListBox lbx_AppAvailable;
        private Label label2;
        private CheckBox chk_WebBrowser;
        private GroupBox groupBox6;
        private TextBox txt_PassMoMySEB;
        private CheckBox chk_ShowPassMoSEB;
        private Button btn_CheckIP;
        private Button btn_OpenServer;
        private TextBox txt_ServerStatus;
        private ComboBox cbo_IPServer;
        private Label label3;
        private GroupBox groupBox7;

        #endregion

        
        
    }
}
