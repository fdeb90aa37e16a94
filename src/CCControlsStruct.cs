using System;

namespace AlphaJuno
{
    // One CC assignment: the control that the CC number moves
    public class CCControlsStruct
    {
        public IBaseControl Ctrl;
        public int CC;

        public CCControlsStruct()
        {
        }

        public CCControlsStruct(IBaseControl ctrl, int cc)
        {
            Ctrl = ctrl;
            CC = cc;
        }

        // Bound to the parameter column of the grid; picking a parameter picks its control
        public ToneParamNums ParamNum
        {
            // With no control bound, the grid shows DCOEnvMode, the first tone parameter, so the
            // cell always has a value.
            get { return (Ctrl != null) ? Ctrl.ParamNum : ToneParamNums.DCOEnvMode; }
            // Setting the parameter replaces the control with whatever Sysex.RequestControl
            // returns for that number.
            set { Ctrl = Sysex.RequestControl(value); }
        }

        // Bound to the CC column of the grid
        public int cc
        {
            get { return CC; }
            set { CC = value; }
        }
    }

    // A parameter for the grid's parameter column
    public class Params : IComparable<Params>
    {
        private ToneParamNums Num;
        private string Name;

        public Params(ToneParamNums num, string name)
        {
            Num = num;
            Name = name;
        }

        public ToneParamNums ParamNum
        {
            get { return Num; }
        }

        public string ParamName
        {
            get { return Name; }
        }

        public int CompareTo(Params other)
        {
            // Ordinal comparison, so a sorted list of Params orders by exact character codes
            // rather than culture rules.
            return string.Compare(Name, other.Name, StringComparison.Ordinal);
        }
    }
}
