/*
 * Turns a user's C strategy file into either a DLL for a virtual robot or firmware flashed to a
 * board over a serial port. In virtual mode the OK button compiles the file through
 * AI_Manager.CompileAI and shows the result. In real mode, once activation is checked,
 * CreateCPP_A167 generates CsBot.cpp from the strategy and a core .ec template, copies it into the
 * Arduino167 code folder and sets _uploadState to ShowCompileInfo. The 300 ms timer then moves
 * _uploadState through ShowCompileInfo, Compile, ShowUploadInfo and Upload, one step per tick.
 * ShellRun and ShellRun_A167 launch the external tools and share the output, error and exit-code
 * fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CS.Base;
using CS.Base.Doc;
using System.IO;
using System.Diagnostics;
using CS.Base.ZigbeeCOM;
using CSR;
namespace RED_StateMachine
{
    // ArduinoUploaderFrm
    public partial class ArduinoUploaderFrm : Form
    {
        /// <summary>
        /// AI_CPP is the name of the generated source file. CSU_CoSpace is the CoSpace folder under
        /// the board folder and ends in a backslash, so file names and subfolders are appended to
        /// it directly.
        /// </summary>
        static string AI_CPP = "CsBot.cpp", CSU_CoSpace = CSF.Get(CSFolder.BOARD) + "CoSpace\\";

        /// <summary>
        /// Board settings.
        /// </summary>
        struct BOARD_CONFIG
        {
            #region ctor

            /// <summary>
            /// Copies the five settings into the public fields unchanged.
            /// </summary>
            public BOARD_CONFIG(string Name, string Mcu, string Variant, int Baudrate, string Corefile)
            {
                name = Name;
                mcu = Mcu;
                variant = Variant;
                baudrate = Baudrate;
                corefile = Corefile;
            }

            #endregion
            /// <summary>
            /// name is also what ToString returns. mcu goes into -mmcu and variant picks the
            /// variants include folder in the compile arguments.
            /// </summary>
            public string name, mcu, variant;    // The name of this object.
            public int baudrate;                // The board baudrate.
            /// <summary>
            /// File name of a prebuilt core archive under ./cores/ that is linked into the ELF
            /// file.
            /// </summary>
            public string corefile;
            /// <summary>
            /// Lets a board entry display by its name wherever it is turned into text.
            /// </summary>
            public override string ToString()
            {
                return name;
            }
        }

        /// <summary>
        /// Board settings.
        /// </summary>
        BOARD_CONFIG[] boards = {    
                        new BOARD_CONFIG("Arduino Uno", "atmega328p", "standard", 115200,"core328.a"),
                        new BOARD_CONFIG("Arduino Leonardo", "atmega32u4", "leonardo", 57600,"coreleo.a"),
                        new BOARD_CONFIG("Arduino Esplora", "atmega32u4", "leonardo", 57600,"coreleo.a"),
                        new BOARD_CONFIG("Arduino Duemilanove (328)", "atmega328p", "standard", 57600,"core328.a"),
                        new BOARD_CONFIG("Arduino Duemilanove (168)", "atmega168", "standard", 19200,"core168.a"),
                        new BOARD_CONFIG("Arduino Nano (328)", "atmega328p", "eightanaloginputs", 57600,"core328nano.a"),
                        new BOARD_CONFIG("Arduino Nano (168)", "atmega168", "eightanaloginputs", 19200,"core168nano.a"),
                        new BOARD_CONFIG("Arduino Micro","atmega32u4","micro",57600,"coremicro.a"),
                        new BOARD_CONFIG("Arduino Mini (328)", "atmega328p", "eightanaloginputs", 57600,"core328nano.a"),
                        new BOARD_CONFIG("Arduino Mini (168)", "atmega168", "eightanaloginputs", 19200,"core168nano.a"),
                        new BOARD_CONFIG("Arduino Pro Mini (328)", "atmega328p", "standard", 57600,"core328.a"),
                        new BOARD_CONFIG("Arduino Pro Mini (168)", "atmega168p", "standard", 19200,"core168.a"),
                        new BOARD_CONFIG("Arduino Mega 2560/ADK", "atmega2560", "mega", 57600,"core2560.a"),
                        new BOARD_CONFIG("Arduino Mega 1280", "atmega1280", "mega", 57600,"core1280.a"),
                        new BOARD_CONFIG("Arduino Mega 8", "atmega8", "standard", 19200,"core8.a"),
                    };
        // Save every error info.
        private string ShellRun_ErrorInfo = null;
        /// <summary>
        /// Standard output of the last tool run. ShellRun returns it joined with the error text,
        /// while ShellRun_A167 only stores it here.
        /// </summary>
        private string ShellRun_StandardOutputInfo = null;
        /// <summary>
        /// Set only by ShellRun_A167: the tool's exit code, or -1 when starting the tool throws.
        /// Upload_A167 reads it to decide whether the upload succeeded.
        /// </summary>
        private int ShellRun_ExitCode = 0;
        /// <summary>
        /// Drives timer_A167. CreateCPP_A167 sets it to ShowCompileInfo. ShellRun_A167 resets it to
        /// Idle after every run, and ShellRun resets it when it catches an exception.
        /// </summary>
        private UploadState _uploadState = UploadState.Idle;
        
    
        // The upload state.
        private enum UploadState : int
        {
            /// <summary>
            /// Idle makes each timer tick do nothing. The other values are the order timer_A167
            /// walks through: each Show state only writes a message, and the state after it runs
            /// the tool.
            /// </summary>
            Idle = 0,
            ShowCompileInfo, 
            Compile,
            ShowUploadInfo, 
            Upload
        };

        /// <summary>
        /// Base avr-g++ flags for the Compile_CsBot_* methods: compile only, optimise for size,
        /// place each function and data item in its own section so the linker's --gc-sections can
        /// drop unused ones, and define a 16 MHz clock.
        /// </summary>
        string COMPILE_OPTS = "-c -s -Os -pipe -Wall -fno-exceptions -ffunction-sections -fdata-sections -DF_CPU=16000000L -MMD -DARDUINO=103";
        /// <summary>
        /// Picks the .ec template in CreateCPP. The constructor sets it and cB_Board's selection
        /// changes it.
        /// </summary>
        CoreType _coreType = CoreType.Rescue_BnR;
        /// <summary>
        /// The value names double as file name stems of the .ec templates, because CreateCPP builds
        /// the path from the value's text. The Load handler adds only the first two values to
        /// cB_Board.
        /// </summary>
        public enum CoreType
        {
            Rescue_BnR, Rescue_SmartBot, CsBot_End
        }
        /// <summary>
        /// When this is Open, the Load handler locks the dialog to virtual mode.
        /// </summary>
        CSCategory Cat = CSCategory.Open;
        /// <summary>
        /// When true, the strategy file dialog starts in the challenge folder instead of the
        /// strategy folder.
        /// </summary>
        public bool bDance = false;

        // constructor
        public ArduinoUploaderFrm(string AI_File, CoreType type = CoreType.Rescue_BnR, CSCategory cat = CSCategory.Open)
        {
            // Must run before the next lines, which write to controls it creates.
            InitializeComponent();
            // Only an existing path is put in the box. Otherwise the box stays empty, and OK later
            // reports that no AI file was selected.
            if (File.Exists(AI_File))
                tb_AIFileName.Text = AI_File;
            // The Load handler selects index 1 in cB_Board, and its SelectedIndexChanged handler
            // then overwrites this with Rescue_SmartBot.
            _coreType = type;
            Cat = cat;
        }

        /// <summary>
        /// Fills the port and board lists and disables controls for real-robot mode when the
        /// category or team status does not allow it.
        /// </summary>
        private void ArduinoUploaderFrm_Load(object sender, EventArgs e)
        {
            // Initialize Port combobox.
            foreach (COMPortInfo port in COMPortInfo.GetArduinoCOMPorts())
                cB_ComPort.Items.Add(port);
            // Selects the first port only when one was found. Otherwise SelectedItem stays null,
            // which Upload_A167 reports as no COM port selected.
            if (cB_ComPort.Items.Count > 0)
                cB_ComPort.SelectedIndex = 0;

            // timer_A167 chooses the build by index, not by item: index 0 (Rescue_BnR) builds for
            // Uno and any other index builds for Mega 2560.
            cB_Board.Items.Add(CoreType.Rescue_BnR);
            cB_Board.Items.Add(CoreType.Rescue_SmartBot);
            // Setting the index fires cB_CoreType_SelectedIndexChanged, so _coreType becomes
            // Rescue_SmartBot here whatever the constructor received.
            cB_Board.SelectedIndex = 1;
            // Stays disabled until rB_Real_CheckedChanged enables it.
            cB_Board.Enabled = false;

            // With the Open category, or when the user is not on a super team, only virtual builds
            // are possible: real mode and both combo boxes are disabled.
            if (Cat == CSCategory.Open || !CSF.bSuperTeam)
            {
                rB_Virtual.Checked = true;
                rB_Real.Enabled = false;
                cB_Board.Enabled = false; 
                cB_ComPort.Enabled = false;
            }
            
        }

        /// <summary>
        /// Generates the Arduino code from the AI file.
        /// </summary>
        /// <returns>Whether the code was generated.</returns>
        private bool CreateCPP(string AType = "")
        {
            string key = "YOUR_GENERATOR_KEY";
            // Checks the strategy path before generating anything. It returns false with a
            // message, and the caller treats that as a failed upload.
            if (!File.Exists(tb_AIFileName.Text))
            {
                MessageBox.Show("Please select your AI.C File!");
                return false;
            }

            // The generated source always lands in CoSpace\CsBot.cpp. CreateCPP_A167 later copies
            // it into the Arduino167 sketch folder and deletes this copy.
            var cpp_file = CSU_CoSpace + AI_CPP;
            var ai_file = tb_AIFileName.Text;
            // Example: _coreType Rescue_SmartBot with AType "_A167" gives
            // CoSpace\Core\Rescue_SmartBot_A167.ec, because the enum value turns into its name in
            // the concatenation.
            var ec_file = CSU_CoSpace + "Core\\" + _coreType + AType + ".ec";
            CS.Core.System.Generate(key, ec_file, ai_file, cpp_file);
            return true;
        }

        /// <summary>
        /// Compile The Code For CsBot_Rescue
        /// </summary>
        /// <returns>Whether COMPILE was Complete.</returns>
        private bool Compile_CsBot_Rescue()
        {
            // Starts a fresh log for this build. Each step appends to it and copies it into
            // rTB_Info.
            BoardInfo = "";
            string args = COMPILE_OPTS;
            
            // boards[12] is the "Arduino Mega 2560/ADK" entry, so mcu is atmega2560, the variant
            // folder is mega and the core archive is core2560.a. Its name matches none of the USB
            // branches below.
            BOARD_CONFIG board = boards[12];
            // The USB vendor and product defines are added only for board names containing
            // Leonardo, Micro or Esplora.
            if (board.name.Contains("Leonardo"))
            {
                args += " -DUSB_VID=0x2341 -DUSB_PID=0x8036";
            }
            else if (board.name.Contains("Micro"))
            {
                args += " -DUSB_VID=0x2341 -DUSB_PID=0x8037";
            }
            else if (board.name.Contains("Esplora"))
            {
                args += " -DUSB_VID=0x2341 -DUSB_PID=0x803C";
            }
            args += " -mmcu=" + board.mcu;
            // Relative include paths resolve against the board folder, because ShellRun makes it
            // the tools' working directory.
            args += " -I ./arduino/hardware/arduino/cores/arduino -I ./arduino/hardware/arduino/variants/" + board.variant;

            // Each compile step starts from its own copy of the shared args, so include paths
            // added for one source file do not reach the next.
            string args_new = args;
            args_new += " -I./arduino/libraries/Wire/utility";
            args_new += " -I./arduino/libraries/Wire";
            args_new += " -I./arduino/libraries/gLCD ";
            args_new += "./CoSpace/" + AI_CPP + " -o ./CoSpace/AI.c.o";

            // Success is judged below by whether the object file exists, not by the compiler's
            // output. On failure the tool output is appended to the log and the method returns
            // false.
            string rlt = ShellRun("bin\\avr-g++", args_new);
            BoardInfo += "Compiling ./CoSpace/AI.c.o;\r\n";
            rTB_Info.Text = BoardInfo;
            if (!File.Exists(CSF.Get(CSFolder.BOARD) + "CoSpace\\AI.c.o"))
            {
                BoardInfo += "\r\n" + rlt + "\r\n";
                rTB_Info.Text = BoardInfo;
                return false;
            }

            // Compiles the Wire library, which the strategy code's include paths refer to.
            string args_O1 = args;
            
            args_O1 += " -I./arduino/libraries/Wire/utility";
            args_O1 += " -I./arduino/libraries/Wire";
            args_O1 += " -I./arduino/libraries/gLCD";
            args_O1 += " ./arduino/libraries/Wire/Wire.cpp -o ./CoSpace/Wire.cpp.o";

            rlt = ShellRun("bin\\avr-g++", args_O1);
            BoardInfo += "Compiling ./CoSpace/Wire.cpp.o;\r\n";
            rTB_Info.Text = BoardInfo;
            if (!File.Exists(CSF.Get(CSFolder.BOARD) + "CoSpace\\Wire.cpp.o"))
            {
                BoardInfo += "\r\n" + rlt + "\r\n";
                rTB_Info.Text = BoardInfo;
                return false;
            }

            // twi.c is plain C, so it goes through avr-gcc rather than avr-g++.
            string args_O2 = args;
            
            args_O2 += " -I./arduino/libraries/Wire/utility";
            args_O2 += " ./arduino/libraries/Wire/utility/twi.c -o ./CoSpace/twi.c.o";

            rlt = ShellRun("bin\\avr-gcc ", args_O2);
            BoardInfo += "Compiling ./CoSpace/twi.c.o;\r\n";
            if (!File.Exists(CSF.Get(CSFolder.BOARD) + "CoSpace\\twi.c.o"))
            {
                BoardInfo += "\r\n" + rlt + "\r\n";
                rTB_Info.Text = BoardInfo;
                return false;
            }

            // Compiles the gLCD library source into its own object file for the link step.
            string args_LCD = args;
            
            args_LCD += " -I./arduino/libraries/Wire/utility";
            args_LCD += " -I./arduino/libraries/Wire";
            args_LCD += " -I./arduino/libraries/gLCD";
            args_LCD += " ./arduino/libraries/gLCD/gLCD.cpp -o ./CoSpace/gLCD.cpp.o";
            
            rlt = ShellRun("bin\\avr-g++", args_LCD);
            BoardInfo += "Compiling ./CoSpace/gLCD.cpp.o;\r\n";
            if (!File.Exists(CSF.GetFullFile("CoSpace\\gLCD.cpp.o", CSFolder.BOARD)))
            {
                BoardInfo += "\r\n" + rlt + "\r\n";
                rTB_Info.Text = BoardInfo;
                return false;
            }

            // Links the four objects with the board's core archive. --gc-sections discards the
            // unused sections created by -ffunction-sections and -fdata-sections.
            args = " -Wl,--gc-sections -mmcu=" + board.mcu + " -lm ./CoSpace/AI.c.o ./CoSpace/Wire.cpp.o ./CoSpace/twi.c.o ./CoSpace/gLCD.cpp.o ./cores/" + board.corefile + " -o ./CoSpace/AI.c.elf";
            rlt = ShellRun("bin\\avr-gcc", args);
            BoardInfo += "Linking " + "./CoSpace/AI.c.elf" + ";\r\n";
            if (!File.Exists(CSF.Get(CSFolder.BOARD) + "\\CoSpace\\AI.c.elf"))
            {
                BoardInfo += "\r\n" + rlt + "\r\n";
                rTB_Info.Text = BoardInfo;
                return false;
            }          

            // 2)                                           
            args = " --mcu=atmega2560 --format=avr ./CoSpace/AI.c.elf";
            // avr-size reports flash and RAM use of the ELF file. Its output is only logged, and
            // nothing here checks it.
            rlt = ShellRun("bin\\avr-size", args);
            BoardInfo += "\r\n" + rlt;
            rTB_Info.Text = BoardInfo;

            // 3)
            args = "  -O ihex -R .eeprom ./CoSpace/AI.c.elf ./CoSpace/AI.c.hex";

            // Converts the ELF file to Intel hex for flashing and drops the .eeprom section, so
            // only program memory is written.
            rlt = ShellRun("bin\\avr-objcopy", args);
            BoardInfo += "Generating ./CoSpace/AI.c.hex;\r\n";
            if (!File.Exists(CSF.Get(CSFolder.BOARD) + "CoSpace\\AI.c.hex"))
            {
                BoardInfo += "\r\n" + rlt + "\r\n";
                rTB_Info.Text = BoardInfo;
                return false;
            }

            // The log ends with an uploading notice, because a true result leads straight to an
            // upload.
            BoardInfo += "Successful!;\r\n\r\n Uploading ./CoSpace/AI.c.hex; Please Wait ... \r\n";
            rTB_Info.Text = BoardInfo;
            return true;

        }

        /// <summary>
        /// Compile The Code For CsBot_CarRacing
        /// </summary>
        /// <returns>Whether COMPILE was Complete.</returns>
        private bool Compile_CsBot_CarRacing()
        {
            // Same build sequence as Compile_CsBot_Rescue but for the Uno entry and the IRSensor
            // library in place of gLCD.
            BoardInfo = "";
            string args = COMPILE_OPTS;

            // boards[0] is "Arduino Uno": atmega328p, standard variant, core328.a, and none of the
            // USB branches applies.
            BOARD_CONFIG board = boards[0];
            if (board.name.Contains("Leonardo"))
            {
                args += " -DUSB_VID=0x2341 -DUSB_PID=0x8036";
            }
            else if (board.name.Contains("Micro"))
            {
                args += " -DUSB_VID=0x2341 -DUSB_PID=0x8037";
            }
            else if (board.name.Contains("Esplora"))
            {
                args += " -DUSB_VID=0x2341 -DUSB_PID=0x803C";
            }
            args += " -mmcu=" + board.mcu;
            args += " -I ./arduino/hardware/arduino/cores/arduino -I ./arduino/hardware/arduino/variants/" + board.variant;

            string args_new = args;
            args_new += " -I./arduino/libraries/Wire/utility";
            args_new += " -I./arduino/libraries/Wire";
            args_new += " -I./arduino/libraries/IRSensor ";
            args_new += "./CoSpace/" + AI_CPP + " -o ./CoSpace/AI.c.o";

            // Compiles the generated strategy source. Its existence check below decides whether
            // the build continues.
            string rlt = ShellRun("bin\\avr-g++", args_new);
            BoardInfo += "Compiling ./CoSpace/AI.c.o;\r\n";
            rTB_Info.Text = BoardInfo;
            if (!File.Exists(CSF.Get(CSFolder.BOARD) + "CoSpace\\AI.c.o"))
            {
                BoardInfo += "\r\n" + rlt + "\r\n";
                rTB_Info.Text = BoardInfo;
                return false;
            }

            string args_O1 = args;
            
            args_O1 += " -I./arduino/libraries/Wire/utility";
            args_O1 += " -I./arduino/libraries/Wire";
            args_O1 += " -I./arduino/libraries/IRSensor";
            args_O1 += " ./arduino/libraries/Wire/Wire.cpp -o ./CoSpace/Wire.cpp.o";

            rlt = ShellRun("bin\\avr-g++", args_O1);
            BoardInfo += "Compiling ./CoSpace/Wire.cpp.o;\r\n";
            rTB_Info.Text = BoardInfo;
            if (!File.Exists(CSF.Get(CSFolder.BOARD) + "CoSpace\\Wire.cpp.o"))
            {
                BoardInfo += "\r\n" + rlt + "\r\n";
                rTB_Info.Text = BoardInfo;
                return false;
            }

            string args_O2 = args;

            args_O2 += " -I./arduino/libraries/Wire/utility";
            args_O2 += " ./arduino/libraries/Wire/utility/twi.c -o ./CoSpace/twi.c.o";

            rlt = ShellRun("bin\\avr-gcc ", args_O2);
            BoardInfo += "Compiling ./CoSpace/twi.c.o;\r\n";
            if (!File.Exists(CSF.Get(CSFolder.BOARD) + "CoSpace\\twi.c.o"))
            {
                BoardInfo += "\r\n" + rlt + "\r\n";
                rTB_Info.Text = BoardInfo;
                return false;
            }

            string args_LCD = args;

            args_LCD += " -I./arduino/libraries/Wire/utility";
            args_LCD += " -I./arduino/libraries/Wire";
            args_LCD += " -I./arduino/libraries/IRSensor";
            // QTRSensors.cpp is compiled into an object named gLCD.cpp.o. The link line below
            // picks it up by that name.
            args_LCD += " ./arduino/libraries/IRSensor/QTRSensors.cpp -o ./CoSpace/gLCD.cpp.o";

            rlt = ShellRun("bin\\avr-g++", args_LCD);
            BoardInfo += "Compiling ./CoSpace/gLCD.cpp.o;\r\n";
            if (!File.Exists(CSF.Get(CSFolder.BOARD) + "CoSpace\\gLCD.cpp.o"))
            {
                BoardInfo += "\r\n" + rlt + "\r\n";
                rTB_Info.Text = BoardInfo;
                return false;
            }

            // Links AI, Wire, twi and the QTRSensors object (named gLCD.cpp.o) with core328.a.
            args = " -Wl,--gc-sections -mmcu=" + board.mcu + " -lm ./CoSpace/AI.c.o ./CoSpace/Wire.cpp.o ./CoSpace/twi.c.o ./CoSpace/gLCD.cpp.o ./cores/" + board.corefile + " -o ./CoSpace/AI.c.elf";
            rlt = ShellRun("bin\\avr-gcc", args);
            BoardInfo += "Linking " + "./CoSpace/AI.c.elf" + ";\r\n";
            if (!File.Exists(CSF.Get(CSFolder.BOARD) + "CoSpace\\AI.c.elf"))
            {
                BoardInfo += "\r\n" + rlt + "\r\n";
                rTB_Info.Text = BoardInfo;
                return false;
            }

            // 2)                  
            args = " --mcu=atmega328p --format=avr ./CoSpace/AI.c.elf";
            // The size report uses atmega328p to match the Uno build.
            rlt = ShellRun("bin\\avr-size", args);
            BoardInfo += "\r\n" + rlt;
            rTB_Info.Text = BoardInfo;

            // 3)
            args = "  -O ihex -R .eeprom ./CoSpace/AI.c.elf ./CoSpace/AI.c.hex";

            rlt = ShellRun("bin\\avr-objcopy", args);
            BoardInfo += "Generating ./CoSpace/AI.c.hex;\r\n";
            if (!File.Exists(CSF.Get(CSFolder.BOARD) + "CoSpace\\AI.c.hex"))
            {
                BoardInfo += "\r\n" + rlt + "\r\n";
                rTB_Info.Text = BoardInfo;
                return false;
            }

            BoardInfo += "Successful!;\r\n\r\n Uploading ./CoSpace/AI.c.hex; Please Wait ... \r\n";
            rTB_Info.Text = BoardInfo;
            return true;
        }

        /// <summary>
        /// Compile The Code For CsBot_BotNRoll_CarRacing
        /// </summary>
        /// <returns>Whether COMPILE was Complete.</returns>
        private bool Compile_CsBot_BotNRoll_CarRacing()
        {
            // Build sequence for the Uno with the SPI and BnrOneA libraries. There are five
            // compile steps before linking, each checked by its output file.
            BoardInfo = "";
            string args = COMPILE_OPTS;

            // boards[0]: Uno, atmega328p, core328.a.
            BOARD_CONFIG board = boards[0];
            if (board.name.Contains("Leonardo"))
            {
                args += " -DUSB_VID=0x2341 -DUSB_PID=0x8036";
            }
            else if (board.name.Contains("Micro"))
            {
                args += " -DUSB_VID=0x2341 -DUSB_PID=0x8037";
            }
            else if (board.name.Contains("Esplora"))
            {
                args += " -DUSB_VID=0x2341 -DUSB_PID=0x803C";
            }
            args += " -mmcu=" + board.mcu;
            args += " -I ./arduino/hardware/arduino/cores/arduino -I ./arduino/hardware/arduino/variants/" + board.variant;

            string args_new = args;
            args_new += " -I./arduino/libraries/Wire/utility";
            args_new += " -I./arduino/libraries/Wire";
            args_new += " -I./arduino/libraries/BnrOneA";
            args_new += " -I./arduino/libraries/SPI";
            args_new += " ./CoSpace/" + AI_CPP + " -o ./CoSpace/AI.c.o";

            string rlt = ShellRun("bin\\avr-g++", args_new);
            BoardInfo += "Compiling ./CoSpace/AI.c.o;\r\n";
            rTB_Info.Text = BoardInfo;
            if (!File.Exists(CSF.Get(CSFolder.BOARD) + "CoSpace\\AI.c.o"))
            {
                BoardInfo += "\r\n" + rlt + "\r\n";
                rTB_Info.Text = BoardInfo;
                return false;
            }
            
            // SPI.CPP is compiled with avr-gcc. The output name keeps the upper-case extension,
            // and the link line repeats it exactly.
            string args_SPI = args;
           
            args_SPI += " -I./arduino/libraries/SPI";
            args_SPI += " ./arduino/libraries/SPI/SPI.CPP -o ./CoSpace/SPI.CPP.o";

            rlt = ShellRun("bin\\avr-gcc ", args_SPI);
            BoardInfo += "Compiling ./CoSpace/SPI.CPP.o;\r\n";
            if (!File.Exists(CSF.Get(CSFolder.BOARD) + "CoSpace\\SPI.CPP.o"))
            {
                BoardInfo += "\r\n" + rlt + "\r\n";
                rTB_Info.Text = BoardInfo;
                return false;
            }

            // BnrOneA is compiled with the SPI include path, which its source needs alongside its
            // own folder.
            string args_O1 = args;
            
            args_O1 += " -I./arduino/libraries/SPI";
            args_O1 += " -I./arduino/libraries/BnrOneA";
            args_O1 += " ./arduino/libraries/BnrOneA/BnrOneA.cpp -o ./CoSpace/BnrOneA.cpp.o";

            rlt = ShellRun("bin\\avr-g++", args_O1);
            BoardInfo += "Compiling ./CoSpace/BnrOneA.cpp.o;\r\n";
            if (!File.Exists(CSF.Get(CSFolder.BOARD) + "CoSpace\\BnrOneA.cpp.o"))
            {
                BoardInfo += "\r\n" + rlt + "\r\n";
                rTB_Info.Text = BoardInfo;
                return false;
            }

            string args_O2 = args;
            
            args_O2 += " -I./arduino/libraries/Wire/utility";
            args_O2 += " ./arduino/libraries/Wire/utility/twi.c -o ./CoSpace/twi.c.o";

            rlt = ShellRun("bin\\avr-gcc ", args_O2);
            BoardInfo += "Compiling ./CoSpace/twi.c.o;\r\n";
            if (!File.Exists(CSF.Get(CSFolder.BOARD) + "CoSpace\\twi.c.o"))
            {
                BoardInfo += "\r\n" + rlt + "\r\n";
                rTB_Info.Text = BoardInfo;
                return false;
            }

            string args_LCD = args;
            
            args_LCD += " -I./arduino/libraries/Wire/utility";
            args_LCD += " -I./arduino/libraries/Wire";
            args_LCD += " ./arduino/libraries/Wire/Wire.cpp -o ./CoSpace/Wire.cpp.o";

            rlt = ShellRun("bin\\avr-g++", args_LCD);
            BoardInfo += "Compiling ./CoSpace/Wire.cpp.o;\r\n";
            rTB_Info.Text = BoardInfo;
            if (!File.Exists(CSF.Get(CSFolder.BOARD) + "CoSpace\\Wire.cpp.o"))
            {
                BoardInfo += "\r\n" + rlt + "\r\n";
                rTB_Info.Text = BoardInfo;
                return false;
            }

            // All five objects must exist under these exact names, because the link line lists
            // them explicitly.
            args = " -Wl,--gc-sections -mmcu=" + board.mcu + " -lm ./CoSpace/AI.c.o ./CoSpace/twi.c.o ./CoSpace/Wire.cpp.o ./CoSpace/SPI.CPP.o ./CoSpace/BnrOneA.cpp.o ./cores/" + board.corefile + " -o ./CoSpace/AI.c.elf";
            rlt = ShellRun("bin\\avr-gcc", args);
            BoardInfo += "Linking " + "./CoSpace/AI.c.elf" + ";\r\n";
            if (!File.Exists(CSF.Get(CSFolder.BOARD) + "CoSpace\\AI.c.elf"))
            {
                BoardInfo += "\r\n" + rlt + "\r\n";
                rTB_Info.Text = BoardInfo;
                return false;
            }

            // 2)
            args = " --mcu=atmega328p --format=avr ./CoSpace/AI.c.elf";
            rlt = ShellRun("bin\\avr-size", args);
            BoardInfo += "\r\n" + rlt;
            rTB_Info.Text = BoardInfo;

            // 3)
            args = "  -O ihex -R .eeprom ./CoSpace/AI.c.elf ./CoSpace/AI.c.hex";

            rlt = ShellRun("bin\\avr-objcopy", args);
            BoardInfo += "Generating ./CoSpace/AI.c.hex;\r\n";
            if (!File.Exists(CSF.Get(CSFolder.BOARD) + "CoSpace\\AI.c.hex"))
            {
                BoardInfo += "\r\n" + rlt + "\r\n";
                rTB_Info.Text = BoardInfo;
                return false;
            }

            BoardInfo += "Successful!;\r\n\r\n Uploading ./CoSpace/AI.c.hex; Please Wait ... \r\n";
            rTB_Info.Text = BoardInfo;
            return true;
        }

        /// <summary>
        /// Compile The Code For CsBot_BotNRoll_Rescue
        /// </summary>
        /// <returns>Whether COMPILE was Complete.</returns>
        private bool Compile_CsBot_BotNRoll_Rescue()
        {
            // Like Compile_CsBot_BotNRoll_CarRacing, plus a BnrRescue library object. Here the log
            // lines show bare file names instead of ./CoSpace paths.
            BoardInfo = "";
            string args = COMPILE_OPTS;

            BOARD_CONFIG board = boards[0];
            if (board.name.Contains("Leonardo"))
            {
                args += " -DUSB_VID=0x2341 -DUSB_PID=0x8036";
            }
            else if (board.name.Contains("Micro"))
            {
                args += " -DUSB_VID=0x2341 -DUSB_PID=0x8037";
            }
            else if (board.name.Contains("Esplora"))
            {
                args += " -DUSB_VID=0x2341 -DUSB_PID=0x803C";
            }
            args += " -mmcu=" + board.mcu;
            args += " -I ./arduino/hardware/arduino/cores/arduino -I ./arduino/hardware/arduino/variants/" + board.variant;
            
            string args_new = args;
            args_new += " -I./arduino/libraries/Wire/utility";
            args_new += " -I./arduino/libraries/Wire";
            args_new += " -I./arduino/libraries/BnrOneA";
            args_new += " -I./arduino/libraries/BnrRescue";
            args_new += " -I./arduino/libraries/SPI";
            args_new += " ./CoSpace/" + AI_CPP + " -o ./CoSpace/AI.c.o";

            string rlt = ShellRun("bin\\avr-g++", args_new);
            BoardInfo += "Compiling AI.c.o;\r\n";
            rTB_Info.Text = BoardInfo;
            if (!File.Exists(CSF.Get(CSFolder.BOARD) + "CoSpace\\AI.c.o"))
            {
                BoardInfo += "\r\n" + rlt + "\r\n";
                rTB_Info.Text = BoardInfo;
                return false;
            }

            string args_SPI = args;
            
            args_SPI += " -I./arduino/libraries/SPI";
            args_SPI += " ./arduino/libraries/SPI/SPI.CPP -o ./CoSpace/SPI.CPP.o";

            rlt = ShellRun("bin\\avr-gcc ", args_SPI);
            BoardInfo += "Compiling SPI.CPP.o;\r\n";
            if (!File.Exists(CSF.Get(CSFolder.BOARD) + "CoSpace\\SPI.CPP.o"))
            {
                BoardInfo += "\r\n" + rlt + "\r\n";
                rTB_Info.Text = BoardInfo;
                return false;
            }
            
            string args_O1 = args;
            
            args_O1 += " -I./arduino/libraries/SPI";
            args_O1 += " -I./arduino/libraries/BnrOneA";
            args_O1 += " ./arduino/libraries/BnrOneA/BnrOneA.cpp -o ./CoSpace/BnrOneA.cpp.o";

            rlt = ShellRun("bin\\avr-g++", args_O1);
            BoardInfo += "Compiling BnrOneA.cpp.o;\r\n";
            if (!File.Exists(CSF.Get(CSFolder.BOARD) + "CoSpace\\BnrOneA.cpp.o"))
            {
                BoardInfo += "\r\n" + rlt + "\r\n";
                rTB_Info.Text = BoardInfo;
                return false;
            }

            string args_O2 = args;

            args_O2 += " -I./arduino/libraries/Wire/utility";
            args_O2 += " ./arduino/libraries/Wire/utility/twi.c -o ./CoSpace/twi.c.o";

            rlt = ShellRun("bin\\avr-gcc ", args_O2);
            BoardInfo += "Compiling twi.c.o;\r\n";
            if (!File.Exists(CSF.Get(CSFolder.BOARD) + "CoSpace\\twi.c.o"))
            {
                BoardInfo += "\r\n" + rlt + "\r\n";
                rTB_Info.Text = BoardInfo;
                return false;
            }

            string args_LCD = args;
            
            args_LCD += " -I./arduino/libraries/Wire/utility";
            args_LCD += " -I./arduino/libraries/Wire";
            args_LCD += " ./arduino/libraries/Wire/Wire.cpp -o ./CoSpace/Wire.cpp.o";

            rlt = ShellRun("bin\\avr-g++", args_LCD);
            BoardInfo += "Compiling Wire.cpp.o;\r\n";
            rTB_Info.Text = BoardInfo;
            if (!File.Exists(CSF.Get(CSFolder.BOARD) + "CoSpace\\Wire.cpp.o"))
            {
                BoardInfo += "\r\n" + rlt + "\r\n";
                rTB_Info.Text = BoardInfo;
                return false;
            }

            // Extra step for the BnrRescue library. It gets the Wire include paths and its own
            // folder.
            string args_LCD2 = args;
            
            args_LCD2 += " -I./arduino/libraries/Wire/utility";
            args_LCD2 += " -I./arduino/libraries/Wire";
            args_LCD2 += " -I./arduino/libraries/BnrRescue";
            args_LCD2 += " ./arduino/libraries/BnrRescue/BnrRescue.cpp -o ./CoSpace/BnrRescue.cpp.o";

            rlt = ShellRun("bin\\avr-g++", args_LCD2);
            BoardInfo += "Compiling BnrRescue.cpp.o;\r\n";
            rTB_Info.Text = BoardInfo;
            if (!File.Exists(CSF.Get(CSFolder.BOARD) + "CoSpace\\BnrRescue.cpp.o"))
            {
                BoardInfo += "\r\n" + rlt + "\r\n";
                rTB_Info.Text = BoardInfo;
                return false;
            }

            // Links six objects, with BnrRescue.cpp.o placed before BnrOneA.cpp.o.
            args = " -Wl,--gc-sections -mmcu=" + board.mcu + " -lm ./CoSpace/AI.c.o ./CoSpace/twi.c.o ./CoSpace/Wire.cpp.o ./CoSpace/SPI.CPP.o ./CoSpace/BnrRescue.cpp.o ./CoSpace/BnrOneA.cpp.o ./cores/" + board.corefile + " -o ./CoSpace/AI.c.elf";
            rlt = ShellRun("bin\\avr-gcc", args);
            BoardInfo += "Linking " + "AI.c.elf" + ";\r\n";
            if (!File.Exists(CSF.Get(CSFolder.BOARD) + "CoSpace\\AI.c.elf"))
            {
                BoardInfo += "\r\n" + rlt + "\r\n";
                rTB_Info.Text = BoardInfo;
                return false;
            }

            // 2)
            args = " --mcu=atmega328p --format=avr ./CoSpace/AI.c.elf";
            rlt = ShellRun("bin\\avr-size", args);
            BoardInfo += "\r\n" + rlt;
            rTB_Info.Text = BoardInfo;

            // 3)
            args = "  -O ihex -R .eeprom ./CoSpace/AI.c.elf ./CoSpace/AI.c.hex";

            rlt = ShellRun("bin\\avr-objcopy", args);
            BoardInfo += "Generating ./CoSpace/AI.c.hex;\r\n";
            if (!File.Exists(CSF.Get(CSFolder.BOARD) + "CoSpace\\AI.c.hex"))
            {
                BoardInfo += "\r\n" + rlt + "\r\n";
                rTB_Info.Text = BoardInfo;
                return false;
            }

            BoardInfo += "Successful!;\r\n\r\n Uploading ./CoSpace/AI.c.hex; Please Wait ... \r\n";
            rTB_Info.Text = BoardInfo;
            return true;
        }

        private void Upload_CsBot_Rescue()
        {
            // Keeps the existing log so upload output follows the compile messages.
            BoardInfo = BoardInfo == null ? "" : BoardInfo;
            // Without a selected port nothing is run. The message goes to the log only.
            if (cB_ComPort.SelectedItem == null)
            {
                BoardInfo += "Port is not selected!\r\n";
                rTB_Info.Text = BoardInfo;
                return;
            }
            // If the port item's text is COM3, the port argument becomes -P\\.\COM3. The flags set
            // the wiring programmer, 115200 baud, atmega2560, -V to skip verification, -D to skip
            // chip erase, and a flash write from the Intel hex file (":i").
            string args = " -C./bin/avrdude.conf -cwiring -P\\\\.\\" + cB_ComPort.SelectedItem.ToString() + " -b115200 -V -patmega2560 -D -Uflash:w:\"./CoSpace/AI.c.hex\":i";

            string rlt = ShellRun("bin\\avrdude", args);
            BoardInfo += "\r\n" + rlt;
            rTB_Info.Text = BoardInfo;
            // The raw avrdude output is shown whatever the result, since ShellRun records no exit
            // code.
            MessageBox.Show(rlt);
        }

        /// <summary>
        /// Runs a tool from the board folder and returns its standard output followed by its error
        /// output. If starting or reading throws, it returns the exception message and resets
        /// _uploadState to Idle.
        /// </summary>
        private string ShellRun(string Application, string Argument)
        {
            try
            {
                Process Run = new Process();
                // Application is relative to the board folder, for example "bin\\avr-g++".
                Run.StartInfo.FileName = CSF.Get(CSFolder.BOARD) + Application;
                Run.StartInfo.Arguments = Argument;
                // Redirecting the streams requires UseShellExecute to be false.
                Run.StartInfo.UseShellExecute = false;
                Run.StartInfo.RedirectStandardOutput = true;
                Run.StartInfo.RedirectStandardError = true;
                // All relative paths in the tool arguments, such as ./CoSpace and ./arduino,
                // resolve against this folder.
                Run.StartInfo.WorkingDirectory = CSF.Get(CSFolder.BOARD);
                Run.Start();
                // stdout is read in the background while stderr is read to the end, so a tool that
                // fills either pipe is never left waiting on it.
                var output = Run.StandardOutput.ReadToEndAsync();
                ShellRun_ErrorInfo = Run.StandardError.ReadToEnd();
                ShellRun_StandardOutputInfo = output.Result;
                string info = ShellRun_StandardOutputInfo + ShellRun_ErrorInfo;
                // Callers overwrite the box with BoardInfo afterwards, so this text is usually
                // replaced right away.
                rTB_Info.Text = "OK";
                // Waits only after both streams were read to the end, so the process has closed
                // its pipes by then.
                Run.WaitForExit();
                Run.Dispose();
                return info;
            }
            catch (Exception ex)
            {
                _uploadState = UploadState.Idle;
                return ex.Message;
            }
        }    

        /// <summary>
        /// Returns false and copies nothing when the source is missing. Otherwise it overwrites the
        /// target.
        /// </summary>
        private bool CopeFile(string source, string target)
        {
            if (!File.Exists(source))
                return false;
            // SetAttributes replaces all attributes, so an existing target loses ReadOnly before
            // the overwriting copy.
            if (File.Exists(target))
                File.SetAttributes(target, FileAttributes.Archive);

            File.Copy(source, target, true);
            return true;
        }

        /// <summary>
        /// DeleteDirectory.
        /// </summary>
        /// <param name="target_dir">Dirctory</param>
        public static void DeleteDirectory(string target_dir)
        {
            // Empties only the top level of the folder: subfolders and the folder itself stay. Any
            // file whose path contains "AI.c.hex" is kept. A missing folder is a no-op.
            try
            {
                if (!Directory.Exists(target_dir))
                    return;

                string[] files = Directory.GetFiles(target_dir);
                foreach (string file in files)
                {
                    if (file.Contains("AI.c.hex"))
                        continue;
                    // Resets attributes to Normal so read-only files can be deleted.
                    File.SetAttributes(file, FileAttributes.Normal);
                    File.Delete(file);
                }

            }
            catch (Exception exe)
            {
                // The first failing file stops the loop, and the remaining files stay.
                MessageBox.Show(exe.Message);
            }
        }

        /// <summary>
        /// Rewrites the GetTeamName function in the strategy file so it returns "CoSpace Team". It
        /// returns true when no such function is found or after a rewrite, and false after showing
        /// an I/O error.
        /// </summary>
        private bool ChangeTeamName(string file)
        {
            try
            {
                string[] strs = File.ReadAllLines(file);
                // An iStart of 0 means no match yet. Both the end search and the rewrite test
                // iStart > 0.
                int iStart = 0, iEnd = 0;
                for (int i = 0; i < strs.Length; i++)
                {
                    // The DLL_EXPORT marker may be on the GetTeamName line itself or on one of the
                    // two lines above it, and iStart points at that marker line.
                    if (strs[i].Contains("GetTeamName"))
                    {
                        if (strs[i].Contains("DLL_EXPORT"))
                            iStart = i;
                        else if ((i - 1) > 0 && strs[i - 1].Contains("DLL_EXPORT"))
                            iStart = i - 1;
                        else if ((i - 2) > 0 && strs[i - 2].Contains("DLL_EXPORT"))
                            iStart = i - 2;
                    }

                    // The first line containing "}" from the start line onward is taken as the
                    // function's end. That may be the start line itself when the function is
                    // written on one line.
                    if (iStart > 0 && strs[i].Contains("}"))
                    {
                        iEnd = i;
                        break;
                    }
                }
                if (iStart <= iEnd && iStart > 0)
                {
                    // Clears the old function text. The end line itself is left for the layouts
                    // below to replace.
                    for (int i = iStart; i < iEnd; i++)
                        strs[i] = "";
                    // Picks the replacement layout from how many lines are free. With iEnd -
                    // iStart >= 3, the lines iStart..iStart+2 are overwritten, and the closing
                    // "}" is written on the closing brace's line.
                    if (iEnd - iStart >= 3)
                    {
                        strs[iStart] = "DLL_EXPORT char* GetTeamName()";
                        strs[iStart + 1] = "{";
                        strs[iStart + 2] = "     return \"CoSpace Team\";";
                        strs[iEnd] = "}";
                    }
                    else if (iEnd - iStart >= 2)
                    {
                        strs[iStart] = "DLL_EXPORT char* GetTeamName() { ";
                        strs[iStart + 1] = "     return \"CoSpace Team\";";
                        strs[iStart + 2] = "}";
                    }
                    else if (iEnd - iStart >= 1)
                    {
                        strs[iStart] = "DLL_EXPORT char* GetTeamName() { ";
                        strs[iStart + 1] = "     return \"CoSpace Team\";}";
                    }
                    else
                    {
                        strs[iStart] = "DLL_EXPORT char* GetTeamName() {     return \"CoSpace Team\";}";
                    }

                    // Writes every line back, including the blank ones left behind, so line count
                    // and positions are kept.
                    File.WriteAllLines(file, strs);
                }

                return true;

            }
            catch (Exception exe)
            {
                MessageBox.Show(exe.Message);
                return false;
            }
            
        }

        /// <summary>
        /// Compiles the strategy into a DLL next to the source file and shows either the DLL path
        /// or the compiler messages.
        /// </summary>
        private void BuildVirtual()
        {
            var ai_file = tb_AIFileName.Text;
            if (!File.Exists(ai_file))
            {
                MessageBox.Show("Please select your AI file(*.c)");
                return;
            }
            // When the platform is not activated, the user's source file itself is rewritten so
            // GetTeamName returns the fixed team name before compiling.
            if(!CSF.IsActivated())
                ChangeTeamName(ai_file);
            // Example: C:\ai\robot.c produces C:\ai\robot.dll.
            var dll_file = Path.GetDirectoryName(ai_file) + "\\" + Path.GetFileNameWithoutExtension(ai_file) + ".dll";
            string build_info = "";
            var b_rlt = AI_Manager.CompileAI(ai_file, dll_file, ref build_info);
            if (b_rlt)
                rTB_Info.Text = "Build successfully!\r\n\r\n" + dll_file + " is generated.";
            else
            {
                var fs = Path.GetFileName(ai_file);
                // Replaces the internal source name "test/ait.c" in the messages with the user's
                // file name, so errors point at their file.
                rTB_Info.Text = "Build Failed!\r\n\r\n" + build_info.Replace("test/ait.c", fs);
            }
        }

        /// <summary>
        /// Builds a 25-character string from the start of SoftwareName, with the serial number
        /// replacing its tail, and splits it into five dash-separated groups of five.
        /// </summary>
        private string GetSN(string SerailNumber)
        {
            string res = SoftwareName;
            // A null serial or one shorter than 10 characters is ignored, and the first 25
            // characters are used as they are.
            if (SerailNumber == null || SerailNumber.Length < 10)
                res = SoftwareName.Substring(0, 25);
            else
            {
                // Example: a 12-character serial keeps the first 13 characters and appends the
                // serial, 25 in total. A serial longer than 25 characters makes the length
                // negative, and Substring throws.
                res = SoftwareName.Substring(0, (25 - SerailNumber.Length)) + SerailNumber;
            }

            return res.Substring(0, 5) + "-" + res.Substring(5, 5) + "-" + res.Substring(10, 5) + "-" + res.Substring(15, 5) + "-" + res.Substring(20, 5);

        }
        /// <summary>
        /// BoardInfo accumulates the log shown in rTB_Info across compile and upload steps.
        /// </summary>
        string BoardInfo = "", SoftwareName = "CRSLCCSR00000000000000000000000000000000000000000000000000";
        private void bt_OK_Click(object sender, EventArgs e)
        {
            // Virtual builds need no activation and no port. They finish inside this click.
            if (rB_Virtual.Checked)
            {
                BuildVirtual();
                return;
            }
            // Real uploads require an activated platform.
            if (!CSF.IsActivated())
            {
                MessageBox.Show("Please active your platfrom to enable this function");
                return;
            }
            else
                CreateCPP_A167();
        }

        /// <summary>
        /// Lets the user pick a .c strategy file. Only an OK result replaces the current path.
        /// </summary>
        private void bt_Load_Strategy_Click_1(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.InitialDirectory = CSF.Get(CSFolder.STRATEGY);
            // Challenge mode starts the dialog in the challenge folder instead.
            if (bDance) ofd.InitialDirectory = CSF.Get(CSFolder.CHALLENGE);
            ofd.Filter = "Load AI File(*.c)|*.c|All Files(*.*)|*.*";
            ofd.RestoreDirectory = true;
            ofd.Multiselect = false;
            ofd.FilterIndex = 1;

            // Display the open dialog
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                tb_AIFileName.Text = ofd.FileName;
            }
        }   
        
        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            // Closes the dialog. The designer also gives this button DialogResult Cancel.
            this.Close();
        }

        /// <summary>
        /// Prepares the sketch for the Arduino167 toolchain and arms the timer state machine.
        /// Compiling and uploading happen on later timer ticks.
        /// </summary>
        private bool CreateCPP_A167()
        {
            try
            {
                // The "_A167" suffix selects the .ec template variant used for this toolchain.
                if (!CreateCPP("_A167"))
                {
                    MessageBox.Show("CsBot Uploader Failed!");
                    // A failed generation also empties the CoSpace folder, keeping any AI.c.hex
                    // files.
                    DeleteDirectory(CSU_CoSpace);
                    return false;
                }

                // The old hex is removed so the existence check in Compile_A167 reflects only the
                // build about to run.
                var hex_file = CSF.Get(CSFolder.BOARD) + "Arduino167\\Build\\CsBot.cpp.hex";
                if (File.Exists(hex_file))
                    File.Delete(hex_file);

                var cpp_file = CSF.Get(CSFolder.BOARD) + "Arduino167\\Prog\\code\\" + AI_CPP;
                // Creates the sketch folder on first use, so the copy below does not fail.
                if (!Directory.Exists(CSF.Get(CSFolder.BOARD) + "Arduino167\\Prog\\code"))
                    Directory.CreateDirectory(CSF.Get(CSFolder.BOARD) + "Arduino167\\Prog\\code");
                File.Copy(CSU_CoSpace + AI_CPP, cpp_file, true);
                // Only the copy in the sketch folder remains for arduino-builder.
                File.Delete(CSU_CoSpace + AI_CPP);
                // The next timer tick shows the compiling message, and the tick after it starts
                // the build.
                _uploadState = UploadState.ShowCompileInfo;
                return true;
            }
            catch (Exception exe)
            {
                MessageBox.Show(exe.Message);
                return false;
            }
        }

        /// <summary>
        /// Runs arduino-builder on CsBot.cpp with the given board identifier. It reports success
        /// only when Build\CsBot.cpp.hex exists afterwards; the tool's output is not shown.
        /// </summary>
        private bool Compile_A167(string core = "-fqbn=arduino:avr:uno")
        {
            // The folders given for hardware, tools and libraries are relative, and resolve
            // against the Arduino167 working directory passed to ShellRun_A167.
            string args = " -compile -logger=machine -hardware \"hardware\" -tools \"tools-builder\" -tools \"hardware\\tools\\avr\" -built-in-libraries \"libraries\" -libraries \"CsBot\\libraries\" ";
            // Example with the default: "-fqbn=arduino:avr:uno -ide-version=10607 -build-path ".
            // The build path follows in quotes.
            args += core + " -ide-version=10607 -build-path ";
            // Paths are quoted so a board folder containing spaces stays one argument. The sketch
            // file comes last.
            args += "\"" + CSF.Get(CSFolder.BOARD) + "Arduino167\\Build\" -warnings=none -prefs=build.warn_data_percentage=75  \"" + CSF.Get(CSFolder.BOARD) + "Arduino167\\Prog\\code\\" + AI_CPP + "\"";
            string rlt = ShellRun_A167("arduino-builder", args, CSF.Get(CSFolder.BOARD) + "Arduino167");
            if (!File.Exists(CSF.Get(CSFolder.BOARD) + "Arduino167\\Build\\CsBot.cpp.hex"))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds for the Mega 2560 by passing its board identifier to Compile_A167.
        /// </summary>
        private bool Compile_A167_Mega2560(string core = "-fqbn=arduino:avr:mega:cpu=atmega2560")
        {

            return Compile_A167(core);
          
        }

        /// <summary>
        /// Flashes Build\CsBot.cpp.hex over the selected port with avrdude. core carries the part
        /// and programmer flags.
        /// </summary>
        private void Upload_A167(string core = "-patmega328p -carduino")
        {
            BoardInfo = BoardInfo == null ? "" : BoardInfo;
            // Without a selected port nothing is uploaded and only the log notes it. timer_A167
            // still returns to Idle and cleans up.
            if (cB_ComPort.SelectedItem == null)
            {
                BoardInfo += "No COM port is selected!\r\n";
                rTB_Info.Text = BoardInfo;
            }
            else
            {
                // Example with the default core and port text COM3: "-patmega328p -carduino -PCOM3
                // -b115200 -V -D -Uflash:w:Build/CsBot.cpp.hex:i", relative to the Arduino167
                // folder.
                string args = " -Chardware/tools/avr/etc/avrdude.conf " + core + " -P" + 
                    cB_ComPort.SelectedItem.ToString() + " -b115200 -V -D -Uflash:w:Build/CsBot.cpp.hex:i";

                string rlt = ShellRun_A167("hardware\\tools\\avr\\bin\\avrdude", args, CSF.Get(CSFolder.BOARD) + "Arduino167");
                BoardInfo += "\r\n" + rlt;
                // The success text is shown only when avrdude exits with 0; otherwise its output,
                // which BoardInfo also holds, is shown.
                if (ShellRun_ExitCode != 0)
                {
                    // avrdude writes its progress to the error stream, which is what ShellRun_A167
                    // returns, so the failure details appear here.
                    rTB_Info.Text += "\r\n" + rlt;
                    MessageBox.Show(rlt);
                    return;
                }
                rTB_Info.Text += "\r\nProgram Upload Successfully";
                MessageBox.Show("Program Upload Successfully");
            }
        }

        /// <summary>
        /// Uploads with the Mega 2560 part and the wiring programmer.
        /// </summary>
        private void Upload_A167_Mega2560(string core = "-patmega2560 -cwiring")
        {
            Upload_A167(core);
           
        }
        /// <summary>
        /// Unlike ShellRun, it resolves the tool under Arduino167, takes the working folder as an
        /// argument, records the exit code and returns only the error stream. It also resets
        /// _uploadState to Idle after every run.
        /// </summary>
        private string ShellRun_A167(string Application, string Argument, string WorkingDir)
        {
            try
            {
                Process Run = new Process();
                Run.StartInfo.FileName = CSF.Get(CSFolder.BOARD) + "Arduino167\\" + Application;
                Run.StartInfo.Arguments = Argument;
                Run.StartInfo.UseShellExecute = false;
                Run.StartInfo.RedirectStandardOutput = true;
                Run.StartInfo.RedirectStandardError = true;
                Run.StartInfo.WorkingDirectory = WorkingDir;
                Run.Start();
                var output = Run.StandardOutput.ReadToEndAsync();
                ShellRun_ErrorInfo = Run.StandardError.ReadToEnd();
                ShellRun_StandardOutputInfo = output.Result;
                // Only the error stream is returned. Standard output stays in
                // ShellRun_StandardOutputInfo.
                string info = ShellRun_ErrorInfo;
                Run.WaitForExit();
                // Read only after WaitForExit, when the exit code is available.
                ShellRun_ExitCode = Run.ExitCode;
                Run.Dispose();
                // This runs inside a timer step. The step that called it sets the next state
                // afterwards, which overrides this Idle.
                _uploadState = UploadState.Idle;
                return info;
            }
            catch (Exception ex)
            {
                // -1 makes Upload_A167 treat a failed launch as a failed upload.
                ShellRun_ExitCode = -1;
                _uploadState = UploadState.Idle;
                return ex.Message;
            }
        }

        /// <summary>
        /// Runs one state per tick. The tick runs on the UI thread, so the dialog stops responding
        /// while a tool runs. The Show states put their text on screen one tick before the long
        /// step begins.
        /// </summary>
        private void timer_A167()
        {
            if (_uploadState == UploadState.ShowCompileInfo)
            {
                rTB_Info.Text = "Compiling...\r\n IT MAY TAKE 10s to 1Min!";
                _uploadState = UploadState.Compile;
            }
            else if (_uploadState == UploadState.Compile)
            {
                bool b_ok;
                // Board index 0 builds for Uno. Any other index, including the default 1, builds
                // for Mega 2560.
                if (cB_Board.SelectedIndex == 0)
                    b_ok = Compile_A167("-fqbn=arduino:avr:uno");
                else
                    b_ok = Compile_A167_Mega2560("-fqbn=arduino:avr:mega:cpu=atmega2560");

                // Set after the build because ShellRun_A167 has already reset the state to Idle.
                // Without this line the upload would never start.
                if(b_ok)
                    _uploadState = UploadState.ShowUploadInfo;
                else
                {
                    // On a failed build the state machine stops and the three working folders are
                    // emptied, except for AI.c.hex files.
                    rTB_Info.Text += "\r\n\r\nSyntax Error!\r\nPlease use Virtual Robot mode for more infomation.";
                    _uploadState = UploadState.Idle;
                    DeleteDirectory(CSU_CoSpace);
                    DeleteDirectory(CSF.Get(CSFolder.BOARD) + "Arduino167\\Prog\\code\\");
                    DeleteDirectory(CSF.Get(CSFolder.BOARD) + "Arduino167\\Build\\sketch\\");
                }
            }
            else if (_uploadState == UploadState.ShowUploadInfo)
            {
                rTB_Info.Text += "\r\nUploading...\r\n IT MAY TAKE 10s to 1Min!";
                _uploadState = UploadState.Upload;              
            }
            else if (_uploadState == UploadState.Upload)
            {
                // ShellRun_A167 sets Idle before Upload_A167 shows its message box. Ticks that
                // arrive while the box is open therefore find Idle and do nothing.
                if (cB_Board.SelectedIndex == 0)
                    Upload_A167("-patmega328p -carduino");
                else
                    Upload_A167_Mega2560("-patmega2560 -cwiring");
                // Returns to Idle whether or not the upload succeeded.
                _uploadState = UploadState.Idle;

                // Clears the generated sources and the sketch build folder. Build\CsBot.cpp.hex
                // sits outside these folders and stays.
                DeleteDirectory(CSU_CoSpace);
                DeleteDirectory(CSF.Get(CSFolder.BOARD) + "Arduino167\\Prog\\code\\");
                DeleteDirectory(CSF.Get(CSFolder.BOARD) + "Arduino167\\Build\\sketch\\");
            }
        }

        /// <summary>
        /// The designer enables this timer with a 300 ms interval, so it ticks from the moment the
        /// form is created. In Idle each tick does nothing.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer_A167();
        }

        /// <summary>
        /// Changes the color of ComboBox Items.
        /// </summary>
        private void cB_CoreType_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Both combo boxes share this handler. Both senders are ComboBox, so this check only
            // turns away senders of other types.
            if (sender.GetType() != cB_Board.GetType())
                return;
            // Get the ComboBox object.
            ComboBox comboBox = (ComboBox)sender;
            // We're going to directly access the Items collection a lot, so just to make life easy:
            int index = e.Index >= 0 ? e.Index : -1;
            // Items are drawn in white, or gray when the box is disabled, because owner drawing
            // replaces the default colours.
            Brush myBrush = Brushes.White;

            // Example: in virtual mode both boxes are disabled, so their text is drawn gray.
            if (!comboBox.Enabled)
                myBrush = Brushes.Gray;
            // Draw the background of the ListBox control for each item.
            e.DrawBackground();

            // Draw the current item text based on the current Font and the custom brush settings.

            if(comboBox.Items.Count > 0 && index >= 0)
                e.Graphics.DrawString(comboBox.Items[index].ToString(),
                                          e.Font, myBrush, e.Bounds, StringFormat.GenericDefault);
        }

        /// <summary>
        /// The items are boxed CoreType values, so the cast gives back the selected core, which
        /// CreateCPP uses for the template name.
        /// </summary>
        private void cB_CoreType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cB_Board.SelectedItem != null)
                _coreType = (CoreType)cB_Board.SelectedItem;
        }

        /// <summary>
        /// Runs when the radio button is checked and when it is unchecked. It always disables the
        /// board list and lets the port list follow rB_Real.
        /// </summary>
        private void rB_Virtual_CheckedChanged(object sender, EventArgs e)
        {
            cB_Board.Enabled = false;
            cB_ComPort.Enabled = rB_Real.Checked;
        }

        /// <summary>
        /// Runs on both check and uncheck. The port list follows rB_Real, and the board list is
        /// enabled each time this runs.
        /// </summary>
        private void rB_Real_CheckedChanged(object sender, EventArgs e)
        {           
            cB_ComPort.Enabled = rB_Real.Checked;
            cB_Board.Enabled = true;
        }

    }
}
