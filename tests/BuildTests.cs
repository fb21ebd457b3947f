/*
 * Drives the state-machine panel through the Ui helper to check the Build button, the uploader's
 * virtual-robot build and the C code and Help buttons, asserting on the messages gathered in
 * Ui.Messages and on the files written. The build test compiles the generated ai.c with gcc
 * against a small C driver and checks the wheel values the AI sets, so gcc must be reachable on
 * the path. Each test works in a fresh folder from Ui.NewFolder and disposes its panel at the end.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace RED_StateMachine.Tests
{
    /// <summary>
    /// Build (ai.c and its library), the uploader's virtual robot, the C code and Help buttons.
    /// </summary>
    public class BuildTests
    {
        /// <summary>
        /// World 1: "Near" turns when the front ultrasonic reads 0 to 50, else "Ahead" drives on.
        /// World 2: "Spin".
        /// </summary>
        static RED_StateMachineForm OpenProject()
        {
            RED_StateMachineForm panel = Ui.OpenPanel();
            Ui.Add(panel, "Near", true);
            // Lowering the front ultrasonic maximum to 50 means US_Front 20 matches Near and 90
            // does not, which the driver in the build test relies on.
            Ui.Get<NumericUpDown>(panel, "NUD_MAX_USF").Value = 50;
            Ui.Get<ComboBox>(panel, "cB_WheelLeft").SelectedItem = -3;
            Ui.Get<ComboBox>(panel, "cB_WheelRight").SelectedItem = 3;
            Ui.Add(panel, "Ahead");
            Ui.Get<ComboBox>(panel, "cB_WheelLeft").SelectedItem = 2;
            Ui.Get<ComboBox>(panel, "cB_WheelRight").SelectedItem = 2;
            // The click handler is called directly to switch worlds, so Spin lands in world 2 and
            // Game0 in the built code holds only Near and Ahead.
            Ui.Call(panel, "lb_World2_Click", null, null);
            Ui.Add(panel, "Spin", true);
            return panel;
        }

        static string Run(string program, string arguments)
        {
            ProcessStartInfo start = new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (Process process = Process.Start(start))
            {
                // Standard output comes before standard error in the result, and an empty result
                // means the program printed nothing on either stream, which the gcc assertion
                // relies on.
                string output = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }

        [Fact]
        public void Build_writes_ai_c_and_its_library_and_the_AI_drives_by_its_statements()
        {
            string folder = Ui.NewFolder();
            RED_StateMachineForm panel = OpenProject();
            Ui.Get<TextBox>(panel, "tB_RobotID").Text = "2";
            Ui.Click(panel, "bt_SaveRealAI");
            // A one-character RobotID is refused before any save dialog opens, giving exactly
            // these two messages.
            Assert.Equal(new[] { "RobotID must be two-char string.", "Build unsuccessfully!" }, Ui.Messages);

            Ui.Get<TextBox>(panel, "tB_RobotID").Text = "02";
            // The Fill argument answers the SaveProject dialog that Build opens, typing the name
            // and folder and pressing OK; the paths below are built by concatenation, so folder
            // must already end with a separator.
            Ui.Click(panel, "bt_SaveRealAI", Ui.Fill("bt_OK", "tb_Name", "Rescue2", "tb_Folder", folder));
            Assert.Equal("Build successfully!\r\n\r\nRescue2.DLL, and ai.c are generated in " + folder + ".", Ui.Messages.Single());
            Assert.True(File.Exists(folder + "Rescue2.DLL"));
            string code = File.ReadAllText(folder + "ai.c");
            Assert.Contains("DLL_EXPORT char* GetTeamName()", code);
            Assert.Contains("\"02\"", code);

            // The driver declares the sensor and wheel globals extern, so ai.c must define them
            // under these names; it runs Game0 once inside and once outside Near's range.
            File.WriteAllText(folder + "driver.c", "#include <stdio.h>\nextern int US_Front, WheelLeft, WheelRight;\nvoid Game0(void);\n" +
                "int main(void)\n{\n    US_Front = 20; Game0(); printf(\"%d %d\\n\", WheelLeft, WheelRight);\n" +
                "    US_Front = 90; Game0(); printf(\"%d %d\\n\", WheelLeft, WheelRight);\n    return 0;\n}\n");
            // An empty result means gcc compiled and linked both files without printing any error
            // or warning.
            Assert.Equal("", Run("gcc", "-o " + folder + "driver " + folder + "ai.c " + folder + "driver.c"));
            // US_Front 20 lies in Near's 0 to 50 range and gives -3 3; 90 falls through to Ahead
            // and gives 2 2.
            Assert.Equal("-3 3\n2 2\n", Run(folder + "driver", ""));
            panel.Dispose();
        }

        [Fact]
        public void The_virtual_robot_builds_an_AI_file_under_the_refused_team_name_or_reports_its_errors()
        {
            string folder = Ui.NewFolder();
            // robo.c returns its own team name, which the build is expected to rewrite in the
            // file, as the CoSpace Team assertion below checks.
            File.WriteAllText(folder + "robo.c", "int Speed = 1;\n#define DLL_EXPORT\nDLL_EXPORT char* GetTeamName()\n{\n     // the team\n     return \"Robo Team\";\n}\n");
            File.WriteAllText(folder + "broken.c", "int Speed = ;\n");
            RED_StateMachineForm panel = Ui.OpenPanel();
            string[] info = new string[2];
            // The lambda runs while the uploader is open, and the two OpenFile answers are given
            // in order to its two Load Strategy presses.
            Ui.Click(panel, "bt_Uploader",
                up =>
                {
                    Ui.Press(up, "bt_Load_Strategy");
                    Ui.Press(up, "bt_OK");
                    info[0] = Ui.Get<RichTextBox>(up, "rTB_Info").Text;
                    Ui.Press(up, "bt_Load_Strategy");
                    Ui.Press(up, "bt_OK");
                    info[1] = Ui.Get<RichTextBox>(up, "rTB_Info").Text;
                    Ui.Press(up, "bt_Cancel");
                },
                Ui.OpenFile(folder + "robo.c"),
                Ui.OpenFile(folder + "broken.c"));
            // Carriage returns and backslashes are normalised so the comparison holds whatever
            // line endings and separators the uploader prints.
            Assert.Equal("Build successfully!\n\n" + folder + "robo.dll is generated.", info[0].Replace("\r", "").Replace("\\", "/"));
            Assert.True(File.Exists(folder + "robo.dll"));
            Assert.Contains("return \"CoSpace Team\";", File.ReadAllText(folder + "robo.c"));
            Assert.StartsWith("Build Failed!", info[1]);
            Assert.Contains("broken.c:1:", info[1]);
            Assert.DoesNotContain("test/ait.c", info[1]);
            panel.Dispose();
        }

        [Fact]
        public void C_code_and_Help_answer_with_the_panels_own_messages_when_nothing_can_open_them()
        {
            RED_StateMachineForm panel = Ui.OpenPanel();
            // With no project built yet, C code answers only with the build prompt.
            Ui.Click(panel, "bt_CSharp");
            Assert.Equal(new[] { "Please create and build your AI!" }, Ui.Messages);
            CSR.AI_Manager.AI.ProjectFolder = Ui.NewFolder();
            // An empty ai.c in the project folder gets past the build check, so the next click
            // tries to open the file and reports the default-application message instead.
            File.WriteAllText(CSR.AI_Manager.AI.ProjectFolder + "ai.c", "");
            Ui.Click(panel, "bt_CSharp");
            Assert.Equal(new[] { "Please set a default application for opening \".c\" file, such as Visual Studio or Notepad" }, Ui.Messages);

            Ui.Click(panel, "bt_Help");
            Assert.Equal(new[] { "Please set a default application for opening \".pdf\" file." }, Ui.Messages);
            TreeView tree = Ui.Get<TreeView>(panel, "tree_Strategy");
            // F1 reaches the tree's WndProc through reflection as a raw key-down, checking that F1
            // in the tree gives the same message as the Help button.
            Message f1 = Message.Create(tree.Handle, 0x0100, (IntPtr)Keys.F1, IntPtr.Zero); // WM_KEYDOWN in the tree
            Ui.Drive(() => typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tree, new object[] { f1 }));
            Assert.Equal(new[] { "Please set a default application for opening \".pdf\" file." }, Ui.Messages);
            panel.Dispose();
        }
    }
}
