/*
 * Rebuilds the generated program text from the task tree and keeps the shared input-pin table in
 * step with the pin choices made in device dialogs. ArrangeNodeNo numbers every node of a TreeView
 * in pre-order and labels ordinary nodes. It can also shift or drop goto statements around an
 * edit, and it writes the joined code into txt_code. The AfterDialogClick handlers copy a dialog's
 * per-pin selections into the device node and into ginputConfiguration, storing one
 * InputPinConfiguration instance in both. When a node gives up a pin, CheckUsed scans tvProgram
 * for any node still using that index before the global slot is marked free.
 */
namespace DRABELIO {
    public partial class frm_main : System.Windows.Forms.Form {
        /// <summary>
        /// Walks the children of treeNode depth first, giving each the next number from nodeNo and
        /// appending its text to code. The return value is the number after the last one handed
        /// out, so the caller continues the count. nodeno and inc describe an edit at number
        /// nodeno: gotos aimed past it move by inc, twice when end is set, and with inc -1 a goto
        /// aimed exactly at it is deleted. A nodeno of -1 leaves every goto as it is.
        /// </summary>
        private int ArrangeNodeNoRecursive(System.Windows.Forms.TreeNode treeNode, int nodeNo, ref string code, int nodeno, int inc, bool end) {
            // A copy of the children is walked, because a goto whose target goes is removed below.
            foreach (System.Windows.Forms.TreeNode node in new System.Collections.ArrayList(treeNode.Nodes)) {

                ((DRABELIO_Tasks)node).NodeNo = nodeNo;

                // Ordinary tasks get a label built from their number so gotos can jump to them;
                // GOTO, FUNCTIONEND and PROGRAMEND nodes emit only their code and carry no label.
                if (((DRABELIO_Tasks)node).Type != Devices.GOTO && ((DRABELIO_Tasks)node).Type != Devices.FUNCTIONEND && ((DRABELIO_Tasks)node).Type != Devices.PROGRAMEND) {
                    ((DRABELIO_Tasks)node).Label = "Label_" + nodeNo + ":\r\n";
                    code += ((DRABELIO_Tasks)node).Label;
                    code += ((DRABELIO_Tasks)node).Code;
                } else {

                    if (((DRABELIO_Tasks)node).Type == Devices.GOTO) {
                        // Example: with nodeno 3 and inc 1, goLineNo 5 becomes 6, or 7 when end is
                        // true; with inc -1 it becomes 4. Targets at or before nodeno keep their
                        // number, apart from the deletion case below.
                        if (nodeno != -1 && nodeno < ((clGoto)node).goLineNo) {
                            ((clGoto)node).goLineNo += inc;
                            if (end) {
                                ((clGoto)node).goLineNo += inc;
                            }
                            ((DRABELIO_Tasks)node).Code = "goto Label_" + ((clGoto)node).goLineNo + ";\r\n";

                            ((DRABELIO_Tasks)node).Text = "Goto Label_" + ((clGoto)node).goLineNo + " ( " + ((DRABELIO_Tasks)node).Text.Split('(')[1];

                            // Code and Text were both rebuilt above; the display text keeps only
                            // the segment after its first '(' behind the new label, and the
                            // rewritten goto is emitted.
                            code += ((DRABELIO_Tasks)node).Code;
                        } else if (nodeno != -1 && nodeno == ((clGoto)node).goLineNo && inc == -1) {
                            // A goto whose target line is being deleted is dropped from the tree;
                            // it already received nodeNo above, and its own children are still
                            // walked by the recursion below.
                            node.Remove();

                            // Stepping back here cancels the increment below, so the next node
                            // takes the number the removed goto had and later labels stay
                            // consecutive.
                            if (0 < nodeNo)
                                nodeNo--;
                        } else {
                            code += ((DRABELIO_Tasks)node).Code;
                        }
                    } else {
                        code += ((DRABELIO_Tasks)node).Code;
                    }


                }
                nodeNo++;
                // Children are numbered right after their parent, so numbering is pre-order over
                // the whole tree.
                nodeNo = this.ArrangeNodeNoRecursive(node, nodeNo, ref code, nodeno, inc, end);
            }
            return nodeNo;
        }

