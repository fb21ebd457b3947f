using System;
namespace RED_StateMachine
{
    partial class StateManagerFrm
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        struct SensorControlComponent
        {
            public System.Windows.Forms.NumericUpDown NUD_Min;
            public System.Windows.Forms.NumericUpDown NUD_Max;

            public int index;
        };

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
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
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StateManagerFrm));
            this.bt_ADD = new System.Windows.Forms.Button();
            this.bt_Delete = new System.Windows.Forms.Button();
            this.lB_States = new System.Windows.Forms.ListBox();
            this.bt_EXIT = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tb_Adv_State = new System.Windows.Forms.TextBox();
            this.cb_AddOr = new System.Windows.Forms.ComboBox();
            this.bt_AdvCon_Edit = new System.Windows.Forms.Button();
            this.NUD_MIN_TIME = new System.Windows.Forms.NumericUpDown();
            this.NUD_MIN_COMPASS = new System.Windows.Forms.NumericUpDown();
            this.NUD_MIN_PY = new System.Windows.Forms.NumericUpDown();
            this.NUD_MIN_CSR_B = new System.Windows.Forms.NumericUpDown();
            this.NUD_MAX_TIME = new System.Windows.Forms.NumericUpDown();
            this.NUD_MIN_CSL_B = new System.Windows.Forms.NumericUpDown();
            this.NUD_MAX_COMPASS = new System.Windows.Forms.NumericUpDown();
            this.NUD_MIN_USL = new System.Windows.Forms.NumericUpDown();
            this.NUD_MAX_PY = new System.Windows.Forms.NumericUpDown();
            this.NUD_MAX_CSR_B = new System.Windows.Forms.NumericUpDown();
            this.NUD_MAX_CSL_B = new System.Windows.Forms.NumericUpDown();
            this.NUD_MAX_USL = new System.Windows.Forms.NumericUpDown();
            this.NUD_MIN_PX = new System.Windows.Forms.NumericUpDown();
            this.NUD_MAX_PX = new System.Windows.Forms.NumericUpDown();
            this.NUD_MIN_CSR_G = new System.Windows.Forms.NumericUpDown();
            this.NUD_MAX_CSR_G = new System.Windows.Forms.NumericUpDown();
            this.NUD_MIN_CSL_G = new System.Windows.Forms.NumericUpDown();
            this.NUD_MAX_CSL_G = new System.Windows.Forms.NumericUpDown();
            this.NUD_MIN_CSR_R = new System.Windows.Forms.NumericUpDown();
            this.NUD_MIN_USR = new System.Windows.Forms.NumericUpDown();
            this.NUD_MIN_CSL_R = new System.Windows.Forms.NumericUpDown();
            this.NUD_MAX_CSR_R = new System.Windows.Forms.NumericUpDown();
            this.NUD_MAX_USR = new System.Windows.Forms.NumericUpDown();
            this.NUD_MAX_CSL_R = new System.Windows.Forms.NumericUpDown();
            this.NUD_MIN_USF = new System.Windows.Forms.NumericUpDown();
            this.NUD_MAX_USF = new System.Windows.Forms.NumericUpDown();
            this.NUD_MIN_TEAMSTATE = new System.Windows.Forms.NumericUpDown();
            this.NUD_MAX_TEAMSTATE = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MIN_TIME)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MIN_COMPASS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MIN_PY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MIN_CSR_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAX_TIME)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MIN_CSL_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAX_COMPASS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MIN_USL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAX_PY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAX_CSR_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAX_CSL_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAX_USL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MIN_PX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAX_PX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MIN_CSR_G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAX_CSR_G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MIN_CSL_G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAX_CSL_G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MIN_CSR_R)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MIN_USR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MIN_CSL_R)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAX_CSR_R)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAX_USR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAX_CSL_R)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MIN_USF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAX_USF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MIN_TEAMSTATE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAX_TEAMSTATE)).BeginInit();
            this.SuspendLayout();
            // 
            // bt_ADD
            // 
            this.bt_ADD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.bt_ADD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_ADD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_ADD.ForeColor = System.Drawing.Color.White;
            this.bt_ADD.Location = new System.Drawing.Point(17, 457);
            this.bt_ADD.Name = "bt_ADD";
            this.bt_ADD.Size = new System.Drawing.Size(62, 32);
            this.bt_ADD.TabIndex = 68;
            this.bt_ADD.Text = "Add";
            this.bt_ADD.UseVisualStyleBackColor = false;
            this.bt_ADD.Click += new System.EventHandler(this.bt_Add_Click);
            // 
            // bt_Delete
            // 
            this.bt_Delete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.bt_Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_Delete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_Delete.ForeColor = System.Drawing.Color.White;
            this.bt_Delete.Location = new System.Drawing.Point(89, 457);
            this.bt_Delete.Name = "bt_Delete";
            this.bt_Delete.Size = new System.Drawing.Size(62, 32);
            this.bt_Delete.TabIndex = 69;
            this.bt_Delete.Text = "Delete";
            this.bt_Delete.UseVisualStyleBackColor = false;
            this.bt_Delete.Click += new System.EventHandler(this.bt_Delete_Click);
            // 
            // lB_States
            // 
            this.lB_States.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.lB_States.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lB_States.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lB_States.ForeColor = System.Drawing.Color.White;
            this.lB_States.FormattingEnabled = true;
            this.lB_States.ItemHeight = 16;
            this.lB_States.Location = new System.Drawing.Point(22, 45);
            this.lB_States.Name = "lB_States";
            this.lB_States.Size = new System.Drawing.Size(200, 402);
            this.lB_States.TabIndex = 70;
            this.lB_States.SelectedIndexChanged += new System.EventHandler(this.lB_States_SelectedIndexChanged);
            // 
            // bt_EXIT
            // 
            this.bt_EXIT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.bt_EXIT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_EXIT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_EXIT.ForeColor = System.Drawing.Color.White;
            this.bt_EXIT.Location = new System.Drawing.Point(160, 457);
            this.bt_EXIT.Name = "bt_EXIT";
            this.bt_EXIT.Size = new System.Drawing.Size(62, 32);
            this.bt_EXIT.TabIndex = 71;
            this.bt_EXIT.Text = "Save";
            this.bt_EXIT.UseVisualStyleBackColor = false;
            this.bt_EXIT.Click += new System.EventHandler(this.bt_EXIT_Click);
            // 
            // tb_Adv_State
            // 
            this.tb_Adv_State.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tb_Adv_State.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_Adv_State.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_Adv_State.ForeColor = System.Drawing.Color.White;
            this.tb_Adv_State.Location = new System.Drawing.Point(326, 561);
            this.tb_Adv_State.Name = "tb_Adv_State";
            this.tb_Adv_State.ReadOnly = true;
            this.tb_Adv_State.Size = new System.Drawing.Size(197, 20);
            this.tb_Adv_State.TabIndex = 72;
            this.toolTip1.SetToolTip(this.tb_Adv_State, "The condition entered must result in a Boolean(true or false) value.");
            // 
            // cb_AddOr
            // 
            this.cb_AddOr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cb_AddOr.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_AddOr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_AddOr.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cb_AddOr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_AddOr.ForeColor = System.Drawing.Color.White;
            this.cb_AddOr.FormattingEnabled = true;
            this.cb_AddOr.Items.AddRange(new object[] {
            " ||",
            "&&"});
            this.cb_AddOr.Location = new System.Drawing.Point(260, 560);
            this.cb_AddOr.Name = "cb_AddOr";
            this.cb_AddOr.Size = new System.Drawing.Size(59, 21);
            this.cb_AddOr.TabIndex = 73;
            this.cb_AddOr.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cb_AddOr_DrawItem);
            // 
            // bt_AdvCon_Edit
            // 
            this.bt_AdvCon_Edit.BackgroundImage = global::RED_StateMachine.Properties.Resources.edit1;
            this.bt_AdvCon_Edit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_AdvCon_Edit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bt_AdvCon_Edit.Location = new System.Drawing.Point(527, 552);
            this.bt_AdvCon_Edit.Name = "bt_AdvCon_Edit";
            this.bt_AdvCon_Edit.Size = new System.Drawing.Size(36, 36);
            this.bt_AdvCon_Edit.TabIndex = 74;
            this.bt_AdvCon_Edit.UseVisualStyleBackColor = true;
            this.bt_AdvCon_Edit.Click += new System.EventHandler(this.bt_AdvCon_Edit_Click);
            // 
            // NUD_MIN_TIME
            // 
            this.NUD_MIN_TIME.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NUD_MIN_TIME.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUD_MIN_TIME.ForeColor = System.Drawing.Color.White;
            this.NUD_MIN_TIME.Location = new System.Drawing.Point(364, 498);
            this.NUD_MIN_TIME.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.NUD_MIN_TIME.Name = "NUD_MIN_TIME";
            this.NUD_MIN_TIME.Size = new System.Drawing.Size(56, 21);
            this.NUD_MIN_TIME.TabIndex = 91;
            this.NUD_MIN_TIME.Value = new decimal(new int[] {
            999,
            0,
            0,
            0});
            // 
            // NUD_MIN_COMPASS
            // 
            this.NUD_MIN_COMPASS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NUD_MIN_COMPASS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUD_MIN_COMPASS.ForeColor = System.Drawing.Color.White;
            this.NUD_MIN_COMPASS.Location = new System.Drawing.Point(364, 464);
            this.NUD_MIN_COMPASS.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.NUD_MIN_COMPASS.Name = "NUD_MIN_COMPASS";
            this.NUD_MIN_COMPASS.Size = new System.Drawing.Size(56, 21);
            this.NUD_MIN_COMPASS.TabIndex = 92;
            this.NUD_MIN_COMPASS.Value = new decimal(new int[] {
            360,
            0,
            0,
            0});
            // 
            // NUD_MIN_PY
            // 
            this.NUD_MIN_PY.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NUD_MIN_PY.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUD_MIN_PY.ForeColor = System.Drawing.Color.White;
            this.NUD_MIN_PY.Location = new System.Drawing.Point(364, 427);
            this.NUD_MIN_PY.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.NUD_MIN_PY.Name = "NUD_MIN_PY";
            this.NUD_MIN_PY.Size = new System.Drawing.Size(56, 21);
            this.NUD_MIN_PY.TabIndex = 93;
            this.NUD_MIN_PY.Value = new decimal(new int[] {
            999,
            0,
            0,
            0});
            // 
            // NUD_MIN_CSR_B
            // 
            this.NUD_MIN_CSR_B.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NUD_MIN_CSR_B.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUD_MIN_CSR_B.ForeColor = System.Drawing.Color.White;
            this.NUD_MIN_CSR_B.Location = new System.Drawing.Point(364, 354);
            this.NUD_MIN_CSR_B.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_MIN_CSR_B.Name = "NUD_MIN_CSR_B";
            this.NUD_MIN_CSR_B.Size = new System.Drawing.Size(56, 21);
            this.NUD_MIN_CSR_B.TabIndex = 88;
            this.NUD_MIN_CSR_B.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // NUD_MAX_TIME
            // 
            this.NUD_MAX_TIME.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NUD_MAX_TIME.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUD_MAX_TIME.ForeColor = System.Drawing.Color.White;
            this.NUD_MAX_TIME.Location = new System.Drawing.Point(424, 498);
            this.NUD_MAX_TIME.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.NUD_MAX_TIME.Name = "NUD_MAX_TIME";
            this.NUD_MAX_TIME.Size = new System.Drawing.Size(56, 21);
            this.NUD_MAX_TIME.TabIndex = 89;
            this.NUD_MAX_TIME.Value = new decimal(new int[] {
            999,
            0,
            0,
            0});
            // 
            // NUD_MIN_CSL_B
            // 
            this.NUD_MIN_CSL_B.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NUD_MIN_CSL_B.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUD_MIN_CSL_B.ForeColor = System.Drawing.Color.White;
            this.NUD_MIN_CSL_B.Location = new System.Drawing.Point(364, 272);
            this.NUD_MIN_CSL_B.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_MIN_CSL_B.Name = "NUD_MIN_CSL_B";
            this.NUD_MIN_CSL_B.Size = new System.Drawing.Size(56, 21);
            this.NUD_MIN_CSL_B.TabIndex = 90;
            this.NUD_MIN_CSL_B.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // NUD_MAX_COMPASS
            // 
            this.NUD_MAX_COMPASS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NUD_MAX_COMPASS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUD_MAX_COMPASS.ForeColor = System.Drawing.Color.White;
            this.NUD_MAX_COMPASS.Location = new System.Drawing.Point(424, 464);
            this.NUD_MAX_COMPASS.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.NUD_MAX_COMPASS.Name = "NUD_MAX_COMPASS";
            this.NUD_MAX_COMPASS.Size = new System.Drawing.Size(56, 21);
            this.NUD_MAX_COMPASS.TabIndex = 94;
            this.NUD_MAX_COMPASS.Value = new decimal(new int[] {
            360,
            0,
            0,
            0});
            // 
            // NUD_MIN_USL
            // 
            this.NUD_MIN_USL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NUD_MIN_USL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUD_MIN_USL.ForeColor = System.Drawing.Color.White;
            this.NUD_MIN_USL.Location = new System.Drawing.Point(364, 140);
            this.NUD_MIN_USL.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_MIN_USL.Name = "NUD_MIN_USL";
            this.NUD_MIN_USL.Size = new System.Drawing.Size(56, 21);
            this.NUD_MIN_USL.TabIndex = 98;
            this.NUD_MIN_USL.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // NUD_MAX_PY
            // 
            this.NUD_MAX_PY.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NUD_MAX_PY.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUD_MAX_PY.ForeColor = System.Drawing.Color.White;
            this.NUD_MAX_PY.Location = new System.Drawing.Point(424, 427);
            this.NUD_MAX_PY.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.NUD_MAX_PY.Name = "NUD_MAX_PY";
            this.NUD_MAX_PY.Size = new System.Drawing.Size(56, 21);
            this.NUD_MAX_PY.TabIndex = 99;
            this.NUD_MAX_PY.Value = new decimal(new int[] {
            999,
            0,
            0,
            0});
            // 
            // NUD_MAX_CSR_B
            // 
            this.NUD_MAX_CSR_B.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NUD_MAX_CSR_B.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUD_MAX_CSR_B.ForeColor = System.Drawing.Color.White;
            this.NUD_MAX_CSR_B.Location = new System.Drawing.Point(424, 354);
            this.NUD_MAX_CSR_B.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_MAX_CSR_B.Name = "NUD_MAX_CSR_B";
            this.NUD_MAX_CSR_B.Size = new System.Drawing.Size(56, 21);
            this.NUD_MAX_CSR_B.TabIndex = 100;
            this.NUD_MAX_CSR_B.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // NUD_MAX_CSL_B
            // 
            this.NUD_MAX_CSL_B.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NUD_MAX_CSL_B.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUD_MAX_CSL_B.ForeColor = System.Drawing.Color.White;
            this.NUD_MAX_CSL_B.Location = new System.Drawing.Point(424, 272);
            this.NUD_MAX_CSL_B.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_MAX_CSL_B.Name = "NUD_MAX_CSL_B";
            this.NUD_MAX_CSL_B.Size = new System.Drawing.Size(56, 21);
            this.NUD_MAX_CSL_B.TabIndex = 95;
            this.NUD_MAX_CSL_B.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // NUD_MAX_USL
            // 
            this.NUD_MAX_USL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NUD_MAX_USL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUD_MAX_USL.ForeColor = System.Drawing.Color.White;
            this.NUD_MAX_USL.Location = new System.Drawing.Point(424, 140);
            this.NUD_MAX_USL.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_MAX_USL.Name = "NUD_MAX_USL";
            this.NUD_MAX_USL.Size = new System.Drawing.Size(56, 21);
            this.NUD_MAX_USL.TabIndex = 96;
            this.NUD_MAX_USL.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // NUD_MIN_PX
            // 
            this.NUD_MIN_PX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NUD_MIN_PX.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUD_MIN_PX.ForeColor = System.Drawing.Color.White;
            this.NUD_MIN_PX.Location = new System.Drawing.Point(364, 401);
            this.NUD_MIN_PX.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.NUD_MIN_PX.Name = "NUD_MIN_PX";
            this.NUD_MIN_PX.Size = new System.Drawing.Size(56, 21);
            this.NUD_MIN_PX.TabIndex = 97;
            this.NUD_MIN_PX.Value = new decimal(new int[] {
            999,
            0,
            0,
            0});
            // 
            // NUD_MAX_PX
            // 
            this.NUD_MAX_PX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NUD_MAX_PX.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUD_MAX_PX.ForeColor = System.Drawing.Color.White;
            this.NUD_MAX_PX.Location = new System.Drawing.Point(424, 401);
            this.NUD_MAX_PX.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.NUD_MAX_PX.Name = "NUD_MAX_PX";
            this.NUD_MAX_PX.Size = new System.Drawing.Size(56, 21);
            this.NUD_MAX_PX.TabIndex = 78;
            this.NUD_MAX_PX.Value = new decimal(new int[] {
            999,
            0,
            0,
            0});
            // 
            // NUD_MIN_CSR_G
            // 
            this.NUD_MIN_CSR_G.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NUD_MIN_CSR_G.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUD_MIN_CSR_G.ForeColor = System.Drawing.Color.White;
            this.NUD_MIN_CSR_G.Location = new System.Drawing.Point(364, 329);
            this.NUD_MIN_CSR_G.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_MIN_CSR_G.Name = "NUD_MIN_CSR_G";
            this.NUD_MIN_CSR_G.Size = new System.Drawing.Size(56, 21);
            this.NUD_MIN_CSR_G.TabIndex = 79;
            this.NUD_MIN_CSR_G.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // NUD_MAX_CSR_G
            // 
            this.NUD_MAX_CSR_G.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NUD_MAX_CSR_G.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUD_MAX_CSR_G.ForeColor = System.Drawing.Color.White;
            this.NUD_MAX_CSR_G.Location = new System.Drawing.Point(424, 329);
            this.NUD_MAX_CSR_G.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_MAX_CSR_G.Name = "NUD_MAX_CSR_G";
            this.NUD_MAX_CSR_G.Size = new System.Drawing.Size(56, 21);
            this.NUD_MAX_CSR_G.TabIndex = 80;
            this.NUD_MAX_CSR_G.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // NUD_MIN_CSL_G
            // 
            this.NUD_MIN_CSL_G.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NUD_MIN_CSL_G.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUD_MIN_CSL_G.ForeColor = System.Drawing.Color.White;
            this.NUD_MIN_CSL_G.Location = new System.Drawing.Point(364, 246);
            this.NUD_MIN_CSL_G.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_MIN_CSL_G.Name = "NUD_MIN_CSL_G";
            this.NUD_MIN_CSL_G.Size = new System.Drawing.Size(56, 21);
            this.NUD_MIN_CSL_G.TabIndex = 75;
            this.NUD_MIN_CSL_G.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // NUD_MAX_CSL_G
            // 
            this.NUD_MAX_CSL_G.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NUD_MAX_CSL_G.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUD_MAX_CSL_G.ForeColor = System.Drawing.Color.White;
            this.NUD_MAX_CSL_G.Location = new System.Drawing.Point(424, 246);
            this.NUD_MAX_CSL_G.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_MAX_CSL_G.Name = "NUD_MAX_CSL_G";
            this.NUD_MAX_CSL_G.Size = new System.Drawing.Size(56, 21);
            this.NUD_MAX_CSL_G.TabIndex = 76;
            this.NUD_MAX_CSL_G.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // NUD_MIN_CSR_R
            // 
            this.NUD_MIN_CSR_R.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NUD_MIN_CSR_R.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUD_MIN_CSR_R.ForeColor = System.Drawing.Color.White;
            this.NUD_MIN_CSR_R.Location = new System.Drawing.Point(364, 304);
            this.NUD_MIN_CSR_R.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_MIN_CSR_R.Name = "NUD_MIN_CSR_R";
            this.NUD_MIN_CSR_R.Size = new System.Drawing.Size(56, 21);
            this.NUD_MIN_CSR_R.TabIndex = 77;
            this.NUD_MIN_CSR_R.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // NUD_MIN_USR
            // 
            this.NUD_MIN_USR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NUD_MIN_USR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUD_MIN_USR.ForeColor = System.Drawing.Color.White;
            this.NUD_MIN_USR.Location = new System.Drawing.Point(364, 165);
            this.NUD_MIN_USR.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_MIN_USR.Name = "NUD_MIN_USR";
            this.NUD_MIN_USR.Size = new System.Drawing.Size(56, 21);
            this.NUD_MIN_USR.TabIndex = 81;
            this.NUD_MIN_USR.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // NUD_MIN_CSL_R
            // 
            this.NUD_MIN_CSL_R.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NUD_MIN_CSL_R.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUD_MIN_CSL_R.ForeColor = System.Drawing.Color.White;
            this.NUD_MIN_CSL_R.Location = new System.Drawing.Point(364, 221);
            this.NUD_MIN_CSL_R.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_MIN_CSL_R.Name = "NUD_MIN_CSL_R";
            this.NUD_MIN_CSL_R.Size = new System.Drawing.Size(56, 21);
            this.NUD_MIN_CSL_R.TabIndex = 85;
            this.NUD_MIN_CSL_R.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // NUD_MAX_CSR_R
            // 
            this.NUD_MAX_CSR_R.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NUD_MAX_CSR_R.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUD_MAX_CSR_R.ForeColor = System.Drawing.Color.White;
            this.NUD_MAX_CSR_R.Location = new System.Drawing.Point(424, 304);
            this.NUD_MAX_CSR_R.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_MAX_CSR_R.Name = "NUD_MAX_CSR_R";
            this.NUD_MAX_CSR_R.Size = new System.Drawing.Size(56, 21);
            this.NUD_MAX_CSR_R.TabIndex = 86;
            this.NUD_MAX_CSR_R.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // NUD_MAX_USR
            // 
            this.NUD_MAX_USR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NUD_MAX_USR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUD_MAX_USR.ForeColor = System.Drawing.Color.White;
            this.NUD_MAX_USR.Location = new System.Drawing.Point(424, 165);
            this.NUD_MAX_USR.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_MAX_USR.Name = "NUD_MAX_USR";
            this.NUD_MAX_USR.Size = new System.Drawing.Size(56, 21);
            this.NUD_MAX_USR.TabIndex = 87;
            this.NUD_MAX_USR.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // NUD_MAX_CSL_R
            // 
            this.NUD_MAX_CSL_R.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NUD_MAX_CSL_R.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUD_MAX_CSL_R.ForeColor = System.Drawing.Color.White;
            this.NUD_MAX_CSL_R.Location = new System.Drawing.Point(424, 221);
            this.NUD_MAX_CSL_R.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_MAX_CSL_R.Name = "NUD_MAX_CSL_R";
            this.NUD_MAX_CSL_R.Size = new System.Drawing.Size(56, 21);
            this.NUD_MAX_CSL_R.TabIndex = 82;
            this.NUD_MAX_CSL_R.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // NUD_MIN_USF
            // 
            this.NUD_MIN_USF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NUD_MIN_USF.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUD_MIN_USF.ForeColor = System.Drawing.Color.White;
            this.NUD_MIN_USF.Location = new System.Drawing.Point(364, 115);
            this.NUD_MIN_USF.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_MIN_USF.Name = "NUD_MIN_USF";
            this.NUD_MIN_USF.Size = new System.Drawing.Size(56, 21);
            this.NUD_MIN_USF.TabIndex = 83;
            this.NUD_MIN_USF.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // NUD_MAX_USF
            // 
            this.NUD_MAX_USF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NUD_MAX_USF.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUD_MAX_USF.ForeColor = System.Drawing.Color.White;
            this.NUD_MAX_USF.Location = new System.Drawing.Point(424, 115);
            this.NUD_MAX_USF.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_MAX_USF.Name = "NUD_MAX_USF";
            this.NUD_MAX_USF.Size = new System.Drawing.Size(56, 21);
            this.NUD_MAX_USF.TabIndex = 84;
            this.NUD_MAX_USF.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // NUD_MIN_TEAMSTATE
            // 
            this.NUD_MIN_TEAMSTATE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NUD_MIN_TEAMSTATE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUD_MIN_TEAMSTATE.ForeColor = System.Drawing.Color.White;
            this.NUD_MIN_TEAMSTATE.Location = new System.Drawing.Point(364, 534);
            this.NUD_MIN_TEAMSTATE.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.NUD_MIN_TEAMSTATE.Name = "NUD_MIN_TEAMSTATE";
            this.NUD_MIN_TEAMSTATE.Size = new System.Drawing.Size(56, 21);
            this.NUD_MIN_TEAMSTATE.TabIndex = 102;
            this.NUD_MIN_TEAMSTATE.Value = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.NUD_MIN_TEAMSTATE.Visible = false;
            // 
            // NUD_MAX_TEAMSTATE
            // 
            this.NUD_MAX_TEAMSTATE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NUD_MAX_TEAMSTATE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUD_MAX_TEAMSTATE.ForeColor = System.Drawing.Color.White;
            this.NUD_MAX_TEAMSTATE.Location = new System.Drawing.Point(424, 534);
            this.NUD_MAX_TEAMSTATE.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.NUD_MAX_TEAMSTATE.Name = "NUD_MAX_TEAMSTATE";
            this.NUD_MAX_TEAMSTATE.Size = new System.Drawing.Size(56, 21);
            this.NUD_MAX_TEAMSTATE.TabIndex = 101;
            this.NUD_MAX_TEAMSTATE.Value = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.NUD_MAX_TEAMSTATE.Visible = false;
            // 
            // StateManagerFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = global::RED_StateMachine.Properties.Resources.AI_UI_BG_State;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(591, 610);
            this.Controls.Add(this.NUD_MIN_TEAMSTATE);
            this.Controls.Add(this.NUD_MAX_TEAMSTATE);
            this.Controls.Add(this.NUD_MIN_TIME);
            this.Controls.Add(this.NUD_MIN_COMPASS);
            this.Controls.Add(this.NUD_MIN_PY);
            this.Controls.Add(this.NUD_MIN_CSR_B);
            this.Controls.Add(this.NUD_MAX_TIME);
            this.Controls.Add(this.NUD_MIN_CSL_B);
            this.Controls.Add(this.NUD_MAX_COMPASS);
            this.Controls.Add(this.NUD_MIN_USL);
            this.Controls.Add(this.NUD_MAX_PY);
            this.Controls.Add(this.NUD_MAX_CSR_B);
            this.Controls.Add(this.NUD_MAX_CSL_B);
            this.Controls.Add(this.NUD_MAX_USL);
            this.Controls.Add(this.NUD_MIN_PX);
            this.Controls.Add(this.NUD_MAX_PX);
            this.Controls.Add(this.NUD_MIN_CSR_G);
            this.Controls.Add(this.NUD_MAX_CSR_G);
            this.Controls.Add(this.NUD_MIN_CSL_G);
            this.Controls.Add(this.NUD_MAX_CSL_G);
            this.Controls.Add(this.NUD_MIN_CSR_R);
            this.Controls.Add(this.NUD_MIN_USR);
            this.Controls.Add(this.NUD_MIN_CSL_R);
            this.Controls.Add(this.NUD_MAX_CSR_R);
            this.Controls.Add(this.NUD_MAX_USR);
            this.Controls.Add(this.NUD_MAX_CSL_R);
            this.Controls.Add(this.NUD_MIN_USF);
            this.Controls.Add(this.NUD_MAX_USF);
            this.Controls.Add(this.tb_Adv_State);
            this.Controls.Add(this.cb_AddOr);
            this.Controls.Add(this.bt_AdvCon_Edit);
            this.Controls.Add(this.bt_EXIT);
            this.Controls.Add(this.bt_ADD);
            this.Controls.Add(this.lB_States);
            this.Controls.Add(this.bt_Delete);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StateManagerFrm";
            this.Text = "State Manager";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StateManagerFrm_FormClosing);
            this.Load += new System.EventHandler(this.StateManagerFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MIN_TIME)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MIN_COMPASS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MIN_PY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MIN_CSR_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAX_TIME)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MIN_CSL_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAX_COMPASS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MIN_USL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAX_PY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAX_CSR_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAX_CSL_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAX_USL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MIN_PX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAX_PX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MIN_CSR_G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAX_CSR_G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MIN_CSL_G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAX_CSL_G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MIN_CSR_R)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MIN_USR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MIN_CSL_R)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAX_CSR_R)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAX_USR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAX_CSL_R)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MIN_USF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAX_USF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MIN_TEAMSTATE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAX_TEAMSTATE)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Button bt_ADD;
        private System.Windows.Forms.Button bt_Delete;
        private System.Windows.Forms.ListBox lB_States;
        private System.Windows.Forms.Button bt_EXIT;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox tb_Adv_State;
        private System.Windows.Forms.ComboBox cb_AddOr;
        private System.Windows.Forms.Button bt_AdvCon_Edit;
        private System.Windows.Forms.NumericUpDown NUD_MIN_TIME;
        private System.Windows.Forms.NumericUpDown NUD_MIN_COMPASS;
        private System.Windows.Forms.NumericUpDown NUD_MIN_PY;
        private System.Windows.Forms.NumericUpDown NUD_MIN_CSR_B;
        private System.Windows.Forms.NumericUpDown NUD_MAX_TIME;
        private System.Windows.Forms.NumericUpDown NUD_MIN_CSL_B;
        private System.Windows.Forms.NumericUpDown NUD_MAX_COMPASS;
        private System.Windows.Forms.NumericUpDown NUD_MIN_USL;
        private System.Windows.Forms.NumericUpDown NUD_MAX_PY;
        private System.Windows.Forms.NumericUpDown NUD_MAX_CSR_B;
        private System.Windows.Forms.NumericUpDown NUD_MAX_CSL_B;
        private System.Windows.Forms.NumericUpDown NUD_MAX_USL;
        private System.Windows.Forms.NumericUpDown NUD_MIN_PX;
        private System.Windows.Forms.NumericUpDown NUD_MAX_PX;
        private System.Windows.Forms.NumericUpDown NUD_MIN_CSR_G;
        private System.Windows.Forms.NumericUpDown NUD_MAX_CSR_G;
        private System.Windows.Forms.NumericUpDown NUD_MIN_CSL_G;
        private System.Windows.Forms.NumericUpDown NUD_MAX_CSL_G;
        private System.Windows.Forms.NumericUpDown NUD_MIN_CSR_R;
        private System.Windows.Forms.NumericUpDown NUD_MIN_USR;
        private System.Windows.Forms.NumericUpDown NUD_MIN_CSL_R;
        private System.Windows.Forms.NumericUpDown NUD_MAX_CSR_R;
        private System.Windows.Forms.NumericUpDown NUD_MAX_USR;
        private System.Windows.Forms.NumericUpDown NUD_MAX_CSL_R;
        private System.Windows.Forms.NumericUpDown NUD_MIN_USF;
        private System.Windows.Forms.NumericUpDown NUD_MAX_USF;
        private System.Windows.Forms.NumericUpDown NUD_MIN_TEAMSTATE;
        private System.Windows.Forms.NumericUpDown NUD_MAX_TEAMSTATE;
    }
}
