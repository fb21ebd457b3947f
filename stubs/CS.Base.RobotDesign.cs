// Stand-in for the host's CS.Base.RobotDesign library: the robot-interface file (*.rdi) as XML.
using System.Collections.Generic;

namespace CS.Base.RobotDesign
{
    public enum InOut { None, Input, Output }

    /// <summary>
    /// Ordered so that the ranges in RED_StateMachineForm.GetComponentImage pick each picture.
    /// </summary>
    public enum COMPONENT_ENUM
    {
        USF_I, USR,
        CSLN_B, CSR_R,
        Position_X, Position_Y,
        TeamState, OtherTeamState,
        Compass,
        Time,
        Wheel_Left, Wheel_Right,
        LED_1, MP3_5
    }

    public class RE_Component
    {
        public InOut InOut;
        public COMPONENT_ENUM Component;
        public int Min;
        public int Max;
        public string Name1;
        public string Text;
        public string PictureFile;
        public int Pin1;
    }

    public class RE_Interface
    {
        public List<RE_Component> Components = new List<RE_Component>();
    }
}
