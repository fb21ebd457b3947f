namespace RED_StateMachine
{
    partial class AddVariableForm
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
            this.lB_Variables = new System.Windows.Forms.ListBox();
            this.lb_Name = new System.Windows.Forms.Label();
            this.tb_Name = new System.Windows.Forms.TextBox();
            this.lb_Type = new System.Windows.Forms.Label();
            this.cb_Type = new System.Windows.Forms.ComboBox();
            this.lb_Length = new System.Windows.Forms.Label();
            this.nud_Length = new System.Windows.Forms.NumericUpDown();
            this.lb_Value = new System.Windows.Forms.Label();
            this.tb_Value = new System.Windows.Forms.TextBox();
            this.bt_Add = new System.Windows.Forms.Button();
            this.bt_Change = new System.Windows.Forms.Button();
            this.bt_Remove = new System.Windows.Forms.Button();
            this.bt_OK = new System.Windows.Forms.Button();
            this.bt_Cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Length)).BeginInit();
            this.SuspendLayout();
            // 
            // lB_Variables
            // 
            this.lB_Variables.Location = new System.Drawing.Point(12, 12);
            this.lB_Variables.Name = "lB_Variables";
            this.lB_Variables.Size = new System.Drawing.Size(160, 199);
            this.lB_Variables.TabIndex = 0;
            this.lB_Variables.SelectedIndexChanged += new System.EventHandler(this.lB_Variables_SelectedIndexChanged);
            // 
            // lb_Name
            // 
            this.lb_Name.Location = new System.Drawing.Point(184, 15);
            this.lb_Name.Name = "lb_Name";
            this.lb_Name.Size = new System.Drawing.Size(80, 20);
            this.lb_Name.Text = "Name";
            // 
            // tb_Name
            // 
            this.tb_Name.Location = new System.Drawing.Point(270, 12);
            this.tb_Name.Name = "tb_Name";
            this.tb_Name.Size = new System.Drawing.Size(150, 20);
            this.tb_Name.TabIndex = 1;
            // 
            // lb_Type
            // 
            this.lb_Type.Location = new System.Drawing.Point(184, 45);
            this.lb_Type.Name = "lb_Type";
            this.lb_Type.Size = new System.Drawing.Size(80, 20);
            this.lb_Type.Text = "Type";
            // 
            // cb_Type
            // 
            this.cb_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Type.Location = new System.Drawing.Point(270, 42);
            this.cb_Type.Name = "cb_Type";
            this.cb_Type.Size = new System.Drawing.Size(150, 21);
            this.cb_Type.TabIndex = 2;
            // 
            // lb_Length
            // 
            this.lb_Length.Location = new System.Drawing.Point(184, 75);
            this.lb_Length.Name = "lb_Length";
            this.lb_Length.Size = new System.Drawing.Size(80, 20);
            this.lb_Length.Text = "Array Length";
            // 
            // nud_Length
            // 
            this.nud_Length.Location = new System.Drawing.Point(270, 72);
            this.nud_Length.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nud_Length.Name = "nud_Length";
            this.nud_Length.Size = new System.Drawing.Size(150, 20);
            this.nud_Length.TabIndex = 3;
            // 
            // lb_Value
            // 
            this.lb_Value.Location = new System.Drawing.Point(184, 105);
            this.lb_Value.Name = "lb_Value";
            this.lb_Value.Size = new System.Drawing.Size(80, 20);
            this.lb_Value.Text = "Initial Value";
            // 
            // tb_Value
            // 
            this.tb_Value.Location = new System.Drawing.Point(270, 102);
            this.tb_Value.Name = "tb_Value";
            this.tb_Value.Size = new System.Drawing.Size(150, 20);
            this.tb_Value.TabIndex = 4;
            // 
            // bt_Add
            // 
            this.bt_Add.Location = new System.Drawing.Point(184, 135);
            this.bt_Add.Name = "bt_Add";
            this.bt_Add.Size = new System.Drawing.Size(75, 23);
            this.bt_Add.TabIndex = 5;
            this.bt_Add.Text = "Add";
            this.bt_Add.Click += new System.EventHandler(this.bt_Add_Click);
            // 
            // bt_Change
            // 
            this.bt_Change.Location = new System.Drawing.Point(265, 135);
            this.bt_Change.Name = "bt_Change";
            this.bt_Change.Size = new System.Drawing.Size(75, 23);
            this.bt_Change.TabIndex = 6;
            this.bt_Change.Text = "Change";
            this.bt_Change.Click += new System.EventHandler(this.bt_Change_Click);
            // 
            // bt_Remove
            // 
            this.bt_Remove.Location = new System.Drawing.Point(346, 135);
            this.bt_Remove.Name = "bt_Remove";
            this.bt_Remove.Size = new System.Drawing.Size(75, 23);
            this.bt_Remove.TabIndex = 7;
            this.bt_Remove.Text = "Remove";
            this.bt_Remove.Click += new System.EventHandler(this.bt_Remove_Click);
            // 
            // bt_OK
            // 
            this.bt_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bt_OK.Location = new System.Drawing.Point(265, 188);
            this.bt_OK.Name = "bt_OK";
            this.bt_OK.Size = new System.Drawing.Size(75, 23);
            this.bt_OK.TabIndex = 8;
            this.bt_OK.Text = "OK";
            // 
            // bt_Cancel
            // 
            this.bt_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_Cancel.Location = new System.Drawing.Point(346, 188);
            this.bt_Cancel.Name = "bt_Cancel";
            this.bt_Cancel.Size = new System.Drawing.Size(75, 23);
            this.bt_Cancel.TabIndex = 9;
            this.bt_Cancel.Text = "Cancel";
            // 
            // AddVariableForm
            // 
            this.CancelButton = this.bt_Cancel;
            this.ClientSize = new System.Drawing.Size(434, 223);
            this.Controls.Add(this.lB_Variables);
            this.Controls.Add(this.lb_Name);
            this.Controls.Add(this.tb_Name);
            this.Controls.Add(this.lb_Type);
            this.Controls.Add(this.cb_Type);
            this.Controls.Add(this.lb_Length);
            this.Controls.Add(this.nud_Length);
            this.Controls.Add(this.lb_Value);
            this.Controls.Add(this.tb_Value);
            this.Controls.Add(this.bt_Add);
            this.Controls.Add(this.bt_Change);
            this.Controls.Add(this.bt_Remove);
            this.Controls.Add(this.bt_OK);
            this.Controls.Add(this.bt_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddVariableForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Variables";
            ((System.ComponentModel.ISupportInitialize)(this.nud_Length)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ListBox lB_Variables;
        private System.Windows.Forms.Label lb_Name;
        private System.Windows.Forms.TextBox tb_Name;
        private System.Windows.Forms.Label lb_Type;
        private System.Windows.Forms.ComboBox cb_Type;
        private System.Windows.Forms.Label lb_Length;
        private System.Windows.Forms.NumericUpDown nud_Length;
        private System.Windows.Forms.Label lb_Value;
        private System.Windows.Forms.TextBox tb_Value;
        private System.Windows.Forms.Button bt_Add;
        private System.Windows.Forms.Button bt_Change;
        private System.Windows.Forms.Button bt_Remove;
        private System.Windows.Forms.Button bt_OK;
        private System.Windows.Forms.Button bt_Cancel;
    }
}
