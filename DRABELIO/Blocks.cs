/*
 * Defines the block classes that make up a program tree, each one a DRABELIO_Tasks subclass,
 * directly or through clInputDevices or clOutputDevices. Each constructor sets the block's Devices
 * value and a blank 16x16 icon, and some also set display Text, a C Code fragment or bendAvilable.
 * Every class has a protected constructor taking SerializationInfo that chains to the base one, so
 * a saved tree can be rebuilt. Blocks with settings of their own also override Serialize to write
 * them after the base, and read them back in that constructor under the same names.
 */
using System;
using System.Drawing;
using System.Runtime.Serialization;

namespace DRABELIO
{
    /// <summary>
    /// The first root of every program. Its Code opens main and the endless loop that the blocks
    /// below it run in.
    /// </summary>
    [Serializable()]
    public class clProgramStart : DRABELIO_Tasks
    {
        public clProgramStart()
        {
            // Each class sets its own Devices value here, and the class name and value do not
            // always match: clCounter sets REPEAT and clServo sets SERBO.
            this.Type = Devices.PROGRAMSTART;
            this.Text = "Program Start";
            // Roots get no label from ArrangeNodeNo, so this one is set here; it is placed before
            // "while", where a goto to step 0 jumps.
            this.Label = "Label_0:\r\n";
            // The fragment leaves two braces open, the body of main and the body of while(1), and
            // clProgramEnd's Code closes both.
            this.Code = "#include \"board.h\"\r\n\r\nint main(void)\r\n{\r\nwhile(1){\r\n";
            // Among the blocks here, bendAvilable is set on the start root, on clLoop and on every
            // input block. The others leave it as the base sets it.
            this.bendAvilable = true;
            // Every block here gets its own new, empty 16x16 bitmap, not a shared image.
            this.IconImage = new Bitmap(16, 16);
        }
        /// <summary>
        /// This block has no fields of its own, so only the base state is restored.
        /// </summary>
        protected clProgramStart(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    /// <summary>
    /// The last root of every program. It keeps no Label, so ArrangeNodeNo appends its Code,
    /// which closes the loop and main.
    /// </summary>
    [Serializable()]
    public class clProgramEnd : DRABELIO_Tasks
    {
        public clProgramEnd()
        {
            this.Type = Devices.PROGRAMEND;
            this.Text = "Program End";
            // Two closing lines, matching the two braces left open by clProgramStart's Code. The
            // inner one ends the while loop and the outer one ends main.
            this.Code = "}\r\n}\r\n";
            this.IconImage = new Bitmap(16, 16);
        }
        protected clProgramEnd(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    /// <summary>
    /// Closes the block that the step before it opens.
    /// </summary>
    [Serializable()]
    public class clFunctionEnd : DRABELIO_Tasks
    {
        public clFunctionEnd()
        {
            this.Type = Devices.FUNCTIONEND;
            this.Text = "End";
            // A single brace, so each block opened before it needs exactly one clFunctionEnd.
            this.Code = "}\r\n";
            this.IconImage = new Bitmap(16, 16);
        }
        protected clFunctionEnd(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    /// <summary>
    /// Sets no Code, Label, Text or bendAvilable, so these keep whatever the base constructor
    /// leaves.
    /// </summary>
    [Serializable()]
    public class clStop : DRABELIO_Tasks
    {
        public clStop()
        {
            this.Type = Devices.STOP;
            this.Text = "Stop";
            this.IconImage = new Bitmap(16, 16);
        }
        protected clStop(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    /// <summary>
    /// Loop block whose two int settings are written by Serialize and read back by the protected
    /// constructor.
    /// </summary>
    [Serializable()]
    public class clLoop : DRABELIO_Tasks
    {
        public clLoop()
        {
            this.Type = Devices.LOOP;
            this.bendAvilable = true;
            this.IconImage = new Bitmap(16, 16);
        }
        protected clLoop(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // The names must match those in Serialize exactly. SerializationInfo throws
            // SerializationException when a name is not in the stream.
            this.loopType = info.GetInt32("loopType");
            this.loopCount = info.GetInt32("loopCount");
        }

        /// <summary>
        /// Demands serialization-formatter permission from callers, as the other Serialize
        /// overrides here do.
        /// </summary>
        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
        protected override void Serialize(SerializationInfo si, StreamingContext context)
        {
            // The base writes its values first. AddValue throws SerializationException on a name
            // already added, so the names here must differ from the base's.
            base.Serialize(si, context);
            si.AddValue("loopType", this.loopType);
            si.AddValue("loopCount", this.loopCount);
        }
        /// <summary>
        /// 0 : Forever, 1 : For loopCount times
        /// </summary>
        public int loopType { get; set; }
        /// <summary>
        /// Saved and loaded whatever loopType holds, so a count set while loopType is 1 is kept if
        /// it is switched to 0.
        /// </summary>
        public int loopCount { get; set; }
    }

    /// <summary>
    /// The delay is held as four separate ints, each saved under its own name. The constructor sets
    /// none of them, so a new block starts at 0 in all four.
    /// </summary>
    [Serializable()]
    public class clDelay : DRABELIO_Tasks
    {
        public clDelay()
        {
            this.Type = Devices.DELAY;
            this.IconImage = new Bitmap(16, 16);
        }
        protected clDelay(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            this.Hours = info.GetInt32("Hours");
            this.Minutes = info.GetInt32("Minutes");
            this.Seconds = info.GetInt32("Seconds");
            this.Milliseconds = info.GetInt32("Milliseconds");
        }

        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
        protected override void Serialize(SerializationInfo si, StreamingContext context)
        {
            base.Serialize(si, context);
            si.AddValue("Hours", this.Hours);
            si.AddValue("Minutes", this.Minutes);
            si.AddValue("Seconds", this.Seconds);
            si.AddValue("Milliseconds", this.Milliseconds);
        }
        /// <summary>
        /// No range is checked here: a value such as 90 minutes or 5000 milliseconds is stored and
        /// saved as given.
        /// </summary>
        public int Hours { get; set; }
        public int Minutes { get; set; }
        public int Seconds { get; set; }
        public int Milliseconds { get; set; }
    }

    /// <summary>
    /// Jump block whose only setting is the target step number, saved under the name goLineNo.
    /// </summary>
    [Serializable()]
    public class clGoto : DRABELIO_Tasks
    {
        public clGoto()
        {
            this.Type = Devices.GOTO;
            this.IconImage = new Bitmap(16, 16);
        }
        protected clGoto(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            this.goLineNo = info.GetInt32("goLineNo");
        }

        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
        protected override void Serialize(SerializationInfo si, StreamingContext context)
        {
            base.Serialize(si, context);
            si.AddValue("goLineNo", this.goLineNo);
        }
        /// <summary>
        /// Step number of the label the jump goes to.
        /// </summary>
        public int goLineNo { get; set; }
    }

    [Serializable()]
    public class clRemocon : clInputDevices
    {
        public clRemocon()
        {
            this.Type = Devices.REMOCON;
            this.bendAvilable = true;
            this.IconImage = new Bitmap(16, 16);
        }
        protected clRemocon(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // GetValue returns object, which is cast back to RemoteControlKey; the name must match
            // the one written in Serialize.
            this.RemoteKeys = (RemoteControlKey)info.GetValue("RemoteKeys", typeof(RemoteControlKey));
        }

        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
        protected override void Serialize(SerializationInfo si, StreamingContext context)
        {
            base.Serialize(si, context);
            si.AddValue("RemoteKeys", this.RemoteKeys);
        }
        public RemoteControlKey RemoteKeys { get; set; }
    }

    /// <summary>
    /// Like clIR, clMic, clCDS, clCustomInput, clVibrator, clMagnetic, clFlame and clTilt, this
    /// input block has no fields of its own and only the base state is saved.
    /// </summary>
    [Serializable()]
    public class clTouch : clInputDevices
    {
        public clTouch()
        {
            this.Type = Devices.TOUCH;
            this.bendAvilable = true;
            this.IconImage = new Bitmap(16, 16);
        }
        protected clTouch(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    [Serializable()]
    public class clIR : clInputDevices
    {
        public clIR()
        {
            this.Type = Devices.IR;
            this.bendAvilable = true;
            this.IconImage = new Bitmap(16, 16);
        }
        protected clIR(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    [Serializable()]
    public class clMic : clInputDevices
    {
        public clMic()
        {
            this.Type = Devices.MIC;
            this.bendAvilable = true;
            this.IconImage = new Bitmap(16, 16);
        }
        protected clMic(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    [Serializable()]
    public class clCDS : clInputDevices
    {
        public clCDS()
        {
            this.Type = Devices.CDS;
            this.bendAvilable = true;
            this.IconImage = new Bitmap(16, 16);
        }
        protected clCDS(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    [Serializable()]
    public class clCustomInput : clInputDevices
    {
        public clCustomInput()
        {
            this.Type = Devices.CUSTOMINPUT;
            this.bendAvilable = true;
            this.IconImage = new Bitmap(16, 16);
        }
        protected clCustomInput(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    [Serializable()]
    public class clCounter : clInputDevices
    {
        public clCounter()
        {
            // The class is named for a counter, but its Devices value is REPEAT.
            this.Type = Devices.REPEAT;
            this.bendAvilable = true;
            this.IconImage = new Bitmap(16, 16);
        }
        protected clCounter(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // The referenced step is written as part of this block's object graph, so it is saved
            // and rebuilt together with the counter.
            this.TaskRepeated = (DRABELIO_Tasks)info.GetValue("TaskRepeated", typeof(DRABELIO_Tasks));
            // Read with GetUInt16 to match the ushort stored by Serialize. Both counts range from
            // 0 to 65535.
            this.RepetitionNumber = info.GetUInt16("RepetitionNumber");
            this.TimeToRepeat = info.GetUInt16("TimeToRepeat");
        }

        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
        protected override void Serialize(SerializationInfo si, StreamingContext context)
        {
            base.Serialize(si, context);
            si.AddValue("TaskRepeated", this.TaskRepeated);
            si.AddValue("RepetitionNumber", this.RepetitionNumber);
            si.AddValue("TimeToRepeat", this.TimeToRepeat);
        }
        /// <summary>
        /// The sensor step whose condition is counted; it is not in the tree.
        /// </summary>
        public DRABELIO_Tasks TaskRepeated { get; set; }
        /// <summary>
        /// A ushort, so 65535 is the largest count that can be stored.
        /// </summary>
        public ushort RepetitionNumber { get; set; }
        /// <summary>
        /// Recount time in milliseconds.
        /// </summary>
        public ushort TimeToRepeat { get; set; }
    }

    [Serializable()]
    public class clVibrator : clInputDevices
    {
        public clVibrator()
        {
            this.Type = Devices.VIBRATOR;
            this.bendAvilable = true;
            this.IconImage = new Bitmap(16, 16);
        }
        protected clVibrator(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    [Serializable()]
    public class clMagnetic : clInputDevices
    {
        public clMagnetic()
        {
            this.Type = Devices.MAGNETIC;
            this.bendAvilable = true;
            this.IconImage = new Bitmap(16, 16);
        }
        protected clMagnetic(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    [Serializable()]
    public class clFlame : clInputDevices
    {
        public clFlame()
        {
            this.Type = Devices.FLAME;
            this.bendAvilable = true;
            this.IconImage = new Bitmap(16, 16);
        }
        protected clFlame(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    [Serializable()]
    public class clTilt : clInputDevices
    {
        public clTilt()
        {
            this.Type = Devices.TILT;
            this.bendAvilable = true;
            this.IconImage = new Bitmap(16, 16);
        }
        protected clTilt(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    /// <summary>
    /// Output blocks here set no bendAvilable. Apart from clMotor, clLCD and clDebug, they save
    /// only base state.
    /// </summary>
    [Serializable()]
    public class clLED : clOutputDevices
    {
        public clLED()
        {
            this.Type = Devices.LED;
            this.IconImage = new Bitmap(16, 16);
        }
        protected clLED(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    [Serializable()]
    public class clCustomOut : clOutputDevices
    {
        public clCustomOut()
        {
            this.Type = Devices.CUSTOMOUTPUT;
            this.IconImage = new Bitmap(16, 16);
        }
        protected clCustomOut(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    [Serializable()]
    public class clServo : clOutputDevices
    {
        public clServo()
        {
            this.Type = Devices.SERBO;
            this.IconImage = new Bitmap(16, 16);
        }
        protected clServo(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    [Serializable()]
    public class clBuzzer : clOutputDevices
    {
        public clBuzzer()
        {
            this.Type = Devices.BUZZER;
            this.IconImage = new Bitmap(16, 16);
        }
        protected clBuzzer(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    [Serializable()]
    public class clMotor : clOutputDevices
    {
        public clMotor()
        {
            this.Type = Devices.MOTOR;
            // Two entries, one per motor, both starting at 0, which marks the motor as not used. A
            // speed of 50 would be stored as 150.
            this.motorSpeed = new int[2];
            this.IconImage = new Bitmap(16, 16);
        }
        protected clMotor(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // The loaded array replaces the default one, so its length is whatever was saved.
            this.motorSpeed = (int[])info.GetValue("motorSpeed", typeof(int[]));
        }

        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
        protected override void Serialize(SerializationInfo si, StreamingContext context)
        {
            base.Serialize(si, context);
            si.AddValue("motorSpeed", this.motorSpeed);
        }
        /// <summary>
        /// Speed + 100 per motor; 0 means the motor is not used.
        /// </summary>
        public int[] motorSpeed { get; set; }
    }

    /// <summary>
    /// Holds the same two settings under the same names as clDebug, and serializes them the same
    /// way.
    /// </summary>
    [Serializable()]
    public class clLCD : clOutputDevices
    {
        public clLCD()
        {
            this.Type = Devices.LCD;
            this.IconImage = new Bitmap(16, 16);
        }
        protected clLCD(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // DataSource is read with GetInt32 and subDataSource with GetString, the same names
            // Serialize writes.
            this.DataSource = info.GetInt32("DataSource");
            this.subDataSource = info.GetString("subDataSource");
        }

        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
        protected override void Serialize(SerializationInfo si, StreamingContext context)
        {
            base.Serialize(si, context);
            si.AddValue("DataSource", this.DataSource);
            si.AddValue("subDataSource", this.subDataSource);
        }
        public int DataSource { get; set; }
        public string subDataSource { get; set; }
    }

    [Serializable()]
    public class clDebug : clOutputDevices
    {
        public clDebug()
        {
            this.Type = Devices.DEBUG;
            this.IconImage = new Bitmap(16, 16);
        }
        protected clDebug(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            this.DataSource = info.GetInt32("DataSource");
            this.subDataSource = info.GetString("subDataSource");
        }

        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
        protected override void Serialize(SerializationInfo si, StreamingContext context)
        {
            base.Serialize(si, context);
            si.AddValue("DataSource", this.DataSource);
            si.AddValue("subDataSource", this.subDataSource);
        }
        /// <summary>
        /// 0 : an input, 1 : a typed message
        /// </summary>
        public int DataSource { get; set; }
        /// <summary>
        /// The input's item text, such as "INPUT 2", or the message.
        /// </summary>
        public string subDataSource { get; set; }
    }
}
