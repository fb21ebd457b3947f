/*
 * Main editing window for a robot's state-machine program. It shows a tree of named statements,
 * each backed by a CSR.SM_Node in its Tag, and edits the selected one through sensor min/max
 * spinners, actuator controls, action-type radio buttons and advanced code fields. The sensor and
 * actuator panels are bound to the motherboard interface's input and output pins purely by list
 * position. Around every selection change, the form copies the outgoing node from the controls
 * with UpdateGUI_To_Action and fills the controls from the incoming node with
 * UpdateComponetBasedOnAction. Most state lives in the shared CSR.AI_Manager.AI object; the tree
 * is rebuilt from it for each world, and saving, building and loading all go through it. Tree menu
 * items are addressed by index, so their order is part of the contract.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using CSR;
using RED_StateMachine;
using CS.Base.RobotDesign;
using CS.Base.Doc;
using RED;

namespace RED_StateMachine
{
    public partial class RED_StateMachineForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Only sets the flag. The flag is later passed to the project dialogs, the AI file picker
		/// and the uploader, so it must be set before those run.
		/// </summary>
		public void SetDanceStyle()
		{
			_bDance = true;
		}
		public void SetCoSpaceStyle()
		{
			_bCoSpace = true;
		}

		#region Init & Control enviroment
        /// <summary>
        /// Resolves RDI_File inside the Rescue folder and deserializes it into _re_inf, which
        /// LoadDefaultInterface later reads. RDI_File must be assigned before this is called.
        /// </summary>
        private void LoadRE_Interface()
        {
        	string f = CSF.GetFullFile(RDI_File, CSFolder.Rescue);
            _re_inf = ObjectXMLSerializer<RE_Interface>.Load(f);
        }
		/// <summary>
		/// Holds 1 or 2. The game index handed to AI_Manager and kept with copied items is always
		/// _WorldID - 1.
		/// </summary>
		int _WorldID = 1;
		/// <summary>
		/// Mirrors the checked action-type radio button. It is set in
		/// Update_Statement_ActionTpye_ForeColor and written into the selected node by
		/// UpdateGUI_To_Action.
		/// </summary>
		ACTION_TYPE _ActionType = ACTION_TYPE .Default;
		/// <summary>
		/// Pairs an actuator control with its position in the output pins, which is also its index
		/// into action.actuators.
		/// </summary>
		struct ActuatorControlComponet
		{
			public Control component;
			public int index;
		};
		struct SensorControlComponent
		{
			public NumericUpDown NUD_Min;
			public NumericUpDown NUD_Max;
			public int index;
		};

		private enum HardwareConfigType
		{
			CoSpaceRescue_ARICC=0,
			Two_JM_Four_SM_ARICC=1,
			Four_VEX_Four_SM_ARICC=2,
			Four_JM_ARICC = 3,

			CoSpaceRescue_LEGO=4,
			Two_JM_LEGO=5,
			Four_Servo_LEGO=6,
			Four_VEX_LEGO=7
		}

        enum CopyMethod
		{
			Copy = 0,
			Cut = 1

		};
		/// <summary>
		/// Clipboard for tree copy, cut and paste. Node holds a detached copy whose tags are cloned
		/// SM_Nodes. TreeLevel and GameID are checked again when pasting.
		/// </summary>
		class CopyItemClass
		{
			public TreeNode SelectedNode;
			public RED_StateMachineForm.CopyMethod Method = RED_StateMachineForm.CopyMethod.Copy;
			public TreeNode Node = null;
			public int TreeLevel = 0;
			public int GameID = 0;
			public bool bCopySubItems = false;
		};
		/// <summary>
		/// A single shared clipboard instance. A null Node means there is nothing to paste.
		/// </summary>
		RED_StateMachineForm.CopyItemClass CacheItem = new RED_StateMachineForm.CopyItemClass();
		bool _bDance = false;
		bool _bCoSpace = false;
		CS.Base.RobotDesign.RE_Interface _re_inf = null;
        #endregion

		#region DLL Construction
		string YourKey = "";
		/// <summary>
		/// The default constructor points RDI_File at a fixed robot file under the Work folder
		/// before loading it, because LoadRE_Interface reads RDI_File.
		/// </summary>
		public RED_StateMachineForm(string AI)
		{
			YourKey = AI;
			InitializeComponent();
            RDI_File = CSF.Get(CSFolder.Work) + "Rescue\\SYS\\Rescue_CSBot.rdi";
			Cat = CSCategory.Primary;
			CSR.AI_Manager.AI.Init();
      LoadRE_Interface();
		}
		string RDI_File;
		CSCategory Cat;
		CsBotType BotType;

		/// <summary>
		/// Uses the interface object it is given instead of loading a file, so RDI_File and BotType
		/// keep their default values here.
		/// </summary>
		public RED_StateMachineForm(string AI, CS.Base.RobotDesign.RE_Interface re_inf, string nickname)
		{
			YourKey = AI;
			InitializeComponent();
			Cat = CSCategory.Primary;
			CSR.AI_Manager.AI.Init();
			_re_inf = re_inf;
		}

		/// <summary>
		/// Assigns RDI_File and Cat before InitializeComponent and LoadRE_Interface run, because
		/// both are read during loading.
		/// </summary>
		public RED_StateMachineForm(string AI, string rdi_File, CSCategory cat, CsBotType csType)
		{
			BotType = csType;
			YourKey = AI;
			RDI_File = rdi_File;
			Cat = cat;
			InitializeComponent();
			CSR.AI_Manager.AI.Init();

			LoadRE_Interface();
		}
		/// <summary>
		/// Constant that the string passed to every constructor must equal exactly; otherwise the
		/// Load handler closes the form.
		/// </summary>
		const string MyKey = "dksCLRfklsCLRjflkaslCLRsjlkQWDEMBCSCLRMDBSKBVKn<CLRsndnsdnkkCLR";

		#endregion

		#region Load Form
		bool bLoadProject = true;
		/// <summary>
		/// Stays false until Load has finished, and is cleared again while a load fills the robot
		/// ID box. cB_MotorConnection_SelectedIndexChanged ignores changes while it is false.
		/// </summary>
		bool bHasInialized = false;
		/// <summary>
		/// Path the user last confirmed for saving. Build opens the save dialog only when no file
		/// exists at this path, and a later save to this same path skips the overwrite prompt.
		/// </summary>
		string OverWrittenFile = "My123sdfjsflksdfsdfsflkj";
		/// <summary>
		/// Cleared by any tree or value edit and set again by save, load or build. FormClosing
		/// offers to save only when it is false.
		/// </summary>
		bool bProjectSaved = true;
		TeamNameForm team_name_frm = new TeamNameForm();
		/// <summary>
		/// Runs only after the key check. It fills the fixed combo lists, builds an empty state
		/// machine, seeds the global variables and function names, loads the default robot
		/// interface, opens the project file if one exists, and finally switches to world 1.
		/// </summary>
		private void RED_StateMachineForm_Load(object sender, System.EventArgs e)
		{
			if (!YourKey.Equals(MyKey))
			{
				Close();
				return;
			}
			CSF.Init();
			cb_KeyAction.Items.Clear();
			// Adds TribotKeyAction values 0 to 5 in order, so each combo index equals its enum
			// value. UpdateGUI_To_Action and UpdateComponetBasedOnAction rely on that when they
			// cast between the two.
			for (int ii = 0; ii < 6; ii++)
			{
				cb_KeyAction.Items.Add((TribotKeyAction)ii);
			}
			cb_KeyAction.SelectedItem = TribotKeyAction.Hold;

			// Each item is a multiple of 60 ms, from 60 to 3000 when ii runs 1 to 50. A node
			// stores Duration in units of 60 ms, so "180 ms" stands for Duration 3.
			for (int ii = 1; ii < 51; ii++)
			{
				cb_Duration.Items.Add((ii * 60).ToString() + " ms");
			}

			// Larger steps are added after the loop; 3600 ms maps to Duration 60 and 6000 ms to
			// 100.
			cb_Duration.Items.Add("3600 ms");
			cb_Duration.Items.Add("4200 ms");
			cb_Duration.Items.Add("4800 ms");
			cb_Duration.Items.Add("5400 ms");
			cb_Duration.Items.Add("6000 ms");

			// Wheel items run from -5 to 5, so index 5 is speed 0, which LoadActionPanel selects
			// as the default.
			for (int ii = -5; ii <= 5; ii++)
			{
				cB_WheelLeft.Items.Add(ii);
				cB_WheelRight.Items.Add(ii);
			}

			cB_LED1.Items.Add(0);
			cB_LED1.Items.Add(1);
			cB_LED1.Items.Add(2);

			cb_Duration.SelectedIndex = 0;
			cb_AddOr.SelectedIndex = 1;

			// Builds the sensor and actuator panels and a bare root node, and clears every node
			// list, before the default variables are added.
			Load_StateMachine(true); //create the default user interface

			// Clears the global variables first, so these defaults are the whole list until a
			// project is loaded. UpdateDefaultGlobalVariable rebuilds the same set by name after a
			// load.
			CSR.AI_Manager.AI.GVariables.Clear();
			CSR.VariableDesp var = new CSR.VariableDesp();
			var.Name = "Duration";
			var.VarType = CSR.VariableType.Int;
			var.ArraryLength = 0;
			var.InitialValue = "0";
			CSR.AI_Manager.AI.GVariables.Add(var);

			var = new CSR.VariableDesp();
			var.Name = "SuperDuration";
			var.VarType = CSR.VariableType.Int;
			var.ArraryLength = 0;
			var.InitialValue = "0";
			CSR.AI_Manager.AI.GVariables.Add(var);

			var = new CSR.VariableDesp();
			var.Name = "bGameEnd";
			var.VarType = CSR.VariableType.Boolean;
			var.ArraryLength = 0;
			var.InitialValue = "false";
			CSR.AI_Manager.AI.GVariables.Add(var);

			var = new VariableDesp();
			var.Name = "CurAction";
			var.VarType = CSR.VariableType.Int;
			var.ArraryLength = 0;
			var.InitialValue = "-1";
			CSR.AI_Manager.AI.GVariables.Add(var);

			var = new VariableDesp();
			var.Name = "CurGame";
			var.VarType = CSR.VariableType.Int;
			var.ArraryLength = 0;
			var.InitialValue = "0";
			CSR.AI_Manager.AI.GVariables.Add(var);

			var = new VariableDesp();
			var.Name = "SuperObj_Num";
			var.VarType = CSR.VariableType.Int;
			var.ArraryLength = 0;
			var.InitialValue = "0";
			CSR.AI_Manager.AI.GVariables.Add(var);

			var = new VariableDesp();
			var.Name = "SuperObj_X";
			var.VarType = CSR.VariableType.Int;
			var.ArraryLength = 0;
			var.InitialValue = "0";
			CSR.AI_Manager.AI.GVariables.Add(var);

			var = new VariableDesp();
			var.Name = "SuperObj_Y";
			var.VarType = CSR.VariableType.Int;
			var.ArraryLength = 0;
			var.InitialValue = "0";
			CSR.AI_Manager.AI.GVariables.Add(var);

			var = new VariableDesp();
			var.Name = "Teleport";
			var.VarType = CSR.VariableType.Int;
			var.ArraryLength = 0;
			var.InitialValue = "0";
			CSR.AI_Manager.AI.GVariables.Add(var);

			var = new VariableDesp();
			var.Name = "LoadedObjects";
			var.VarType = CSR.VariableType.Int;
			var.ArraryLength = 0;
			var.InitialValue = "0";
			CSR.AI_Manager.AI.GVariables.Add(var);

			// Names the fixed functions Main, OnTimer and Game0 to Game8, each returning void.
			CSR.AI_Manager.AI.MainFunc.Name = "Main";
			CSR.AI_Manager.AI.MainFunc.FuncType = CSR.FunctionType.VOID;
			CSR.AI_Manager.AI.OnTimerFunc.Name = "OnTimer";
			CSR.AI_Manager.AI.OnTimerFunc.FuncType = CSR.FunctionType.VOID;

			CSR.AI_Manager.AI.Game0.Name = "Game0";
			CSR.AI_Manager.AI.Game0.FuncType = CSR.FunctionType.VOID;
			CSR.AI_Manager.AI.Game1.Name = "Game1";
			CSR.AI_Manager.AI.Game1.FuncType = CSR.FunctionType.VOID;
			CSR.AI_Manager.AI.Game2.Name = "Game2";
			CSR.AI_Manager.AI.Game2.FuncType = CSR.FunctionType.VOID;
			CSR.AI_Manager.AI.Game3.Name = "Game3";
			CSR.AI_Manager.AI.Game3.FuncType = CSR.FunctionType.VOID;
			CSR.AI_Manager.AI.Game4.Name = "Game4";
			CSR.AI_Manager.AI.Game4.FuncType = CSR.FunctionType.VOID;
			CSR.AI_Manager.AI.Game5.Name = "Game5";
			CSR.AI_Manager.AI.Game5.FuncType = CSR.FunctionType.VOID;
			CSR.AI_Manager.AI.Game6.Name = "Game6";
			CSR.AI_Manager.AI.Game6.FuncType = CSR.FunctionType.VOID;
			CSR.AI_Manager.AI.Game7.Name = "Game7";
			CSR.AI_Manager.AI.Game7.FuncType = CSR.FunctionType.VOID;
			CSR.AI_Manager.AI.Game8.Name = "Game8";
			CSR.AI_Manager.AI.Game8.FuncType = CSR.FunctionType.VOID;

			// One empty context menu replaces the standard text-box menu on both advanced code
			// fields.
			ContextMenuStrip ctr = new ContextMenuStrip();
			tb_Adv_Action.ContextMenuStrip = ctr;
			tb_Adv_State.ContextMenuStrip = ctr;

		    // Builds the motherboard interface from _re_inf and rebuilds the state machine again,
		    // which clears the nodes once more.
		    LoadDefaultInterface();

			// Set only now, so combo changes made during setup do not reload the robot interface.
			bHasInialized = true;

			tree_Strategy.Nodes[0].Text = CSR.AI_Manager.AI.TeamName + " World" + _WorldID + " Statements";

			// The project file is looked for as ProjectFolder + ProjectName + ".smp". If none
			// exists, only the root icons are set.
			string projFile = CSR.AI_Manager.AI.ProjectFolder + CSR.AI_Manager.AI.ProjectName + ".smp";
			if (File.Exists(projFile))
				Inner_Load_Strategy(projFile);
			else
				UpdateTreeImageIndex();
			bProjectSaved = true;
            // Selects world 1, which rebuilds the tree from the AI for game index 0.
            lb_World1_Click(null, null);
		}
        #endregion

		/// <summary>
		/// Chooses an icon by checking which COMPONENT_ENUM range the id falls in, so it depends on
		/// the enum's member order. Any id outside every listed range gets the TeamName image.
		/// </summary>
		public static Image GetComponentImage(int id)
		{

			if (id >= (int)COMPONENT_ENUM.CSLN_B && id <= (int)COMPONENT_ENUM.CSR_R)
				return Properties.Resources.ColorSensor;
			else if (id == (int)COMPONENT_ENUM.Compass)
				return Properties.Resources.Compass;
			else if (id >= (int)COMPONENT_ENUM.LED_1 && id <= (int)COMPONENT_ENUM.MP3_5)
				return Properties.Resources.LED;
			else if (id == (int)COMPONENT_ENUM.Time)
				return Properties.Resources.Time;
			else if (id >= (int)COMPONENT_ENUM.USF_I && id <= (int)COMPONENT_ENUM.USR)
				return Properties.Resources.UltraSonic;
			else if (id >= (int)COMPONENT_ENUM.Wheel_Left && id <= (int)COMPONENT_ENUM.Wheel_Right)
				return Properties.Resources.Wheel;
			else if ((id == (int)COMPONENT_ENUM.Position_X) || id == (int)COMPONENT_ENUM.Position_Y)
				return Properties.Resources.Coodrinate;
			else if ((id == (int)COMPONENT_ENUM.TeamState) || (id == (int)COMPONENT_ENUM.OtherTeamState))
				return Properties.Resources.TeamState;
			else
				return Properties.Resources.TeamName;
		}
		/// <summary>
		/// Binds the sensor spinners to input pins by order. The 15 min/max pairs are listed in the
		/// order the interface's InputPins are expected to have.
		/// </summary>
		void LoadConditionPanel()
		{
			CSR.AI_Manager.Sensors.Clear();
			// Both lists are cleared before the count check, so on a mismatch the panel is left
			// with no bound sensors.
			sensorCC.Clear();

			int indx = -1;
			List<NumericUpDown> NUDs_Max = new List<NumericUpDown>();
			List<NumericUpDown> NUDs_Min = new List<NumericUpDown>();

			NUDs_Min.Add(NUD_MIN_USF);
			NUDs_Max.Add(NUD_MAX_USF);
			NUDs_Min.Add(NUD_MIN_USL);
			NUDs_Max.Add(NUD_MAX_USL);
			NUDs_Min.Add(NUD_MIN_USR);
			NUDs_Max.Add(NUD_MAX_USR);

			NUDs_Min.Add(NUD_MIN_CSL_R);
			NUDs_Max.Add(NUD_MAX_CSL_R);
			NUDs_Min.Add(NUD_MIN_CSL_G);
			NUDs_Max.Add(NUD_MAX_CSL_G);
			NUDs_Min.Add(NUD_MIN_CSL_B);
			NUDs_Max.Add(NUD_MAX_CSL_B);

			NUDs_Min.Add(NUD_MIN_CSR_R);
			NUDs_Max.Add(NUD_MAX_CSR_R);
			NUDs_Min.Add(NUD_MIN_CSR_G);
			NUDs_Max.Add(NUD_MAX_CSR_G);
			NUDs_Min.Add(NUD_MIN_CSR_B);
			NUDs_Max.Add(NUD_MAX_CSR_B);

			NUDs_Min.Add(NUD_MIN_PX);
			NUDs_Max.Add(NUD_MAX_PX);
			NUDs_Min.Add(NUD_MIN_PY);
			NUDs_Max.Add(NUD_MAX_PY);


			NUDs_Min.Add(NUD_MIN_TEAMSTATE);
			NUDs_Max.Add(NUD_MAX_TEAMSTATE);

			NUDs_Min.Add(NUD_MIN_COMPASS);
			NUDs_Max.Add(NUD_MAX_COMPASS);

			NUDs_Min.Add(NUD_MIN_TIME);
			NUDs_Max.Add(NUD_MAX_TIME);

			// In the Primary category, the position spinners are hidden and the remaining spinners
			// are moved to fixed y positions for the Primary background image. The hidden pairs
			// stay in the lists, so the indexes still line up with the pins.
			if (Cat == CSCategory.Primary)  //Hide the other status for primary
			{
				NUD_MAX_PX.Visible = false;
				NUD_MIN_PX.Visible = false;
				NUD_MAX_PY.Visible = false;
				NUD_MIN_PY.Visible = false;

				int min_x_loc = NUD_MIN_USF.Location.X;
				int max_x_loc = NUD_MAX_USF.Location.X;
				NUD_MIN_USF.Location = new Point(min_x_loc, 128);
				NUD_MAX_USF.Location = new Point(max_x_loc, 128);
				NUD_MIN_USL.Location = new Point(min_x_loc, 156);
				NUD_MAX_USL.Location = new Point(max_x_loc, 156);
				NUD_MIN_USR.Location = new Point(min_x_loc, 184);
				NUD_MAX_USR.Location = new Point(max_x_loc, 184);

				NUD_MIN_CSL_R.Location = new Point(min_x_loc, 256);
				NUD_MAX_CSL_R.Location = new Point(max_x_loc, 256);
				NUD_MIN_CSL_G.Location = new Point(min_x_loc, 284);
				NUD_MAX_CSL_G.Location = new Point(max_x_loc, 284);
				NUD_MIN_CSL_B.Location = new Point(min_x_loc, 312);
				NUD_MAX_CSL_B.Location = new Point(max_x_loc, 312);

				NUD_MIN_CSR_R.Location = new Point(min_x_loc, 354);
				NUD_MAX_CSR_R.Location = new Point(max_x_loc, 354);
				NUD_MIN_CSR_G.Location = new Point(min_x_loc, 382);
				NUD_MAX_CSR_G.Location = new Point(max_x_loc, 382);
				NUD_MIN_CSR_B.Location = new Point(min_x_loc, 410);
				NUD_MAX_CSR_B.Location = new Point(max_x_loc, 410);

				NUD_MIN_COMPASS.Location = new Point(min_x_loc, 455);
				NUD_MAX_COMPASS.Location = new Point(max_x_loc, 455);

				NUD_MIN_TIME.Location = new Point(min_x_loc, 493);
				NUD_MAX_TIME.Location = new Point(max_x_loc, 493);


				BackgroundImage = RED_StateMachine.Properties.Resources.AI_UI_BG_Primary;
			}


			// Needs exactly as many input pins as listed pairs. An interface with no pins leaves
			// the panel empty and shows no message.
			if (NUDs_Min.Count != CSR.AI_Manager.AI.MB_Interface.InputPins.Count)
			{
				if (CSR.AI_Manager.AI.MB_Interface.InputPins.Count > 0)
					MessageBox.Show("Input Pin Error");
				return;
			}

			foreach (CSR.ParameterDesp var in CSR.AI_Manager.AI.MB_Interface.InputPins)
			{
				// indx advances only for named input pins, so spinner pairs are handed out in
				// order to the named pins alone.
				if (var.Name == null || var.Name.Length < 1)
					continue;

				if (var.bInOut == CSR.InOut.Output)
					continue; //Actuator

				indx++;

				RED_StateMachineForm.SensorControlComponent sc;
				sc.NUD_Max = NUDs_Max[indx];
				sc.NUD_Min = NUDs_Min[indx];
				sc.index = indx;
				sensorCC.Add(sc);
				CSR.AI_Manager.Sensors.Add(var);
			}

			foreach (RED_StateMachineForm.SensorControlComponent scc in sensorCC)
			{
				// Every bound spinner gets the range-check handler and the digit-only key filter.
				scc.NUD_Min.TextChanged += TB_TextChanged;
				scc.NUD_Max.TextChanged += TB_TextChanged;
				scc.NUD_Min.KeyPress += NUD_KeyPress;
				scc.NUD_Max.KeyPress += NUD_KeyPress;
			}
		}
		void NUD_KeyPress(object sender,KeyPressEventArgs e)
		{
			// Only digits and backspace (char 8) get through, so a minus sign cannot be typed.
			if(!Char.IsDigit(e.KeyChar)  && !(e.KeyChar == 8))
				e.Handled = true;
		}
		System.Collections.Generic.List<SensorControlComponent> sensorCC = new List<SensorControlComponent>();
		/// <summary>
		/// Colour for a spinner left at its default bound. Any other value is shown in Lime.
		/// </summary>
		Color CurTextColor = Color.White;

		/// <summary>
		/// Validates what is typed in a sensor spinner. It finds which bound the sender is, parses
		/// the text, and when the value is inside the range stores it and colours the spinner. For
		/// a min spinner with range 0..255, typing 30 turns it Lime, and typing 0 restores
		/// CurTextColor. Empty or out-of-range text returns without changing Value. Text that
		/// cannot be parsed makes Convert throw, and the message is shown.
		/// </summary>
		void TB_TextChanged(object sender, System.EventArgs e)
		{
			// Marks the project unsaved before anything else, so even rejected input counts as an
			// edit.
			bProjectSaved = false;
			NumericUpDown nud = null;
			try
			{
				bool bMin = true;
				// Looks up the sender in sensorCC and records whether it is the min or the max
				// spinner of its pair.
				foreach (SensorControlComponent var in sensorCC)
				{
					if (var.NUD_Max == sender)
					{
						nud = var.NUD_Max;
						bMin = false;
						break;
					}
					if (var.NUD_Min == sender)
					{
						nud = var.NUD_Min;
						break;
					}
				}

				if (nud != null)
				{
					string info = "The value is from " + nud.Minimum + " to " + (int)nud.Maximum + ".";

					if (nud.Text == null || nud.Text.Length == 0)
					{
						return;
					}

					int val = Convert.ToInt32(nud.Text);

					if (val < nud.Minimum || val > nud.Maximum)
					{
						return;
					}

					nud.Value = val;
					// A min spinner at its Minimum, or a max spinner at its Maximum, counts as an
					// unused bound and keeps the normal colour.
					if (bMin)
					{
						if (nud.Value == nud.Minimum)
							nud.ForeColor = CurTextColor;
						else
							nud.ForeColor = Color.Lime;
					}
					else
					{
						if (nud.Value == nud.Maximum)
							nud.ForeColor = CurTextColor;
						else
							nud.ForeColor = Color.Lime;
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Copies a node into the controls: sensor bounds, actuator values, advanced code, action
		/// type, exit state, AND/OR choice, duration and key action. Does nothing for a null node.
		/// </summary>
		void UpdateComponetBasedOnAction(CSR.SM_Node ai_node)
		{
			if (ai_node == null)
				return;
			CSR.SM_State state = ai_node.State;
			CSR.SM_Action action = ai_node.Action;

			foreach (RED_StateMachineForm.SensorControlComponent scc in sensorCC)
			{
				int ii = scc.index;
				// Value is set before Text so that the spinner and its displayed text agree.
				scc.NUD_Min.Value = (decimal)state.sensors[ii].ValMin;
				scc.NUD_Max.Value = (decimal)state.sensors[ii].ValMax;
				scc.NUD_Min.Text = state.sensors[ii].ValMin.ToString();
				scc.NUD_Max.Text = state.sensors[ii].ValMax.ToString();
			}

			foreach (RED_StateMachineForm.ActuatorControlComponet acc in actuatorCC)
			{
				int ii = acc.index;
				// Actuator controls are told apart by their runtime type name.
				if (acc.component.GetType().ToString().Contains("TextBox"))
				{
					((TextBox)acc.component).Text = action.actuators[ii].val.ToString();
				}
				else if (acc.component.GetType().ToString().Contains("TextBox"))
				{
					if (action.actuators[ii].val == 0)
						((CheckBox)acc.component).Checked = false;
					else
						((CheckBox)acc.component).Checked = true;
				}
				else if (acc.component.GetType().ToString().Contains("ComboBox"))
				{
					((ComboBox)acc.component).SelectedItem = action.actuators[ii].val;
				}
			}
			tb_Adv_State.Text = state.Adv_State;
			tb_Adv_Action.Text = action.Adv_Action;
			// Checking a radio button raises Update_Statement_ActionType, which recomputes
			// _ActionType from the radios.
			if (action.type == ACTION_TYPE.NonInterupt)
				rB_ST_NonInterupt.Checked = true;
			else if (action.type == ACTION_TYPE.Super)
				rB_ST_Super.Checked = true;
			else
				rB_ST_Default.Checked = true;
			cb_ExitState.SelectedItem = action.ExitState;
			cb_AddOr.SelectedItem = state.AndOr;
			// Only a Non-Interrupt action uses an exit state.
			if (action.type == ACTION_TYPE.NonInterupt)
				cb_ExitState.Enabled = true;
			else
				cb_ExitState.Enabled = false;
			// A stored 0 would look for "0 ms", which is not in the list. It is raised to 1, which
			// selects "60 ms" and also writes 1 back into the node. Duration 3 shows as "180 ms".
			if (action.Duration == 0)
				action.Duration = 1;
			cb_Duration.SelectedItem = (action.Duration * 60).ToString() + " ms";
			// Depends on the key-action combo index equalling the enum value.
			cb_KeyAction.SelectedIndex = (int)action.KeyAction;
		}

		/// <summary>
		/// Turns the edit controls on or off together. The advanced code fields stay read-only
		/// either way and can only be changed through the code editor buttons.
		/// </summary>
		void EnAbleEditComponent(bool val)
		{
			foreach (RED_StateMachineForm.SensorControlComponent scc in sensorCC)
			{
				scc.NUD_Min.Enabled = val;
				scc.NUD_Max.Enabled = val;
			}
			foreach (RED_StateMachineForm.ActuatorControlComponet acc in actuatorCC)
			{
				acc.component.Enabled = val;
			}
			tb_Adv_Action.ReadOnly = true;
			tb_Adv_State.ReadOnly = true;
			cb_Duration.Enabled = val;
			cb_KeyAction.Enabled = val;
			cb_AddOr.Enabled = val;

			// Also refreshes _ActionType from the radios that UpdateComponetBasedOnAction has just
			// set.
			Update_Statement_ActionTpye_ForeColor();
		}
		List<ActuatorControlComponet> actuatorCC = new List<ActuatorControlComponet>();

		/// <summary>
		/// Binds the four actuator controls to the output pins by order: left wheel, right wheel,
		/// LED and the state text box.
		/// </summary>
		void LoadActionPanel()
		{
			int indx = -1;
			List<Control> CBs = new List<Control>();

			CBs.Add(cB_WheelLeft);
			// Defaults are selected before the count check, so they apply even when binding fails.
			cB_WheelLeft.SelectedIndex = 5;
			CBs.Add(cB_WheelRight);
			cB_WheelRight.SelectedIndex = 5;
			CBs.Add(cB_LED1);
			cB_LED1.SelectedIndex = 0;
			CBs.Add(tB_MyState);

			// Needs exactly four output pins. An interface with none returns without a message.
			if (CBs.Count != CSR.AI_Manager.AI.MB_Interface.OutputPins.Count)
			{
				if (CSR.AI_Manager.AI.MB_Interface.OutputPins.Count > 0)
					MessageBox.Show("Output Pin Error!");
				return;
			}

            actuatorCC.Clear();
			CSR.AI_Manager.Actions.Clear();
			foreach (CSR.ParameterDesp var in CSR.AI_Manager.AI.MB_Interface.OutputPins)
			{
				// Unlike the sensor loop, indx advances before the empty-name check, so a skipped
				// pin still uses up its control slot.
				indx++;
				if (var.Name == null || var.Name.Length < 1)
					continue;

				RED_StateMachineForm.ActuatorControlComponet acc;
				acc.index = indx;
				acc.component = CBs[indx];
				actuatorCC.Add(acc);
				CSR.AI_Manager.Actions.Add(var);
			}
		}

		/// <summary>
		/// Picks the icon from the action type, 1 for Default, 2 for Super and 3 otherwise, and
		/// adds 3 when the node has children. A Super node with children gets 5. The Tag must hold
		/// an SM_Node.
		/// </summary>
		private void UpdateTreeNodeImageIdex(TreeNode nd1)
		{
			int nd1_indx = 3;
			ACTION_TYPE nd1_type = ((CSR.SM_Node)nd1.Tag).Action.type;
			if (nd1_type == ACTION_TYPE.Default)
				nd1_indx = 1;
			else if (nd1_type == ACTION_TYPE.Super)
				nd1_indx = 2;

			//find if the sub node has a subnode
			if (nd1.Nodes.Count > 0 )
			{
				nd1_indx += 3;
			}
			nd1.ImageIndex = nd1_indx;
			nd1.SelectedImageIndex = nd1_indx;
		}

		/// <summary>
		/// Sets the root to icon 0 and walks three levels below it. Exceptions are shown in a
		/// message box, not thrown.
		/// </summary>
		private void UpdateTreeImageIndex()
		{
			try
			{
				// Image: Default = 1, Super = 2, Non-Interrupt = 3
				//        Default has sub = 4, Super has sub = 5, Non-Interrupt has sub = 6

				// tree level 0 (root)
				tree_Strategy.Nodes[0].ImageIndex = 0;
				tree_Strategy.Nodes[0].SelectedImageIndex = 0;

				foreach (TreeNode nd1 in tree_Strategy.Nodes[0].Nodes)
				{
                    UpdateTreeNodeImageIdex(nd1);
						
					//tree level1
					if (nd1.Nodes.Count < 1)
						continue;

                    foreach (TreeNode nd2 in nd1.Nodes)
					{
						UpdateTreeNodeImageIdex(nd2);
						
						//tree level2
						if (nd2.Nodes.Count < 1)
							continue;

                        foreach (TreeNode nd3 in nd2.Nodes)
						{
							UpdateTreeNodeImageIdex(nd3);
                        }
                    }
                }
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		#region UI Actions

		/// <summary>
		/// Prepares a selected node for editing. It creates an SM_Node tag if missing, copies the
		/// tree name into it, sets which radios and menu items are allowed, then shows the node in
		/// the controls.
		/// </summary>
		void SetNode(TreeNode node,bool isRoot)
		{
			if (node == null)
				return;

			if (node.Tag == null)
			{
				SM_Node sm_node = new SM_Node();
				sm_node.Init();
				node.Tag = sm_node;
			}
			((SM_Node)node.Tag).Name = node.Name;

			if (!isRoot)
			{
                // A node whose parent is the root is at level 1 and may be Super. Deeper nodes can
                // only be Default or Non-Interrupt.
                if (node.Parent.Parent == null)
				{
		  			rB_ST_Default.Enabled = true;
                    rB_ST_NonInterupt.Enabled = true;
                    rB_ST_Super.Enabled = true;
				}
				else
				{
                    rB_ST_Default.Enabled = true;
                    rB_ST_NonInterupt.Enabled = true;
                    rB_ST_Super.Enabled = false;
				}
			}
						
			if (isRoot)
			{
                Tree_Menu.Items[2].Enabled = false;
                Tree_Menu.Items[3].Enabled = true;
				Tree_Menu.Items[5].Enabled = false;
				Tree_Menu.Items[6].Enabled = false;
				Tree_Menu.Items[7].Enabled = false;
				Tree_Menu.Items[8].Enabled = false;

                rB_ST_Default.Enabled = false;
                rB_ST_NonInterupt.Enabled = false;
                rB_ST_Super.Enabled = false;

				bt_AdvAct_Edit.Enabled = false;
				bt_AdvCon_Edit.Enabled = false;
			}
			else
			{
				Tree_Menu.Items[2].Enabled = true;
                Tree_Menu.Items[3].Enabled = true;
				Tree_Menu.Items[5].Enabled = true;
				Tree_Menu.Items[6].Enabled = true;
				Tree_Menu.Items[7].Enabled = true;
				Tree_Menu.Items[8].Enabled = true;

				// Item 6 is disabled for a first child, and item 7 for a last child.
				if (node.Index == 0)
					Tree_Menu.Items[6].Enabled = false;
				else
					Tree_Menu.Items[6].Enabled = true;

				if (node.Parent.Nodes.Count == node.Index + 1)
					Tree_Menu.Items[7].Enabled = false;
				else
					Tree_Menu.Items[7].Enabled = true;

				bt_AdvAct_Edit.Enabled = true;
				bt_AdvCon_Edit.Enabled = true;
			}

			// Order matters here. The controls are filled first, then enabling them re-reads the
			// radios into _ActionType, then the icons are refreshed.
			UpdateComponetBasedOnAction((CSR.SM_Node)node.Tag);
			EnAbleEditComponent(!isRoot);
			UpdateTreeImageIndex();
		}

		/// <summary>
		/// Replaces the tree with a single root named " ". If asked, it also clears the AI's node
		/// lists, and it reloads the exit-state choices from the AI's states.
		/// </summary>
		void InitializeSTree(bool bClearNodes)
		{
			tree_Strategy.Nodes.Clear();
			TreeNode treeNode = new TreeNode();
			treeNode.Name = " ";
			treeNode.ImageIndex = 0;
			tree_Strategy.Nodes.Add(treeNode);
			tree_Strategy.SelectedNode = treeNode;
			SetNode(treeNode, true);

			if (bClearNodes)
			{
				CSR.AI_Manager.AI.Nodes.Clear();
				CSR.AI_Manager.AI.Nodes0.Clear();
				CSR.AI_Manager.AI.Nodes1.Clear();
				CSR.AI_Manager.AI.Nodes2.Clear();
				CSR.AI_Manager.AI.Nodes3.Clear();
				CSR.AI_Manager.AI.Nodes4.Clear();
				CSR.AI_Manager.AI.Nodes5.Clear();
				CSR.AI_Manager.AI.Nodes6.Clear();
				CSR.AI_Manager.AI.Nodes7.Clear();
				CSR.AI_Manager.AI.Nodes8.Clear();
			}

			cb_ExitState.Items.Clear();

			foreach (CSR.SM_State state in CSR.AI_Manager.AI.States)
			{
				cb_ExitState.Items.Add(state.Name);
			}

			// A null team name becomes empty so that the root text can still be built.
			if (CSR.AI_Manager.AI.TeamName == null)
				CSR.AI_Manager.AI.TeamName = "";

			treeNode.Text = CSR.AI_Manager.AI.TeamName + " World" + _WorldID + " Statements";
		}
		
		/// <summary>
		/// Builds the panels before the tree, because SetNode on the new root reads sensorCC and
		/// actuatorCC. Pre_Meneuver is cleared so that AfterSelect does not validate a node from
		/// the old tree.
		/// </summary>
		void Load_StateMachine(bool bClearNodes)
		{
			Pre_Meneuver = null;
			LoadConditionPanel();
			LoadActionPanel();
			InitializeSTree(bClearNodes);
		}
		/// <summary>
		/// Coordinates BeforeSelect and AfterSelect. When AfterSelect snaps the selection back
		/// after a failed check, BeforeSelect sees 1 and sets 2, and AfterSelect then only resets
		/// it to 0.
		/// </summary>
		int CState = 0; //0 : normal
						//1 : cancel changing node
						//2 : force to renew
		TreeNode Pre_Meneuver = null;
		/// <summary>
		/// Writes the controls into the selected node's SM_Node. It returns false with no
		/// selection, on the root or for a null tag. Otherwise it records the node as Pre_Meneuver,
		/// copies bounds, code, AND/OR, type, exit state, key action and duration, then the
		/// actuator values. A bad text value in an actuator stops it partway and returns false.
		/// </summary>
		bool UpdateGUI_To_Action()
		{
			if (tree_Strategy.SelectedNode == null)
				return false;

			if (tree_Strategy.SelectedNode.Parent == null)
				return false;

			Pre_Meneuver = tree_Strategy.SelectedNode;

			CSR.SM_Node node = (CSR.SM_Node)tree_Strategy.SelectedNode.Tag;


			if (node == null)
				return false;

			CSR.SM_State state = node.State;
			CSR.SM_Action action = node.Action;

			foreach (RED_StateMachineForm.SensorControlComponent scc in sensorCC)
			{
				state.sensors[scc.index].ValMin = (int)scc.NUD_Min.Value;
				state.sensors[scc.index].ValMax = (int)scc.NUD_Max.Value;
			}

			state.Adv_State = tb_Adv_State.Text;
			action.Adv_Action = tb_Adv_Action.Text;
			
			state.AndOr = (string)cb_AddOr.SelectedItem;

			action.type = _ActionType;
			action.ExitState = (string)cb_ExitState.SelectedItem;

			action.KeyAction = (CSR.TribotKeyAction)(cb_KeyAction.SelectedIndex);

			string duration = (string)cb_Duration.SelectedItem;
			duration = duration.Replace(" ms", "");
			// "180 ms" becomes 180 and then 3. Every list item is a multiple of 60, so the integer
			// division is exact.
			action.Duration = Convert.ToInt32(duration) / 60;

			foreach (RED_StateMachineForm.ActuatorControlComponet acc in actuatorCC)
			{
				int ii = acc.index;
				// ComboBox is tested before TextBox and CheckBox. The wheel and LED combos hold
				// boxed ints, so the cast reads them straight back.
				if (acc.component.GetType().ToString().Contains("ComboBox"))
				{
					action.actuators[ii].val = (int)((ComboBox)acc.component).SelectedItem;
				}
				else if (acc.component.GetType().ToString().Contains("TextBox"))
				{
					string val = ((TextBox)acc.component).Text;
					try
					{
						int ival = Convert.ToInt32(val);
						action.actuators[ii].val = ival;

						// Text actuator values above 255 are rejected with a message.
						if (ival > 255)
						{
							MessageBox.Show(val + "exceeds 255");
							return false;
						}
					}
					catch
					{
						MessageBox.Show(val + " is not a value!");
						return false;
					}
				}
				else if (acc.component.GetType().ToString().Contains("CheckBox"))
				{
					if (((CheckBox)acc.component).Checked)
						action.actuators[ii].val = 1;
					else
						action.actuators[ii].val = 0;
				}
			}

			return true;
		}

		/// <summary>
		/// Delegates the syntax check to AI_Manager. When the message mentions test/ait.c, its
		/// first 14 characters are dropped before it is shown.
		/// </summary>
		bool CheckStatement(string state, string action, ref string error_info)
		{
			bool bRes = CSR.AI_Manager.CheckStatement(state, action, ref error_info);

			if (error_info != null)
				if (error_info.Contains("test/ait.c"))
					error_info = error_info.Remove(0, 14);

			return bRes;
		}

		/// <summary>
		/// Checks the advanced code currently in the text boxes, not the stored node, and requires
		/// an exit state when the action type is Non-Interrupt.
		/// </summary>
		bool IsStatementOK()
		{
			string error_info = "";
			if (!CheckStatement(tb_Adv_State.Text, tb_Adv_Action.Text, ref error_info))
			{
				MessageBox.Show("Syntax Error : Advanced Condition or Action!\r\n" + error_info);
				return false;
			}

			if (_ActionType == CSR.ACTION_TYPE.NonInterupt)
			{
				if (cb_ExitState.SelectedItem == null)
				{
					MessageBox.Show("The exit condition must be set for Non-Interrupt action.");
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// In the normal state, the outgoing node is saved from the controls before the selection
		/// moves. Otherwise the state is set to 2 so that the next AfterSelect skips all work.
		/// </summary>
		void tree_Strategy_BeforeSelect(object sender, TreeViewCancelEventArgs e)
		{
			if (CState == 0)
				UpdateGUI_To_Action();
			else
				CState = 2; //force to renew
		}

		/// <summary>
		/// Counts parents: 0 for the root and 1 to 3 for the levels below it. Anything deeper
		/// returns 4.
		/// </summary>
		int GetTreeLevel(TreeNode node)
		{
			if (node.Parent == null)//root
				return 0;

			node = node.Parent;
			if (node.Parent == null)//level 1
				return 1;

			node = node.Parent;
			if (node.Parent == null)//level 2
				return 2;

			node = node.Parent;
			if (node.Parent == null)//level 3
				return 3;

			return 4;
		}

		/// <summary>
		/// Validates the node that was just left. Say moving from A to B finds bad code in A: the
		/// state becomes 1 and A is selected again, which makes BeforeSelect set 2 and that
		/// AfterSelect reset it to 0. Only then is the error shown. Otherwise the menu items are
		/// set for the new node's depth and it is loaded with SetNode.
		/// </summary>
		void tree_Strategy_AfterSelect(object sender, TreeViewEventArgs e)
		{
			if (CState == 0 && Pre_Meneuver != null && Pre_Meneuver != tree_Strategy.SelectedNode)
			{
				CSR.SM_Node node = (CSR.SM_Node)Pre_Meneuver.Tag;
				string error_info = "";
				if (!CheckStatement(node.State.Adv_State, node.Action.Adv_Action, ref error_info))
				{
					CState = 1;
					tree_Strategy.SelectedNode = Pre_Meneuver;
					MessageBox.Show("Syntax Error : Advanced Condition or Action!\r\n" + error_info);
					return;
				}

				if (_ActionType == CSR.ACTION_TYPE.NonInterupt)
				{
					if (cb_ExitState.SelectedItem == null)
					{
						CState = 1;
						tree_Strategy.SelectedNode = Pre_Meneuver;
						MessageBox.Show("The exit condition must be set for Non-Interrupt action.");
						return;
					}
				}
			}

			if (CState == 0 && tree_Strategy.SelectedNode != null)
			{
				TreeNode node = tree_Strategy.SelectedNode;

				int treeLevel = GetTreeLevel(node);
				if (treeLevel == 0)
				{
					Tree_Menu.Items[0].Enabled = false;
                    Tree_Menu.Items[1].Enabled = true;					
					SetNode(node, true);
				}
				else
				{
					// At the deepest allowed level, item 1 (add a child) is disabled.
					if (treeLevel == CSR.SM_AI.tree_max_depth)
					{
						Tree_Menu.Items[0].Enabled = true;
						Tree_Menu.Items[1].Enabled = false;

						SetNode(tree_Strategy.SelectedNode, false);
					}
					else
					{
						Tree_Menu.Items[0].Enabled = true;
						Tree_Menu.Items[1].Enabled = true;
						SetNode(tree_Strategy.SelectedNode, false);
					}
				}
			}
			else
				CState = 0;
		}
		#endregion

		#region UI Buttons
		/// <summary>
		/// Saves the current node, runs the state manager, then rebuilds the exit-state list and
		/// reselects the previous choice by its value.
		/// </summary>
		private void bt_DefineState_Click(object sender, System.EventArgs e)
		{
			UpdateGUI_To_Action();
			object old_state = cb_ExitState.SelectedItem;

			StateManagerFrm mnf = new StateManagerFrm(Cat);
			mnf.ShowDialog(this);
			mnf.Dispose();
			cb_ExitState.Items.Clear();
			foreach (CSR.SM_State state in CSR.AI_Manager.AI.States)
			{
				cb_ExitState.Items.Add(state.Name);
			}
			cb_ExitState.SelectedItem = old_state;
		}

		/// <summary>
		/// A new state takes its name from the dialog, and its advanced condition and sensor bounds
		/// from the current controls.
		/// </summary>
		private void bt_Add_State_Click(object sender, System.EventArgs e)
		{
			AddStateFrm frm = new AddStateFrm();

			if (frm.ShowDialog(this) == DialogResult.OK)
			{
				CSR.SM_State new_state = new CSR.SM_State();
				new_state.Init();
				new_state.Name = frm.StateName;
				new_state.Adv_State = tb_Adv_State.Text;

				foreach (RED_StateMachineForm.SensorControlComponent scc in sensorCC)
				{
					int ii = scc.index;
					new_state.sensors[ii].ValMax = (int)scc.NUD_Max.Value;
					new_state.sensors[ii].ValMin = (int)scc.NUD_Min.Value;
				}
				// The new name is also added to the exit-state list at once, so it can be picked
				// without a rebuild.
				cb_ExitState.Items.Add(new_state.Name);
				CSR.AI_Manager.AI.States.Add(new_state);
			}
		}

		/// <summary>
		/// Saves the controls into the selected node and then checks that node's stored code and
		/// exit-state rule. It returns true when nothing is selected or the tag is missing.
		/// </summary>
		bool BeforeAddNode()
		{
			UpdateGUI_To_Action();
			if (tree_Strategy.SelectedNode != null)
                if (tree_Strategy.SelectedNode.Tag != null)
				{
					CSR.SM_Node node = (CSR.SM_Node)tree_Strategy.SelectedNode.Tag;
                    if (node == null)
                        return true;
					string error_info = "";
					if (!CheckStatement(node.State.Adv_State, node.Action.Adv_Action, ref error_info))
					{
						MessageBox.Show("Syntax Error : Advanced Condition or Action!\r\n" + error_info);
						return false;
					}
				  
					if (cb_ExitState != null)
					{
						if (_ActionType == CSR.ACTION_TYPE.NonInterupt)
						{
							if (cb_ExitState.SelectedItem == null)
							{
								MessageBox.Show("The exit condition must be set for Non-Interrupt action.");
								return false;
							}
						}
					}
				}

			return true;
		}

		private void addLeafAtCurrentLevelToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (!BeforeAddNode())
				return;

			// Siblings cannot be added to the root, so this menu action needs a node below it.
			if (tree_Strategy.SelectedNode.Parent == null)
			{
				MessageBox.Show("You can't add branch or leaf at root level, please add a branch or leaf under root level.");

			}
			else
			{
				NodeNameForm dlg = new NodeNameForm();

				if (dlg.ShowDialog(this) == DialogResult.Cancel)
					return;
				TreeNode treeNode = new TreeNode();
				treeNode.Name = dlg.mn_name;
				treeNode.Text = dlg.mn_name;
				// Index + 1 places the new statement directly after the selected one under the
				// same parent.
				tree_Strategy.SelectedNode.Parent.Nodes.Insert(tree_Strategy.SelectedNode.Index + 1, treeNode);
				tree_Strategy.SelectedNode.ExpandAll();
				tree_Strategy.SelectedNode = treeNode;
				SetNode(treeNode, false);
				bProjectSaved = false;
			}
		}

		/// <summary>
		/// Adds the new statement as the first child of the selected node, unless that node is
		/// already at the deepest level.
		/// </summary>
		private void addLeafAtSubLevelToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (!BeforeAddNode())
				return;

			int treeLevel = GetTreeLevel(tree_Strategy.SelectedNode);
			if (treeLevel == CSR.SM_AI.tree_max_depth)
			{
				MessageBox.Show("Only 3 levels are supported!");
			}
			else
			{
				NodeNameForm dlg = new NodeNameForm();

				if (dlg.ShowDialog(this) == DialogResult.Cancel)
					return;
				TreeNode treeNode = new TreeNode();
				treeNode.Name = dlg.mn_name;
				treeNode.Text = dlg.mn_name;
				tree_Strategy.SelectedNode.Nodes.Insert(0, treeNode);
				tree_Strategy.SelectedNode.ExpandAll();
				tree_Strategy.SelectedNode = treeNode;
				SetNode(treeNode, false);
				bProjectSaved = false;
			}
		}

		/// <summary>
		/// On Yes, the node's advanced code and state action text are cleared and the node is taken
		/// out of the tree. The project is marked unsaved even when the user answers No.
		/// </summary>
		private void deleteToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (tree_Strategy.SelectedNode.Parent == null)
			{
				MessageBox.Show("The root TreeNode can't be removed!");
				return;
			}

		 

			if (tree_Strategy.SelectedNode == null)
				return;
			if (MessageBox.Show("Do you want to remove the statement : " + tree_Strategy.SelectedNode.Text + "?", "Confirm", MessageBoxButtons.YesNo) ==
			  DialogResult.Yes)
			{
				CSR.SM_Node node = (CSR.SM_Node)tree_Strategy.SelectedNode.Tag;
				tb_Adv_Action.Text = "";
				tb_Adv_State.Text = "";
				node.State.Adv_State = "";
				node.Action.Adv_Action = "";
				node.Action.State_Action = "";
				tree_Strategy.SelectedNode.Remove();
			}
			bProjectSaved = false;
		}

		/// <summary>
		/// Saves the current values first, then renames both the tree name and the label. SetNode
		/// copies the new name into the SM_Node.
		/// </summary>
		private void changeNameToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (tree_Strategy.SelectedNode.Parent == null)
				return;
			if (tree_Strategy.SelectedNode == null)
				return;

			UpdateGUI_To_Action();
			NodeNameForm dlg = new NodeNameForm(tree_Strategy.SelectedNode.Name);

			if (dlg.ShowDialog(this) == DialogResult.Cancel)
				return;
			tree_Strategy.SelectedNode.Name = dlg.mn_name;
			tree_Strategy.SelectedNode.Text = dlg.mn_name;
			SetNode(tree_Strategy.SelectedNode, false);
			bProjectSaved = false;
		}

		/// <summary>
		/// nIndex is taken before the node is removed. At index 1 of 3 it is 2, and after removal
		/// there are 2 nodes, so inserting at 2 puts the node last.
		/// </summary>
		private void moveDownToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (tree_Strategy.SelectedNode == null)
				return;
			if (tree_Strategy.Parent == null)
				return;

			TreeNode p_node = tree_Strategy.SelectedNode.Parent;

			if (tree_Strategy.SelectedNode.Index == p_node.Nodes.Count - 1)
				return;

			UpdateGUI_To_Action();

			TreeNode sp_node = tree_Strategy.SelectedNode;
			int nIndex = tree_Strategy.SelectedNode.Index + 1;
			p_node.Nodes.Remove(tree_Strategy.SelectedNode);
			p_node.Nodes.Insert(nIndex, sp_node);
			tree_Strategy.SelectedNode = sp_node;
			tree_Strategy.SelectedNode.ExpandAll();
			SetNode(tree_Strategy.SelectedNode, false);
			bProjectSaved = false;
		}

		/// <summary>
		/// Moving up reinserts at Index - 1, so index 2 becomes 1. The first child is left where it
		/// is.
		/// </summary>
		private void moveUpToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (tree_Strategy.SelectedNode == null)
				return;
			if (tree_Strategy.Parent == null)
				return;

			if (tree_Strategy.SelectedNode.Index == 0)
				return;

			UpdateGUI_To_Action();

			TreeNode sp_node = tree_Strategy.SelectedNode;
			TreeNode p_node = tree_Strategy.SelectedNode.Parent;

			int nIndex = tree_Strategy.SelectedNode.Index - 1;
			p_node.Nodes.Remove(tree_Strategy.SelectedNode);
			p_node.Nodes.Insert(nIndex, sp_node);
			tree_Strategy.SelectedNode = sp_node;
			tree_Strategy.SelectedNode.ExpandAll();
			SetNode(tree_Strategy.SelectedNode, false);
			bProjectSaved = false;
		}

		/// <summary>
		/// Offers to save a non-empty tree, asks for the new project's name and folder, then resets
		/// the AI and rebuilds the tree from it. Cancelling either dialog leaves everything
		/// unchanged.
		/// </summary>
		private void bt_NewProject_Click(object sender, System.EventArgs e)
		{
			tree_Strategy.SelectedNode = tree_Strategy.Nodes[0];
			if (tree_Strategy.Nodes[0].Nodes.Count > 0)
			{
				DialogResult res = MessageBox.Show("Would you like to save the current project?", "Confirm", MessageBoxButtons.YesNoCancel);
				if (res == DialogResult.Cancel)
					return;
				if (res == DialogResult.Yes)
				{
					bt_Save_Strategy_Click(null, null);
				}
			}

			SaveProject frm = new SaveProject(CSR.AI_Manager.AI.ProjectName, CSR.AI_Manager.AI.ProjectFolder, true, _bDance);
			frm.Text = "New Project";
			if (frm.ShowDialog(this) == DialogResult.OK)
			{
				CSR.AI_Manager.AI.ProjectName = frm.pName;
				CSR.AI_Manager.AI.ProjectFolder = frm.pFolder;
				Text = frm.pName + " - AI Development Panel";
			}
			else
				return;


			CSR.AI_Manager.NewAI();
			cb_ExitState.Items.Clear();

			if (tree_Strategy.Nodes[0].Nodes != null)
				tree_Strategy.Nodes[0].Nodes.Clear();

			CSR.AI_Manager.CreateTree(tree_Strategy.Nodes[0]);
			CSR.AI_Manager.AI.TeamName = " ";
			// Without activation, the team name is forced to a fixed name; the same happens on
			// load, build and world switch.
			if (!CSF.IsActivated())
				CSR.AI_Manager.AI.TeamName = "CoSpace Team";
			tree_Strategy.Nodes[0].Name = CSR.AI_Manager.AI.TeamName;

			tree_Strategy.SelectedNode = tree_Strategy.Nodes[0];
			SetNode(tree_Strategy.SelectedNode, true);
			tree_Strategy.SelectedNode.ExpandAll();
			tree_Strategy.Nodes[0].Text = CSR.AI_Manager.AI.TeamName + " World" + _WorldID + " Statements";
			bProjectSaved = true;
		}

		/// <summary>
		/// After a project loads, adds back any built-in global variable whose name is missing.
		/// Names are compared exactly, so an existing variable named "Duration" is kept as it is,
		/// even with a different type.
		/// </summary>
		void UpdateDefaultGlobalVariable()
		{
			List<VariableDesp> defaultVar = new List<VariableDesp>();
			CSR.VariableDesp var = new CSR.VariableDesp();
			var.Name = "Duration";
			var.VarType = CSR.VariableType.Int;
			var.ArraryLength = 0;
			var.InitialValue = "0";
			defaultVar.Add(var);

			var = new CSR.VariableDesp();
			var.Name = "SuperDuration";
			var.VarType = CSR.VariableType.Int;
			var.ArraryLength = 0;
			var.InitialValue = "0";
			defaultVar.Add(var);

			var = new CSR.VariableDesp();
			var.Name = "bGameEnd";
			var.VarType = CSR.VariableType.Boolean;
			var.ArraryLength = 0;
			var.InitialValue = "false";
			defaultVar.Add(var);

			var = new VariableDesp();
			var.Name = "CurAction";
			var.VarType = CSR.VariableType.Int;
			var.ArraryLength = 0;
			var.InitialValue = "-1";
			defaultVar.Add(var);

			var =  new VariableDesp();
			var.Name = "CurGame";
			var.VarType = CSR.VariableType.Int;
			var.ArraryLength = 0;
			var.InitialValue = "0";
			defaultVar.Add(var);

			var = new VariableDesp();
			var.Name = "SuperObj_Num";
			var.VarType = CSR.VariableType.Int;
			var.ArraryLength = 0;
			var.InitialValue = "0";
			defaultVar.Add(var);

			var = new VariableDesp();
			var.Name = "SuperObj_X";
			var.VarType = CSR.VariableType.Int;
			var.ArraryLength = 0;
			var.InitialValue = "0";
			defaultVar.Add(var);

			var = new VariableDesp();
			var.Name = "SuperObj_Y";
			var.VarType = CSR.VariableType.Int;
			var.ArraryLength = 0;
			var.InitialValue = "0";
			defaultVar.Add(var);

			var = new VariableDesp();
			var.Name = "Teleport";
			var.VarType = CSR.VariableType.Int;
			var.ArraryLength = 0;
			var.InitialValue = "0";
			defaultVar.Add(var);

			var = new VariableDesp();
			var.Name = "LoadedObjects";
			var.VarType = CSR.VariableType.Int;
			var.ArraryLength = 0;
			var.InitialValue = "0";
			defaultVar.Add(var);

			bool bFound;
			foreach (VariableDesp d_var in defaultVar)
			{
				bFound = false;
				foreach (VariableDesp exist_var in CSR.AI_Manager.AI.GVariables)
				{
					if (d_var.Name.Equals(exist_var.Name))
						bFound = true;
				}
				if(!bFound)
					CSR.AI_Manager.AI.GVariables.Add(d_var);
			}
		}

		/// <summary>
		/// Renames the output pins Wheel_Left and Wheel_Right to WheelLeft and WheelRight, in both
		/// the lookup table and the pin list.
		/// </summary>
		void ConvertToNewVersion()
		{
			foreach(ParameterDesp desp in CSR.AI_Manager.AI.MB_Interface.OutputPin_LUT)
			{
				if(desp.Name.Equals("Wheel_Left"))
					desp.Name = "WheelLeft";
				if(desp.Name.Equals("Wheel_Right"))
					desp.Name = "WheelRight";
			}

			foreach(ParameterDesp desp in CSR.AI_Manager.AI.MB_Interface.OutputPins)
			{
				if(desp.Name.Equals("Wheel_Left"))
					desp.Name = "WheelLeft";
				if(desp.Name.Equals("Wheel_Right"))
					desp.Name = "WheelRight";
			}
		}

		/// <summary>
		/// Offers to save the current tree, loads the file into the AI, adds back the default
		/// variables, then rebuilds the panels without clearing the loaded nodes. The tree is
		/// rebuilt from the AI, and the team name and robot ID are restored.
		/// </summary>
		void Inner_Load_Strategy(string fileName)
		{
			if (tree_Strategy.Nodes[0].Nodes != null && tree_Strategy.Nodes[0].Nodes.Count > 0)
			{
				DialogResult res = MessageBox.Show("Do you want to save the current project?", "Confirm", MessageBoxButtons.YesNoCancel);
				if (res == DialogResult.Cancel)
					return;
				if (res == DialogResult.Yes)
				{
					bt_Save_Strategy_Click(null, null);
				}
			}

			bool bLoaded = CSR.AI_Manager.LoadAI_NoForm(fileName);
			if (bLoaded)
				UpdateDefaultGlobalVariable();

			this.Text = CSR.AI_Manager.AI.ProjectName + " - AI Development Panel";

			if (!bLoaded)
			{
				this.Text = "AI Development Panel";
				MessageBox.Show("Failed to load project!\r\n The possible reason is that the interface of two projects is not same.");
				return;
			}


			// An empty file name stops here, after the load call but before the form is rebuilt.
			if (fileName == string.Empty)
				return;

			// Passing false keeps the node lists that were just loaded.
			Load_StateMachine(false);
			string team_name = CSR.AI_Manager.AI.TeamName;
			CSR.AI_Manager.CreateTree(tree_Strategy.Nodes[0]);
			// Switching to world 1 reads the tree back into the AI and rebuilds it for game 0. The
			// tree is then cleared and built again from the AI.
			lb_World1_Click(null, null);
			if (tree_Strategy.Nodes[0].Nodes != null)
				tree_Strategy.Nodes[0].Nodes.Clear();

			CSR.AI_Manager.CreateTree(tree_Strategy.Nodes[0]);

			if (team_name == null)
				team_name = "";

			CSR.AI_Manager.AI.TeamName = team_name;

			if (!CSF.IsActivated())
				CSR.AI_Manager.AI.TeamName = "CoSpace Team";

			tree_Strategy.Nodes[0].Name = CSR.AI_Manager.AI.TeamName;

			tree_Strategy.SelectedNode = tree_Strategy.Nodes[0];
			SetNode(tree_Strategy.SelectedNode, true);
			tree_Strategy.SelectedNode.ExpandAll();

			// Cleared while the robot ID box is filled, so code that checks bHasInialized treats
			// this as a load, not an edit.
			bHasInialized = false;
			tB_RobotID.Text = CSR.AI_Manager.AI.RobotID;
			bHasInialized = true;

			tree_Strategy.Nodes[0].Text = CSR.AI_Manager.AI.TeamName + " World" + _WorldID + " Statements";
		}
		private void bt_Load_Strategy_Click(object sender, System.EventArgs e)
		{
			string fileName = CSR.AI_Manager.GetAIFileName(_bDance);
			if (fileName == null)
				return;
			int isOldVersion = CSR.AI_Manager.IsOldVersion(fileName);
			// A result of 1 marks a project from an older robot interface, which is refused. A
			// result of -1 is a read error.
			if (isOldVersion == 1)
			{
				MessageBox.Show("Since Robot interface is changed, old version AI is not supported.\r\n\r\nPlease create a new AI!");
				return;
			}
			else if (isOldVersion == -1)
			{
				MessageBox.Show("Error in Loading Strategy!");
				return;
			}
			Inner_Load_Strategy(fileName);
			bProjectSaved = true;
		}

		private void bt_Save_Strategy_Click(object sender, System.EventArgs e)
		{
			// Checks the text boxes before they are saved into the node, so a syntax error stops
			// the save before anything is written.
			bool bStatementOK = IsStatementOK();
			UpdateGUI_To_Action();
			if (!bStatementOK)
			{
				MessageBox.Show("The Project is not saved");
				return;
			}
			try
			{
				SaveProject frm = new SaveProject(CSR.AI_Manager.AI.ProjectName, CSR.AI_Manager.AI.ProjectFolder, false, _bDance);
				if (frm.ShowDialog(this) != DialogResult.OK)
					return;

				string file_name = frm.pFolder + frm.pName + ".smp";
				// Asks only when the file exists and is not the path already confirmed, so saving
				// again to the same file does not ask twice.
				if (File.Exists(file_name) && OverWrittenFile != file_name)
				{
					if (MessageBox.Show("The file already exists\r\n\r\nDo you want to replace the existing file " + file_name + "?", "Warning", MessageBoxButtons.OKCancel) == DialogResult.OK)
						OverWrittenFile = file_name;
					else
						return;
				}
				else
					OverWrittenFile = file_name;

				CSR.AI_Manager.AI.ProjectFolder = frm.pFolder;
				CSR.AI_Manager.AI.ProjectName = frm.pName;
				CSR.AI_Manager.AI.RobotID = tB_RobotID.Text;

				// The tree is written to ProjectFolder + ProjectName + ".smp".
				CSR.AI_Manager.SaveAIGUI(tree_Strategy.Nodes[0], CSR.AI_Manager.AI.ProjectFolder + CSR.AI_Manager.AI.ProjectName + ".smp");
				Text = CSR.AI_Manager.AI.ProjectName + " - AI Development Panel";
				bProjectSaved = true;
			}
			catch
			{
				MessageBox.Show("Errors When save the project.");
				return;
			}
		}

		/// <summary>
		/// Produces the robot program. The robot ID must be exactly two characters and the
		/// statement must pass its check. The project is saved, with a dialog if OverWrittenFile
		/// does not exist yet, and then ai.c and ProjectName.DLL are written into the project
		/// folder. Returns SaveAI's result, or false at any failed step.
		/// </summary>
		bool Build()
		{
			if (!CSF.IsActivated())
				CSR.AI_Manager.AI.TeamName = "CoSpace Team";

			string myRobotID = tB_RobotID.Text;
			// "A1" passes, while "A" or "A12" is rejected before anything is saved.
			if (myRobotID == null || myRobotID.Length!=2)
			{
				MessageBox.Show("RobotID must be two-char string.");
				return false;
			}

			bool bStatementOK = IsStatementOK();
			if (!bStatementOK)
				return false;
		
			UpdateGUI_To_Action();
			if (!File.Exists(OverWrittenFile))
			{
				try
				{
					SaveProject frm = new SaveProject(CSR.AI_Manager.AI.ProjectName, CSR.AI_Manager.AI.ProjectFolder, false, _bDance);
					frm.Text = "Setting Project";
					if (frm.ShowDialog(this) != DialogResult.OK)
						return false;

					string file_name = frm.pFolder + frm.pName + ".smp";
					if (File.Exists(file_name) && OverWrittenFile != file_name)
					{
						// This prompt uses Yes/No, while the save button uses OK/Cancel; either
						// way, declining stops the action.
						if (MessageBox.Show("The file already exists\r\n\r\nDo you want to replace the existing file " + file_name + "?", "Warning", MessageBoxButtons.YesNo) == DialogResult.Yes)
							OverWrittenFile = file_name;
						else
							return false;
					}
					else
						OverWrittenFile = file_name;

					CSR.AI_Manager.AI.ProjectFolder = frm.pFolder;
					CSR.AI_Manager.AI.ProjectName = frm.pName;

					CSR.AI_Manager.SaveAIGUI(tree_Strategy.Nodes[0], CSR.AI_Manager.AI.ProjectFolder + CSR.AI_Manager.AI.ProjectName + ".smp");
					Text = CSR.AI_Manager.AI.ProjectName + " - AI Development Panel";
				}
				catch
				{
					MessageBox.Show("Errors When initial the project.");
					return false;
				}
			}
			else
			{
				CSR.AI_Manager.SaveAIGUI(tree_Strategy.Nodes[0], CSR.AI_Manager.AI.ProjectFolder + CSR.AI_Manager.AI.ProjectName + ".smp");
			}

			return CSR.AI_Manager.SaveAI(
				CSR.AI_Manager.AI.ProjectFolder + "ai.c",
				CSR.AI_Manager.AI.ProjectFolder + CSR.AI_Manager.AI.ProjectName + ".DLL",
				tree_Strategy.Nodes[0], myRobotID);
		}

		private void bt_SaveRealAI_Click(object sender, System.EventArgs e)
		{
			if (Build())
			{
				MessageBox.Show("Build successfully!\r\n\r\n" + CSR.AI_Manager.AI.ProjectName + ".DLL, and ai.c are generated in " + CSR.AI_Manager.AI.ProjectFolder + ".");
				bProjectSaved = true;
			}
			else
			{
				MessageBox.Show("Build unsuccessfully!");
			}
		}

		/// <summary>
		/// Works on a new list, so adds and removes made in the dialog reach Game.Variables only
		/// when it closes with OK.
		/// </summary>
		private void bt_Add_LocalVariables_Click(object sender, System.EventArgs e)
		{
			List<CSR.VariableDesp> var_list = new List<CSR.VariableDesp>();

			if (CSR.AI_Manager.AI.Game.Variables != null)
			{
				foreach (CSR.VariableDesp var in CSR.AI_Manager.AI.Game.Variables)
					var_list.Add(var);
			}

			AddVariableForm frm = new AddVariableForm(ref var_list);
			frm.Text = "Add Local Variables";

			frm.ShowDialog();
			if (frm.DialogResult == DialogResult.OK)
				CSR.AI_Manager.AI.Game.Variables = var_list;
		}

		/// <summary>
		/// Compares a newly read interface with the current one. Output pins must match in count,
		/// name (spaces ignored), Min and Max. Input pins must match in count, exact name, Min and
		/// Max, where two unnamed pins count as equal. On any difference it asks for confirmation,
		/// then installs the interface and rebuilds the state machine, which clears every node.
		/// </summary>
		private void UpdatGUI_From_MotherBoardInterface(ref CSR.MotherBoard_Interface MBI)
		{
			if (MBI == null)
				return;

			bool bSame = true;

			CSR.MotherBoard_Interface cur_MBI = CSR.AI_Manager.AI.MB_Interface;
			string cur_Name = "";
			string new_Name = "";
			if (cur_MBI.OutputPin_LUT.Count == MBI.OutputPin_LUT.Count)
			{
				for (int ii = 0; ii < cur_MBI.OutputPin_LUT.Count; ii++)
				{
					if (cur_MBI.OutputPin_LUT[ii].Name == null)
						cur_Name = "";
					else
						cur_Name = cur_MBI.OutputPin_LUT[ii].Name;

					if (MBI.OutputPin_LUT[ii].Name == null)
						new_Name = "";
					else
						new_Name = MBI.OutputPin_LUT[ii].Name;

					cur_Name = cur_Name.Replace(" ", "");
					new_Name = new_Name.Replace(" ", "");
					// "Wheel Left" and "WheelLeft" count as the same output name, because spaces
					// are removed from both sides.
					if (new_Name.Equals(cur_Name) == false)
					{
						bSame = false;
						break;
					}

					if (cur_MBI.OutputPin_LUT[ii].Min != MBI.OutputPin_LUT[ii].Min)
					{
						bSame = false;
						break;
					}

					if (cur_MBI.OutputPin_LUT[ii].Max != MBI.OutputPin_LUT[ii].Max)
					{
						bSame = false;
						break;
					}
				}
			}
			else
			{
				bSame = false;
			}

			if (cur_MBI.InputPin_LUT.Count == MBI.InputPin_LUT.Count && bSame == true)
			{
				for (int ii = 0; ii < cur_MBI.InputPin_LUT.Count; ii++)
				{
					if ((cur_MBI.InputPin_LUT[ii].Name == null || cur_MBI.InputPin_LUT[ii].Name.Length == 0)
					 && (MBI.InputPin_LUT[ii].Name == null || MBI.InputPin_LUT[ii].Name.Length == 0))
					{
						continue;//both input pins are not used!
					}

					// A pin that is unnamed on the current side but named on the new one counts as
					// a difference.
					if (cur_MBI.InputPin_LUT[ii].Name == null || cur_MBI.InputPin_LUT[ii].Name.Length == 0)
					{
						bSame = false;
						break;
					}

					if (cur_MBI.InputPin_LUT[ii].Name.Equals(MBI.InputPin_LUT[ii].Name) == false)
					{
						bSame = false;
						break;
					}

					if (cur_MBI.InputPin_LUT[ii].Min != MBI.InputPin_LUT[ii].Min)
					{
						bSame = false;
						break;
					}

					if (cur_MBI.InputPin_LUT[ii].Max != MBI.InputPin_LUT[ii].Max)
					{
						bSame = false;
						break;
					}
				}
			}
			else
			{
				bSame = false;
			}

			if (!bSame)
			{
				if (MessageBox.Show("It is recommened that this action is only performed once at the beginning of each project!\n Are you sure you want to change the robot configuration?",
								   "Confirm", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					CSR.AI_Manager.UpdateMBI(MBI);
					Load_StateMachine(true);
					cb_ExitState.Items.Clear();

					Text = "AI Development Panel";
				}
			}
		}

		/// <summary>
		/// Converts the components in _re_inf into input and output pin lists, skipping unconnected
		/// ones, and installs them without asking. It then rebuilds the state machine with cleared
		/// nodes and resets the tree menu. If reading _re_inf throws, including when it is null, a
		/// message is shown and nothing changes.
		/// </summary>
		void LoadDefaultInterface()
		{
			CSR.MotherBoard_Interface MBI =  new MotherBoard_Interface();
			try
			{
				MBI.InputPin_LUT.Clear();
				MBI.OutputPin_LUT.Clear();

				foreach (RE_Component co in _re_inf.Components)
				{
					if (co.InOut == CS.Base.RobotDesign.InOut.None)
						continue;  //Don't use those empty port

					CSR.ParameterDesp var = new CSR.ParameterDesp();

					if (Cat == CSCategory.Primary)  //Hide the other status for primary
					{
						// For the Primary category, the position pins are still added but flagged
						// as hidden from the interface.
						if (((int)co.Component == (int)COMPONENT_ENUM.Position_X) ||
						   ((int)co.Component == (int)COMPONENT_ENUM.Position_Y))
							var.bHideFromGUI = true;
					}

					var.Max = co.Max;
					var.Min = co.Min;
					var.Name = co.Name1;
					var.PictureFile = co.PictureFile;
					var.Text = co.Text;
					var.VarType = CSR.VariableType.Int;
					var.CompID = (int)co.Component;
					var.Pin = (int)co.Pin1;

					if (co.InOut == CS.Base.RobotDesign.InOut.Input)
					{
						var.bInOut = CSR.InOut.Input;
						MBI.InputPin_LUT.Add(var);
					}
					else if (co.InOut == CS.Base.RobotDesign.InOut.Output)
					{
						var.bInOut = CSR.InOut.Output;
						MBI.OutputPin_LUT.Add(var);
					}
				}
			}
			catch
			{
				MessageBox.Show("Failed to load Robot Interface!");
				return;
			}

			if (MBI == null) 
				return;

			CSR.AI_Manager.UpdateMBI(MBI);
			Load_StateMachine(true);
			cb_ExitState.Items.Clear();

			Tree_Menu.Items[0].Enabled = false;
			Tree_Menu.Items[1].Enabled = true;
			Tree_Menu.Items[2].Enabled = false;
			Tree_Menu.Items[3].Enabled = true;
			Tree_Menu.Items[4].Enabled = false;
			Tree_Menu.Items[5].Enabled = false;
			Tree_Menu.Items[6].Enabled = false;
			Tree_Menu.Items[7].Enabled = false;
			Tree_Menu.Items[8].Enabled = false;
		}

		/// <summary>
		/// Re-reads the robot file from disk on every call and builds its pin lists the same way as
		/// LoadDefaultInterface. The result goes through UpdatGUI_From_MotherBoardInterface, so
		/// nothing changes unless it differs and the user confirms.
		/// </summary>
		void LoadRobotDesignInterface()
		{
			CSR.MotherBoard_Interface MBI = new MotherBoard_Interface();

			string fn = CSF.GetFullFile(this.RDI_File, CSFolder.Rescue);
			
			try
			{
				RE_Interface re_inf = ObjectXMLSerializer<RE_Interface>.Load(fn);

				MBI.InputPin_LUT.Clear();
				MBI.OutputPin_LUT.Clear();

				foreach (RE_Component co in re_inf.Components)
				{
					if (co.InOut == CS.Base.RobotDesign.InOut.None)
						continue;  //Don't use those empty port

                    CSR.ParameterDesp var = new CSR.ParameterDesp();

                    if (Cat == CSCategory.Primary)  //Hide the other status for primary
                    {
						if (((int)co.Component == (int)COMPONENT_ENUM.Position_X) ||
						   ((int)co.Component == (int)COMPONENT_ENUM.Position_Y))
							var.bHideFromGUI = true;
					}

					var.Max = co.Max;
					var.Min = co.Min;
					var.Name = co.Name1;
					var.PictureFile = co.PictureFile;
					var.Text = co.Text;
					var.VarType = CSR.VariableType.Int;
					var.CompID = (int)co.Component;
					var.Pin = (int)co.Pin1;

					if (co.InOut == CS.Base.RobotDesign.InOut.Input)
					{
						var.bInOut = CSR.InOut.Input;
						MBI.InputPin_LUT.Add(var);
					}
					else if (co.InOut == CS.Base.RobotDesign.InOut.Output)
					{
						var.bInOut = CSR.InOut.Output;
						MBI.OutputPin_LUT.Add(var);
					}
				}
			}
			catch
			{
				MessageBox.Show("Failed to load Robot Interface!");
				return;
			}
            UpdatGUI_From_MotherBoardInterface(ref MBI);
			CSR.AI_Manager.AI.RobotID = tB_RobotID.Text;
		}

		/// <summary>
		/// Passes clones of the global variables, so edits made in the dialog are kept only when it
		/// closes with OK.
		/// </summary>
		private void bt_Add_GlobalVariables_Click(object sender, System.EventArgs e)
		{
			List<CSR.VariableDesp> custe_var = new List<CSR.VariableDesp>();

			if (CSR.AI_Manager.AI.GVariables != null)
			{
				foreach (CSR.VariableDesp var in CSR.AI_Manager.AI.GVariables)
					custe_var.Add(var.Clone());
			}

			AddVariableForm frm = new AddVariableForm(ref custe_var);
			frm.Text = "Add Variables";

			frm.ShowDialog();
			if (frm.DialogResult == DialogResult.OK)
				CSR.AI_Manager.AI.GVariables = custe_var;
		}

		/// <summary>
		/// Available only on an activated platform. It writes the dialog's name into the AI and the
		/// root node whatever way the dialog closes.
		/// </summary>
		private void bt_TeamName_Click(object sender, System.EventArgs e)
		{
			if (!CSF.IsActivated())
			{
				MessageBox.Show("Please active your platfrom to enable this function");
				return;
			}

			TeamNameForm dlg = new TeamNameForm();
			dlg.Team_Name = CSR.AI_Manager.AI.TeamName;
			dlg.ShowDialog();
			CSR.AI_Manager.AI.TeamName = dlg.Team_Name;
			if (tree_Strategy.Nodes[0] != null)
			{
				tree_Strategy.Nodes[0].Name = CSR.AI_Manager.AI.TeamName;
				tree_Strategy.Nodes[0].Text = CSR.AI_Manager.AI.TeamName + " World" + _WorldID + " Statements";
			}
		}

		private void cB_MotorConnection_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (!bHasInialized)
				return;

			// Changing this combo re-reads the robot interface, but only once loading has
			// finished.
			LoadRobotDesignInterface();
		}
        #endregion

		/// <summary>
		/// Opens the code editor on the advanced condition and copies its result back whatever way
		/// the editor was closed.
		/// </summary>
		private void bt_AdvCon_Edit_Click(object sender, EventArgs e)
		{
			if (!CSF.IsActivated())
			{
				MessageBox.Show("Please active your platfrom to enable this function");
				return;
			}

			CodeEidtForm frm = new CodeEidtForm(tb_Adv_State.Text);
			frm.TopMost = true;
			frm.ShowDialog(this);
			tb_Adv_State.Text = frm.GetCode();
		}

		/// <summary>
		/// Does the same for the advanced action text.
		/// </summary>
		private void bt_AdvAct_Edit_Click(object sender, EventArgs e)
		{
			if (!CSF.IsActivated())
			{
				MessageBox.Show("Please active your platfrom to enable this function");
				return;
			}

			CodeEidtForm frm = new CodeEidtForm(tb_Adv_Action.Text);
			frm.TopMost = true;
			frm.ShowDialog(this);
			tb_Adv_Action.Text = frm.GetCode();
		}

		/// <summary>
		/// Opens the generated ai.c. On Unix it runs xdg-open with the path quoted and backslashes
		/// turned into slashes; elsewhere it starts the file itself through its file association.
		/// </summary>
		private void bt_CSharp_Click(object sender, EventArgs e)
		{
			try
            {
				string fn = CSR.AI_Manager.AI.ProjectFolder + "ai.c";

               if (File.Exists(fn))
                {
                    if (!FileAssociation.IsAssociated(".c"))
                    {
                        MessageBox.Show("Please set a default application for opening \".c\" file, such as Visual Studio or Notepad");
                        return;
                    }

                        System.Diagnostics.Process obj = new System.Diagnostics.Process();
                        obj.StartInfo.FileName = Environment.OSVersion.Platform == PlatformID.Unix ? "xdg-open" : fn;
                        obj.StartInfo.Arguments = Environment.OSVersion.Platform == PlatformID.Unix ? "\"" + fn.Replace('\\', '/') + "\"" : "";
                        obj.Start();
                    


                }
                else
                {
                    MessageBox.Show("Please create and build your AI!");
                }

            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
		}

		/// <summary>
		/// Looks for the .chm help file first and the .pdf second. The Primary guide is used unless
		/// Cat is Open, where CSF.bSuperTeam chooses between the Sup and Adv versions. Each file
		/// opens the same way as ai.c.
		/// </summary>
		private void bt_Help_Click(object sender, EventArgs e)
		{
			try
			{
                String hlpFilePath = "rescue\\CSR_RSC_Pri.chm";

                if (Cat == CSCategory.Open)
                {
                    if (CSF.bSuperTeam)
                        hlpFilePath = "rescue\\CSR_RSC_Sup.chm";
                    else
                        hlpFilePath = "rescue\\CSR_RSC_Adv.chm"; 
                }

                hlpFilePath = CSF.GetFullFile(hlpFilePath,CSFolder.Help);

                if (File.Exists(hlpFilePath))
                {
                    if (!FileAssociation.IsAssociated(".chm"))
                    {
                        MessageBox.Show("Please set a default application for opening \".chm\" file.");
                        return;
                    }
                    // Specify a valid file path.
                    // This file must exist or the Start method will fail.
                     System.Diagnostics.Process obj = new System.Diagnostics.Process();
                     obj.StartInfo.FileName = Environment.OSVersion.Platform == PlatformID.Unix ? "xdg-open" : hlpFilePath;
                     obj.StartInfo.Arguments = Environment.OSVersion.Platform == PlatformID.Unix ? "\"" + hlpFilePath.Replace('\\', '/') + "\"" : "";
                     obj.Start();
                     return;
                }

                hlpFilePath = "rescue\\CSR_RSC_Pri.pdf";
                if (Cat == CSCategory.Open)
                {
                    if (CSF.bSuperTeam)
                        hlpFilePath = "rescue\\CSR_RSC_Sup.pdf";
                    else
                        hlpFilePath = "rescue\\CSR_RSC_Adv.pdf";
                }

                hlpFilePath = CSF.GetFullFile(hlpFilePath,CSFolder.Help);
                if (File.Exists(hlpFilePath))
                {
                    if (!FileAssociation.IsAssociated(".pdf"))
                    {
                        MessageBox.Show("Please set a default application for opening \".pdf\" file.");
                        return;
                    }
                    // Specify a valid file path.
                    // This file must exist or the Start method will fail.
                    System.Diagnostics.Process obj = new System.Diagnostics.Process();
                    obj.StartInfo.FileName = Environment.OSVersion.Platform == PlatformID.Unix ? "xdg-open" : hlpFilePath;
                    obj.StartInfo.Arguments = Environment.OSVersion.Platform == PlatformID.Unix ? "\"" + hlpFilePath.Replace('\\', '/') + "\"" : "";
                    obj.Start();
                    return;
                }
                MessageBox.Show("Help file is not exist!");
                
			}
			catch (System.Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Gives the uploader the path to ai.c only when that file exists, and an empty string
		/// otherwise.
		/// </summary>
		private void bt_Uploader_Click(object sender, EventArgs e)
		{
			ArduinoUploaderFrm frm;
			string build_file = "";
			if (File.Exists(CSR.AI_Manager.AI.ProjectFolder + "ai.c"))
				build_file = CSR.AI_Manager.AI.ProjectFolder + "ai.c";

			if (BotType == CsBotType.CsBot)
				frm = new ArduinoUploaderFrm(build_file, ArduinoUploaderFrm.CoreType.Rescue_BnR, Cat);
			else
				frm = new ArduinoUploaderFrm(build_file, ArduinoUploaderFrm.CoreType.Rescue_BnR, Cat);

			frm.bDance = this._bDance;
			frm.ShowDialog();
		}
		
		/// <summary>
		/// Saves the current node, then copies it into CacheItem with a cloned SM_Node tag. Copying
		/// the root always takes all its children; any other node with children asks first. A root
		/// cannot be cut. A cut removes the node from the tree at once, so only the cached copy
		/// remains.
		/// </summary>
		private void CopyItem(CopyMethod method)
		{
			UpdateGUI_To_Action();
			if (tree_Strategy.SelectedNode == null)
			{
				CacheItem.Node = null;
				MessageBox.Show("Please select a node!");
				return;
			}

			TreeNode myNode = tree_Strategy.SelectedNode;

			int level = GetTreeLevel(myNode);

			if (level == 0 && method == CopyMethod.Cut)
			{
				CacheItem.Node = null;
				MessageBox.Show("Cut at root level is not allowed!");
				return;
			}

			CacheItem.bCopySubItems = false;
			if (level == 0)
				CacheItem.bCopySubItems = true;
			else
			{
				if (myNode.Nodes.Count > 0)
				{
					if (MessageBox.Show("Copy Sub Items?", "Copy", MessageBoxButtons.YesNo) == DialogResult.Yes)
						CacheItem.bCopySubItems = true;
				}
			}

			CacheItem.TreeLevel = level;
			CacheItem.Method = method;
			// Records the game the copy came from, so that paste can refuse a cut from the other
			// world.
			CacheItem.GameID = _WorldID - 1;
			CacheItem.SelectedNode = myNode;

			CacheItem.Node = new TreeNode();
			CacheItem.Node.Text = myNode.Text;
			CacheItem.Node.Name = myNode.Name;
			if (myNode.Tag == null)
				CacheItem.Node.Tag = null;
			else
			{
				CSR.SM_Node sm_node = (CSR.SM_Node)myNode.Tag;
				CacheItem.Node.Tag = sm_node.Clone();
			}

			if (CacheItem.bCopySubItems)
				CopyTreeNode(ref CacheItem.Node, myNode);

			if (CacheItem.Method == CopyMethod.Cut)
				tree_Strategy.SelectedNode.Remove();

			// Item 4 stays enabled until a paste uses up the cached node.
			Tree_Menu.Items[4].Enabled = true;
		}

		/// <summary>
		/// Recursively copies every child under cache_node, cloning each SM_Node tag, so the copy
		/// shares no tree nodes with the original.
		/// </summary>
		void CopyTreeNode(ref TreeNode cache_node, TreeNode cur_node)
		{
			if (cache_node == null)
				return;
			if (cur_node == null)
				return;

			if (cur_node.Nodes == null)
				return;
            
            if(cur_node.Nodes.Count == 0)
                return;

			foreach (TreeNode cur_subnode in cur_node.Nodes)
			{
				TreeNode cache_subnode = new TreeNode();
				cache_subnode.Text = cur_subnode.Text;
				cache_subnode.Name = cur_subnode.Name;
				if (cur_subnode.Tag == null)
					cache_subnode.Tag = null;
				else
				{
					CSR.SM_Node sm_node = (CSR.SM_Node)cur_subnode.Tag;
					cache_subnode.Tag = sm_node.Clone();
				}

				CopyTreeNode(ref cache_subnode, cur_subnode);

				cache_node.Nodes.Add(cache_subnode);
			}
		}

		private void TreeStripMenuItem_Copy_Click(object sender, EventArgs e)
		{
			CopyItem(CopyMethod.Copy);
		}

		private void TreeStripMenuItem_Cut_Click(object sender, EventArgs e)
		{
			CopyItem(CopyMethod.Cut);
		}

		/// <summary>
		/// Pastes the cached node at the same depth as the selected node. A cut from the other
		/// world can only continue as a copy, and only after the user agrees. The cache is emptied
		/// after a successful paste, so each copy or cut can be pasted once.
		/// </summary>
		private void TreeStripMenuItem_Paste_Click(object sender, EventArgs e)
		{
			if (tree_Strategy.SelectedNode == null)
			{
				MessageBox.Show("Please select a paste place!");
				return;
			}

			if (CacheItem.Node == null)
			{
				MessageBox.Show("No item is selected!");
				return;
			}

			TreeNode myNode = tree_Strategy.SelectedNode;
			int gameID = _WorldID - 1;

			int level = GetTreeLevel(myNode);

			if (CacheItem.Method == CopyMethod.Cut && CacheItem.GameID != gameID)
			{
				if (MessageBox.Show("Cut&Paste is not allowed between two games! Just Copy&Paste?", "Copy", MessageBoxButtons.YesNo) == DialogResult.Yes)
					CacheItem.Method = CopyMethod.Copy;
				else
					return;
			}

			if (CacheItem.TreeLevel != level)
			{
				MessageBox.Show("Copying must be at same tree depth!");
				return;
			}

			try
			{
				if (CacheItem.TreeLevel > 0)
				{
					// Below the root, the cached node is inserted before the selected sibling.
					tree_Strategy.SelectedNode.Parent.Nodes.Insert(tree_Strategy.SelectedNode.Index, CacheItem.Node);
					CacheItem.Node = null;
					Tree_Menu.Items[4].Enabled = false;
				}
				else
				{
					if (CacheItem.Node.Nodes == null)
						return;
					// For a root copy, the children are inserted at index 0 from the last to the
					// first, which keeps their order. A, B, C are inserted as C, then B, then A,
					// giving A, B, C.
					for (int ii = CacheItem.Node.Nodes.Count - 1; ii >= 0; ii--)
						tree_Strategy.SelectedNode.Nodes.Insert(0, CacheItem.Node.Nodes[ii]);
					CacheItem.Node = null;
					Tree_Menu.Items[4].Enabled = false;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}

			UpdateTreeImageIndex();
			bProjectSaved = false;
		}

		/// <summary>
		/// Closing is never cancelled here. An unsaved project only gets a Yes/No offer to save
		/// first.
		/// </summary>
		private void RED_StateMachineForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (bProjectSaved)
				return;
			if (MessageBox.Show("Do you want to save the project?", "Confirm", MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				bt_Save_Strategy_Click(null, null);
			}
		}

		/// <summary>
		/// Owner-draws the text of items for combo boxes only. The text is white when the box is
		/// enabled and gray when disabled.
		/// </summary>
		private void ComboBoxDrawItem(Object sender, DrawItemEventArgs e)
		{
			if (sender.GetType() != cb_Duration.GetType())
				return;

			ComboBox myCb = (ComboBox)sender;

			int index = e.Index >= 0 ? e.Index : -1;
			Brush backDrawBrush = Brushes.White;
			if (!myCb.Enabled)
				backDrawBrush = Brushes.Gray;
			e.DrawBackground();

			if (myCb.Items.Count > 0 && index >= 0)
				e.Graphics.DrawString(myCb.Items[index].ToString(),
									  e.Font, backDrawBrush, e.Bounds,
									  StringFormat.GenericDefault);
		}
	
		/// <summary>
		/// Switches the tree to the game for _WorldID. The current controls are saved and the
		/// current tree is written into the AI before SetCurrentGame changes game. Doing it in the
		/// other order would save the old world's tree into the new one.
		/// </summary>
		void UpdateWorld()
		{
			UpdateGUI_To_Action(); //save current GUI to actions

			CSR.AI_Manager.Generate_AI_ActionList(tree_Strategy.Nodes[0]); //update actions to AI variable

			if (!CSF.IsActivated())
			{
				CSR.AI_Manager.AI.TeamName = "CoSpace Team";
				tree_Strategy.Nodes[0].Name = "CoSpace Team";
			}

			if (tree_Strategy.Nodes[0].Nodes != null)
				tree_Strategy.Nodes[0].Nodes.Clear();

			CSR.AI_Manager.SetCurrentGame(_WorldID - 1);

			CSR.AI_Manager.CreateTree(tree_Strategy.Nodes[0]);  //update tree based on AI variables

			tree_Strategy.Nodes[0].Name = CSR.AI_Manager.AI.TeamName;

			tree_Strategy.Nodes[0].Text = CSR.AI_Manager.AI.TeamName + " World" + _WorldID + " Statements";

			tree_Strategy.SelectedNode = tree_Strategy.Nodes[0];
			SetNode(tree_Strategy.SelectedNode, true);  // Show Action and update GUI based on the selected actions
			tree_Strategy.SelectedNode.ExpandAll();

			Tree_Menu.Items[0].Enabled = false;
			Tree_Menu.Items[1].Enabled = true;
			Tree_Menu.Items[2].Enabled = false;
			Tree_Menu.Items[3].Enabled = true;
			Tree_Menu.Items[5].Enabled = false;
			Tree_Menu.Items[6].Enabled = false;
			Tree_Menu.Items[7].Enabled = false;
			Tree_Menu.Items[8].Enabled = false;

		}

		/// <summary>
		/// Sets the world before UpdateWorld, since the game index is derived from _WorldID.
		/// </summary>
		private void lb_World1_Click(object sender, EventArgs e)
		{
			_WorldID = 1;
			UpdateWorld();
			lb_World1.ForeColor = Color.Lime;
			lb_World2.ForeColor = Color.White;
		}

		private void lb_World2_Click(object sender, EventArgs e)
		{
			_WorldID = 2;
			UpdateWorld();
			lb_World2.ForeColor = Color.Lime;
			lb_World1.ForeColor = Color.White;
		}

		/// <summary>
		/// Derives _ActionType from the radio buttons, with Non-Interrupt first, then Super, then
		/// Default. It highlights the matching label and grays the label of any disabled option.
		/// </summary>
		private void Update_Statement_ActionTpye_ForeColor()
		{
			lb_ST_Default.ForeColor = Color.White;
			lb_ST_NonInterupt.ForeColor = Color.White;
			lb_ST_Super.ForeColor = Color.White;


			if (rB_ST_NonInterupt.Checked)
			{
				_ActionType = CSR.ACTION_TYPE.NonInterupt;
				lb_ST_NonInterupt.ForeColor = Color.Lime;
			}
			else
			{
				if (rB_ST_Super.Checked)
				{
					_ActionType = CSR.ACTION_TYPE.Super;
					lb_ST_Super.ForeColor = Color.Lime;
				}
				else
				{
					_ActionType = CSR.ACTION_TYPE.Default;
					lb_ST_Default.ForeColor = Color.Lime;
				}
			}

			if (!rB_ST_Default.Enabled)
				lb_ST_Default.ForeColor = Color.DarkGray;
			if (!rB_ST_Super.Enabled)
				lb_ST_Super.ForeColor = Color.DarkGray;
			if (!rB_ST_NonInterupt.Enabled)
				lb_ST_NonInterupt.ForeColor = Color.DarkGray;
		}

		/// <summary>
		/// Runs when the action type changes. Non-Interrupt enables the exit state and disables
		/// duration. Any other type clears the selected node's exit state and the combo. The sensor
		/// spinner colours and tree icons are then refreshed.
		/// </summary>
		private void Update_Statement_ActionType(object sender, EventArgs e)
		{
			Update_Statement_ActionTpye_ForeColor();

			if (_ActionType == CSR.ACTION_TYPE.NonInterupt)
			{
				cb_ExitState.Enabled = true;
				cb_Duration.Enabled = false;
			}
			else
			{
				if (tree_Strategy.SelectedNode != null)
				{
					SM_Node node = (SM_Node)tree_Strategy.SelectedNode.Tag;
					if (node != null)
						node.Action.ExitState = "";
					cb_ExitState.SelectedItem = null;
				}
				cb_ExitState.Enabled = false;
				cb_Duration.Enabled = true;
			}

			CurTextColor = Color.White;
			if (sensorCC != null)
			{
				foreach (RED_StateMachineForm.SensorControlComponent scc in sensorCC)
				{
					// A min spinner at its Minimum, or a max spinner at its Maximum, is drawn
					// normally. Any other value is highlighted.
					if (scc.NUD_Min.Value == scc.NUD_Min.Minimum)
						scc.NUD_Min.ForeColor = CurTextColor;
					else
						scc.NUD_Min.ForeColor = Color.Lime;
					if (scc.NUD_Max.Value == scc.NUD_Max.Maximum)
						scc.NUD_Max.ForeColor = CurTextColor;
					else
						scc.NUD_Max.ForeColor = Color.Lime;
				}
			}

			UpdateTreeImageIndex();
		}

		/// <summary>
		/// Menu items switch to black text while the pointer is over them and back to white when it
		/// leaves.
		/// </summary>
		private void addLeafAtCurrentLevelToolStripMenuItem_MouseEnter(object sender, EventArgs e)
		{
			if(sender != null)
				((ToolStripMenuItem)sender).ForeColor = Color.Black;
		}

		private void addLeafAtCurrentLevelToolStripMenuItem_MouseLeave(object sender, EventArgs e)
		{
			if (sender != null)
				((ToolStripMenuItem)sender).ForeColor = Color.White;
		}

        private void RED_StateMachineForm_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 opens the same help file as the Help button.
            if (e.KeyCode == Keys.F1)
            {
                bt_Help_Click(null, null);
            }
        }

	}
}