        /// <summary>
        /// Numbers the roots like children, then replaces the code text wholesale and reindents it.
        /// The defaults give a plain renumber with no goto changes.
        /// </summary>
        private void ArrangeNodeNo(System.Windows.Forms.TreeView treeView, int nodeno = -1, int inc = 1, bool end = false) {
            int nodeNo = 0;
            string code = "";
            foreach (System.Windows.Forms.TreeNode treeNode in treeView.Nodes) {
                ((DRABELIO_Tasks)treeNode).NodeNo = nodeNo;


                // A labelled root contributes code only if its Text is "Program Start"; other
                // labelled roots add nothing of their own, though their children are still walked.
                if (((DRABELIO_Tasks)treeNode).Label != null) {
                    if (((DRABELIO_Tasks)treeNode).Text == "Program Start") {
                        // This assignment discards any code gathered from earlier roots and puts
                        // the root's label before every occurrence of "while" in its code, since
                        // String.Replace replaces all matches.
                        code = ((DRABELIO_Tasks)treeNode).Code.Replace("while", ((DRABELIO_Tasks)treeNode).Label + "while");
                    }
                } else {
                    // Roots without a label are appended as they are.
                    code += ((DRABELIO_Tasks)treeNode).Code;
                }
                nodeNo++;
                nodeNo = this.ArrangeNodeNoRecursive(treeNode, nodeNo, ref code, nodeno, inc, end);
            }
            // txt_code is written once, after the whole tree is walked, and AutoIndentTextCode
            // then runs on the new text.
            this.txt_code.Text = code;
            this.AutoIndentTextCode();
        }

        /// <summary>
        /// Returns true when any node reached from StartNode, its later siblings and all their
        /// descendants has a non-null pin config at index with Used set. Called with null it starts
        /// from the first root of tvProgram, so that tree needs at least one node. index is
        /// zero-based, one less than the PinNumber stored in the config.
        /// </summary>
        private bool CheckUsed(DRABELIO_Tasks StartNode = null, int index = 0) {
            bool result = false;

            if (StartNode == null) {
                StartNode = (DRABELIO_Tasks)tvProgram.Nodes[0];
            }

            while (StartNode != null) {
                // Custom inputs keep their pins on clCustomInput, other inputs on clInputDevices
                // and outputs on clOutputDevices; nodes that are neither input nor output are only
                // searched for children.
                if (StartNode.isDevideIO == INPUTOUTPUT.INPUT) {
                    if (StartNode.Type == Devices.CUSTOMINPUT) {
                        if (((clCustomInput)StartNode).inputPinConfig[index] != null && ((clCustomInput)StartNode).inputPinConfig[index].Used == true) {
                            result = true;
                            break;
                        }
                    } else if (((clInputDevices)StartNode).inputPinConfig[index] != null && ((clInputDevices)StartNode).inputPinConfig[index].Used == true) {
                        result = true;
                        break;
                    }
                } else if (StartNode.isDevideIO == INPUTOUTPUT.OUTPUT) {
                    if (((clOutputDevices)StartNode).outputPinConfig[index] != null && ((clOutputDevices)StartNode).outputPinConfig[index].Used == true) {
                        result = true;
                        break;
                    }
                }

                // The first child starts a recursive scan of that whole child list; a false result
                // lets the loop go on to the next sibling.
                if (StartNode.Nodes.Count > 0) {
                    result = CheckUsed((DRABELIO_Tasks)StartNode.Nodes[0], index);
                    if (result) {
                        break;
                    }
                }

                // NextNode is null after the last sibling, which ends the loop.
                StartNode = (DRABELIO_Tasks)StartNode.NextNode;
            }

            return result;
        }

