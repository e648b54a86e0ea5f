/*
 * Handles drops onto the program tree: it finds the task node under the cursor, matches the
 * palette button held in ddSender, opens that device's dialog and, on OK, builds the matching task
 * object and hands it to InsertNode. Input and output dialogs also write their chosen pins into
 * the shared eight-slot tables ginputConfiguration and goutputConfiguration. Those same tables are
 * rebuilt by CheckPinConfiguration, which first clears every Used flag and then walks the whole
 * tree to mark again each pin a node still claims. The rest of the file searches the tree for jump
 * labels, maps keyboard shortcuts to the edit commands, starts tree-node drags and resizes the
 * collapsible flow panel.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.VisualBasic;

namespace DRABELIO
{
	public partial class frm_main : Form
	{
		private void tvProgram_DragDrop(object sender, DragEventArgs e)
		{
			// DragEventArgs gives screen coordinates; they must be turned into the tree's client
			// coordinates before GetNodeAt can find the node under the cursor.
			System.Drawing.Point pos = tvProgram.PointToClient(new System.Drawing.Point(e.X, e.Y));
			// This is null both for empty space and for a node that is not an DRABELIO_Tasks.
			DRABELIO_Tasks TargetNode = ((TreeView)sender).GetNodeAt(pos) as DRABELIO_Tasks;

			// A drop beside any task node inserts nothing, and the pending palette button is
			// dropped with it.
			if (TargetNode == null)
			{
				// ddSender is cleared on each way out of this method, so a later drag of a tree
				// node is not mistaken for the last palette button.
				ddSender = null;
				return;
			}

			// Nothing may be inserted at the program end marker. A dragged tree node has no palette
			// button and, as on any other node, is let go without a word.
			if(TargetNode.Type==Devices.PROGRAMEND && ddSender != null)
			{
				MessageBox.Show("You cannot insert " + ddSender.Text + " to 'PROGRAMEND' !!!! "+ "\r\n ");
				ddSender = null;
				return;
			}

			// Each branch compares ddSender with one palette button by reference. A task is built
			// only when its dialog returns OK, so Cancel leaves the tree unchanged.
			if (ddSender == btn_romocon)
			{
			  // The remote-control task takes no pin table; only its keys, code, text and colour
			  // come from the dialog.
			  frm_remoteControl Dlg = new frm_remoteControl();
			  if (Dlg.ShowDialog() == DialogResult.OK)
			  {
			      clRemocon mapping = new clRemocon();
			      mapping.Text = Dlg.Text;
			      mapping.RemoteKeys = Dlg.keys;
			      mapping.Code = Dlg.Code;
			      mapping.backgroundColor = Dlg.backgroundColor;

			      InsertNode(TargetNode, mapping);
			  }
			}
			else if (ddSender == btn_touch)
			{
			  // The dialog receives the shared input table so it can see the pins that earlier
			  // tasks hold.
			  frm_touch Dlg = new frm_touch(ginputConfiguration);
			  Dlg.ModelName = modelName;
			  if (Dlg.ShowDialog() == DialogResult.OK)
			  {
			      clTouch mapping = new clTouch();
			      // Container index i stands for pin i + 1; for example, Containers[2] becomes
			      // PinNumber 3. Slots whose container is unused are not written, so the shared
			      // table keeps whatever it held there before.
			      for (int i = 0; i < Dlg.Containers.Length; i++)
			      {
			          if (Dlg.Containers[i].Used == true)
			          {
			              InputPinConfiguration IPC = new InputPinConfiguration();
			              IPC.Choice = Dlg.Containers[i].Choice;
			              IPC.PinNumber = i + 1;
			              IPC.Used = true;
			              IPC.Type = InputDevices.TOUCH;

			              // The same InputPinConfiguration object goes into both the task and the
			              // shared table, so a later change to its Used flag shows through both.
			              mapping.inputPinConfig[i] = IPC;
			              ginputConfiguration[i] = IPC;
			          }
			      }
			      mapping.backgroundColor = Dlg.backgroundColor;

			      mapping.Text = Dlg.Text;
			      mapping.CombinationOperator = Dlg.CombinationOperator;

			      mapping.Code = Dlg.Code;

				InsertNode(TargetNode, mapping);
				
			  }
			}
			else if (ddSender == btn_ir)
			{
			  frm_ir Dlg = new frm_ir(ginputConfiguration);
			  Dlg.ModelName = modelName;
			  if (Dlg.ShowDialog() == DialogResult.OK)
			  {
			      clIR mapping = new clIR();
			      for (int i = 0; i < Dlg.Containers.Length; i++)
			      {
			          if (Dlg.Containers[i].Used == true)
			          {
			              InputPinConfiguration IPC = new InputPinConfiguration();
			              IPC.Choice = Dlg.Containers[i].Choice;
			              IPC.PinNumber = i + 1;
			              IPC.Used = true;
			              IPC.Type = InputDevices.IR;

			              mapping.inputPinConfig[i] = IPC;
			              mapping.backgroundColor = Dlg.backgroundColor;
			              ginputConfiguration[i] = IPC;
			          }
			      }
			      mapping.CombinationOperator = Dlg.CombinationOperator;

			      mapping.Text = Dlg.Text;
			      mapping.Code = Dlg.Code;
				InsertNode(TargetNode, mapping);
				
			  }
			}
			else if (ddSender == btn_mic)
			{
			  frm_mic Dlg = new frm_mic(ginputConfiguration);
			  Dlg.ModelName = modelName;
			  if (Dlg.ShowDialog() == DialogResult.OK)
			  {
			      clMic mapping = new clMic();
			      for (int i = 0; i < Dlg.Containers.Length; i++)
			      {
			          if (Dlg.Containers[i].Used == true)
			          {
			              InputPinConfiguration IPC = new InputPinConfiguration();
			              IPC.Choice = Dlg.Containers[i].Choice;
			              IPC.PinNumber = i + 1;
			              IPC.Used = true;
			              IPC.Type = InputDevices.MIC;

			              mapping.inputPinConfig[i] = IPC;
			              ginputConfiguration[i] = IPC;
			              mapping.backgroundColor = Dlg.backgroundColor;
			          }
			      }
			      mapping.CombinationOperator = Dlg.CombinationOperator;

			      mapping.Text = Dlg.Text;
			      mapping.Code = Dlg.Code;
				InsertNode(TargetNode, mapping);
				
			  }
			}
			else if (ddSender == btn_cds)
			{
			  frm_cds Dlg = new frm_cds(ginputConfiguration);
			  Dlg.ModelName = modelName;
			  if (Dlg.ShowDialog() == DialogResult.OK)
			  {
			      clCDS mapping = new clCDS();
			      for (int i = 0; i < Dlg.Containers.Length; i++)
			      {
			          if (Dlg.Containers[i].Used == true)
			          {
			              InputPinConfiguration IPC = new InputPinConfiguration();
			              IPC.Choice = Dlg.Containers[i].Choice;
			              IPC.PinNumber = i + 1;
			              IPC.Used = true;
			              IPC.Type = InputDevices.CDS;

			              mapping.inputPinConfig[i] = IPC;
			              ginputConfiguration[i] = IPC;
			              mapping.backgroundColor = Dlg.backgroundColor;
			          }
			      }
			      mapping.CombinationOperator = Dlg.CombinationOperator;

			      mapping.Text = Dlg.Text;
			      mapping.Code = Dlg.Code;
				InsertNode(TargetNode, mapping);
				
			  }
			}
			else if (ddSender == btn_customInput)
			{
			  frm_customInput Dlg = new frm_customInput(ginputConfiguration);
			  Dlg.ModelName = modelName;
			  if (Dlg.ShowDialog() == DialogResult.OK)
			  {
			      clCustomInput mapping = new clCustomInput();
			      for (int i = 0; i < Dlg.Containers.Length; i++)
			      {
			          if (Dlg.Containers[i].Used == true)
			          {
			              InputPinConfiguration IPC = new InputPinConfiguration();
			              IPC.PinNumber = i + 1;
			              IPC.ciEdge = Dlg.Containers[i].Edge;
			              IPC.ciSignalLevel = Dlg.Containers[i].Value;
			              IPC.ciSignalType = Dlg.Containers[i].Type;
			              IPC.ciState = Dlg.Containers[i].State;
			              IPC.Used = true;
			              IPC.Type = InputDevices.CUSTOMINPUT;

			              mapping.inputPinConfig[i] = IPC;
			              ginputConfiguration[i] = IPC;
			          }
			      }
			      mapping.Name = Dlg.txt_name.Text;
			      mapping.Text = Dlg.Text;
			      mapping.Code = Dlg.Code;
			      mapping.backgroundColor = Dlg.backgroundColor;
				InsertNode(TargetNode, mapping);
				
			  }
			}
			else if (ddSender == btn_repeatTask)
			{
			  // The counter task keeps no per-pin entries of its own; its pin choices come back
			  // through the dialog's inputConfiguration array.
			  frm_counter Dlg = new frm_counter(ginputConfiguration);
			  Dlg.ModelName = modelName;
			  if (Dlg.ShowDialog() == DialogResult.OK)
			  {
			      clCounter mapping = new clCounter();
			      InputPinConfiguration IPC = new InputPinConfiguration();

			      mapping.CombinationOperator = Dlg.CombinationOperator;
			      mapping.TaskRepeated = Dlg.repeatedTask;
			      mapping.RepetitionNumber = Dlg.Count;
			      mapping.TimeToRepeat = Dlg.Recount;
			      mapping.Text = Dlg.Text;
			      mapping.Code = Dlg.Code;
			      mapping.backgroundColor = Dlg.backgroundColor;

				InsertNode(TargetNode, mapping);

			      // Only non-null entries are copied, so pins the dialog left empty keep their
			      // earlier shared values. The loop reads eight entries from the dialog's array.
			      for (int i = 0; i < 8; i++)
			      {
			          if (Dlg.inputConfiguration[i] != null)
			          {
			              ginputConfiguration[i] = Dlg.inputConfiguration[i];
			          }
			      }
			  }
			}
			else if (ddSender == btn_vibrator)
			{
			  frm_vibrator Dlg = new frm_vibrator(ginputConfiguration);
			  Dlg.ModelName = modelName;
			  if (Dlg.ShowDialog() == DialogResult.OK)
			  {
			      clVibrator mapping = new clVibrator();
			      for (int i = 0; i < Dlg.Containers.Length; i++)
			      {
			          if (Dlg.Containers[i].Used == true)
			          {
			              InputPinConfiguration IPC = new InputPinConfiguration();
			              IPC.Choice = Dlg.Containers[i].Choice;
			              IPC.PinNumber = i + 1;
			              IPC.Used = true;
			              IPC.Type = InputDevices.VIBRATOR;

			              mapping.inputPinConfig[i] = IPC;
			              ginputConfiguration[i] = IPC;
			          }
			      }

			      mapping.CombinationOperator = Dlg.CombinationOperator;

			      mapping.Text = Dlg.Text;
			      mapping.Code = Dlg.Code;
			      mapping.backgroundColor = Dlg.backgroundColor;
				InsertNode(TargetNode, mapping);	
			  }
			}
			else if (ddSender == btn_magnetic)
			{
			  frm_magnetic Dlg = new frm_magnetic(ginputConfiguration);
			  Dlg.ModelName = modelName;
			  if (Dlg.ShowDialog() == DialogResult.OK)
			  {
			      clMagnetic mapping = new clMagnetic();
			      for (int i = 0; i < Dlg.Containers.Length; i++)
			      {
			          if (Dlg.Containers[i].Used == true)
			          {
			              InputPinConfiguration IPC = new InputPinConfiguration();
			              IPC.Choice = Dlg.Containers[i].Choice;
			              IPC.PinNumber = i + 1;
			              IPC.Used = true;
			              IPC.Type = InputDevices.MAGNETIC;

			              mapping.inputPinConfig[i] = IPC;
			              ginputConfiguration[i] = IPC;
			          }
			      }
			      mapping.CombinationOperator = Dlg.CombinationOperator;

			      mapping.Text = Dlg.Text;
			      mapping.Code = Dlg.Code;
			      mapping.backgroundColor = Dlg.backgroundColor;
				InsertNode(TargetNode, mapping);
				
			  }
			}
			else if (ddSender == btn_tilt)
			{
			  frm_tilt Dlg = new frm_tilt(ginputConfiguration);
			  Dlg.ModelName = modelName;
			  if (Dlg.ShowDialog() == DialogResult.OK)
			  {
			      clTilt mapping = new clTilt();
			      for (int i = 0; i < Dlg.Containers.Length; i++)
			      {
			          if (Dlg.Containers[i].Used == true)
			          {
			              InputPinConfiguration IPC = new InputPinConfiguration();
			              IPC.Choice = Dlg.Containers[i].Choice;
			              IPC.PinNumber = i + 1;
			              IPC.Used = true;
			              IPC.Type = InputDevices.TILT;

			              mapping.inputPinConfig[i] = IPC;
			              ginputConfiguration[i] = IPC;
			          }
			      }
			      mapping.CombinationOperator = Dlg.CombinationOperator;

			      mapping.Text = Dlg.Text;
			      mapping.Code = Dlg.Code;
			      mapping.backgroundColor = Dlg.backgroundColor;
				InsertNode(TargetNode, mapping);
				
			  }
			}
			else if (ddSender == btn_flame)
			{
			  frm_flame Dlg = new frm_flame(ginputConfiguration);
			  Dlg.ModelName = modelName;
			  if (Dlg.ShowDialog() == DialogResult.OK)
			  {
			      clFlame mapping = new clFlame();
			      for (int i = 0; i < Dlg.Containers.Length; i++)
			      {
			          if (Dlg.Containers[i].Used == true)
			          {
			              InputPinConfiguration IPC = new InputPinConfiguration();
			              IPC.Choice = Dlg.Containers[i].Choice;
			              IPC.PinNumber = i + 1;
			              IPC.Used = true;
			              IPC.Type = InputDevices.FLAME;

			              mapping.inputPinConfig[i] = IPC;
			              ginputConfiguration[i] = IPC;
			          }
			      }
			      mapping.CombinationOperator = Dlg.CombinationOperator;

			      mapping.Text = Dlg.Text;
			      mapping.Code = Dlg.Code;
			      mapping.backgroundColor = Dlg.backgroundColor;
				InsertNode(TargetNode, mapping);
				
			  }
			}
			else if (ddSender == btn_led)
			{
			  // Output dialogs work on goutputConfiguration in the same way, and the using block
			  // disposes each dialog once its values have been read.
			  using (frm_led Dlg = new frm_led(goutputConfiguration))
			  {

			      Dlg.ModelName = modelName;
			      if (Dlg.ShowDialog() == DialogResult.OK)
			      {
			          clLED mapping = new clLED();

			          for (int i = 0; i < Dlg.Containers.Length; i++)
			          {
			              if (Dlg.Containers[i].Used == true)
			              {
			                  OutputPinConfiguration OPC = new OutputPinConfiguration();
			                  OPC.PinNumber = i + 1;
			                  OPC.Choice = Dlg.Containers[i].Choice;
			                  OPC.Used = true;
			                  OPC.Type = OutputDevices.LED;

			                  mapping.outputPinConfig[i] = OPC;
			                  goutputConfiguration[i] = OPC;
			              }
			          }

			          mapping.Text = Dlg.Text;
			          mapping.Code = Dlg.Code;
			          mapping.backgroundColor = Dlg.backgroundColor;

					InsertNode(TargetNode, mapping);
					
			      }
			  }
			}
			else if (ddSender == btn_customOutput)
			{
			  using (frm_customOutput Dlg = new frm_customOutput(goutputConfiguration))
			  {

			      Dlg.ModelName = modelName;
			      if (Dlg.ShowDialog() == DialogResult.OK)
			      {
			          clCustomOut mapping = new clCustomOut();

			          for (int i = 0; i < Dlg.Containers.Length; i++)
			          {
			              if (Dlg.Containers[i].Used == true)
			              {
			                  OutputPinConfiguration OPC = new OutputPinConfiguration();
			                  OPC.PinNumber = i + 1;
			                  OPC.Choice = Dlg.Containers[i].Choice;
			                  OPC.Used = true;
			                  OPC.Type = OutputDevices.CUSTOMOUTPUT;

			                  mapping.outputPinConfig[i] = OPC;
			                  goutputConfiguration[i] = OPC;
			              }
			          }

			          mapping.Name = Dlg.txt_name.Text;
			          mapping.Text = Dlg.Text;
			          mapping.Code = Dlg.Code;
			          mapping.backgroundColor = Dlg.backgroundColor;

					InsertNode(TargetNode, mapping);
					
			      }
			  }
			}
			else if (ddSender == btn_servo)
			{
			  using (frm_servo1 Dlg = new frm_servo1(goutputConfiguration))
			  {

			      Dlg.ModelName = modelName;
			      if (Dlg.ShowDialog() == DialogResult.OK)
			      {
			          clServo mapping = new clServo();

			          // Servo pins are picked with check boxes, and every checked pin receives the
			          // same value, speed and gain from the dialog.
			          for (int i = 0; i < Dlg.choBox.Length; i++)
			          {
			              if (Dlg.choBox[i].Checked == true)
			              {
			                  OutputPinConfiguration OPC = new OutputPinConfiguration();
			                  OPC.PinNumber = i + 1;
			                  OPC.Used = true;
			                  OPC.servoValue = Dlg.svValue; ;
			                  OPC.servoSpeed = Dlg.svSpeed;
			                  OPC.servoGain = Dlg.svGain;

			                  OPC.Type = OutputDevices.SERBO;

			                  mapping.outputPinConfig[i] = OPC;
			                  goutputConfiguration[i] = OPC;
			              }
			          }

			          mapping.Text = Dlg.Text;
			          mapping.Code = Dlg.Code;
			          mapping.backgroundColor = Dlg.backgroundColor;

					InsertNode(TargetNode, mapping);
					
			      }
			  }
			}
			else if (ddSender == btn_motor)
			{
			  // The motor task touches neither pin table and stores only speeds indexed by
			  // container.
			  using (frm_motor Dlg = new frm_motor())
			  {

			      Dlg.ModelName = modelName;
			      if (Dlg.ShowDialog() == DialogResult.OK)
			      {
			          clMotor mapping = new clMotor();

			          for (int i = 0; i < Dlg.Containers.Length; i++)
			          {
			              if (Dlg.Containers[i].Used == true)
			              {
			                  // The stored speed is the dialog value shifted up by 100; for
			                  // example, a speed of -30 is saved as 70 and 0 is saved as 100.
			                  mapping.motorSpeed[i] = Dlg.Containers[i].Speed + 100;
			              }
			          }

			          mapping.Text = Dlg.Text;
			          mapping.Code = Dlg.Code;
			          mapping.backgroundColor = Dlg.backgroundColor;

					InsertNode(TargetNode, mapping);
					
			      }
			  }
			}
			else if (ddSender == btn_buzzer)
			{
			  using (frm_buzzer Dlg = new frm_buzzer(goutputConfiguration))
			  {

			      Dlg.ModelName = modelName;
			      Dlg.ModelName = modelName;
			      if (Dlg.ShowDialog() == DialogResult.OK)
			      {
			          clBuzzer mapping = new clBuzzer();

			          for (int i = 0; i < Dlg.Containers.Length; i++)
			          {
			              if (Dlg.Containers[i].Used == true)
			              {
			                  OutputPinConfiguration OPC = new OutputPinConfiguration();
			                  OPC.PinNumber = i + 1;
			                  // Each buzzer pin carries its own frequency and duration, taken from
			                  // that container's Value1 and Value2.
			                  OPC.Frequency = Dlg.Containers[i].Value1;
			                  OPC.Duration = Dlg.Containers[i].Value2;
			                  OPC.Used = true;

			                  OPC.Type = OutputDevices.BUZZER;

			                  mapping.outputPinConfig[i] = OPC;
			                  goutputConfiguration[i] = OPC;
			              }
			          }

			          mapping.Text = Dlg.Text;
			          mapping.Code = Dlg.Code;
			          mapping.backgroundColor = Dlg.backgroundColor;

					InsertNode(TargetNode, mapping);
					
			      }
			  }
			}
			else if (ddSender == btn_lcd)
			{
			  // The LCD and debug tasks use no pins; they store the radio-button choice as the
			  // data source along with the extra data.
			  using (frm_LCD Dlg = new frm_LCD())
			  {
			      if (Dlg.ShowDialog() == DialogResult.OK)
			      {
			          clLCD mapping = new clLCD();

			          mapping.DataSource = Dlg.radioSelected;
			          mapping.subDataSource = Dlg.Data;
			          mapping.Text = Dlg.Text;
			          mapping.Code = Dlg.Code;
			          mapping.backgroundColor = Dlg.backgroundColor;

					InsertNode(TargetNode, mapping);

			      }
			  }
			}
			else if (ddSender == btn_debug)
			{
			  using (frm_debug Dlg = new frm_debug())
			  {
			      if (Dlg.ShowDialog() == DialogResult.OK)
			      {
			          clDebug mapping = new clDebug();

			          mapping.DataSource = Dlg.radioSelected;
			          mapping.subDataSource = Dlg.Data;
			          mapping.Text = Dlg.Text;
			          mapping.Code = Dlg.Code;
			          mapping.backgroundColor = Dlg.backgroundColor;

					InsertNode(TargetNode, mapping);
			      }
			  }
			}
			else if (ddSender == btn_stop)
			{
			  // The stop task needs no dialog; its code is fixed and its other fields keep the
			  // defaults of clStop.
			  clStop mapping = new clStop();

			  mapping.Code = "end();\r\n";
				InsertNode(TargetNode, mapping);
				
			}
			else if (ddSender == btn_repeat)
			{
			  using (frm_repeat Dlg = new frm_repeat())
			  {
			      if (Dlg.ShowDialog() == DialogResult.OK)
			      {
			          clLoop mapping = new clLoop();

			          mapping.loopType = Dlg.loopType;
			          mapping.loopCount = Dlg.loopCount;
			          mapping.Text = Dlg.Text;
			          mapping.Code = Dlg.Code;
			          mapping.backgroundColor = Dlg.backgroundColor;

					InsertNode(TargetNode, mapping);

			      }
			  }
			}
			else if (ddSender == btn_delay)
			{
			  using (frm_delay Dlg = new frm_delay())
			  {
			      if (Dlg.ShowDialog() == DialogResult.OK)
			      {
			          clDelay mapping = new clDelay();

			          mapping.Hours = Dlg.Hours;
			          mapping.Minutes = Dlg.Minutes;
			          mapping.Seconds = Dlg.Seconds;
			          mapping.Milliseconds = Dlg.Milliseconds;
			          mapping.Text = Dlg.Text;
			          mapping.Code = Dlg.Code;
			          mapping.backgroundColor = Dlg.backgroundColor;

					InsertNode(TargetNode, mapping);
					
			      }
			  }
			}
			else if (ddSender == btn_goto)
			{
			  using (frm_goto Dlg = new frm_goto(tvProgram, 0))
			  {
			      if (Dlg.ShowDialog() == DialogResult.OK)
			      {
			          clGoto mapping = new clGoto();

			          // The label number comes from the tree before this node is inserted. When
			          // the drop target is numbered before the label, the insert pushes the label
			          // one place down, and InsertNode's renumbering moves the jump target with it.
			          // For example, dropping on node 3 with the label at 5 makes the goto point to
			          // 6.
			          mapping.goLineNo = Dlg.labelIndex;

			          mapping.Text = Dlg.Text;
			          // Replace swaps every "*" in the text and the code for the label number;
			          // with labelIndex 5, a text such as "goto *" becomes "goto 5".
			          mapping.Text = mapping.Text.Replace("*", Convert.ToString(mapping.goLineNo));
			          mapping.Code = Dlg.Code;
			          mapping.Code = mapping.Code.Replace("*", Convert.ToString(mapping.goLineNo));
			          mapping.backgroundColor = Dlg.backgroundColor;

					InsertNode(TargetNode, mapping);
					
			      }
			  }
			}

			// Reached after every branch, matched or not, including drops of tree nodes, which
			// match no button.
			ddSender = null;
		}

		/// <summary>
		/// Searches the children of treeNode depth-first for a node that is bendAvilable and
		/// numbered no. An unlabelled match is given label and the search goes on; the first match
		/// that already has a label ends the search and its label is returned. An empty result
		/// therefore means either that the label was just assigned or that nothing matched. Every
		/// node visited must be a DRABELIO_Tasks, or the cast throws.
		/// </summary>
		private string PrintRecursive(TreeNode treeNode, int no, string label)
		{
			string str = "";
			foreach (TreeNode tn in treeNode.Nodes)
			{

				//Updates here
				if (((DRABELIO_Tasks)(tn)).bendAvilable && ((DRABELIO_Tasks)(tn)).NodeNo == no)
				{
					if (((DRABELIO_Tasks)(tn)).Label == null)
					{
						((DRABELIO_Tasks)(tn)).Label = label;
					}
					else
					{
						return str = ((DRABELIO_Tasks)(tn)).Label;
					}
				}
				// The recursion also enters the node that was just labelled, so matches below it
				// are checked as well.
				str = PrintRecursive(tn, no, label);
				// A label found below is kept, not overwritten by the next sibling's search.
				if (str != "")
					return str;
			}
			return str;
		}

		/// <summary>
		/// Does the same search from the tree's top-level nodes, checking each one itself and then
		/// handing its subtree to PrintRecursive.
		/// </summary>
		private string CallRecursive(TreeView treeView, int no, string label)
		{
			string str = "";
			foreach (TreeNode n in treeView.Nodes)
			{
				//Updates here
				if (((DRABELIO_Tasks)(n)).bendAvilable && ((DRABELIO_Tasks)(n)).NodeNo == no)
				{
					if (((DRABELIO_Tasks)(n)).Label == null)
					{
						((DRABELIO_Tasks)(n)).Label = label;
					}
					else
					{
						return str = ((DRABELIO_Tasks)(n)).Label;
					}

				}
				str = PrintRecursive(n, no, label);
				// The later top-level nodes are searched too, until a label is found.
				if (str != "")
					return str;
			}
			return str;
		}

		private void tvProgram_DragLeave(object sender, EventArgs e)
		{
			
			
		}

		private void tvProgram_DragEnter(object sender, DragEventArgs e)
		{
			// Allowing every effect lets both palette buttons and dragged tree nodes be dropped on
			// the tree.
			e.Effect = DragDropEffects.All;
		}

		private void tvProgram_DragOver(object sender, DragEventArgs e)
		{
		}

		private void btn_FlowHeader_Click(object sender, EventArgs e)
		{
			// Toggles the lower flow panel. Collapsed, the container shrinks to a 75-pixel header;
			// expanded, it grows to fit all flowNum buttons.
			splitContainer_flow.Panel2Collapsed = !splitContainer_flow.Panel2Collapsed;
			if (splitContainer_flow.Panel2Collapsed)
			{
				splitContainer_flow.Height = 75;
				btn_flowHeader.ImageIndex = 2;
			}
			else
			{
				splitContainer_flow.SplitterDistance = 75;
				// Buttons per row is the width divided by 81 in integer division, and each row is
				// 74 pixels high, plus 70. For example, flowNum 10 with width 330 gives 4 per row,
				// ceil(2.5) = 3 rows, and 3 * 74 + 70 = 292.
				splitContainer_flow.Height = (int)(Math.Ceiling(flowNum * 1.0 / (splitContainer_flow.Width / 81)) * 74) + 70;
				btn_flowHeader.ImageIndex = 2;
			}
	
		}
		private void tvProgram_KeyDown(object sender, KeyEventArgs e)
		{
			// Delete is checked separately from the Control shortcuts and calls the menu handler
			// with no sender or arguments.
			if(e.KeyCode == Keys.Delete)
			{
				deleteToolStripMenuItem_Click(null, null);
			}
			// Modifiers must equal Control exactly, so Ctrl+Shift+C and similar combinations are
			// ignored.
			if(e.Modifiers == Keys.Control)
			{
				switch (e.KeyCode)
				{
				case Keys.C:
					copyToolStripMenuItem_Click(tvProgram, null);
					break;
				case Keys.X:
					cutToolStripMenuItem_Click(tvProgram, null);
					break;
				case Keys.V:
					pasteToolStripMenuItem_Click(tvProgram, null);
					break;
				case Keys.Z:
					UndoRedo.undoNode(tvProgram);
					break;
				case Keys.Y:
					UndoRedo.redoNode(tvProgram);
					break;
				}
			}
		}

		/// <summary>
		/// Walks the subtree in pre-order and marks as used the shared pin slots that each device
		/// node still claims. Every node must be a DRABELIO_Tasks, and the device types listed
		/// below must cast to clInputDevices or clOutputDevices.
		/// </summary>
		private void CheckPinConfigRecursive(TreeNode treeNode)
		{
			foreach (TreeNode tn in treeNode.Nodes)
			{
				// Input device cases
				Devices type = ((DRABELIO_Tasks)(tn)).Type;
				switch (type)
				{
					case Devices.TOUCH:
					case Devices.MIC:
					case Devices.IR:
					case Devices.CDS:
					case Devices.CUSTOMINPUT:
					case Devices.REPEAT:
					case Devices.TILT:
					case Devices.MAGNETIC:
					case Devices.FLAME:
					case Devices.VIBRATOR:
						for (int i = 0; i < 8; i++)
						{
							// A slot counts only when its InputDevices name matches the node's
							// Devices name; for example, a TOUCH node counts only slots whose Type
							// is InputDevices.TOUCH. The node's own configuration object then
							// becomes the shared entry.
							if(((clInputDevices)(tn)).inputPinConfig[i] != null && type.ToString() == ((clInputDevices)tn).inputPinConfig[i].Type.ToString())
							{
								if (ginputConfiguration[i] != null)
								{
									ginputConfiguration[i] = ((clInputDevices)(tn)).inputPinConfig[i];
									ginputConfiguration[i].Used = true;
								}
								else
								{
									ginputConfiguration[i] = ((clInputDevices)(tn)).inputPinConfig[i];
									ginputConfiguration[i].Used = true;
								}
							}
						}
						break;

					case Devices.LED:
					case Devices.CUSTOMOUTPUT:
					case Devices.SERBO:
					case Devices.BUZZER:
						for (int i = 0; i < 8; i++)
						{
							// For output pins, an existing shared entry is kept and only flagged
							// as used; the node's configuration is stored only when the shared
							// slot is empty.
							if(((clOutputDevices)(tn)).outputPinConfig[i] != null && type.ToString() == ((clOutputDevices)tn).outputPinConfig[i].Type.ToString())
							{
								if (goutputConfiguration[i] != null)
								{
									goutputConfiguration[i].Used = true;
								}
								else
								{
									goutputConfiguration[i] = ((clOutputDevices)(tn)).outputPinConfig[i];
									goutputConfiguration[i].Used = true;
								}
							}
						}
						break;
				}
				
				// Recursion comes after the node's own pins, so nested tasks inside loops or
				// conditions are counted too.
				CheckPinConfigRecursive(tn);
			}
		}

		private void CallCheckPinConfigRecursive(TreeView treeView)
		{
			foreach (TreeNode n in treeView.Nodes)
			{
				CheckPinConfigRecursive(n);
			}
		}

		/// <summary>
		/// Rebuilds pin usage from the tree. Clearing the flags first is needed: without it, pins
		/// freed by deleted tasks would stay marked. Entries are never removed, only flagged as
		/// unused.
		/// </summary>
		private void CheckPinConfiguration()
		{
			for (int i = 0; i < 8; i++)
			{
				if (ginputConfiguration[i] != null)
				{
					ginputConfiguration[i].Used = false;
				}
				if (goutputConfiguration[i] != null)
				{
					goutputConfiguration[i].Used = false;
				}
			}
			CallCheckPinConfigRecursive(tvProgram);
		}
		private void tvProgram_ItemDrag(object sender, ItemDragEventArgs e)
		{
			// The dragged tree node itself is the drag data, and ddSender is not set here, so the
			// drop handler inserts nothing for it.
			DoDragDrop(e.Item, DragDropEffects.Move);
		}
	}
}
