/*
 * Edits the state list held in CSR.AI_Manager.AI.States. A list box holds the SM_State objects,
 * and up to 14 pairs of min/max NumericUpDown boxes are bound, in order, to the AI's input pins;
 * an advanced-condition text and an "||"/"&&" choice complete each state. On load,
 * LoadConditionPanel builds the pin-to-box map in sensorCC, and then the states are listed. Each
 * selection change first checks the shown advanced condition, then writes the screen into the
 * previously shown state (pre_Node), then shows the new one. On closing, the screen is written
 * back once more and AI.States is rebuilt from the list box in list order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace RED_StateMachine
{
    public partial class StateManagerFrm : Form
    {
        /// <summary>
        /// Only LoadConditionPanel reads this: Primary hides the PX/PY boxes, moves the others and
        /// swaps the background image.
        /// </summary>
        private CSCategory Cat;
        
        /// <summary>
        /// One entry per bound input pin; index is both the pair's slot in LoadConditionPanel's box
        /// lists and the position in each state's sensors array.
        /// </summary>
        List<SensorControlComponent> sensorCC = new List<SensorControlComponent>();
        /// <summary>
        /// The state whose values are currently on screen; it stays null until the first selection
        /// is recorded.
        /// </summary>
        private object pre_Node = null;

        /// <summary>
        /// The category is only stored here; the layout change it drives happens at load time.
        /// </summary>
        public StateManagerFrm(CSCategory csCat)
        {
            InitializeComponent();
            Cat = csCat;
        }

        private void bt_Add_Click(object sender, EventArgs e)
        {
            // The new state goes into the list box and also straight into AI.States, and it is
            // named from the dialog.
            AddStateFrm addSt = new AddStateFrm();
            if (addSt.ShowDialog(this) == DialogResult.OK)
            {
                CSR.SM_State st = new CSR.SM_State();
                st.Init();
                st.Name = addSt.StateName;
                this.lB_States.Items.Add(st);
                this.lB_States.SelectedItem = st;
                // Add to the list box first. Setting SelectedItem makes the change handler write
                // the on-screen values into the previous state before the new state's values are
                // loaded. When the shown advanced condition fails the check, the selection stays
                // on the previous state, and its values stay on screen.
                CSR.AI_Manager.AI.States.Add(st);
                if (lB_States.SelectedItem == st)
                    UpdateStateToGUI(st);
            }
            addSt.Dispose();
        }

        /// <summary>
        /// Copies the screen into ai_st, using each bound pair's index as the sensors slot; AndOr
        /// becomes the selected combo string, or null when nothing is selected.
        /// </summary>
        private void UpdateGUI_To_Action(CSR.SM_State ai_st)
        {
            if (ai_st == null) return;
            ai_st.Adv_State = tb_Adv_State.Text;
           
            foreach (SensorControlComponent s in sensorCC)
            {
                ai_st.sensors[s.index].ValMin = (int)s.NUD_Min.Value;
                ai_st.sensors[s.index].ValMax = (int)s.NUD_Max.Value;
            }
            ai_st.AndOr = (string)cb_AddOr.SelectedItem;
        }

        /// <summary>
        /// Reverse of UpdateGUI_To_Action; a stored value outside a box's Minimum/Maximum makes the
        /// Value setter throw ArgumentOutOfRangeException.
        /// </summary>
        private void UpdateStateToGUI(CSR.SM_State ai_st)
        {
            foreach (SensorControlComponent s in sensorCC)
            {
                int n = s.index;
                s.NUD_Min.Value = ai_st.sensors[n].ValMin;
                s.NUD_Max.Value = ai_st.sensors[n].ValMax;
            }
            tb_Adv_State.Text = ai_st.Adv_State;
            cb_AddOr.SelectedItem = ai_st.AndOr;
        }
        /// <summary>
        /// Rebuilds the pin bindings from scratch; both AI_Manager.Sensors and sensorCC are cleared
        /// so they stay aligned entry for entry.
        /// </summary>
        private void LoadConditionPanel()
        {
            CSR.AI_Manager.Sensors.Clear();
            sensorCC.Clear();
            // Starts at -1 so the first kept pin gets slot 0.
            int c = -1;
            List<NumericUpDown> nud_Maxs = new List<NumericUpDown>();
            List<NumericUpDown> nud_Mins = new List<NumericUpDown>();
            
            // The order of these 14 pairs fixes which boxes each pin slot uses; the hidden
            // TEAMSTATE pair is still slot 11.
            nud_Mins.Add(NUD_MIN_USF);
            nud_Maxs.Add(NUD_MAX_USF);
            nud_Mins.Add(NUD_MIN_USL);
            nud_Maxs.Add(NUD_MAX_USL);
            nud_Mins.Add(NUD_MIN_USR);
            nud_Maxs.Add(NUD_MAX_USR);

            nud_Mins.Add(NUD_MIN_CSL_R);
            nud_Maxs.Add(NUD_MAX_CSL_R);
            nud_Mins.Add(NUD_MIN_CSL_G);
            nud_Maxs.Add(NUD_MAX_CSL_G);
            nud_Mins.Add(NUD_MIN_CSL_B);
            nud_Maxs.Add(NUD_MAX_CSL_B);

            nud_Mins.Add(NUD_MIN_CSR_R);
            nud_Maxs.Add(NUD_MAX_CSR_R);
            nud_Mins.Add(NUD_MIN_CSR_G);
            nud_Maxs.Add(NUD_MAX_CSR_G);
            nud_Mins.Add(NUD_MIN_CSR_B);
            nud_Maxs.Add(NUD_MAX_CSR_B);

            nud_Mins.Add(NUD_MIN_PX);
            nud_Maxs.Add(NUD_MAX_PX);
            nud_Mins.Add(NUD_MIN_PY);
            nud_Maxs.Add(NUD_MAX_PY);
            nud_Mins.Add(NUD_MIN_TEAMSTATE);
            nud_Maxs.Add(NUD_MAX_TEAMSTATE);
            nud_Mins.Add(NUD_MIN_COMPASS);
            nud_Maxs.Add(NUD_MAX_COMPASS);
            nud_Mins.Add(NUD_MIN_TIME);
            nud_Maxs.Add(NUD_MAX_TIME);




            // Only the layout changes here; PX/PY keep their slots, so a pin mapped to them is
            // still bound while hidden.
            if (Cat == CSCategory.Primary)
            {
                this.NUD_MAX_PX.Visible = false;
                this.NUD_MIN_PX.Visible = false;
                this.NUD_MAX_PY.Visible = false;
                this.NUD_MIN_PY.Visible = false;
                NUD_MIN_USF.Location = new Point(364, 128);
                NUD_MAX_USF.Location = new Point(424, 128);
                NUD_MIN_USL.Location = new Point(364, 156);
                NUD_MAX_USL.Location = new Point(424, 156);
                NUD_MIN_USR.Location = new Point(364, 184);
                NUD_MAX_USR.Location = new Point(424, 184);

                NUD_MIN_CSL_R.Location = new Point(364, 256);
                NUD_MAX_CSL_R.Location = new Point(424, 256);
                NUD_MIN_CSL_G.Location = new Point(364, 284);
                NUD_MAX_CSL_G.Location = new Point(424, 284);
                NUD_MIN_CSL_B.Location = new Point(364, 312);
                NUD_MAX_CSL_B.Location = new Point(424, 312);

               

                NUD_MIN_CSR_R.Location = new Point(364, 354);
                NUD_MAX_CSR_R.Location = new Point(424, 354);
                NUD_MIN_CSR_G.Location = new Point(364, 382);
                NUD_MAX_CSR_G.Location = new Point(424, 382);
                NUD_MIN_CSR_B.Location = new Point(364, 410);
                NUD_MAX_CSR_B.Location = new Point(424, 410);

                NUD_MIN_COMPASS.Location = new Point(364, 455);
                NUD_MAX_COMPASS.Location = new Point(424, 455);
                NUD_MIN_TIME.Location = new Point(364, 493);
                NUD_MAX_TIME.Location = new Point(424, 493);

                this.BackgroundImage = RED_StateMachine.Properties.Resources.AI_UI_BG_State_Primary;
            }
            
            //Sensors Load//
            if (nud_Mins.Count != CSR.AI_Manager.AI.MB_Interface.InputPins.Count)
            {
                // A pin count other than 14 binds nothing; zero pins does so silently, any other
                // count shows an error.
                if (CSR.AI_Manager.AI.MB_Interface.InputPins.Count > 0)
                    MessageBox.Show("Input Pin Error");
            }
            else
            {
                foreach (CSR.ParameterDesp pi in CSR.AI_Manager.AI.MB_Interface.InputPins)
                {
                    // Skipped pins use no slot, so later pins shift down: if the second pin is
                    // skipped, the third takes slot 1 (the USL pair) and sensors[1].
                    if (pi.Name == null || pi.Name.Length < 1) continue;
                    if (pi.bInOut == CSR.InOut.IN_RESPONSE) continue;
                    c++;
                    SensorControlComponent scc;
                    scc.NUD_Max = nud_Maxs[c];
                    scc.NUD_Min = nud_Mins[c];                   
                    scc.index = c;
                    sensorCC.Add(scc);
                    CSR.AI_Manager.Sensors.Add(pi);
                }

                foreach (SensorControlComponent s in sensorCC)
                {
                    // Only bound boxes get the range check; unbound boxes keep their designer
                    // values and are never read.
                    s.NUD_Min.TextChanged += new EventHandler(TB_TextChanged);
                    s.NUD_Max.TextChanged += new EventHandler(TB_TextChanged);
                }
            }
        }
        
        /// <summary>
        /// Finds which bound box raised the event and whether it is a min or a max box, then checks
        /// the typed text against that box's range.
        /// </summary>
        private void TB_TextChanged(object sender, EventArgs e)
        {
            NumericUpDown nud = null;
            try
            {
                bool IsMin = true;
                foreach (SensorControlComponent s in sensorCC)
                {
                    if (s.NUD_Max == sender)
                    {
                        nud = s.NUD_Max;
                        IsMin = false;
                        break;
                    }
                    else if (s.NUD_Min == sender)
                    {
                        nud = s.NUD_Min;
                        break;
                    }
                }

                if (nud != null)
                {
                    string msg = "The value is from " + nud.Minimum + " to " + (int)nud.Maximum + ".";
                    if (nud.Text == null || nud.Text.Length == 0)
                    {
                        MessageBox.Show(msg);
                        return;
                    }
                    // Non-numeric text throws here, and the catch marks the box red on white and
                    // shows the exception message.
                    int tbValue = Convert.ToInt32(nud.Text);
                    if (tbValue < nud.Minimum || tbValue > nud.Maximum)
                    {
                        MessageBox.Show(msg);
                        return;
                    }
                    else
                    {
                        nud.Value = tbValue;
           
                        // White marks a bound left at its widest setting, Lime a narrowed one: a
                        // max box with Maximum 255 showing 255 is white, while 200 turns it lime.
                        if (IsMin) 
                        {
                            if (nud.Value == nud.Minimum) nud.ForeColor = Color.White;
                            else nud.ForeColor = Color.Lime;
                        }
                        else 
                        {
                            if (nud.Value == nud.Maximum) nud.ForeColor = Color.White;
                            else nud.ForeColor = Color.Lime;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                nud.ForeColor = Color.Red;
                nud.BackColor = Color.White;
                MessageBox.Show(ex.Message);
            }
        }

        private void StateManagerFrm_Load(object sender, EventArgs e)
        {
            // Must run before any state is shown, because UpdateStateToGUI only fills boxes listed
            // in sensorCC.
            LoadConditionPanel();
            lB_States.Items.Clear();
            foreach (CSR.SM_State s in CSR.AI_Manager.AI.States)
            {
                // Unnamed states are left out of the list box, and since closing rebuilds
                // AI.States from the list box, they are dropped then.
                if (s.Name == null || s.Name == "") continue;
                this.lB_States.Items.Add(s);
            }
            if (lB_States.Items.Count > 0)
            { 
                // This first selection only records pre_Node in the change handler, so the state
                // is shown explicitly on the next line.
                lB_States.SelectedItem = lB_States.Items[lB_States.Items.Count - 1];
                UpdateStateToGUI((CSR.SM_State)lB_States.SelectedItem);
            }
            else
                cb_AddOr.SelectedIndex = 1;
        }

        private void AllVar_StripMenuItem_Click(object sender, EventArgs e)
        {
            // Appends the sender's string form to the advanced condition.
            tb_Adv_State.Text += sender.ToString();
        }

        private void bt_Delete_Click(object sender, EventArgs e)
        {
            // Taken before removal so a neighbour can be selected afterwards.
            int index = lB_States.SelectedIndex;
            if (lB_States.SelectedItem == null)
            {
                MessageBox.Show("Please select a state!");
                return;
            }
            // A state is kept if any node's Action.ExitState equals its string form.
            foreach (CSR.SM_Node n in CSR.AI_Manager.AI.Nodes)
            {
                if (n.Action.ExitState == null) continue;
                else if (n.Action.ExitState.Equals(lB_States.SelectedItem.ToString()))
                {
                    MessageBox.Show("You can't delete a condition which is used by your AI project!");
                    return;
                }
            }
          
            // Removal only touches the list box; AI.States loses the state when closing rebuilds
            // it.
            lB_States.Items.Remove(lB_States.SelectedItem);
            if (lB_States.Items.Count > 0)
            {
                // With five items, deleting index 2 selects the old index 3, now at 2; deleting
                // the last (index 4) selects the new last, Items[3].
                if (index <= 0) lB_States.SelectedItem = lB_States.Items[0];
                else if (index >= lB_States.Items.Count - 1)
                    lB_States.SelectedItem = lB_States.Items[lB_States.Items.Count - 1];
                else lB_States.SelectedItem = lB_States.Items[index];
                UpdateStateToGUI((CSR.SM_State)lB_States.SelectedItem);
            }
        }

        private void lB_States_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The first selection after opening has nothing to save, so it is only recorded.
            if (pre_Node == null) 
            {
                pre_Node = lB_States.SelectedItem;
                return;
            }
            else
            {
                if (pre_Node == lB_States.SelectedItem) return;
                if (pre_Node != null)
                {
                    try
                    {
                        string errStr = "";
                        // The second argument is passed as an empty string; errStr receives the
                        // checker's message.
                        if (!CSR.AI_Manager.CheckStatement
                            (tb_Adv_State.Text, "", ref errStr))
                        {
                            MessageBox.Show("Syntax Error : Advanced Condition or Action!\r\n" + errStr);
                            // Reselecting re-enters this handler, which returns at once because
                            // pre_Node equals the selection.
                            lB_States.SelectedItem = pre_Node;
                        }
                        else
                        {
                            // Order matters: the old state must be saved before pre_Node moves on,
                            // or the on-screen values would be written into the new state.
                            UpdateGUI_To_Action((CSR.SM_State)pre_Node);
                            pre_Node = lB_States.SelectedItem;
                            if (pre_Node != null) 
                                UpdateStateToGUI((CSR.SM_State)pre_Node);
                        }
                    }
                    catch
                    {
                        // Any exception during the check or copy reverts to the previous
                        // selection.
                        if (pre_Node != null) lB_States.SelectedItem = pre_Node;
                    }
                }
            }
        }

        private void StateManagerFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unlike a selection change, this write-back does not check the advanced condition
            // first.
            if (lB_States.SelectedItem != null)
                UpdateGUI_To_Action((CSR.SM_State)lB_States.SelectedItem);
            // Replaces the whole collection, so the list box order and its additions and deletions
            // become final here.
            CSR.AI_Manager.AI.States.Clear();
            foreach (Object o in lB_States.Items)
            {
                CSR.AI_Manager.AI.States.Add((CSR.SM_State)o);
            }
        }

        private void bt_EXIT_Click(object sender, EventArgs e)
        {
            // Saving happens in the FormClosing handler, so closing the form any other way saves
            // too.
            Close();
        }

        private void bt_AdvCon_Edit_Click(object sender, EventArgs e)
        {
            CodeEidtForm ef = new CodeEidtForm(tb_Adv_State.Text);
            ef.TopMost = true;
            ef.ShowDialog();
            // The text is replaced with GetCode's result however the editor was closed.
            tb_Adv_State.Text = ef.GetCode();
            ef.Dispose();
        }

        private void cb_AddOr_DrawItem(object sender, DrawItemEventArgs e)
        {
            // The combo is owner-drawn; this draws white text, or gray when disabled, and for
            // index -1 only the background.
            if (sender.GetType() != cb_AddOr.GetType()) return;
            ComboBox cb = (ComboBox)sender;
            int index = e.Index >= 0 ? e.Index : -1;
            Brush b = Brushes.White;
            if (!cb.Enabled)
                b = Brushes.Gray;
            e.DrawBackground();
            if (cb.Items.Count > 0 && index >= 0)
                e.Graphics.DrawString(cb.Items[index].ToString(), e.Font, b, e.Bounds, StringFormat.GenericDefault);
        }


    }
}
