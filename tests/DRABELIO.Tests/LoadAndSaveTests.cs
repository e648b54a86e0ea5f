/*
 * Saves a tree through LoadAndSave.saveTree and loads it into a fresh TreeView with loadTree. The
 * tree holds several block kinds, nested children, pin settings, a colour, a goto and a counter
 * that refers to another block. The two trees are then compared node by node. AssertSame walks
 * both objects in step by reflection, so any public field or property of the program's types that
 * does not round-trip fails the test.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace DRABELIO.Tests
{
    public class LoadAndSaveTests
    {
        [Fact]
        public void SavedProgramLoadsBackWithEveryBlockAndField()
        {
            clCDS cds = new clCDS { Text = "CDS", Code = "if(cds(1, 0, DARK) == TRUE){ \r\n", CombinationOperator = LogicalOperator.OR_OR, backgroundColor = Color.FromArgb(100, 255, 0, 0), Comment = "dark" };
            // Only one slot of each pin array is filled, at a different index per block, so an
            // entry loaded into the wrong slot is caught.
            cds.inputPinConfig[0] = new InputPinConfiguration { Used = true, Type = InputDevices.CDS, PinNumber = 1, Choice = RadioContainerChoice.SecondChoice };
            clLED led = new clLED { Text = "LED", Code = "digitalWrite(3, HIGH);\r\n" };
            led.outputPinConfig[2] = new OutputPinConfiguration { Used = true, Type = OutputDevices.LED, PinNumber = 3 };
            clDelay delay = new clDelay { Text = "Delay", Code = "delay(0,0,1,500);\r\n", Seconds = 1, Milliseconds = 500 };
            cds.Nodes.AddRange(new TreeNode[] { led, delay });

            clTouch touch = new clTouch { Text = "Touch", Code = "if(touch(2, PRESSED) == TRUE){ \r\n" };
            touch.inputPinConfig[1] = new InputPinConfiguration { Used = true, Type = InputDevices.TOUCH, PinNumber = 2 };
            // TaskRepeated points at the touch block, which also sits in the tree; AssertSame
            // follows that reference and compares what is loaded there.
            clCounter counter = new clCounter { Text = "Counter", Code = "if(counter(5, 200, touch(2, PRESSED))) ==  TRUE){ \r\n", TaskRepeated = touch, RepetitionNumber = 5, TimeToRepeat = 200 };
            counter.Nodes.Add(new clStop { Code = "end();\r\n" });

            clLoop loop = new clLoop { Text = "Repeat : [For : 3]", Code = "for(int counter_1=0;counter_1<3;counter_1++){\r\n", loopType = 1, loopCount = 3 };
            clMotor motor = new clMotor { Text = "Motor", Code = "motor(1, -30);\r\n" };
            motor.motorSpeed[0] = 70;
            loop.Nodes.AddRange(new TreeNode[] { new clGoto { Text = "Goto Label_1 ( CDS )", Code = "goto Label_1;\r\n", goLineNo = 1 }, motor, new clCustomOut { Name = "Arm", Text = "Custom Output(Arm) : " } });

            clProgramStart start = new clProgramStart();
            // Each block with children is followed by its clFunctionEnd at the same level.
            start.Nodes.AddRange(new TreeNode[] { cds, new clFunctionEnd(), counter, new clFunctionEnd(), loop, new clFunctionEnd() });
            TreeView saved = new TreeView();
            saved.Nodes.AddRange(new TreeNode[] { start, new clProgramEnd() });

            // GetTempFileName creates the file; saveTree writes over it, and finally deletes it
            // even when an assertion fails.
            string path = Path.GetTempFileName();
            try
            {
                LoadAndSave.saveTree(saved, path);
                TreeView loaded = new TreeView();
                LoadAndSave.loadTree(loaded, path);

                // The roots are compared here because AssertSame walks only the children of the
                // nodes it is given.
                Assert.Equal(saved.Nodes.Count, loaded.Nodes.Count);
                for (int i = 0; i < saved.Nodes.Count; i++)
                    AssertSame(saved.Nodes[i], loaded.Nodes[i]);
            }
            finally
            {
                File.Delete(path);
            }
        }

        // Compares the class, every public field and property the program declares, and the
        // children, all the way down.
        private static void AssertSame(object expected, object actual)
        {
            // A null value must load as null; there is nothing more to compare.
            if (expected == null)
            {
                Assert.Null(actual);
                return;
            }
            // The exact type must match, so a block loaded as a different class fails here.
            Assert.IsType(expected.GetType(), actual);
            Assembly program = typeof(DRABELIO_Tasks).Assembly;
            // Images are compared by size only.
            if (expected is Image)
            {
                Assert.Equal(((Image)expected).Size, ((Image)actual).Size);
            }
            else if (expected is Array)
            {
                Assert.Equal(((Array)expected).Length, ((Array)actual).Length);
                for (int i = 0; i < ((Array)expected).Length; i++)
                    AssertSame(((Array)expected).GetValue(i), ((Array)actual).GetValue(i));
            }
            else if (expected.GetType().Assembly != program || expected.GetType().IsEnum)
            {
                // Types from outside the program, such as strings, numbers and colours, and all
                // enums compare with Equals.
                Assert.Equal(expected, actual);
            }
            else
            {
                // Recurses into each public instance field, and into each public property declared
                // by a program type. TreeNode's own properties, such as Parent, are skipped, which
                // also keeps the walk from climbing back up the tree.
                foreach (FieldInfo field in expected.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
                    AssertSame(field.GetValue(expected), field.GetValue(actual));
                foreach (PropertyInfo property in expected.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
                    if (property.DeclaringType.Assembly == program)
                        AssertSame(property.GetValue(expected), property.GetValue(actual));
                // TreeNode's Text, Name and children are checked directly, since the property
                // filter skipped them.
                if (expected is TreeNode)
                {
                    Assert.Equal(((TreeNode)expected).Text, ((TreeNode)actual).Text);
                    Assert.Equal(((TreeNode)expected).Name, ((TreeNode)actual).Name);
                    Assert.Equal(((TreeNode)expected).Nodes.Count, ((TreeNode)actual).Nodes.Count);
                    for (int i = 0; i < ((TreeNode)expected).Nodes.Count; i++)
                        AssertSame(((TreeNode)expected).Nodes[i], ((TreeNode)actual).Nodes[i]);
                }
            }
        }
    }
}
