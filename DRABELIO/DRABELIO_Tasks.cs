using System;
using System.Windows.Forms;
using System.Management;
using System.Drawing;
using System.ComponentModel;
using System.IO.Ports;
using System.Resources;
using System.Runtime.Serialization;

namespace DRABELIO
{
    struct ComPortData
    {
        public string Description;
        public string Name;
        /// <summary>
        /// List controls display items through ToString, so a control holding these shows the port
        /// name.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
    struct ModelData
    {
        public string Name;
        public override string ToString()
        {
            return Name;
        }
    };

    /// <summary>
    /// A TreeNode subclass that saves its task data alongside the node. Each subclass needs both
    /// the protected deserialization constructor and the Serialize override, or loading fails or
    /// its own fields are not kept.
    /// </summary>
    [Serializable()]
    public class DRABELIO_Tasks : TreeNode, ISerializable
    {
        public int NodeNo { get; set; }
        public string Comment { get; set; }
        public Image IconImage { get; set; }
        /// <summary>
        /// This is a code added to give a token for identifying the task.
        /// </summary>
        public string Code { get; set; }
        public Devices Type { get; set; }
        public INPUTOUTPUT isDevideIO { get; set; }
        public Color backgroundColor { get; set; }
        public bool bendAvilable { get; set; }
        public string Label { get; set; }

        public DRABELIO_Tasks()
        {
        }
        /// <summary>
        /// Deserialization constructor.
        /// </summary>
        /// <param name="info">object that is to be loaded.</param>
        /// <param name="context">serialization stream</param>
        protected DRABELIO_Tasks(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Every key read here must have been written by Serialize. A missing key throws
            // SerializationException, so adding a field means older saved trees fail to load
            // unless the new key is read conditionally.
            this.NodeNo = info.GetInt32("NodeNo");
            this.Comment = info.GetString("Comment");
            this.IconImage = (Image)info.GetValue("IconImage", typeof(Image));
            this.Code = info.GetString("Code");
            this.Type = (Devices)info.GetValue("Type", typeof(Devices));
            this.isDevideIO = (INPUTOUTPUT)info.GetValue("isDevideIO", typeof(INPUTOUTPUT));
            this.backgroundColor = (Color)info.GetValue("backgroundColor", typeof(Color));
            // The stored key is "endAvilable", not the property name. It must match Serialize and
            // stay unchanged, or saved trees lose this value.
            this.bendAvilable = info.GetBoolean("endAvilable");
            this.Label = info.GetString("Label");
            // TreeNode's own key, which GetObjectData adds where Mono's TreeNode leaves it out.
            this.Name = info.GetString("Name");
        }

        /// <summary>
        /// Stores the task's values for serialization.
        /// </summary>
        /// <param name="si">serialization information object that is to be loaded</param>
        /// <param name="context">serialization stream</param>
        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
        protected override void Serialize(SerializationInfo si, StreamingContext context)
        {
            // Base TreeNode state is written first. Keys are looked up by name, so the order of
            // the AddValue calls below does not matter, but each name must match the one the
            // constructor reads.
            base.Serialize(si, context);
            si.AddValue("NodeNo", this.NodeNo);
            si.AddValue("Comment", this.Comment);
            si.AddValue("IconImage", this.IconImage);
            si.AddValue("Code", this.Code);
            si.AddValue("Type", this.Type);
            si.AddValue("isDevideIO", this.isDevideIO);
            si.AddValue("backgroundColor", this.backgroundColor);
            si.AddValue("endAvilable", this.bendAvilable);
            si.AddValue("Label", this.Label);
        }

        /// <summary>
        /// Mono's TreeNode writes its own keys without calling Serialize, leaves out Name, and reads
        /// children back only from the keys that .NET's TreeNode writes. So Serialize is called
        /// here, and on Mono the name and the children are also added under .NET's keys.
        /// </summary>
        void ISerializable.GetObjectData(SerializationInfo si, StreamingContext context)
        {
            Serialize(si, context);
            if (System.Type.GetType("Mono.Runtime") != null)
            {
                si.AddValue("Name", this.Name);
                si.AddValue("ChildCount", this.Nodes.Count);
                for (int i = 0; i < this.Nodes.Count; i++)
                    si.AddValue("children" + i, this.Nodes[i], typeof(TreeNode));
            }
        }
    }

