namespace RED_StateMachine
{
    partial class RED_StateMachineForm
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
			this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RED_StateMachineForm));
            this.image_TreeLevel = new System.Windows.Forms.ImageList(this.components);
            this.Tree_Menu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addLeafAtCurrentLevelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addLeafAtSubLevelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TreeStripMenuItem_Cut = new System.Windows.Forms.ToolStripMenuItem();
            this.TreeStripMenuItem_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.TreeStripMenuItem_Paste = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tb_Adv_State = new System.Windows.Forms.TextBox();
            this.tb_Adv_Action = new System.Windows.Forms.TextBox();
            this.cb_Duration = new System.Windows.Forms.ComboBox();
            this.bt_Uploader = new System.Windows.Forms.Button();
            this.bt_CSharp = new System.Windows.Forms.Button();
            this.bt_TeamName = new System.Windows.Forms.Button();
            this.bt_Add_GlobalVariables = new System.Windows.Forms.Button();
            this.bt_Load_Strategy = new System.Windows.Forms.Button();
            this.bt_Save_Strategy = new System.Windows.Forms.Button();
            this.bt_SaveRealAI = new System.Windows.Forms.Button();
            this.bt_NewProject = new System.Windows.Forms.Button();
            this.Variables_Menu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cb_ExitState = new System.Windows.Forms.ComboBox();
            this.bt_DefineState = new System.Windows.Forms.Button();
            this.NUD_MAX_USF = new System.Windows.Forms.NumericUpDown();
            this.cb_AddOr = new System.Windows.Forms.ComboBox();
            this.bt_AdvCon_Edit = new System.Windows.Forms.Button();
            this.tree_Strategy = new System.Windows.Forms.TreeView();
            this.cb_KeyAction = new System.Windows.Forms.ComboBox();
            this.bt_AdvAct_Edit = new System.Windows.Forms.Button();
            this.cB_WheelRight = new System.Windows.Forms.ComboBox();
            this.cB_WheelLeft = new System.Windows.Forms.ComboBox();
            this.imageList_Game = new System.Windows.Forms.ImageList(this.components);
            this.tB_RobotID = new System.Windows.Forms.TextBox();
            this.NUD_MIN_USF = new System.Windows.Forms.NumericUpDown();
            this.NUD_MAX_USR = new System.Windows.Forms.NumericUpDown();
            this.NUD_MIN_USR = new System.Windows.Forms.NumericUpDown();
            this.NUD_MAX_USL = new System.Windows.Forms.NumericUpDown();
            this.NUD_MIN_USL = new System.Windows.Forms.NumericUpDown();
            this.NUD_MAX_CSL_R = new System.Windows.Forms.NumericUpDown();
            this.NUD_MIN_CSL_R = new System.Windows.Forms.NumericUpDown();
            this.NUD_MAX_CSL_G = new System.Windows.Forms.NumericUpDown();
            this.NUD_MIN_CSL_G = new System.Windows.Forms.NumericUpDown();
            this.NUD_MAX_CSL_B = new System.Windows.Forms.NumericUpDown();
            this.NUD_MIN_CSL_B = new System.Windows.Forms.NumericUpDown();
            this.NUD_MAX_CSR_R = new System.Windows.Forms.NumericUpDown();
            this.NUD_MIN_CSR_R = new System.Windows.Forms.NumericUpDown();
            this.NUD_MAX_CSR_G = new System.Windows.Forms.NumericUpDown();
            this.NUD_MIN_CSR_G = new System.Windows.Forms.NumericUpDown();
            this.NUD_MAX_CSR_B = new System.Windows.Forms.NumericUpDown();
            this.NUD_MIN_CSR_B = new System.Windows.Forms.NumericUpDown();
            this.NUD_MAX_PX = new System.Windows.Forms.NumericUpDown();
            this.NUD_MIN_PX = new System.Windows.Forms.NumericUpDown();
            this.NUD_MAX_PY = new System.Windows.Forms.NumericUpDown();
            this.NUD_MIN_PY = new System.Windows.Forms.NumericUpDown();
            this.NUD_MAX_COMPASS = new System.Windows.Forms.NumericUpDown();
            this.NUD_MIN_COMPASS = new System.Windows.Forms.NumericUpDown();
            this.NUD_MAX_TIME = new System.Windows.Forms.NumericUpDown();
            this.NUD_MIN_TIME = new System.Windows.Forms.NumericUpDown();
            this.NUD_MAX_TEAMSTATE = new System.Windows.Forms.NumericUpDown();
            this.NUD_MIN_TEAMSTATE = new System.Windows.Forms.NumericUpDown();
            this.cB_LED1 = new System.Windows.Forms.ComboBox();
            this.lb_World1 = new System.Windows.Forms.Label();
            this.lb_World2 = new System.Windows.Forms.Label();
            this.rB_ST_Super = new System.Windows.Forms.RadioButton();
            this.rB_ST_NonInterupt = new System.Windows.Forms.RadioButton();
            this.rB_ST_Default = new System.Windows.Forms.RadioButton();
            this.bt_Help = new System.Windows.Forms.Button();
            this.lb_ST_Default = new System.Windows.Forms.Label();
            this.lb_ST_Super = new System.Windows.Forms.Label();
            this.lb_ST_NonInterupt = new System.Windows.Forms.Label();
            this.tB_MyState = new System.Windows.Forms.TextBox();
            this.Tree_Menu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAX_USF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MIN_USF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAX_USR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MIN_USR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAX_USL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MIN_USL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAX_CSL_R)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MIN_CSL_R)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAX_CSL_G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MIN_CSL_G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAX_CSL_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MIN_CSL_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAX_CSR_R)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MIN_CSR_R)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAX_CSR_G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MIN_CSR_G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAX_CSR_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MIN_CSR_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAX_PX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MIN_PX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAX_PY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MIN_PY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAX_COMPASS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MIN_COMPASS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAX_TIME)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MIN_TIME)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAX_TEAMSTATE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MIN_TEAMSTATE)).BeginInit();
            this.SuspendLayout();
            // 
            // image_TreeLevel
            // 
            this.image_TreeLevel.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("image_TreeLevel.ImageStream")));
            this.image_TreeLevel.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // Tree_Menu
            // 
            this.Tree_Menu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.Tree_Menu.Font = new System.Drawing.Font("Segoe UI Semibold", 11.2F);
            this.Tree_Menu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.Tree_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addLeafAtCurrentLevelToolStripMenuItem,
            this.addLeafAtSubLevelToolStripMenuItem,
            this.TreeStripMenuItem_Cut,
            this.TreeStripMenuItem_Copy,
            this.TreeStripMenuItem_Paste,
            this.deleteToolStripMenuItem,
            this.moveUpToolStripMenuItem,
            this.moveDownToolStripMenuItem,
            this.changeNameToolStripMenuItem});
            this.Tree_Menu.Name = "Tree_Menu";
            this.Tree_Menu.ShowImageMargin = false;
            this.Tree_Menu.Size = new System.Drawing.Size(222, 220);
            // 
            // addLeafAtCurrentLevelToolStripMenuItem
            // 
            this.addLeafAtCurrentLevelToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.addLeafAtCurrentLevelToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.addLeafAtCurrentLevelToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.addLeafAtCurrentLevelToolStripMenuItem.Name = "addLeafAtCurrentLevelToolStripMenuItem";
            this.addLeafAtCurrentLevelToolStripMenuItem.Size = new System.Drawing.Size(221, 24);
            this.addLeafAtCurrentLevelToolStripMenuItem.Text = "Add New Statement ";
            this.addLeafAtCurrentLevelToolStripMenuItem.Click += new System.EventHandler(this.addLeafAtCurrentLevelToolStripMenuItem_Click);
            this.addLeafAtCurrentLevelToolStripMenuItem.MouseEnter += new System.EventHandler(this.addLeafAtCurrentLevelToolStripMenuItem_MouseEnter);
            this.addLeafAtCurrentLevelToolStripMenuItem.MouseLeave += new System.EventHandler(this.addLeafAtCurrentLevelToolStripMenuItem_MouseLeave);
            // 
            // addLeafAtSubLevelToolStripMenuItem
            // 
            this.addLeafAtSubLevelToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.addLeafAtSubLevelToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.addLeafAtSubLevelToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.addLeafAtSubLevelToolStripMenuItem.Name = "addLeafAtSubLevelToolStripMenuItem";
            this.addLeafAtSubLevelToolStripMenuItem.Size = new System.Drawing.Size(221, 24);
            this.addLeafAtSubLevelToolStripMenuItem.Text = "Add New Sub-Statement";
            this.addLeafAtSubLevelToolStripMenuItem.Click += new System.EventHandler(this.addLeafAtSubLevelToolStripMenuItem_Click);
            this.addLeafAtSubLevelToolStripMenuItem.MouseEnter += new System.EventHandler(this.addLeafAtCurrentLevelToolStripMenuItem_MouseEnter);
            this.addLeafAtSubLevelToolStripMenuItem.MouseLeave += new System.EventHandler(this.addLeafAtCurrentLevelToolStripMenuItem_MouseLeave);
            // 
            // TreeStripMenuItem_Cut
            // 
            this.TreeStripMenuItem_Cut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TreeStripMenuItem_Cut.ForeColor = System.Drawing.Color.White;
            this.TreeStripMenuItem_Cut.Name = "TreeStripMenuItem_Cut";
            this.TreeStripMenuItem_Cut.Size = new System.Drawing.Size(221, 24);
            this.TreeStripMenuItem_Cut.Text = "Cut";
            this.TreeStripMenuItem_Cut.Click += new System.EventHandler(this.TreeStripMenuItem_Cut_Click);
            this.TreeStripMenuItem_Cut.MouseEnter += new System.EventHandler(this.addLeafAtCurrentLevelToolStripMenuItem_MouseEnter);
            this.TreeStripMenuItem_Cut.MouseLeave += new System.EventHandler(this.addLeafAtCurrentLevelToolStripMenuItem_MouseLeave);
            // 
            // TreeStripMenuItem_Copy
            // 
            this.TreeStripMenuItem_Copy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TreeStripMenuItem_Copy.ForeColor = System.Drawing.Color.White;
            this.TreeStripMenuItem_Copy.Name = "TreeStripMenuItem_Copy";
            this.TreeStripMenuItem_Copy.Size = new System.Drawing.Size(221, 24);
            this.TreeStripMenuItem_Copy.Text = "Copy";
            this.TreeStripMenuItem_Copy.Click += new System.EventHandler(this.TreeStripMenuItem_Copy_Click);
            this.TreeStripMenuItem_Copy.MouseEnter += new System.EventHandler(this.addLeafAtCurrentLevelToolStripMenuItem_MouseEnter);
            this.TreeStripMenuItem_Copy.MouseLeave += new System.EventHandler(this.addLeafAtCurrentLevelToolStripMenuItem_MouseLeave);
            // 
            // TreeStripMenuItem_Paste
            // 
            this.TreeStripMenuItem_Paste.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.TreeStripMenuItem_Paste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TreeStripMenuItem_Paste.ForeColor = System.Drawing.Color.White;
            this.TreeStripMenuItem_Paste.Name = "TreeStripMenuItem_Paste";
            this.TreeStripMenuItem_Paste.Size = new System.Drawing.Size(221, 24);
            this.TreeStripMenuItem_Paste.Text = "Paste";
            this.TreeStripMenuItem_Paste.Click += new System.EventHandler(this.TreeStripMenuItem_Paste_Click);
            this.TreeStripMenuItem_Paste.MouseEnter += new System.EventHandler(this.addLeafAtCurrentLevelToolStripMenuItem_MouseEnter);
            this.TreeStripMenuItem_Paste.MouseLeave += new System.EventHandler(this.addLeafAtCurrentLevelToolStripMenuItem_MouseLeave);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.deleteToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.deleteToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(221, 24);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            this.deleteToolStripMenuItem.MouseEnter += new System.EventHandler(this.addLeafAtCurrentLevelToolStripMenuItem_MouseEnter);
            this.deleteToolStripMenuItem.MouseLeave += new System.EventHandler(this.addLeafAtCurrentLevelToolStripMenuItem_MouseLeave);
            // 
            // moveUpToolStripMenuItem
            // 
            this.moveUpToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.moveUpToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.moveUpToolStripMenuItem.Name = "moveUpToolStripMenuItem";
            this.moveUpToolStripMenuItem.Size = new System.Drawing.Size(221, 24);
            this.moveUpToolStripMenuItem.Text = "Move Up";
            this.moveUpToolStripMenuItem.Click += new System.EventHandler(this.moveUpToolStripMenuItem_Click);
            this.moveUpToolStripMenuItem.MouseEnter += new System.EventHandler(this.addLeafAtCurrentLevelToolStripMenuItem_MouseEnter);
            this.moveUpToolStripMenuItem.MouseLeave += new System.EventHandler(this.addLeafAtCurrentLevelToolStripMenuItem_MouseLeave);
            // 
            // moveDownToolStripMenuItem
            // 
            this.moveDownToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.moveDownToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.moveDownToolStripMenuItem.Name = "moveDownToolStripMenuItem";
            this.moveDownToolStripMenuItem.Size = new System.Drawing.Size(221, 24);
            this.moveDownToolStripMenuItem.Text = "Move Down";
            this.moveDownToolStripMenuItem.Click += new System.EventHandler(this.moveDownToolStripMenuItem_Click);
            this.moveDownToolStripMenuItem.MouseEnter += new System.EventHandler(this.addLeafAtCurrentLevelToolStripMenuItem_MouseEnter);
            this.moveDownToolStripMenuItem.MouseLeave += new System.EventHandler(this.addLeafAtCurrentLevelToolStripMenuItem_MouseLeave);
            // 
            // changeNameToolStripMenuItem
            // 
            this.changeNameToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.changeNameToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.changeNameToolStripMenuItem.Name = "changeNameToolStripMenuItem";
            this.changeNameToolStripMenuItem.Size = new System.Drawing.Size(221, 24);
            this.changeNameToolStripMenuItem.Text = "Change Name";
            this.changeNameToolStripMenuItem.Click += new System.EventHandler(this.changeNameToolStripMenuItem_Click);
            this.changeNameToolStripMenuItem.MouseEnter += new System.EventHandler(this.addLeafAtCurrentLevelToolStripMenuItem_MouseEnter);
            this.changeNameToolStripMenuItem.MouseLeave += new System.EventHandler(this.addLeafAtCurrentLevelToolStripMenuItem_MouseLeave);
            // 
            // tb_Adv_State
            // 
            this.tb_Adv_State.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tb_Adv_State.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_Adv_State.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_Adv_State.ForeColor = System.Drawing.Color.White;
            this.tb_Adv_State.Location = new System.Drawing.Point(337, 564);
            this.tb_Adv_State.Margin = new System.Windows.Forms.Padding(4);
            this.tb_Adv_State.Name = "tb_Adv_State";
            this.tb_Adv_State.ReadOnly = true;
            this.tb_Adv_State.Size = new System.Drawing.Size(204, 20);
            this.tb_Adv_State.TabIndex = 18;
            this.toolTip1.SetToolTip(this.tb_Adv_State, "The condition entered must result in a Boolean(true or false) value.");
            // 
            // tb_Adv_Action
            // 
            this.tb_Adv_Action.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tb_Adv_Action.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_Adv_Action.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_Adv_Action.ForeColor = System.Drawing.Color.White;
            this.tb_Adv_Action.Location = new System.Drawing.Point(628, 564);
            this.tb_Adv_Action.Margin = new System.Windows.Forms.Padding(4);
            this.tb_Adv_Action.Name = "tb_Adv_Action";
            this.tb_Adv_Action.ReadOnly = true;
            this.tb_Adv_Action.Size = new System.Drawing.Size(134, 20);
            this.tb_Adv_Action.TabIndex = 18;
            this.toolTip1.SetToolTip(this.tb_Adv_Action, "Supports multi-statements. \r\nEach statement  must comply with CSharp syntax.");
            // 
            // cb_Duration
            // 
            this.cb_Duration.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cb_Duration.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_Duration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Duration.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cb_Duration.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_Duration.ForeColor = System.Drawing.Color.White;
            this.cb_Duration.FormattingEnabled = true;
            this.cb_Duration.Location = new System.Drawing.Point(709, 353);
            this.cb_Duration.Margin = new System.Windows.Forms.Padding(4);
            this.cb_Duration.Name = "cb_Duration";
            this.cb_Duration.Size = new System.Drawing.Size(86, 21);
            this.cb_Duration.TabIndex = 22;
            this.toolTip1.SetToolTip(this.cb_Duration, "The duration of current action.");
            this.cb_Duration.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ComboBoxDrawItem);
            // 
            // bt_Uploader
            // 
            this.bt_Uploader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bt_Uploader.BackgroundImage = global::RED_StateMachine.Properties.Resources.AI_upload_normal;
            this.bt_Uploader.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_Uploader.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bt_Uploader.Location = new System.Drawing.Point(103, 66);
            this.bt_Uploader.Margin = new System.Windows.Forms.Padding(4);
            this.bt_Uploader.Name = "bt_Uploader";
            this.bt_Uploader.Size = new System.Drawing.Size(35, 35);
            this.bt_Uploader.TabIndex = 54;
            this.toolTip1.SetToolTip(this.bt_Uploader, "Upload to robot");
            this.bt_Uploader.UseVisualStyleBackColor = false;
            this.bt_Uploader.Click += new System.EventHandler(this.bt_Uploader_Click);
            // 
            // bt_CSharp
            // 
            this.bt_CSharp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bt_CSharp.BackgroundImage = global::RED_StateMachine.Properties.Resources.AI_CCode_normal;
            this.bt_CSharp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_CSharp.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bt_CSharp.Location = new System.Drawing.Point(184, 66);
            this.bt_CSharp.Margin = new System.Windows.Forms.Padding(4);
            this.bt_CSharp.Name = "bt_CSharp";
            this.bt_CSharp.Size = new System.Drawing.Size(35, 35);
            this.bt_CSharp.TabIndex = 53;
            this.toolTip1.SetToolTip(this.bt_CSharp, "Source Code");
            this.bt_CSharp.UseVisualStyleBackColor = false;
            this.bt_CSharp.Click += new System.EventHandler(this.bt_CSharp_Click);
            // 
            // bt_TeamName
            // 
            this.bt_TeamName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bt_TeamName.BackgroundImage = global::RED_StateMachine.Properties.Resources.AI_TeamName_normal;
            this.bt_TeamName.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_TeamName.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bt_TeamName.Location = new System.Drawing.Point(144, 66);
            this.bt_TeamName.Margin = new System.Windows.Forms.Padding(4);
            this.bt_TeamName.Name = "bt_TeamName";
            this.bt_TeamName.Size = new System.Drawing.Size(35, 35);
            this.bt_TeamName.TabIndex = 41;
            this.toolTip1.SetToolTip(this.bt_TeamName, "Team name");
            this.bt_TeamName.UseVisualStyleBackColor = false;
            this.bt_TeamName.Click += new System.EventHandler(this.bt_TeamName_Click);
            // 
            // bt_Add_GlobalVariables
            // 
            this.bt_Add_GlobalVariables.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bt_Add_GlobalVariables.BackgroundImage = global::RED_StateMachine.Properties.Resources.AI_variable_normal;
            this.bt_Add_GlobalVariables.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_Add_GlobalVariables.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bt_Add_GlobalVariables.Location = new System.Drawing.Point(22, 66);
            this.bt_Add_GlobalVariables.Margin = new System.Windows.Forms.Padding(4);
            this.bt_Add_GlobalVariables.Name = "bt_Add_GlobalVariables";
            this.bt_Add_GlobalVariables.Size = new System.Drawing.Size(35, 35);
            this.bt_Add_GlobalVariables.TabIndex = 42;
            this.toolTip1.SetToolTip(this.bt_Add_GlobalVariables, "New variable");
            this.bt_Add_GlobalVariables.UseVisualStyleBackColor = false;
            this.bt_Add_GlobalVariables.Click += new System.EventHandler(this.bt_Add_GlobalVariables_Click);
            // 
            // bt_Load_Strategy
            // 
            this.bt_Load_Strategy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bt_Load_Strategy.BackgroundImage = global::RED_StateMachine.Properties.Resources.AI_openProject_normal;
            this.bt_Load_Strategy.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_Load_Strategy.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bt_Load_Strategy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_Load_Strategy.ForeColor = System.Drawing.Color.Black;
            this.bt_Load_Strategy.Location = new System.Drawing.Point(63, 23);
            this.bt_Load_Strategy.Margin = new System.Windows.Forms.Padding(4);
            this.bt_Load_Strategy.Name = "bt_Load_Strategy";
            this.bt_Load_Strategy.Size = new System.Drawing.Size(35, 35);
            this.bt_Load_Strategy.TabIndex = 37;
            this.toolTip1.SetToolTip(this.bt_Load_Strategy, "Load project");
            this.bt_Load_Strategy.UseVisualStyleBackColor = false;
            this.bt_Load_Strategy.Click += new System.EventHandler(this.bt_Load_Strategy_Click);
            // 
            // bt_Save_Strategy
            // 
            this.bt_Save_Strategy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bt_Save_Strategy.BackgroundImage = global::RED_StateMachine.Properties.Resources.AI_saveProject_normal;
            this.bt_Save_Strategy.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_Save_Strategy.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bt_Save_Strategy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_Save_Strategy.ForeColor = System.Drawing.Color.Black;
            this.bt_Save_Strategy.Location = new System.Drawing.Point(103, 23);
            this.bt_Save_Strategy.Margin = new System.Windows.Forms.Padding(4);
            this.bt_Save_Strategy.Name = "bt_Save_Strategy";
            this.bt_Save_Strategy.Size = new System.Drawing.Size(35, 35);
            this.bt_Save_Strategy.TabIndex = 36;
            this.toolTip1.SetToolTip(this.bt_Save_Strategy, "Save  project");
            this.bt_Save_Strategy.UseVisualStyleBackColor = false;
            this.bt_Save_Strategy.Click += new System.EventHandler(this.bt_Save_Strategy_Click);
            // 
            // bt_SaveRealAI
            // 
            this.bt_SaveRealAI.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bt_SaveRealAI.BackgroundImage = global::RED_StateMachine.Properties.Resources.AI_Built_normal;
            this.bt_SaveRealAI.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_SaveRealAI.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bt_SaveRealAI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_SaveRealAI.Location = new System.Drawing.Point(62, 66);
            this.bt_SaveRealAI.Margin = new System.Windows.Forms.Padding(4);
            this.bt_SaveRealAI.Name = "bt_SaveRealAI";
            this.bt_SaveRealAI.Size = new System.Drawing.Size(35, 35);
            this.bt_SaveRealAI.TabIndex = 38;
            this.toolTip1.SetToolTip(this.bt_SaveRealAI, "Build project");
            this.bt_SaveRealAI.UseVisualStyleBackColor = false;
            this.bt_SaveRealAI.Click += new System.EventHandler(this.bt_SaveRealAI_Click);
            // 
            // bt_NewProject
            // 
            this.bt_NewProject.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bt_NewProject.BackgroundImage = global::RED_StateMachine.Properties.Resources.AI_NewProject_normal;
            this.bt_NewProject.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_NewProject.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bt_NewProject.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_NewProject.Location = new System.Drawing.Point(21, 23);
            this.bt_NewProject.Margin = new System.Windows.Forms.Padding(4);
            this.bt_NewProject.Name = "bt_NewProject";
            this.bt_NewProject.Size = new System.Drawing.Size(35, 35);
            this.bt_NewProject.TabIndex = 40;
            this.toolTip1.SetToolTip(this.bt_NewProject, "New project");
            this.bt_NewProject.UseVisualStyleBackColor = false;
            this.bt_NewProject.Click += new System.EventHandler(this.bt_NewProject_Click);
            // 
            // Variables_Menu
            // 
            this.Variables_Menu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.Variables_Menu.Name = "Variables_Menu";
            this.Variables_Menu.Size = new System.Drawing.Size(61, 4);
            // 
            // cb_ExitState
            // 
            this.cb_ExitState.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cb_ExitState.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_ExitState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_ExitState.Enabled = false;
            this.cb_ExitState.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cb_ExitState.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_ExitState.ForeColor = System.Drawing.Color.White;
            this.cb_ExitState.FormattingEnabled = true;
            this.cb_ExitState.Location = new System.Drawing.Point(633, 148);
            this.cb_ExitState.Margin = new System.Windows.Forms.Padding(4);
            this.cb_ExitState.Name = "cb_ExitState";
            this.cb_ExitState.Size = new System.Drawing.Size(164, 21);
            this.cb_ExitState.TabIndex = 22;
            this.cb_ExitState.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ComboBoxDrawItem);
            // 
            // bt_DefineState
            // 
            this.bt_DefineState.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.bt_DefineState.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bt_DefineState.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_DefineState.ForeColor = System.Drawing.Color.White;
            this.bt_DefineState.Location = new System.Drawing.Point(633, 178);
            this.bt_DefineState.Margin = new System.Windows.Forms.Padding(4);
            this.bt_DefineState.Name = "bt_DefineState";
            this.bt_DefineState.Size = new System.Drawing.Size(164, 39);
            this.bt_DefineState.TabIndex = 27;
            this.bt_DefineState.Text = "State Manager";
            this.bt_DefineState.UseVisualStyleBackColor = false;
            this.bt_DefineState.Click += new System.EventHandler(this.bt_DefineState_Click);
            // 
            // NUD_MAX_USF
            // 
            this.NUD_MAX_USF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NUD_MAX_USF.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUD_MAX_USF.ForeColor = System.Drawing.Color.White;
            this.NUD_MAX_USF.Location = new System.Drawing.Point(441, 117);
            this.NUD_MAX_USF.Margin = new System.Windows.Forms.Padding(4);
            this.NUD_MAX_USF.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_MAX_USF.Name = "NUD_MAX_USF";
            this.NUD_MAX_USF.Size = new System.Drawing.Size(55, 21);
            this.NUD_MAX_USF.TabIndex = 55;
            this.NUD_MAX_USF.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // cb_AddOr
            // 
            this.cb_AddOr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cb_AddOr.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_AddOr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_AddOr.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cb_AddOr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_AddOr.FormattingEnabled = true;
            this.cb_AddOr.Items.AddRange(new object[] {
            " ||",
            "&&"});
            this.cb_AddOr.Location = new System.Drawing.Point(275, 563);
            this.cb_AddOr.Margin = new System.Windows.Forms.Padding(4);
            this.cb_AddOr.Name = "cb_AddOr";
            this.cb_AddOr.Size = new System.Drawing.Size(57, 21);
            this.cb_AddOr.TabIndex = 22;
            this.cb_AddOr.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ComboBoxDrawItem);
            // 
            // bt_AdvCon_Edit
            // 
            this.bt_AdvCon_Edit.BackgroundImage = global::RED_StateMachine.Properties.Resources.edit1;
            this.bt_AdvCon_Edit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_AdvCon_Edit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bt_AdvCon_Edit.Location = new System.Drawing.Point(544, 556);
            this.bt_AdvCon_Edit.Margin = new System.Windows.Forms.Padding(4);
            this.bt_AdvCon_Edit.Name = "bt_AdvCon_Edit";
            this.bt_AdvCon_Edit.Size = new System.Drawing.Size(32, 32);
            this.bt_AdvCon_Edit.TabIndex = 52;
            this.bt_AdvCon_Edit.UseVisualStyleBackColor = true;
            this.bt_AdvCon_Edit.Click += new System.EventHandler(this.bt_AdvCon_Edit_Click);
            // 
            // tree_Strategy
            // 
            this.tree_Strategy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.tree_Strategy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tree_Strategy.ContextMenuStrip = this.Tree_Menu;
            this.tree_Strategy.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tree_Strategy.ForeColor = System.Drawing.Color.White;
            this.tree_Strategy.HideSelection = false;
            this.tree_Strategy.ImageIndex = 0;
            this.tree_Strategy.ImageList = this.image_TreeLevel;
            this.tree_Strategy.Location = new System.Drawing.Point(24, 163);
            this.tree_Strategy.Margin = new System.Windows.Forms.Padding(4);
            this.tree_Strategy.Name = "tree_Strategy";
            this.tree_Strategy.SelectedImageIndex = 0;
            this.tree_Strategy.Size = new System.Drawing.Size(199, 429);
            this.tree_Strategy.TabIndex = 22;
            this.tree_Strategy.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.tree_Strategy_BeforeSelect);
            this.tree_Strategy.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tree_Strategy_AfterSelect);
            // 
            // cb_KeyAction
            // 
            this.cb_KeyAction.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cb_KeyAction.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_KeyAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_KeyAction.Enabled = false;
            this.cb_KeyAction.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cb_KeyAction.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_KeyAction.ForeColor = System.Drawing.Color.White;
            this.cb_KeyAction.FormattingEnabled = true;
            this.cb_KeyAction.Items.AddRange(new object[] {
            "-5",
            "-4",
            "-3",
            "-2",
            "-1",
            "+0",
            "+1",
            "+2",
            "+3",
            "+4",
            "+5"});
            this.cb_KeyAction.Location = new System.Drawing.Point(709, 385);
            this.cb_KeyAction.Margin = new System.Windows.Forms.Padding(4);
            this.cb_KeyAction.Name = "cb_KeyAction";
            this.cb_KeyAction.Size = new System.Drawing.Size(86, 21);
            this.cb_KeyAction.TabIndex = 54;
            this.cb_KeyAction.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ComboBoxDrawItem);
            // 
            // bt_AdvAct_Edit
            // 
            this.bt_AdvAct_Edit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bt_AdvAct_Edit.BackgroundImage = global::RED_StateMachine.Properties.Resources.edit1;
            this.bt_AdvAct_Edit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_AdvAct_Edit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bt_AdvAct_Edit.Location = new System.Drawing.Point(767, 559);
            this.bt_AdvAct_Edit.Margin = new System.Windows.Forms.Padding(4);
            this.bt_AdvAct_Edit.Name = "bt_AdvAct_Edit";
            this.bt_AdvAct_Edit.Size = new System.Drawing.Size(32, 32);
            this.bt_AdvAct_Edit.TabIndex = 53;
            this.bt_AdvAct_Edit.UseVisualStyleBackColor = false;
            this.bt_AdvAct_Edit.Click += new System.EventHandler(this.bt_AdvAct_Edit_Click);
            // 
            // cB_WheelRight
            // 
            this.cB_WheelRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cB_WheelRight.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cB_WheelRight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cB_WheelRight.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cB_WheelRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cB_WheelRight.ForeColor = System.Drawing.Color.White;
            this.cB_WheelRight.FormattingEnabled = true;
            this.cB_WheelRight.Location = new System.Drawing.Point(709, 449);
            this.cB_WheelRight.Margin = new System.Windows.Forms.Padding(4);
            this.cB_WheelRight.Name = "cB_WheelRight";
            this.cB_WheelRight.Size = new System.Drawing.Size(86, 21);
            this.cB_WheelRight.TabIndex = 40;
            this.cB_WheelRight.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ComboBoxDrawItem);
            // 
            // cB_WheelLeft
            // 
            this.cB_WheelLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cB_WheelLeft.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cB_WheelLeft.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cB_WheelLeft.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cB_WheelLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cB_WheelLeft.ForeColor = System.Drawing.Color.White;
            this.cB_WheelLeft.FormattingEnabled = true;
            this.cB_WheelLeft.Location = new System.Drawing.Point(709, 417);
            this.cB_WheelLeft.Margin = new System.Windows.Forms.Padding(4);
            this.cB_WheelLeft.Name = "cB_WheelLeft";
            this.cB_WheelLeft.Size = new System.Drawing.Size(86, 21);
            this.cB_WheelLeft.TabIndex = 22;
            this.cB_WheelLeft.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ComboBoxDrawItem);
            // 
            // imageList_Game
            // 
            this.imageList_Game.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_Game.ImageStream")));
            this.imageList_Game.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tB_RobotID
            // 
            this.tB_RobotID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tB_RobotID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tB_RobotID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tB_RobotID.ForeColor = System.Drawing.Color.White;
            this.tB_RobotID.Location = new System.Drawing.Point(177, 127);
            this.tB_RobotID.Margin = new System.Windows.Forms.Padding(4);
            this.tB_RobotID.Name = "tB_RobotID";
            this.tB_RobotID.Size = new System.Drawing.Size(39, 22);
            this.tB_RobotID.TabIndex = 51;
            this.tB_RobotID.Text = "02";
            // 
            // NUD_MIN_USF
            // 
            this.NUD_MIN_USF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NUD_MIN_USF.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUD_MIN_USF.ForeColor = System.Drawing.Color.White;
            this.NUD_MIN_USF.Location = new System.Drawing.Point(381, 117);
            this.NUD_MIN_USF.Margin = new System.Windows.Forms.Padding(4);
            this.NUD_MIN_USF.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_MIN_USF.Name = "NUD_MIN_USF";
            this.NUD_MIN_USF.Size = new System.Drawing.Size(55, 21);
            this.NUD_MIN_USF.TabIndex = 55;
            this.NUD_MIN_USF.Value = new decimal(new int[] {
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
            this.NUD_MAX_USR.Location = new System.Drawing.Point(440, 166);
            this.NUD_MAX_USR.Margin = new System.Windows.Forms.Padding(4);
            this.NUD_MAX_USR.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_MAX_USR.Name = "NUD_MAX_USR";
            this.NUD_MAX_USR.Size = new System.Drawing.Size(55, 21);
            this.NUD_MAX_USR.TabIndex = 55;
            this.NUD_MAX_USR.Value = new decimal(new int[] {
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
            this.NUD_MIN_USR.Location = new System.Drawing.Point(381, 165);
            this.NUD_MIN_USR.Margin = new System.Windows.Forms.Padding(4);
            this.NUD_MIN_USR.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_MIN_USR.Name = "NUD_MIN_USR";
            this.NUD_MIN_USR.Size = new System.Drawing.Size(55, 21);
            this.NUD_MIN_USR.TabIndex = 55;
            this.NUD_MIN_USR.Value = new decimal(new int[] {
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
            this.NUD_MAX_USL.Location = new System.Drawing.Point(440, 142);
            this.NUD_MAX_USL.Margin = new System.Windows.Forms.Padding(4);
            this.NUD_MAX_USL.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_MAX_USL.Name = "NUD_MAX_USL";
            this.NUD_MAX_USL.Size = new System.Drawing.Size(55, 21);
            this.NUD_MAX_USL.TabIndex = 55;
            this.NUD_MAX_USL.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // NUD_MIN_USL
            // 
            this.NUD_MIN_USL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NUD_MIN_USL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUD_MIN_USL.ForeColor = System.Drawing.Color.White;
            this.NUD_MIN_USL.Location = new System.Drawing.Point(381, 141);
            this.NUD_MIN_USL.Margin = new System.Windows.Forms.Padding(4);
            this.NUD_MIN_USL.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_MIN_USL.Name = "NUD_MIN_USL";
            this.NUD_MIN_USL.Size = new System.Drawing.Size(55, 21);
            this.NUD_MIN_USL.TabIndex = 55;
            this.NUD_MIN_USL.Value = new decimal(new int[] {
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
            this.NUD_MAX_CSL_R.Location = new System.Drawing.Point(441, 221);
            this.NUD_MAX_CSL_R.Margin = new System.Windows.Forms.Padding(4);
            this.NUD_MAX_CSL_R.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_MAX_CSL_R.Name = "NUD_MAX_CSL_R";
            this.NUD_MAX_CSL_R.Size = new System.Drawing.Size(55, 21);
            this.NUD_MAX_CSL_R.TabIndex = 55;
            this.NUD_MAX_CSL_R.Value = new decimal(new int[] {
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
            this.NUD_MIN_CSL_R.Location = new System.Drawing.Point(381, 221);
            this.NUD_MIN_CSL_R.Margin = new System.Windows.Forms.Padding(4);
            this.NUD_MIN_CSL_R.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_MIN_CSL_R.Name = "NUD_MIN_CSL_R";
            this.NUD_MIN_CSL_R.Size = new System.Drawing.Size(55, 21);
            this.NUD_MIN_CSL_R.TabIndex = 55;
            this.NUD_MIN_CSL_R.Value = new decimal(new int[] {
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
            this.NUD_MAX_CSL_G.Location = new System.Drawing.Point(441, 246);
            this.NUD_MAX_CSL_G.Margin = new System.Windows.Forms.Padding(4);
            this.NUD_MAX_CSL_G.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_MAX_CSL_G.Name = "NUD_MAX_CSL_G";
            this.NUD_MAX_CSL_G.Size = new System.Drawing.Size(55, 21);
            this.NUD_MAX_CSL_G.TabIndex = 55;
            this.NUD_MAX_CSL_G.Value = new decimal(new int[] {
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
            this.NUD_MIN_CSL_G.Location = new System.Drawing.Point(381, 246);
            this.NUD_MIN_CSL_G.Margin = new System.Windows.Forms.Padding(4);
            this.NUD_MIN_CSL_G.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_MIN_CSL_G.Name = "NUD_MIN_CSL_G";
            this.NUD_MIN_CSL_G.Size = new System.Drawing.Size(55, 21);
            this.NUD_MIN_CSL_G.TabIndex = 55;
            this.NUD_MIN_CSL_G.Value = new decimal(new int[] {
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
            this.NUD_MAX_CSL_B.Location = new System.Drawing.Point(441, 272);
            this.NUD_MAX_CSL_B.Margin = new System.Windows.Forms.Padding(4);
            this.NUD_MAX_CSL_B.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_MAX_CSL_B.Name = "NUD_MAX_CSL_B";
            this.NUD_MAX_CSL_B.Size = new System.Drawing.Size(55, 21);
            this.NUD_MAX_CSL_B.TabIndex = 55;
            this.NUD_MAX_CSL_B.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // NUD_MIN_CSL_B
            // 
            this.NUD_MIN_CSL_B.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NUD_MIN_CSL_B.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUD_MIN_CSL_B.ForeColor = System.Drawing.Color.White;
            this.NUD_MIN_CSL_B.Location = new System.Drawing.Point(381, 272);
            this.NUD_MIN_CSL_B.Margin = new System.Windows.Forms.Padding(4);
            this.NUD_MIN_CSL_B.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_MIN_CSL_B.Name = "NUD_MIN_CSL_B";
            this.NUD_MIN_CSL_B.Size = new System.Drawing.Size(55, 21);
            this.NUD_MIN_CSL_B.TabIndex = 55;
            this.NUD_MIN_CSL_B.Value = new decimal(new int[] {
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
            this.NUD_MAX_CSR_R.Location = new System.Drawing.Point(441, 303);
            this.NUD_MAX_CSR_R.Margin = new System.Windows.Forms.Padding(4);
            this.NUD_MAX_CSR_R.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_MAX_CSR_R.Name = "NUD_MAX_CSR_R";
            this.NUD_MAX_CSR_R.Size = new System.Drawing.Size(55, 21);
            this.NUD_MAX_CSR_R.TabIndex = 55;
            this.NUD_MAX_CSR_R.Value = new decimal(new int[] {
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
            this.NUD_MIN_CSR_R.Location = new System.Drawing.Point(381, 303);
            this.NUD_MIN_CSR_R.Margin = new System.Windows.Forms.Padding(4);
            this.NUD_MIN_CSR_R.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_MIN_CSR_R.Name = "NUD_MIN_CSR_R";
            this.NUD_MIN_CSR_R.Size = new System.Drawing.Size(55, 21);
            this.NUD_MIN_CSR_R.TabIndex = 55;
            this.NUD_MIN_CSR_R.Value = new decimal(new int[] {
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
            this.NUD_MAX_CSR_G.Location = new System.Drawing.Point(441, 329);
            this.NUD_MAX_CSR_G.Margin = new System.Windows.Forms.Padding(4);
            this.NUD_MAX_CSR_G.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_MAX_CSR_G.Name = "NUD_MAX_CSR_G";
            this.NUD_MAX_CSR_G.Size = new System.Drawing.Size(55, 21);
            this.NUD_MAX_CSR_G.TabIndex = 55;
            this.NUD_MAX_CSR_G.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // NUD_MIN_CSR_G
            // 
            this.NUD_MIN_CSR_G.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NUD_MIN_CSR_G.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUD_MIN_CSR_G.ForeColor = System.Drawing.Color.White;
            this.NUD_MIN_CSR_G.Location = new System.Drawing.Point(381, 329);
            this.NUD_MIN_CSR_G.Margin = new System.Windows.Forms.Padding(4);
            this.NUD_MIN_CSR_G.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_MIN_CSR_G.Name = "NUD_MIN_CSR_G";
            this.NUD_MIN_CSR_G.Size = new System.Drawing.Size(55, 21);
            this.NUD_MIN_CSR_G.TabIndex = 55;
            this.NUD_MIN_CSR_G.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // NUD_MAX_CSR_B
            // 
            this.NUD_MAX_CSR_B.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NUD_MAX_CSR_B.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUD_MAX_CSR_B.ForeColor = System.Drawing.Color.White;
            this.NUD_MAX_CSR_B.Location = new System.Drawing.Point(441, 355);
            this.NUD_MAX_CSR_B.Margin = new System.Windows.Forms.Padding(4);
            this.NUD_MAX_CSR_B.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_MAX_CSR_B.Name = "NUD_MAX_CSR_B";
            this.NUD_MAX_CSR_B.Size = new System.Drawing.Size(55, 21);
            this.NUD_MAX_CSR_B.TabIndex = 55;
            this.NUD_MAX_CSR_B.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // NUD_MIN_CSR_B
            // 
            this.NUD_MIN_CSR_B.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NUD_MIN_CSR_B.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUD_MIN_CSR_B.ForeColor = System.Drawing.Color.White;
            this.NUD_MIN_CSR_B.Location = new System.Drawing.Point(381, 355);
            this.NUD_MIN_CSR_B.Margin = new System.Windows.Forms.Padding(4);
            this.NUD_MIN_CSR_B.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_MIN_CSR_B.Name = "NUD_MIN_CSR_B";
            this.NUD_MIN_CSR_B.Size = new System.Drawing.Size(55, 21);
            this.NUD_MIN_CSR_B.TabIndex = 55;
            this.NUD_MIN_CSR_B.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // NUD_MAX_PX
            // 
            this.NUD_MAX_PX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NUD_MAX_PX.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUD_MAX_PX.ForeColor = System.Drawing.Color.White;
            this.NUD_MAX_PX.Location = new System.Drawing.Point(441, 404);
            this.NUD_MAX_PX.Margin = new System.Windows.Forms.Padding(4);
            this.NUD_MAX_PX.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.NUD_MAX_PX.Name = "NUD_MAX_PX";
            this.NUD_MAX_PX.Size = new System.Drawing.Size(55, 21);
            this.NUD_MAX_PX.TabIndex = 55;
            this.NUD_MAX_PX.Value = new decimal(new int[] {
            999,
            0,
            0,
            0});
            // 
            // NUD_MIN_PX
            // 
            this.NUD_MIN_PX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NUD_MIN_PX.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUD_MIN_PX.ForeColor = System.Drawing.Color.White;
            this.NUD_MIN_PX.Location = new System.Drawing.Point(381, 404);
            this.NUD_MIN_PX.Margin = new System.Windows.Forms.Padding(4);
            this.NUD_MIN_PX.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.NUD_MIN_PX.Name = "NUD_MIN_PX";
            this.NUD_MIN_PX.Size = new System.Drawing.Size(55, 21);
            this.NUD_MIN_PX.TabIndex = 55;
            this.NUD_MIN_PX.Value = new decimal(new int[] {
            999,
            0,
            0,
            0});
            // 
            // NUD_MAX_PY
            // 
            this.NUD_MAX_PY.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NUD_MAX_PY.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUD_MAX_PY.ForeColor = System.Drawing.Color.White;
            this.NUD_MAX_PY.Location = new System.Drawing.Point(441, 430);
            this.NUD_MAX_PY.Margin = new System.Windows.Forms.Padding(4);
            this.NUD_MAX_PY.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.NUD_MAX_PY.Name = "NUD_MAX_PY";
            this.NUD_MAX_PY.Size = new System.Drawing.Size(55, 21);
            this.NUD_MAX_PY.TabIndex = 55;
            this.NUD_MAX_PY.Value = new decimal(new int[] {
            999,
            0,
            0,
            0});
            // 
            // NUD_MIN_PY
            // 
            this.NUD_MIN_PY.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NUD_MIN_PY.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUD_MIN_PY.ForeColor = System.Drawing.Color.White;
            this.NUD_MIN_PY.Location = new System.Drawing.Point(381, 430);
            this.NUD_MIN_PY.Margin = new System.Windows.Forms.Padding(4);
            this.NUD_MIN_PY.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.NUD_MIN_PY.Name = "NUD_MIN_PY";
            this.NUD_MIN_PY.Size = new System.Drawing.Size(55, 21);
            this.NUD_MIN_PY.TabIndex = 55;
            this.NUD_MIN_PY.Value = new decimal(new int[] {
            999,
            0,
            0,
            0});
            // 
            // NUD_MAX_COMPASS
            // 
            this.NUD_MAX_COMPASS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NUD_MAX_COMPASS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUD_MAX_COMPASS.ForeColor = System.Drawing.Color.White;
            this.NUD_MAX_COMPASS.Location = new System.Drawing.Point(441, 466);
            this.NUD_MAX_COMPASS.Margin = new System.Windows.Forms.Padding(4);
            this.NUD_MAX_COMPASS.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.NUD_MAX_COMPASS.Name = "NUD_MAX_COMPASS";
            this.NUD_MAX_COMPASS.Size = new System.Drawing.Size(55, 21);
            this.NUD_MAX_COMPASS.TabIndex = 55;
            this.NUD_MAX_COMPASS.Value = new decimal(new int[] {
            360,
            0,
            0,
            0});
            // 
            // NUD_MIN_COMPASS
            // 
            this.NUD_MIN_COMPASS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NUD_MIN_COMPASS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUD_MIN_COMPASS.ForeColor = System.Drawing.Color.White;
            this.NUD_MIN_COMPASS.Location = new System.Drawing.Point(381, 466);
            this.NUD_MIN_COMPASS.Margin = new System.Windows.Forms.Padding(4);
            this.NUD_MIN_COMPASS.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.NUD_MIN_COMPASS.Name = "NUD_MIN_COMPASS";
            this.NUD_MIN_COMPASS.Size = new System.Drawing.Size(55, 21);
            this.NUD_MIN_COMPASS.TabIndex = 55;
            this.NUD_MIN_COMPASS.Value = new decimal(new int[] {
            360,
            0,
            0,
            0});
            // 
            // NUD_MAX_TIME
            // 
            this.NUD_MAX_TIME.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NUD_MAX_TIME.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUD_MAX_TIME.ForeColor = System.Drawing.Color.White;
            this.NUD_MAX_TIME.Location = new System.Drawing.Point(441, 497);
            this.NUD_MAX_TIME.Margin = new System.Windows.Forms.Padding(4);
            this.NUD_MAX_TIME.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.NUD_MAX_TIME.Name = "NUD_MAX_TIME";
            this.NUD_MAX_TIME.Size = new System.Drawing.Size(55, 21);
            this.NUD_MAX_TIME.TabIndex = 55;
            this.NUD_MAX_TIME.Value = new decimal(new int[] {
            999,
            0,
            0,
            0});
            // 
            // NUD_MIN_TIME
            // 
            this.NUD_MIN_TIME.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NUD_MIN_TIME.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUD_MIN_TIME.ForeColor = System.Drawing.Color.White;
            this.NUD_MIN_TIME.Location = new System.Drawing.Point(381, 497);
            this.NUD_MIN_TIME.Margin = new System.Windows.Forms.Padding(4);
            this.NUD_MIN_TIME.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.NUD_MIN_TIME.Name = "NUD_MIN_TIME";
            this.NUD_MIN_TIME.Size = new System.Drawing.Size(55, 21);
            this.NUD_MIN_TIME.TabIndex = 55;
            this.NUD_MIN_TIME.Value = new decimal(new int[] {
            999,
            0,
            0,
            0});
            // 
            // NUD_MAX_TEAMSTATE
            // 
            this.NUD_MAX_TEAMSTATE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NUD_MAX_TEAMSTATE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUD_MAX_TEAMSTATE.ForeColor = System.Drawing.Color.White;
            this.NUD_MAX_TEAMSTATE.Location = new System.Drawing.Point(422, 535);
            this.NUD_MAX_TEAMSTATE.Margin = new System.Windows.Forms.Padding(4);
            this.NUD_MAX_TEAMSTATE.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.NUD_MAX_TEAMSTATE.Name = "NUD_MAX_TEAMSTATE";
            this.NUD_MAX_TEAMSTATE.Size = new System.Drawing.Size(55, 21);
            this.NUD_MAX_TEAMSTATE.TabIndex = 55;
            this.NUD_MAX_TEAMSTATE.Value = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.NUD_MAX_TEAMSTATE.Visible = false;
            // 
            // NUD_MIN_TEAMSTATE
            // 
            this.NUD_MIN_TEAMSTATE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NUD_MIN_TEAMSTATE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUD_MIN_TEAMSTATE.ForeColor = System.Drawing.Color.White;
            this.NUD_MIN_TEAMSTATE.Location = new System.Drawing.Point(342, 535);
            this.NUD_MIN_TEAMSTATE.Margin = new System.Windows.Forms.Padding(4);
            this.NUD_MIN_TEAMSTATE.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.NUD_MIN_TEAMSTATE.Name = "NUD_MIN_TEAMSTATE";
            this.NUD_MIN_TEAMSTATE.Size = new System.Drawing.Size(55, 21);
            this.NUD_MIN_TEAMSTATE.TabIndex = 55;
            this.NUD_MIN_TEAMSTATE.Value = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.NUD_MIN_TEAMSTATE.Visible = false;
            // 
            // cB_LED1
            // 
            this.cB_LED1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cB_LED1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cB_LED1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cB_LED1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cB_LED1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cB_LED1.ForeColor = System.Drawing.Color.White;
            this.cB_LED1.FormattingEnabled = true;
            this.cB_LED1.Location = new System.Drawing.Point(709, 481);
            this.cB_LED1.Margin = new System.Windows.Forms.Padding(4);
            this.cB_LED1.Name = "cB_LED1";
            this.cB_LED1.Size = new System.Drawing.Size(86, 21);
            this.cB_LED1.TabIndex = 40;
            this.cB_LED1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ComboBoxDrawItem);
            // 
            // lb_World1
            // 
            this.lb_World1.AutoSize = true;
            this.lb_World1.BackColor = System.Drawing.Color.Transparent;
            this.lb_World1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_World1.ForeColor = System.Drawing.Color.Lime;
            this.lb_World1.Location = new System.Drawing.Point(78, 129);
            this.lb_World1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lb_World1.Name = "lb_World1";
            this.lb_World1.Size = new System.Drawing.Size(19, 20);
            this.lb_World1.TabIndex = 57;
            this.lb_World1.Text = "1";
            this.lb_World1.Click += new System.EventHandler(this.lb_World1_Click);
            // 
            // lb_World2
            // 
            this.lb_World2.AutoSize = true;
            this.lb_World2.BackColor = System.Drawing.Color.Transparent;
            this.lb_World2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_World2.ForeColor = System.Drawing.Color.White;
            this.lb_World2.Location = new System.Drawing.Point(118, 128);
            this.lb_World2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lb_World2.Name = "lb_World2";
            this.lb_World2.Size = new System.Drawing.Size(19, 20);
            this.lb_World2.TabIndex = 58;
            this.lb_World2.Text = "2";
            this.lb_World2.Click += new System.EventHandler(this.lb_World2_Click);
            // 
            // rB_ST_Super
            // 
            this.rB_ST_Super.AutoSize = true;
            this.rB_ST_Super.BackColor = System.Drawing.Color.Transparent;
            this.rB_ST_Super.Enabled = false;
            this.rB_ST_Super.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rB_ST_Super.Location = new System.Drawing.Point(726, 70);
            this.rB_ST_Super.Margin = new System.Windows.Forms.Padding(4);
            this.rB_ST_Super.Name = "rB_ST_Super";
            this.rB_ST_Super.Size = new System.Drawing.Size(14, 13);
            this.rB_ST_Super.TabIndex = 59;
            this.rB_ST_Super.UseVisualStyleBackColor = false;
            this.rB_ST_Super.CheckedChanged += new System.EventHandler(this.Update_Statement_ActionType);
            // 
            // rB_ST_NonInterupt
            // 
            this.rB_ST_NonInterupt.AutoSize = true;
            this.rB_ST_NonInterupt.BackColor = System.Drawing.Color.Transparent;
            this.rB_ST_NonInterupt.Enabled = false;
            this.rB_ST_NonInterupt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rB_ST_NonInterupt.Location = new System.Drawing.Point(638, 101);
            this.rB_ST_NonInterupt.Margin = new System.Windows.Forms.Padding(4);
            this.rB_ST_NonInterupt.Name = "rB_ST_NonInterupt";
            this.rB_ST_NonInterupt.Size = new System.Drawing.Size(14, 13);
            this.rB_ST_NonInterupt.TabIndex = 59;
            this.rB_ST_NonInterupt.UseVisualStyleBackColor = false;
            this.rB_ST_NonInterupt.CheckedChanged += new System.EventHandler(this.Update_Statement_ActionType);
            // 
            // rB_ST_Default
            // 
            this.rB_ST_Default.AutoSize = true;
            this.rB_ST_Default.BackColor = System.Drawing.Color.Transparent;
            this.rB_ST_Default.Checked = true;
            this.rB_ST_Default.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rB_ST_Default.ForeColor = System.Drawing.Color.Lime;
            this.rB_ST_Default.Location = new System.Drawing.Point(638, 68);
            this.rB_ST_Default.Margin = new System.Windows.Forms.Padding(4);
            this.rB_ST_Default.Name = "rB_ST_Default";
            this.rB_ST_Default.Size = new System.Drawing.Size(14, 13);
            this.rB_ST_Default.TabIndex = 59;
            this.rB_ST_Default.TabStop = true;
            this.rB_ST_Default.UseVisualStyleBackColor = false;
            this.rB_ST_Default.CheckedChanged += new System.EventHandler(this.Update_Statement_ActionType);
            // 
            // bt_Help
            // 
            this.bt_Help.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bt_Help.BackgroundImage = global::RED_StateMachine.Properties.Resources.Help;
            this.bt_Help.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_Help.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bt_Help.Location = new System.Drawing.Point(183, 22);
            this.bt_Help.Margin = new System.Windows.Forms.Padding(4);
            this.bt_Help.Name = "bt_Help";
            this.bt_Help.Size = new System.Drawing.Size(35, 35);
            this.bt_Help.TabIndex = 53;
            this.bt_Help.UseVisualStyleBackColor = false;
            this.bt_Help.Click += new System.EventHandler(this.bt_Help_Click);
            // 
            // lb_ST_Default
            // 
            this.lb_ST_Default.AutoSize = true;
            this.lb_ST_Default.BackColor = System.Drawing.Color.Transparent;
            this.lb_ST_Default.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_ST_Default.ForeColor = System.Drawing.Color.Lime;
            this.lb_ST_Default.Location = new System.Drawing.Point(656, 65);
            this.lb_ST_Default.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lb_ST_Default.Name = "lb_ST_Default";
            this.lb_ST_Default.Size = new System.Drawing.Size(59, 20);
            this.lb_ST_Default.TabIndex = 60;
            this.lb_ST_Default.Text = "Default";
            // 
            // lb_ST_Super
            // 
            this.lb_ST_Super.AutoSize = true;
            this.lb_ST_Super.BackColor = System.Drawing.Color.Transparent;
            this.lb_ST_Super.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_ST_Super.ForeColor = System.Drawing.Color.DarkGray;
            this.lb_ST_Super.Location = new System.Drawing.Point(748, 65);
            this.lb_ST_Super.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lb_ST_Super.Name = "lb_ST_Super";
            this.lb_ST_Super.Size = new System.Drawing.Size(49, 20);
            this.lb_ST_Super.TabIndex = 60;
            this.lb_ST_Super.Text = "Super";
            // 
            // lb_ST_NonInterupt
            // 
            this.lb_ST_NonInterupt.AutoSize = true;
            this.lb_ST_NonInterupt.BackColor = System.Drawing.Color.Transparent;
            this.lb_ST_NonInterupt.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_ST_NonInterupt.Location = new System.Drawing.Point(656, 96);
            this.lb_ST_NonInterupt.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lb_ST_NonInterupt.Name = "lb_ST_NonInterupt";
            this.lb_ST_NonInterupt.Size = new System.Drawing.Size(106, 20);
            this.lb_ST_NonInterupt.TabIndex = 60;
            this.lb_ST_NonInterupt.Text = "Non-Interrupt";
            // 
            // tB_MyState
            // 
            this.tB_MyState.Location = new System.Drawing.Point(638, 514);
            this.tB_MyState.Margin = new System.Windows.Forms.Padding(4);
            this.tB_MyState.Name = "tB_MyState";
            this.tB_MyState.Size = new System.Drawing.Size(132, 20);
            this.tB_MyState.TabIndex = 61;
            this.tB_MyState.Visible = false;
            // 
            // RED_StateMachineForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Silver;
            this.BackgroundImage = global::RED_StateMachine.Properties.Resources.AI_UI_BG;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(832, 609);
            this.Controls.Add(this.tB_MyState);
            this.Controls.Add(this.lb_ST_NonInterupt);
            this.Controls.Add(this.lb_ST_Super);
            this.Controls.Add(this.lb_ST_Default);
            this.Controls.Add(this.rB_ST_Default);
            this.Controls.Add(this.rB_ST_NonInterupt);
            this.Controls.Add(this.rB_ST_Super);
            this.Controls.Add(this.lb_World2);
            this.Controls.Add(this.lb_World1);
            this.Controls.Add(this.cb_KeyAction);
            this.Controls.Add(this.NUD_MIN_TEAMSTATE);
            this.Controls.Add(this.NUD_MIN_TIME);
            this.Controls.Add(this.NUD_MIN_COMPASS);
            this.Controls.Add(this.NUD_MIN_PY);
            this.Controls.Add(this.NUD_MIN_CSR_B);
            this.Controls.Add(this.NUD_MAX_TEAMSTATE);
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
            this.Controls.Add(this.cB_LED1);
            this.Controls.Add(this.cB_WheelRight);
            this.Controls.Add(this.bt_AdvAct_Edit);
            this.Controls.Add(this.bt_DefineState);
            this.Controls.Add(this.tb_Adv_State);
            this.Controls.Add(this.cb_ExitState);
            this.Controls.Add(this.cb_AddOr);
            this.Controls.Add(this.bt_AdvCon_Edit);
            this.Controls.Add(this.cB_WheelLeft);
            this.Controls.Add(this.bt_Uploader);
            this.Controls.Add(this.tb_Adv_Action);
            this.Controls.Add(this.bt_Help);
            this.Controls.Add(this.bt_CSharp);
            this.Controls.Add(this.cb_Duration);
            this.Controls.Add(this.bt_TeamName);
            this.Controls.Add(this.bt_Add_GlobalVariables);
            this.Controls.Add(this.bt_Load_Strategy);
            this.Controls.Add(this.bt_Save_Strategy);
            this.Controls.Add(this.bt_SaveRealAI);
            this.Controls.Add(this.bt_NewProject);
            this.Controls.Add(this.tree_Strategy);
            this.Controls.Add(this.tB_RobotID);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "RED_StateMachineForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AI Development Panel";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RED_StateMachineForm_FormClosing);
            this.Load += new System.EventHandler(this.RED_StateMachineForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RED_StateMachineForm_KeyDown);
            this.Tree_Menu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAX_USF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MIN_USF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAX_USR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MIN_USR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAX_USL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MIN_USL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAX_CSL_R)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MIN_CSL_R)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAX_CSL_G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MIN_CSL_G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAX_CSL_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MIN_CSL_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAX_CSR_R)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MIN_CSR_R)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAX_CSR_G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MIN_CSR_G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAX_CSR_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MIN_CSR_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAX_PX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MIN_PX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAX_PY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MIN_PY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAX_COMPASS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MIN_COMPASS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAX_TIME)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MIN_TIME)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAX_TEAMSTATE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MIN_TEAMSTATE)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion


        private System.Windows.Forms.ContextMenuStrip Tree_Menu;
        private System.Windows.Forms.ToolStripMenuItem addLeafAtCurrentLevelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addLeafAtSubLevelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem moveUpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem moveDownToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changeNameToolStripMenuItem;
        private System.Windows.Forms.ImageList image_TreeLevel;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ContextMenuStrip Variables_Menu;
        private System.Windows.Forms.Button bt_Load_Strategy;
        private System.Windows.Forms.Button bt_NewProject;
        private System.Windows.Forms.Button bt_SaveRealAI;
        private System.Windows.Forms.Button bt_Save_Strategy;
        private System.Windows.Forms.ComboBox cb_ExitState;
        private System.Windows.Forms.Button bt_DefineState;
        private System.Windows.Forms.TextBox tb_Adv_State;
        private System.Windows.Forms.ComboBox cb_AddOr;
        private System.Windows.Forms.TreeView tree_Strategy;
        private System.Windows.Forms.TextBox tb_Adv_Action;
        private System.Windows.Forms.ComboBox cb_Duration;
        private System.Windows.Forms.Button bt_TeamName;
        private System.Windows.Forms.Button bt_Add_GlobalVariables;
        private System.Windows.Forms.ComboBox cB_WheelLeft;
        private System.Windows.Forms.ComboBox cB_WheelRight;
        private System.Windows.Forms.ImageList imageList_Game;
        private System.Windows.Forms.TextBox tB_RobotID;
        private System.Windows.Forms.Button bt_AdvCon_Edit;
        private System.Windows.Forms.Button bt_AdvAct_Edit;
        private System.Windows.Forms.Button bt_CSharp;
        private System.Windows.Forms.ComboBox cb_KeyAction;
        private System.Windows.Forms.Button bt_Uploader;
        private System.Windows.Forms.NumericUpDown NUD_MAX_USF;
        private System.Windows.Forms.ToolStripMenuItem TreeStripMenuItem_Cut;
        private System.Windows.Forms.ToolStripMenuItem TreeStripMenuItem_Copy;
        private System.Windows.Forms.ToolStripMenuItem TreeStripMenuItem_Paste;
        private System.Windows.Forms.NumericUpDown NUD_MIN_USF;
        private System.Windows.Forms.NumericUpDown NUD_MAX_USR;
        private System.Windows.Forms.NumericUpDown NUD_MIN_USR;
        private System.Windows.Forms.NumericUpDown NUD_MAX_USL;
        private System.Windows.Forms.NumericUpDown NUD_MIN_USL;
        private System.Windows.Forms.NumericUpDown NUD_MAX_CSL_R;
        private System.Windows.Forms.NumericUpDown NUD_MIN_CSL_R;
        private System.Windows.Forms.NumericUpDown NUD_MAX_CSL_G;
        private System.Windows.Forms.NumericUpDown NUD_MIN_CSL_G;
        private System.Windows.Forms.NumericUpDown NUD_MAX_CSL_B;
        private System.Windows.Forms.NumericUpDown NUD_MIN_CSL_B;
        private System.Windows.Forms.NumericUpDown NUD_MAX_CSR_R;
        private System.Windows.Forms.NumericUpDown NUD_MIN_CSR_R;
        private System.Windows.Forms.NumericUpDown NUD_MAX_CSR_G;
        private System.Windows.Forms.NumericUpDown NUD_MIN_CSR_G;
        private System.Windows.Forms.NumericUpDown NUD_MAX_CSR_B;
        private System.Windows.Forms.NumericUpDown NUD_MIN_CSR_B;
        private System.Windows.Forms.NumericUpDown NUD_MAX_PX;
        private System.Windows.Forms.NumericUpDown NUD_MIN_PX;
        private System.Windows.Forms.NumericUpDown NUD_MAX_PY;
        private System.Windows.Forms.NumericUpDown NUD_MIN_PY;
        private System.Windows.Forms.NumericUpDown NUD_MAX_COMPASS;
        private System.Windows.Forms.NumericUpDown NUD_MIN_COMPASS;
        private System.Windows.Forms.NumericUpDown NUD_MAX_TIME;
        private System.Windows.Forms.NumericUpDown NUD_MIN_TIME;
        private System.Windows.Forms.NumericUpDown NUD_MAX_TEAMSTATE;
        private System.Windows.Forms.NumericUpDown NUD_MIN_TEAMSTATE;
        private System.Windows.Forms.ComboBox cB_LED1;
        private System.Windows.Forms.Label lb_World1;
        private System.Windows.Forms.Label lb_World2;
        private System.Windows.Forms.RadioButton rB_ST_Super;
        private System.Windows.Forms.RadioButton rB_ST_NonInterupt;
        private System.Windows.Forms.RadioButton rB_ST_Default;
        private System.Windows.Forms.Button bt_Help;
        private System.Windows.Forms.Label lb_ST_Default;
        private System.Windows.Forms.Label lb_ST_Super;
        private System.Windows.Forms.Label lb_ST_NonInterupt;
        private System.Windows.Forms.TextBox tB_MyState;


    }
}
