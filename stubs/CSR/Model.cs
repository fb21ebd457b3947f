// Stand-in for the host's CSR library: the AI model that the panel edits, saves as XML and builds.
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace CSR
{
    public enum ACTION_TYPE { Default, Super, NonInterupt }

    public enum TribotKeyAction { Hold, Forward, Backward, TurnLeft, TurnRight, Stop }

    public enum VariableType { Int, Boolean }

    public enum FunctionType { VOID }

    public enum InOut { Input, Output, IN_RESPONSE }

    /// <summary>
    /// A pin of the robot's mother board: a sensor (input) or an actuator (output).
    /// </summary>
    public class ParameterDesp
    {
        public string Name;
        public string Text;
        public string PictureFile;
        public int Min;
        public int Max;
        public int CompID;
        public int Pin;
        public InOut bInOut;
        public VariableType VarType;
        public bool bHideFromGUI;
    }

    public class VariableDesp
    {
        public string Name;
        public VariableType VarType;
        public int ArraryLength;
        public string InitialValue;

        public VariableDesp Clone()
        {
            return (VariableDesp)MemberwiseClone();
        }
    }

    public class FunctionDesp
    {
        public string Name;
        public FunctionType FuncType;
        public List<VariableDesp> Variables = new List<VariableDesp>();
    }

    public class MotherBoard_Interface
    {
        public List<ParameterDesp> InputPin_LUT = new List<ParameterDesp>();
        public List<ParameterDesp> OutputPin_LUT = new List<ParameterDesp>();
        public List<ParameterDesp> InputPins = new List<ParameterDesp>();
        public List<ParameterDesp> OutputPins = new List<ParameterDesp>();
    }

    /// <summary>
    /// The range of one sensor that a condition accepts.
    /// </summary>
    public class SM_Sensor
    {
        public int ValMin;
        public int ValMax;
    }

    /// <summary>
    /// The value that an action gives one actuator.
    /// </summary>
    public class SM_Actuator
    {
        public int val;
    }

    public class SM_State
    {
        public string Name;
        public string Adv_State = "";
        public string AndOr = "&&";
        public List<SM_Sensor> sensors = new List<SM_Sensor>();

        /// <summary>
        /// One sensor per input pin, each accepting the pin's full range.
        /// </summary>
        public void Init()
        {
            sensors.Clear();
            foreach (ParameterDesp pin in AI_Manager.AI.MB_Interface.InputPins)
                sensors.Add(new SM_Sensor { ValMin = pin.Min, ValMax = pin.Max });
        }

        public override string ToString()
        {
            return Name;
        }
    }

    public class SM_Action
    {
        public string Adv_Action = "";
        public string State_Action = "";
        public ACTION_TYPE type;
        public string ExitState;
        public TribotKeyAction KeyAction;
        public int Duration = 1;
        public List<SM_Actuator> actuators = new List<SM_Actuator>();

        /// <summary>
        /// One actuator per output pin.
        /// </summary>
        public void Init()
        {
            actuators.Clear();
            foreach (ParameterDesp pin in AI_Manager.AI.MB_Interface.OutputPins)
                actuators.Add(new SM_Actuator());
        }
    }

    /// <summary>
    /// A statement: its condition, its action and its sub-statements.
    /// </summary>
    public class SM_Node
    {
        public string Name;
        public SM_State State = new SM_State();
        public SM_Action Action = new SM_Action();
        public List<SM_Node> Nodes = new List<SM_Node>();

        public void Init()
        {
            State.Init();
            Action.Init();
        }

        public SM_Node Clone()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(SM_Node));
            StringWriter writer = new StringWriter();
            serializer.Serialize(writer, this);
            return (SM_Node)serializer.Deserialize(new StringReader(writer.ToString()));
        }
    }

    /// <summary>
    /// The project: nine worlds (Game0 to Game8 with their statements Nodes0 to Nodes8, of which
    /// Game and Nodes are the current one), the states, the global variables and the interface.
    /// </summary>
    public class SM_AI
    {
        public const int tree_max_depth = 3;

        public string TeamName;
        public string ProjectName;
        public string ProjectFolder;
        public string RobotID;
        public List<SM_State> States;
        public List<VariableDesp> GVariables;
        public FunctionDesp MainFunc, OnTimerFunc;
        public FunctionDesp Game0, Game1, Game2, Game3, Game4, Game5, Game6, Game7, Game8;
        public List<SM_Node> Nodes0, Nodes1, Nodes2, Nodes3, Nodes4, Nodes5, Nodes6, Nodes7, Nodes8;
        public MotherBoard_Interface MB_Interface;

        [XmlIgnore]
        public FunctionDesp Game;

        [XmlIgnore]
        public List<SM_Node> Nodes;

        public SM_AI()
        {
            Init();
        }

        public void Init()
        {
            TeamName = "";
            ProjectName = "";
            ProjectFolder = "";
            RobotID = "";
            States = new List<SM_State>();
            GVariables = new List<VariableDesp>();
            MainFunc = new FunctionDesp();
            OnTimerFunc = new FunctionDesp();
            Game0 = new FunctionDesp { Name = "Game0" };
            Game1 = new FunctionDesp { Name = "Game1" };
            Game2 = new FunctionDesp { Name = "Game2" };
            Game3 = new FunctionDesp { Name = "Game3" };
            Game4 = new FunctionDesp { Name = "Game4" };
            Game5 = new FunctionDesp { Name = "Game5" };
            Game6 = new FunctionDesp { Name = "Game6" };
            Game7 = new FunctionDesp { Name = "Game7" };
            Game8 = new FunctionDesp { Name = "Game8" };
            Nodes0 = new List<SM_Node>();
            Nodes1 = new List<SM_Node>();
            Nodes2 = new List<SM_Node>();
            Nodes3 = new List<SM_Node>();
            Nodes4 = new List<SM_Node>();
            Nodes5 = new List<SM_Node>();
            Nodes6 = new List<SM_Node>();
            Nodes7 = new List<SM_Node>();
            Nodes8 = new List<SM_Node>();
            MB_Interface = new MotherBoard_Interface();
            Game = Game0;
            Nodes = Nodes0;
        }

        internal FunctionDesp[] Games
        {
            get { return new[] { Game0, Game1, Game2, Game3, Game4, Game5, Game6, Game7, Game8 }; }
        }

        internal List<SM_Node>[] Worlds
        {
            get { return new[] { Nodes0, Nodes1, Nodes2, Nodes3, Nodes4, Nodes5, Nodes6, Nodes7, Nodes8 }; }
        }
    }
}