    /// <summary>
    /// This class defines various types of Input devices as defined in the manual
    /// </summary>
    [Serializable()]
    public class clInputDevices : DRABELIO_Tasks
    {
        public clInputDevices()
        {
            // New input steps start on the first choice. Loaded steps take State and isDevideIO
            // from the saved data instead.
            this.State = RadioContainerChoice.FirstChoice;
            this.isDevideIO = INPUTOUTPUT.INPUT;
        }
        protected clInputDevices(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            this.CombinationOperator = (LogicalOperator)info.GetValue("CombinationOperator", typeof(LogicalOperator));
            this.InDvices = (InputDevices)info.GetValue("InDvices", typeof(InputDevices));
            this.State = (RadioContainerChoice)info.GetValue("State", typeof(RadioContainerChoice));
            // The restored array replaces the 8-slot default and keeps whatever length it was
            // saved with.
            this.inputPinConfig = (InputPinConfiguration[])info.GetValue("inputPinConfig", typeof(InputPinConfiguration[]));
        }

        /// <summary>
        /// Stores the task's values for serialization.
        /// </summary>
        /// <param name="si">serialization information object that is to be loaded</param>
        /// <param name="context">serialization stream</param>
        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
        protected override void Serialize(SerializationInfo si, StreamingContext context)
        {
            base.Serialize(si, context);
            si.AddValue("CombinationOperator", this.CombinationOperator);
            si.AddValue("InDvices", this.InDvices);
            si.AddValue("State", this.State);
            si.AddValue("inputPinConfig", this.inputPinConfig);
        }
        public LogicalOperator CombinationOperator;
        public InputDevices InDvices;
        public RadioContainerChoice State;
        /// <summary>
        /// Eight pin slots by default, one entry per pin.
        /// </summary>
        public InputPinConfiguration[] inputPinConfig = new InputPinConfiguration[8];
    }
    /// <summary>
    /// This class defines various types of custom Input devices
    /// </summary>
    [Serializable()]
    public class clCustomInputDevices : DRABELIO_Tasks
    {
        public clCustomInputDevices()
        {
            this.State = RadioContainerChoice.FirstChoice;
            this.isDevideIO = INPUTOUTPUT.INPUT;
        }
        protected clCustomInputDevices(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Unlike clInputDevices, no CombinationOperator is stored, so the set of keys differs
            // between these classes.
            this.InDvices = (InputDevices)info.GetValue("InDvices", typeof(InputDevices));
            this.State = (RadioContainerChoice)info.GetValue("State", typeof(RadioContainerChoice));
            this.inputPinConfig = (InputPinConfiguration[])info.GetValue("inputPinConfig", typeof(InputPinConfiguration[]));
        }

        /// <summary>
        /// Stores the task's values for serialization.
        /// </summary>
        /// <param name="si">serialization information object that is to be loaded</param>
        /// <param name="context">serialization stream</param>
        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
        protected override void Serialize(SerializationInfo si, StreamingContext context)
        {
            base.Serialize(si, context);
            si.AddValue("InDvices", this.InDvices);
            si.AddValue("State", this.State);
            si.AddValue("inputPinConfig", this.inputPinConfig);
        }
        public InputDevices InDvices;
        public RadioContainerChoice State;
        public InputPinConfiguration[] inputPinConfig = new InputPinConfiguration[8];
    }
    /// <summary>
    /// This class defines various types of Output devices as defined in the manual
    /// </summary>
    [Serializable()]
    public class clOutputDevices : DRABELIO_Tasks
    {
        public clOutputDevices()
        {
            this.State = RadioContainerChoice.FirstChoice;
            // Marks this step as output for new nodes. On load the base constructor restores it
            // from "isDevideIO".
            this.isDevideIO = INPUTOUTPUT.OUTPUT;
        }
        protected clOutputDevices(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            this.OutDvices = (OutputDevices)info.GetValue("OutDvices", typeof(OutputDevices));
            this.State = (RadioContainerChoice)info.GetValue("State", typeof(RadioContainerChoice));
            // Like the input classes, the saved array replaces the 8-slot default at its stored
            // length.
            this.outputPinConfig = (OutputPinConfiguration[])info.GetValue("outputPinConfig", typeof(OutputPinConfiguration[]));
        }

        /// <summary>
        /// Stores the task's values for serialization.
        /// </summary>
        /// <param name="si">serialization information object that is to be loaded</param>
        /// <param name="context">serialization stream</param>
        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
        protected override void Serialize(SerializationInfo si, StreamingContext context)
        {
            base.Serialize(si, context);
            si.AddValue("OutDvices", this.OutDvices);
            si.AddValue("State", this.State);
            si.AddValue("outputPinConfig", this.outputPinConfig);
        }
        public OutputDevices OutDvices;
        public RadioContainerChoice State;
        public OutputPinConfiguration[] outputPinConfig = new OutputPinConfiguration[8];
    }
}