        /// <summary>
        /// Stores the keys chosen in the remote-control dialog on the node; no pin bookkeeping is
        /// involved.
        /// </summary>
        public void AfterDialogClickRemocon(clRemocon clsRemocon, RemoteControlKey keys) {
            clsRemocon.RemoteKeys = keys;
        }

        /// <summary>
        /// For each pin index i, the node claims the pin when the dialog marks it used and the
        /// global slot is empty, free, NONE, or already TOUCH. Otherwise the node gives up its slot.
        /// </summary>
        public void AfterDialogClickTouch(clTouch clstouch, RadioContainer[] Containers) {
            // ginputConfiguration and clstouch.inputPinConfig are indexed by the same i, so each
            // needs at least Containers.Length entries.
            for (int i = 0; i < Containers.Length; i++) {
                InputPinConfiguration inputConfig = new InputPinConfiguration();
                if (Containers[i] != null && Containers[i].Used == true && (ginputConfiguration[i] == null || !ginputConfiguration[i].Used || ginputConfiguration[i].Type == InputDevices.TOUCH || ginputConfiguration[i].Type == InputDevices.NONE)) {
                    inputConfig.Choice = Containers[i].Choice;
                    // PinNumber is one-based: index 0 is pin 1.
                    inputConfig.PinNumber = i + 1;
                    inputConfig.Used = true;
                    inputConfig.Type = InputDevices.TOUCH;
                    clstouch.inputPinConfig[i] = inputConfig;
                    // The node and the global table hold the same instance, so a later change to
                    // Used through ginputConfiguration is seen on the node too.
                    ginputConfiguration[i] = inputConfig;
                } else {
                    // The node's own entry is cleared before CheckUsed runs, so its old claim does
                    // not keep the pin marked used; the slot is freed only when no node in
                    // tvProgram still uses index i.
                    clstouch.inputPinConfig[i] = null;
                    if (CheckUsed(null, i) == false && ginputConfiguration[i] != null) {
                        ginputConfiguration[i].Used = false;
                    }
                }
            }
        }

        /// <summary>
        /// Same claim rule as the touch handler, with FLAME as the type that may reuse a slot. A
        /// pin held by another device type stays with it, and this node's entry for that index
        /// becomes null.
        /// </summary>
        public void AfterDialogClickFlameInput(clFlame cls, RadioContainer[] Containers) {
            for (int i = 0; i < Containers.Length; i++) {
                if (Containers[i] != null && Containers[i].Used == true && (ginputConfiguration[i] == null || !ginputConfiguration[i].Used || ginputConfiguration[i].Type == InputDevices.FLAME || ginputConfiguration[i].Type == InputDevices.NONE)) {
                    InputPinConfiguration inputConfig = new InputPinConfiguration();
                    inputConfig.Choice = Containers[i].Choice;
                    inputConfig.PinNumber = i + 1;
                    inputConfig.Used = true;
                    inputConfig.Type = InputDevices.FLAME;
                    cls.inputPinConfig[i] = inputConfig;
                    ginputConfiguration[i] = inputConfig;
                } else {
                    cls.inputPinConfig[i] = null;
                }
                // Unlike the touch handler, this check also runs after a claim: if no node reached
                // from tvProgram's first root reports pin i used, Used is cleared on the config
                // just stored, which the node shares.
                if (CheckUsed(null, i) == false && ginputConfiguration[i] != null) {
                    ginputConfiguration[i].Used = false;
                }
            }
        }

        /// <summary>
        /// Works as the flame handler, with MAGNETIC as the type allowed to reuse a slot; its
        /// release check also follows every index, claimed or not.
        /// </summary>
        public void AfterDialogClickMagneticInput(clMagnetic cls, RadioContainer[] Containers) {
            for (int i = 0; i < Containers.Length; i++) {
                if (Containers[i] != null && Containers[i].Used == true && (ginputConfiguration[i] == null || !ginputConfiguration[i].Used || ginputConfiguration[i].Type == InputDevices.MAGNETIC || ginputConfiguration[i].Type == InputDevices.NONE)) {
                    InputPinConfiguration inputConfig = new InputPinConfiguration();
                    inputConfig.Choice = Containers[i].Choice;
                    inputConfig.PinNumber = i + 1;
                    inputConfig.Used = true;
                    inputConfig.Type = InputDevices.MAGNETIC;
                    cls.inputPinConfig[i] = inputConfig;
                    ginputConfiguration[i] = inputConfig;
                } else {
                    cls.inputPinConfig[i] = null;
                }
                if (CheckUsed(null, i) == false && ginputConfiguration[i] != null) {
                    ginputConfiguration[i].Used = false;
                }
            }
        }

