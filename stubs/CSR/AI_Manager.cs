// Stand-in for the host's CSR library: the AI manager that the panel hands its tree to. It keeps
// the project, saves and loads it as XML, and writes the AI as C code that Debian's gcc checks
// and builds.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using CS.Base.Doc;

namespace CSR
{
    public static class AI_Manager
    {
        public static SM_AI AI = new SM_AI();
        public static List<ParameterDesp> Sensors = new List<ParameterDesp>();
        public static List<ParameterDesp> Actions = new List<ParameterDesp>();

        public static void UpdateMBI(MotherBoard_Interface MBI)
        {
            MBI.InputPins = new List<ParameterDesp>(MBI.InputPin_LUT);
            MBI.OutputPins = new List<ParameterDesp>(MBI.OutputPin_LUT);
            AI.MB_Interface = MBI;
        }

        /// <summary>
        /// An empty project on the same interface, keeping its name, folder and global variables.
        /// </summary>
        public static void NewAI()
        {
            SM_AI old = AI;
            AI = new SM_AI();
            AI.ProjectName = old.ProjectName;
            AI.ProjectFolder = old.ProjectFolder;
            AI.TeamName = old.TeamName;
            AI.RobotID = old.RobotID;
            AI.GVariables = old.GVariables;
            AI.MB_Interface = old.MB_Interface;
        }

        /// <summary>
        /// The current world goes to world game + 1.
        /// </summary>
        public static void SetCurrentGame(int game)
        {
            AI.Game = AI.Games[game];
            AI.Nodes = AI.Worlds[game];
        }

        public static void CreateTree(TreeNode root)
        {
            AddTreeNodes(root.Nodes, AI.Nodes);
        }

        static void AddTreeNodes(TreeNodeCollection tree_nodes, List<SM_Node> nodes)
        {
            foreach (SM_Node node in nodes)
            {
                TreeNode tree_node = new TreeNode(node.Name) { Name = node.Name, Tag = node };
                AddTreeNodes(tree_node.Nodes, node.Nodes);
                tree_nodes.Add(tree_node);
            }
        }

        public static void Generate_AI_ActionList(TreeNode root)
        {
            List<SM_Node> nodes = GetNodes(root.Nodes);
            AI.Nodes.Clear();
            AI.Nodes.AddRange(nodes);
        }

        static List<SM_Node> GetNodes(TreeNodeCollection tree_nodes)
        {
            List<SM_Node> nodes = new List<SM_Node>();
            foreach (TreeNode tree_node in tree_nodes)
            {
                SM_Node node = (SM_Node)tree_node.Tag;
                node.Name = tree_node.Name;
                node.Nodes = GetNodes(tree_node.Nodes);
                nodes.Add(node);
            }
            return nodes;
        }

        #region Project file
        public static void SaveAIGUI(TreeNode root, string file)
        {
            Generate_AI_ActionList(root);
            using (StreamWriter writer = new StreamWriter(file))
                new XmlSerializer(typeof(SM_AI)).Serialize(writer, AI);
        }

