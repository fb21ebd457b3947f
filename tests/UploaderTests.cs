/*
 * Each test writes an AI source to a temporary .c file and opens ArduinoUploaderFrm on it, with a
 * COM port added by hand. It then either runs the whole build-and-upload sequence or calls one of
 * its steps by name. Results are read from files under the board folder, the BoardInfo field,
 * rTB_Info and the messages raised. One test runs avr-objdump on the built ELF to confirm the
 * target chip.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using CS.Base.Doc;
using CS.Base.ZigbeeCOM;
using Xunit;

namespace RED_StateMachine.Tests
{
    /// <summary>
    /// The uploader's real robot: refused while activation is refused, and its steps behind that
    /// check on the stand-ins for the board's builder and the robot board.
    /// </summary>
    public class UploaderTests
    {
        /// <summary>
        /// Every path below is this folder with a relative path appended directly, so the value has
        /// to end with a separator.
        /// </summary>
        static readonly string Board = CSF.Get(CSFolder.BOARD);

        /// <summary>
        /// Opens the uploader on an AI file, as the panel does, with a robot board on a port.
        /// </summary>
        static ArduinoUploaderFrm OpenUploader(string code, int board)
        {
            // A random file name gives each call its own AI source, so runs never share one.
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".c");
            File.WriteAllText(file, code);
            ArduinoUploaderFrm uploader = new ArduinoUploaderFrm(file, ArduinoUploaderFrm.CoreType.Rescue_BnR, CSCategory.Primary);
            uploader.Show();
            // Selecting the last item picks the port added here, even if real ports were already
            // listed.
            Ui.Get<ComboBox>(uploader, "cB_ComPort").Items.Add(new COMPortInfo { Name = "/dev/ttyACM7" });
            Ui.Get<ComboBox>(uploader, "cB_ComPort").SelectedIndex = Ui.Get<ComboBox>(uploader, "cB_ComPort").Items.Count - 1;
            // The board index picks the target chip, and the theory rows give the architecture
            // expected for each index.
            Ui.Get<ComboBox>(uploader, "cB_Board").SelectedIndex = board;
            return uploader;
        }

        /// <summary>
        /// The step after the activation check, then timer1's steps until the uploader is idle.
        /// </summary>
        static void Upload(ArduinoUploaderFrm uploader)
        {
            Ui.Drive(() =>
            {
                // CreateCPP_A167 must return true for the sequence to start. The loop then polls
                // _uploadState, and Application.DoEvents lets WinForms timer ticks run on this
                // thread until the state reads Idle.
                Assert.True((bool)Ui.Call(uploader, "CreateCPP_A167"));
                while (Ui.Field<object>(uploader, "_uploadState").ToString() != "Idle")
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
            });
        }

        [Theory]
        [InlineData(1, "avr:6")]
        [InlineData(0, "avr:5")]
        public void An_AI_file_is_built_for_the_board_and_uploaded(int board, string architecture)
        {
            ArduinoUploaderFrm uploader = OpenUploader("int WheelLeft = 0;\nvoid Game0() { WheelLeft = 1; }\n", board);
            Upload(uploader);
            // On success the hex file is left in the build folder, and BoardInfo holds the upload
            // tool's output with the flashed byte count and the port.
            Assert.True(File.Exists(Board + "Arduino167/Build/CsBot.cpp.hex"));
            string info = Ui.Field<string>(uploader, "BoardInfo");
            Assert.Matches(@"writing flash \(\d+ bytes\) to /dev/ttyACM7", info);
            Assert.Equal(new[] { "Program Upload Successfully" }, Ui.Messages);
            Assert.EndsWith("Program Upload Successfully", Ui.Get<RichTextBox>(uploader, "rTB_Info").Text);
            ProcessStartInfo objdump = new ProcessStartInfo("avr-objdump", "-f " + Board + "Arduino167/Build/CsBot.cpp.elf") { UseShellExecute = false, RedirectStandardOutput = true };
            // avr-objdump -f reports the ELF's architecture. The trailing comma keeps "avr:5" from
            // also matching a longer number that starts the same way.
            Assert.Contains("architecture: " + architecture + ",", Process.Start(objdump).StandardOutput.ReadToEnd());
            uploader.Dispose();
        }

        [Fact]
        public void An_AI_with_a_syntax_error_ends_in_Syntax_Error_and_its_files_are_removed()
        {
            // An assignment with no right-hand side fails the build. The failure appears only in
            // rTB_Info, nothing is expected in Ui.Messages, and the working folders under Board
            // are left empty.
            ArduinoUploaderFrm uploader = OpenUploader("void Game0() { WheelLeft = ; }\n", 1);
            Upload(uploader);
            Assert.Contains("Syntax Error!", Ui.Get<RichTextBox>(uploader, "rTB_Info").Text);
            Assert.Empty(Ui.Messages);
            foreach (string folder in new[] { "CoSpace", "Arduino167/Prog/code", "Arduino167/Build/sketch" })
                Assert.Empty(Directory.GetFiles(Board + folder));
            uploader.Dispose();
        }

        [Fact]
        public void A_failed_upload_shows_the_robot_boards_answer_and_not_success()
        {
            ArduinoUploaderFrm uploader = OpenUploader("void Game0() { }\n", 1);
            // With the hex deleted, Upload_A167 is called directly with avrdude part and
            // programmer flags, skipping the build, so the tool cannot open its input.
            File.Delete(Board + "Arduino167/Build/CsBot.cpp.hex");
            Ui.Drive(() => Ui.Call(uploader, "Upload_A167", "-patmega2560 -cwiring"));
            // The board tool's own error text is what the user sees, and the success line is never
            // appended.
            Assert.StartsWith("avrdude: can't open input file Build/CsBot.cpp.hex", Ui.Messages.Single());
            Assert.DoesNotContain("Program Upload Successfully", Ui.Get<RichTextBox>(uploader, "rTB_Info").Text);
            uploader.Dispose();
        }

        [Fact]
        public void A_board_tool_that_writes_much_to_its_standard_output_runs_to_its_end()
        {
            string tool = Board + "Arduino167/chatty";
            // The script writes 100000 lines to standard output, then one line to standard error.
            // ShellRun_A167 has to read the large output to the end for the child to finish, and
            // its result here is the standard error text.
            File.WriteAllText(tool, "#!/bin/sh\nseq 100000\necho done >&2\n");
            Process.Start("chmod", "+x " + tool).WaitForExit();
            ArduinoUploaderFrm uploader = OpenUploader("void Game0() { }\n", 1);
            // It runs on a worker task, so a stall shows as a failed 30-second wait. The tool file
            // is deleted before the asserts, so it is removed either way.
            Task<object> run = Task.Run(() => Ui.Call(uploader, "ShellRun_A167", "chatty", "", Board + "Arduino167"));
            bool ended = run.Wait(30000);
            File.Delete(tool);
            Assert.True(ended);
            Assert.Equal("done\n", run.Result);
            uploader.Dispose();
        }

        [Fact]
        public void The_real_robot_answers_that_activation_is_needed()
        {
            // CSF.bSuperTeam is set so that rB_Real is enabled. The finally block resets it
            // because the field is shared with every later test.
            CSF.bSuperTeam = true;
            try
            {
                ArduinoUploaderFrm uploader = OpenUploader("void Game0() { }\n", 1);
                Assert.True(Ui.Get<RadioButton>(uploader, "rB_Real").Enabled);
                Ui.Get<RadioButton>(uploader, "rB_Real").Checked = true;
                // Choosing the real robot and pressing OK reaches the activation check, which
                // refuses with the same text as the panel's gated buttons.
                Ui.Click(uploader, "bt_OK");
                Assert.Equal(new[] { "Please active your platfrom to enable this function" }, Ui.Messages);
                uploader.Dispose();
            }
            finally
            {
                CSF.bSuperTeam = false;
            }
        }
    }
}