        /// <summary>
        /// Same steps as the flame handler for TILT pins, including the release check after each
        /// index.
        /// </summary>
        public void AfterDialogClickTiltInput(clTilt cls, RadioContainer[] Containers) {
            for (int i = 0; i < Containers.Length; i++) {
                if (Containers[i] != null && Containers[i].Used == true && (ginputConfiguration[i] == null || !ginputConfiguration[i].Used || ginputConfiguration[i].Type == InputDevices.TILT || ginputConfiguration[i].Type == InputDevices.NONE)) {
                    InputPinConfiguration inputConfig = new InputPinConfiguration();
                    inputConfig.Choice = Containers[i].Choice;
                    inputConfig.PinNumber = i + 1;
                    inputConfig.Used = true;
                    inputConfig.Type = InputDevices.TILT;
                    cls.inputPinConfig[i] = inputConfig;
                    ginputConfiguration[i] = inputConfig;
                } else {
                    cls.inputPinConfig[i] = null;
                }
                if (CheckUsed(null, i) == false && ginputConfiguration[i] != null) {
                    ginputConfiguration[i].Used = false;
                }
            }
        }

        /// <summary>
        /// Same steps as the flame handler for VIBRATOR pins, including the release check after
        /// each index.
        /// </summary>
        public void AfterDialogClickVibratorInput(clVibrator cls, RadioContainer[] Containers) {
            for (int i = 0; i < Containers.Length; i++) {
                if (Containers[i] != null && Containers[i].Used == true && (ginputConfiguration[i] == null || !ginputConfiguration[i].Used || ginputConfiguration[i].Type == InputDevices.VIBRATOR || ginputConfiguration[i].Type == InputDevices.NONE)) {
                    InputPinConfiguration inputConfig = new InputPinConfiguration();
                    inputConfig.Choice = Containers[i].Choice;
                    inputConfig.PinNumber = i + 1;
                    inputConfig.Used = true;
                    inputConfig.Type = InputDevices.VIBRATOR;
                    cls.inputPinConfig[i] = inputConfig;
                    ginputConfiguration[i] = inputConfig;
                } else {
                    cls.inputPinConfig[i] = null;
                }
                if (CheckUsed(null, i) == false && ginputConfiguration[i] != null) {
                    ginputConfiguration[i].Used = false;
                }
            }
        }

        /// <summary>
        /// Follows the touch handler for IR pins, checking for release only when this node drops a
        /// pin.
        /// </summary>
        public void AfterDialogClickIR(clIR clsir, RadioContainer[] Containers) {
            for (int i = 0; i < Containers.Length; i++) {
                InputPinConfiguration inputConfig = new InputPinConfiguration();
                if (Containers[i].Used == true && (ginputConfiguration[i] == null || !ginputConfiguration[i].Used || ginputConfiguration[i].Type == InputDevices.IR || ginputConfiguration[i].Type == InputDevices.NONE)) {
                    inputConfig.Choice = Containers[i].Choice;
                    inputConfig.PinNumber = i + 1;
                    inputConfig.Used = true;
                    inputConfig.Type = InputDevices.IR;
                    clsir.inputPinConfig[i] = inputConfig;
                    ginputConfiguration[i] = inputConfig;
                } else {
                    clsir.inputPinConfig[i] = null;
                    if (CheckUsed(null, i) == false && ginputConfiguration[i] != null) {
                        ginputConfiguration[i].Used = false;
                    }
                }
            }
        }

