namespace RED_StateMachine
{
    partial class ArduinoUploaderFrm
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArduinoUploaderFrm));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rB_Real = new System.Windows.Forms.RadioButton();
            this.rB_Virtual = new System.Windows.Forms.RadioButton();
            this.bt_Load_Strategy = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.cB_Board = new System.Windows.Forms.ComboBox();
            this.cB_ComPort = new System.Windows.Forms.ComboBox();
            this.tb_AIFileName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.rTB_Info = new System.Windows.Forms.RichTextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.bt_Cancel = new System.Windows.Forms.Button();
            this.bt_OK = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rB_Real);
            this.groupBox2.Controls.Add(this.rB_Virtual);
            this.groupBox2.Controls.Add(this.bt_Load_Strategy);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.cB_Board);
            this.groupBox2.Controls.Add(this.cB_ComPort);
            this.groupBox2.Controls.Add(this.tb_AIFileName);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = System.Drawing.Color.White;
            this.groupBox2.Location = new System.Drawing.Point(13, 73);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox2.Size = new System.Drawing.Size(577, 126);
            this.groupBox2.TabIndex = 23;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Configuration";
            // 
            // rB_Real
            // 
            this.rB_Real.AutoSize = true;
            this.rB_Real.Location = new System.Drawing.Point(20, 27);
            this.rB_Real.Margin = new System.Windows.Forms.Padding(4);
            this.rB_Real.Name = "rB_Real";
            this.rB_Real.Size = new System.Drawing.Size(105, 20);
            this.rB_Real.TabIndex = 45;
            this.rB_Real.Text = "Real Robot";
            this.rB_Real.UseVisualStyleBackColor = true;
            this.rB_Real.CheckedChanged += new System.EventHandler(this.rB_Real_CheckedChanged);
            // 
            // rB_Virtual
            // 
            this.rB_Virtual.AutoSize = true;
            this.rB_Virtual.Checked = true;
            this.rB_Virtual.Location = new System.Drawing.Point(20, 55);
            this.rB_Virtual.Margin = new System.Windows.Forms.Padding(4);
            this.rB_Virtual.Name = "rB_Virtual";
            this.rB_Virtual.Size = new System.Drawing.Size(116, 20);
            this.rB_Virtual.TabIndex = 44;
            this.rB_Virtual.TabStop = true;
            this.rB_Virtual.Text = "Virtual Robot";
            this.rB_Virtual.UseVisualStyleBackColor = true;
            this.rB_Virtual.CheckedChanged += new System.EventHandler(this.rB_Virtual_CheckedChanged);
            // 
            // bt_Load_Strategy
            // 
            this.bt_Load_Strategy.BackgroundImage = global::RED_StateMachine.Properties.Resources.AI_openProject_normal;
            this.bt_Load_Strategy.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.bt_Load_Strategy.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bt_Load_Strategy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_Load_Strategy.ForeColor = System.Drawing.Color.Black;
            this.bt_Load_Strategy.Location = new System.Drawing.Point(515, 76);
            this.bt_Load_Strategy.Margin = new System.Windows.Forms.Padding(4);
            this.bt_Load_Strategy.Name = "bt_Load_Strategy";
            this.bt_Load_Strategy.Size = new System.Drawing.Size(37, 37);
            this.bt_Load_Strategy.TabIndex = 38;
            this.bt_Load_Strategy.UseVisualStyleBackColor = true;
            this.bt_Load_Strategy.Click += new System.EventHandler(this.bt_Load_Strategy_Click_1);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(25, 83);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 16);
            this.label3.TabIndex = 13;
            this.label3.Text = "File";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(292, 30);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 16);
            this.label1.TabIndex = 13;
            this.label1.Text = "Core Type";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(141, 29);
            this.label19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(35, 16);
            this.label19.TabIndex = 13;
            this.label19.Text = "Port ";
            // 
            // cB_Board
            // 
            this.cB_Board.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.cB_Board.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cB_Board.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cB_Board.ForeColor = System.Drawing.Color.White;
            this.cB_Board.FormattingEnabled = true;
            this.cB_Board.Location = new System.Drawing.Point(372, 29);
            this.cB_Board.Margin = new System.Windows.Forms.Padding(4);
            this.cB_Board.Name = "cB_Board";
            this.cB_Board.Size = new System.Drawing.Size(178, 23);
            this.cB_Board.TabIndex = 12;
            this.cB_Board.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cB_CoreType_DrawItem);
            this.cB_Board.SelectedIndexChanged += new System.EventHandler(this.cB_CoreType_SelectedIndexChanged);
            // 
            // cB_ComPort
            // 
            this.cB_ComPort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.cB_ComPort.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cB_ComPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cB_ComPort.ForeColor = System.Drawing.Color.White;
            this.cB_ComPort.FormattingEnabled = true;
            this.cB_ComPort.Location = new System.Drawing.Point(181, 27);
            this.cB_ComPort.Margin = new System.Windows.Forms.Padding(4);
            this.cB_ComPort.Name = "cB_ComPort";
            this.cB_ComPort.Size = new System.Drawing.Size(92, 23);
            this.cB_ComPort.TabIndex = 12;
            this.cB_ComPort.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cB_CoreType_DrawItem);
            // 
            // tb_AIFileName
            // 
            this.tb_AIFileName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.tb_AIFileName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_AIFileName.ForeColor = System.Drawing.Color.White;
            this.tb_AIFileName.Location = new System.Drawing.Point(63, 83);
            this.tb_AIFileName.Margin = new System.Windows.Forms.Padding(4);
            this.tb_AIFileName.Name = "tb_AIFileName";
            this.tb_AIFileName.ReadOnly = true;
            this.tb_AIFileName.Size = new System.Drawing.Size(444, 22);
            this.tb_AIFileName.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(176, 22);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(345, 31);
            this.label2.TabIndex = 0;
            this.label2.Text = "CsBot Compiler/Uploader";
            // 
            // rTB_Info
            // 
            this.rTB_Info.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.rTB_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rTB_Info.ForeColor = System.Drawing.Color.White;
            this.rTB_Info.Location = new System.Drawing.Point(13, 214);
            this.rTB_Info.Margin = new System.Windows.Forms.Padding(4);
            this.rTB_Info.Name = "rTB_Info";
            this.rTB_Info.ReadOnly = true;
            this.rTB_Info.Size = new System.Drawing.Size(670, 335);
            this.rTB_Info.TabIndex = 24;
            this.rTB_Info.Text = "";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // bt_Cancel
            // 
            this.bt_Cancel.BackgroundImage = global::RED_StateMachine.Properties.Resources.cancel1;
            this.bt_Cancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bt_Cancel.Location = new System.Drawing.Point(617, 143);
            this.bt_Cancel.Margin = new System.Windows.Forms.Padding(4);
            this.bt_Cancel.Name = "bt_Cancel";
            this.bt_Cancel.Size = new System.Drawing.Size(66, 56);
            this.bt_Cancel.TabIndex = 21;
            this.bt_Cancel.UseVisualStyleBackColor = true;
            this.bt_Cancel.Click += new System.EventHandler(this.bt_Cancel_Click);
            // 
            // bt_OK
            // 
            this.bt_OK.BackgroundImage = global::RED_StateMachine.Properties.Resources.AI_upload_normal;
            this.bt_OK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_OK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bt_OK.Location = new System.Drawing.Point(617, 79);
            this.bt_OK.Margin = new System.Windows.Forms.Padding(4);
            this.bt_OK.Name = "bt_OK";
            this.bt_OK.Size = new System.Drawing.Size(66, 56);
            this.bt_OK.TabIndex = 20;
            this.bt_OK.UseVisualStyleBackColor = true;
            this.bt_OK.Click += new System.EventHandler(this.bt_OK_Click);
            // 
            // ArduinoUploaderFrm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(707, 562);
            this.Controls.Add(this.rTB_Info);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.bt_Cancel);
            this.Controls.Add(this.bt_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "ArduinoUploaderFrm";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.ArduinoUploaderFrm_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox tb_AIFileName;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cB_ComPort;
        private System.Windows.Forms.Button bt_Cancel;
        private System.Windows.Forms.Button bt_OK;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cB_Board;
        private System.Windows.Forms.Button bt_Load_Strategy;
        private System.Windows.Forms.RichTextBox rTB_Info;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.RadioButton rB_Real;
        private System.Windows.Forms.RadioButton rB_Virtual;
    }
}
