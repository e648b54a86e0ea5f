/*
 * Keeps undo and redo history for TreeView edits in two static stacks of UndoRedoTask records,
 * each holding a node, its parent, its child index and whether it was inserted or deleted. A null
 * entry marks a group boundary, so one undoNode or redoNode call replays every record back to the
 * previous boundary. Undoing moves each popped record onto the redo stack and applies its inverse,
 * and redoing does the reverse.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Collections;

namespace DRABELIO
{
    class UndoRedo
    {

        /// <summary>
        /// Shared process-wide; entries are UndoRedoTask records or null group markers, stored
        /// untyped and cast on pop.
        /// </summary>
        static Stack undoStack = new Stack();
        static Stack redoStack = new Stack();

        public static void pushUndo(TreeNode targetNode, TreeNode taskToAdd, int index, UndoRedoTask.urAction uraction)
        {
            UndoRedoTask undoTask = new UndoRedoTask();
            undoTask.taskTarget = targetNode;
            undoTask.taskCurrent = taskToAdd;
            undoTask.index = index;
            undoTask.uraction = uraction;
            
            undoStack.Push(undoTask);
        }

        public static void pushUndo(UndoRedoTask urTask)
        {  
            undoStack.Push(urTask); 
        }

        /// <summary>
        /// Returns null both for an empty stack and for a popped group marker, so callers treat the
        /// two alike.
        /// </summary>
        public static UndoRedoTask popUndo()
        {
            if (0 < undoStack.Count) 
                return ((UndoRedoTask)undoStack.Pop());     
            else 
                return null; 
        }

        public static void clearRedo(){ redoStack.Clear(); }

        /* REDO methods*/
        public static void pushRedo(TreeNode targetNode, TreeNode taskToAdd, int index, UndoRedoTask.urAction uraction)
        {
            UndoRedoTask redoTask = new UndoRedoTask();
            redoTask.taskTarget = targetNode;
            redoTask.taskCurrent = taskToAdd;
            redoTask.index = index;
            redoTask.uraction = uraction;
            
            redoStack.Push(redoTask);
        }

        
        public static void pushRedo(UndoRedoTask urTask) { redoStack.Push(urTask); }

        public static UndoRedoTask popRedo()
        {
            if (0 < redoStack.Count)
                return ((UndoRedoTask)redoStack.Pop());
            else
                return null; 
        }

        /// <summary>
        /// Preorder depth-first search that returns false once the change is applied, which stops
        /// every recursion level, or true if nothing here matched. DELETE removes taskCurrent, and
        /// otherwise taskCurrent is inserted into taskTarget at index.
        /// </summary>
        public static bool redoNode(TreeView tvProgram, TreeNodeCollection nodesCollection, UndoRedoTask urtask = null)
        {
            //DO A RECUSIVE SEARCH
            for (int tctr = 0; tctr < nodesCollection.Count; ++tctr)
            {
                TreeNode tempNode = nodesCollection[tctr];

                if (urtask.uraction == UndoRedoTask.urAction.DELETE)
                {
                    if (tempNode == urtask.taskCurrent)
                    {
                        tempNode.Remove();
                        return false; 
                    } 
                }
                else 
                {
                    if (tempNode == urtask.taskTarget)
                    {
                        // Returning right after the insert keeps the loop from walking on over a
                        // collection it just changed.
                        urtask.taskTarget.Nodes.Insert(urtask.index, urtask.taskCurrent);
                        return false; 
                    }                
                }  

                if (tempNode.Nodes.Count > 0)
                {    
                    
                    if (!redoNode(tvProgram, tempNode.Nodes, urtask ))
                        return false;
                }
            }

            return true;
        }

        public static void redoNode(TreeView tvProgram)
        {
            // This marker closes the replayed records as one group, so a later undoNode reverses
            // exactly these.
            pushUndo((UndoRedoTask)null);
            while (true)
            {
                UndoRedoTask urTask = UndoRedo.popRedo();
                // A record with both nodes null also ends the group. Example: undoing A, B, C
                // leaves A on top of the redo stack, so this loop replays A, B, C in their first
                // order.
                if (urTask == null || (urTask.taskCurrent == null && urTask.taskTarget == null))
                    break;

                pushUndo(urTask);
                redoNode(tvProgram, tvProgram.Nodes, urTask);   
            }
        }

        /*end of REDO methods*/

        public static bool undoNode(TreeView tvProgram, TreeNodeCollection nodesCollection, UndoRedoTask urtask = null)
        {
            //DO A RECUSIVE SEARCH
            for (int tctr = 0; tctr < nodesCollection.Count; ++tctr)
            {
                TreeNode tempNode = nodesCollection[tctr];

                if (urtask.uraction == UndoRedoTask.urAction.DELETE)
                {
                    if (tempNode == urtask.taskTarget)
                    {
                        urtask.taskTarget.Nodes.Insert(urtask.index, urtask.taskCurrent);
                        return false;
                    }
                }
                else
                {
                    if (tempNode == urtask.taskCurrent)
                    {
                        tempNode.Remove();
                        return false;
                    }
                }

                if (tempNode.Nodes.Count > 0)
                {

                    if (!undoNode(tvProgram, tempNode.Nodes, urtask))
                        return false;
                }
            }

            return true;
        }

        public static void undoNode(TreeView tvProgram)
        {
            // Pushed even if the undo stack turns out empty, so redo always sees a boundary.
            pushRedo((UndoRedoTask)null);
            while (true)
            {
                UndoRedoTask urTask = UndoRedo.popUndo();
                if (urTask == null || (urTask.taskCurrent == null && urTask.taskTarget == null))
                    break;

                pushRedo(urTask);
                // The record moves to redo before its change is applied, so it stays in history
                // even if no matching node is found.
                undoNode(tvProgram, tvProgram.Nodes, urTask);   
            }
        }
    }

    /// <summary>
    /// One tree edit, where index is taskCurrent's child position under taskTarget.
    /// </summary>
    public class UndoRedoTask
    {
        public TreeNode taskCurrent { get; set; } //current selected task
        public TreeNode taskTarget { get; set; } //TaregNode
        public int index { get; set; } //selectedNode index
                             
        public urAction uraction { get; set; } //INSERT OR DELETE
        
        public enum urAction { INSERT, DELETE } 

    }
}