        /// <summary>
        /// Same claim-and-release steps as the touch handler, with MIC as the type that may reuse a
        /// slot.
        /// </summary>
        public void AfterDialogClickMic(clMic clsMic, RadioContainer[] Containers) {
            for (int i = 0; i < Containers.Length; i++) {
                InputPinConfiguration inputConfig = new InputPinConfiguration();
                if (Containers[i] != null && Containers[i].Used == true && (ginputConfiguration[i] == null || !ginputConfiguration[i].Used || ginputConfiguration[i].Type == InputDevices.MIC || ginputConfiguration[i].Type == InputDevices.NONE)) {
                    inputConfig.Choice = Containers[i].Choice;
                    inputConfig.PinNumber = i + 1;
                    inputConfig.Used = true;
                    inputConfig.Type = InputDevices.MIC;
                    clsMic.inputPinConfig[i] = inputConfig;
                    ginputConfiguration[i] = inputConfig;
                } else {
                    clsMic.inputPinConfig[i] = null;
                    if (CheckUsed(null, i) == false && ginputConfiguration[i] != null) {
                        ginputConfiguration[i].Used = false;
                    }
                }
            }
        }

        /// <summary>
        /// Same claim-and-release steps as the touch handler, with CDS as the type that may reuse a
        /// slot.
        /// </summary>
        public void AfterDialogClickCDS(clCDS clsCDS, RadioContainer[] Containers) {
            for (int i = 0; i < Containers.Length; i++) {
                InputPinConfiguration inputConfig = new InputPinConfiguration();
                if (Containers[i] != null && Containers[i].Used == true && (ginputConfiguration[i] == null || !ginputConfiguration[i].Used || ginputConfiguration[i].Type == InputDevices.CDS || ginputConfiguration[i].Type == InputDevices.NONE)) {
                    inputConfig.Choice = Containers[i].Choice;
                    inputConfig.PinNumber = i + 1;
                    inputConfig.Used = true;
                    inputConfig.Type = InputDevices.CDS;
                    clsCDS.inputPinConfig[i] = inputConfig;
                    ginputConfiguration[i] = inputConfig;
                } else {
                    clsCDS.inputPinConfig[i] = null;
                    if (CheckUsed(null, i) == false && ginputConfiguration[i] != null) {
                        ginputConfiguration[i].Used = false;
                    }
                }
            }
        }

        /// <summary>
        /// Custom-input pins store the control's edge, level, signal type and state instead of a
        /// single Choice, then follow the touch handler's claim and release rule.
        /// </summary>
        public void AfterDialogClickCustomInput(clCustomInput clsCustomInput, CustomInputControl[] Containers) {
            for (int i = 0; i < Containers.Length; i++) {
                InputPinConfiguration inputConfig = new InputPinConfiguration();
                if (Containers[i] != null && Containers[i].Used == true && (ginputConfiguration[i] == null || !ginputConfiguration[i].Used || ginputConfiguration[i].Type == InputDevices.CUSTOMINPUT || ginputConfiguration[i].Type == InputDevices.NONE)) {
                    inputConfig.PinNumber = i + 1;
                    inputConfig.ciEdge = Containers[i].Edge;
                    inputConfig.ciSignalLevel = Containers[i].Value;
                    inputConfig.ciSignalType = Containers[i].Type;
                    inputConfig.ciState = Containers[i].State;
                    inputConfig.Used = true;
                    inputConfig.Type = InputDevices.CUSTOMINPUT;
                    clsCustomInput.inputPinConfig[i] = inputConfig;
                    ginputConfiguration[i] = inputConfig;
                } else {
                    clsCustomInput.inputPinConfig[i] = null;
                    // CheckUsed reads custom-input pins through clCustomInput, so another
                    // custom-input node still holding index i keeps the slot marked used.
                    if (CheckUsed(null, i) == false && ginputConfiguration[i] != null) {
                        ginputConfiguration[i].Used = false;
                    }
                }
            }
        }
    }
}