        static SM_AI ReadAI(string file)
        {
            try
            {
                using (StreamReader reader = new StreamReader(file))
                    return (SM_AI)new XmlSerializer(typeof(SM_AI)).Deserialize(reader);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static bool LoadAI_NoForm(string file)
        {
            SM_AI ai = ReadAI(file);
            if (ai == null)
                return false;
            AI = ai;
            SetCurrentGame(0);
            return true;
        }

        /// <summary>
        /// -1: the file is not a project; 1: its robot interface is not the one loaded now; 0: it
        /// can be loaded.
        /// </summary>
        public static int IsOldVersion(string file)
        {
            SM_AI ai = ReadAI(file);
            if (ai == null)
                return -1;
            return SamePins(ai.MB_Interface.InputPins, AI.MB_Interface.InputPins) &&
                SamePins(ai.MB_Interface.OutputPins, AI.MB_Interface.OutputPins) ? 0 : 1;
        }

        static bool SamePins(List<ParameterDesp> pins, List<ParameterDesp> other)
        {
            return pins.Count == other.Count && pins.Zip(other, (a, b) => a.Name == b.Name && a.Min == b.Min && a.Max == b.Max).All(same => same);
        }

        public static string GetAIFileName(bool bDance)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.InitialDirectory = CSF.Get(bDance ? CSFolder.CHALLENGE : CSFolder.STRATEGY);
            dialog.Filter = "AI Project(*.smp)|*.smp";
            return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : null;
        }
        #endregion

        #region C code
        /// <summary>
        /// Whether the condition (an expression) and the action (statements) compile with the
        /// interface's pins and the global variables declared; error_info gets gcc's messages.
        /// The code starts on line 5, so that each message starts with the 14 characters
        /// "test/ait.c:N: " that the panel strips.
        /// </summary>
        public static bool CheckStatement(string condition, string action, ref string error_info)
        {
            if (string.IsNullOrWhiteSpace(condition))
                condition = "1";
            string code = "#include <stdbool.h>\n" + string.Join(" ", Declarations()) + "\nvoid ait(void)\n{\nif (" +
                condition + "\n) {}\n" + action + "\n}\n";
            File.WriteAllText(WorkFile(), code);
            string messages = Gcc("-fsyntax-only -fno-show-column test/ait.c", out bool ok);
            error_info = string.Join("\n", messages.Split('\n').Where(line => !line.Contains(": In function")));
            return ok;
        }

        /// <summary>
        /// Builds the C file into a shared library with gcc, which names the source test/ait.c.
        /// </summary>
        public static bool CompileAI(string c_file, string library_file, ref string info)
        {
            File.Copy(c_file, WorkFile(), true);
            string library = Path.GetFullPath(library_file.Replace('\\', '/'));
            info = Gcc("-shared -fPIC -o \"" + library + "\" test/ait.c", out bool ok);
            return ok && File.Exists(library);
        }

        /// <summary>
        /// The tree into the current world, then the whole AI as C code in c_file, built into
        /// library_file.
        /// </summary>
        public static bool SaveAI(string c_file, string library_file, TreeNode root, string robot_id)
        {
            Generate_AI_ActionList(root);
            AI.RobotID = robot_id;
            StringBuilder code = new StringBuilder();
            code.Append("/* " + AI.ProjectName + ": the robot's AI, written by the AI Development Panel. */\n");
            code.Append("#include <stdbool.h>\n#ifndef DLL_EXPORT\n#define DLL_EXPORT __attribute__((visibility(\"default\")))\n#endif\n\n");
            foreach (string declaration in Declarations())
                code.Append(declaration + "\n");
            code.Append("\nDLL_EXPORT char* GetTeamName()\n{\n     return \"" + AI.TeamName + "\";\n}\n");
            code.Append("\nDLL_EXPORT char* GetRobotID()\n{\n     return \"" + robot_id + "\";\n}\n");
            for (int game = 0; game < AI.Games.Length; game++)
                WriteWorld(code, AI.Games[game], AI.Worlds[game]);
            File.WriteAllText(c_file, code.ToString());
            string info = "";
            return CompileAI(c_file, library_file, ref info);
        }

        static IEnumerable<string> Declarations()
        {
            foreach (ParameterDesp pin in AI.MB_Interface.InputPins.Concat(AI.MB_Interface.OutputPins))
                if (!string.IsNullOrEmpty(pin.Name))
                    yield return "int " + pin.Name + " = 0;";
            foreach (VariableDesp var in AI.GVariables)
                yield return Declaration(var);
        }

        static string Declaration(VariableDesp var)
        {
            string declaration = (var.VarType == VariableType.Boolean ? "bool " : "int ") + var.Name;
            if (var.ArraryLength > 0)
                declaration += "[" + var.ArraryLength + "]";
            if (!string.IsNullOrEmpty(var.InitialValue))
                declaration += var.ArraryLength > 0 ? " = {" + var.InitialValue + "}" : " = " + var.InitialValue;
            return declaration + ";";
        }

        /// <summary>
        /// One function per world. Each statement is numbered in tree order (CurAction); a
        /// Non-Interrupt one that ran last keeps running until its exit state's condition holds;
        /// then the Super statements are tried, then the others, the first whose guard holds
        /// running with its sub-statements tried inside it.
        /// </summary>
        static void WriteWorld(StringBuilder code, FunctionDesp game, List<SM_Node> nodes)
        {
            List<SM_Node> all = new List<SM_Node>();
            Flatten(nodes, all);
            code.Append("\nvoid " + game.Name + "()\n{\n");
            foreach (VariableDesp var in game.Variables)
                code.Append("    " + Declaration(var) + "\n");
            foreach (SM_Node node in all.Where(n => n.Action.type == ACTION_TYPE.NonInterupt))
            {
                SM_State exit = AI.States.FirstOrDefault(state => state.Name == node.Action.ExitState);
                code.Append("    if (CurAction == " + all.IndexOf(node) + " && !(" + (exit == null ? "1" : Guard(exit)) + "))\n    {\n");
                WriteBody(code, node, all, "        ");
                code.Append("        return;\n    }\n");
            }
            WriteChain(code, nodes.Where(n => n.Action.type == ACTION_TYPE.Super).Concat(nodes.Where(n => n.Action.type != ACTION_TYPE.Super)), all, "    ");
            code.Append("}\n");
        }

        static void Flatten(List<SM_Node> nodes, List<SM_Node> all)
        {
            foreach (SM_Node node in nodes)
            {
                all.Add(node);
                Flatten(node.Nodes, all);
            }
        }

        static void WriteChain(StringBuilder code, IEnumerable<SM_Node> nodes, List<SM_Node> all, string indent)
        {
            string keyword = "if";
            foreach (SM_Node node in nodes)
            {
                code.Append(indent + keyword + " (" + Guard(node.State) + ")\n" + indent + "{\n");
                WriteBody(code, node, all, indent + "    ");
                WriteChain(code, node.Nodes, all, indent + "    ");
                code.Append(indent + "}\n");
                keyword = "else if";
            }
        }

        static void WriteBody(StringBuilder code, SM_Node node, List<SM_Node> all, string indent)
        {
            List<ParameterDesp> pins = AI.MB_Interface.OutputPins;
            for (int i = 0; i < pins.Count && i < node.Action.actuators.Count; i++)
                if (!string.IsNullOrEmpty(pins[i].Name))
                    code.Append(indent + pins[i].Name + " = " + node.Action.actuators[i].val + ";\n");
            code.Append(indent + "Duration = " + node.Action.Duration + ";\n" + indent + "CurAction = " + all.IndexOf(node) + ";\n");
            if (!string.IsNullOrWhiteSpace(node.Action.Adv_Action))
                code.Append(indent + node.Action.Adv_Action + "\n");
        }

        /// <summary>
        /// The sensor ranges that narrow a pin's full range, joined with the state's And/Or, and
        /// its advanced condition.
        /// </summary>
        static string Guard(SM_State state)
        {
            List<ParameterDesp> pins = AI.MB_Interface.InputPins;
            List<string> ranges = new List<string>();
            for (int i = 0; i < pins.Count && i < state.sensors.Count; i++)
            {
                SM_Sensor sensor = state.sensors[i];
                if (!string.IsNullOrEmpty(pins[i].Name) && (sensor.ValMin > pins[i].Min || sensor.ValMax < pins[i].Max))
                    ranges.Add("(" + pins[i].Name + " >= " + sensor.ValMin + " && " + pins[i].Name + " <= " + sensor.ValMax + ")");
            }
            string guard = ranges.Count == 0 ? "1" : string.Join(" " + (state.AndOr ?? "&&").Trim() + " ", ranges);
            if (!string.IsNullOrWhiteSpace(state.Adv_State))
                guard = "(" + guard + ") && (" + state.Adv_State + ")";
            return guard;
        }

        /// <summary>
        /// test/ait.c in a working folder of its own, where gcc runs.
        /// </summary>
        static string WorkFile()
        {
            Directory.CreateDirectory(Path.Combine(WorkFolder, "test"));
            return Path.Combine(WorkFolder, "test", "ait.c");
        }

        static readonly string WorkFolder = Path.Combine(Path.GetTempPath(), "CSR_AI");

        static string Gcc(string arguments, out bool ok)
        {
            ProcessStartInfo start = new ProcessStartInfo("gcc", arguments);
            start.WorkingDirectory = WorkFolder;
            start.UseShellExecute = false;
            start.RedirectStandardError = true;
            start.RedirectStandardOutput = true;
            using (Process gcc = Process.Start(start))
            {
                string messages = gcc.StandardError.ReadToEnd() + gcc.StandardOutput.ReadToEnd();
                gcc.WaitForExit();
                ok = gcc.ExitCode == 0;
                return messages;
            }
        }
        #endregion
    }
}
