using System;
using System.Collections.Generic;
using System.Linq;

namespace Ellevia.Components.WPF
{
    /// <summary>
    /// Command List of all Undo and Redo Command
    /// </summary>
    public class UndoRedoCommandList
    {
        /// <summary>
        /// Both lists act as stacks; the last entry runs next.
        /// </summary>
        List<IUndoRedoCommand> undo = new List<IUndoRedoCommand>();
        List<IUndoRedoCommand> redo = new List<IUndoRedoCommand>();


        /// <summary>
        /// Constructor
        /// </summary>
        public UndoRedoCommandList()
        {
            RecursionBlock = false;
        }
        /// <summary>
        /// Access the Undo List (Use RecursionBlock to prevent in Executing Undo and Redo while accessing this List)
        /// </summary>
        /// <returns>For Direct Access to Undo List: Be sure that RecursionBox is set to false, otherwise list is null</returns>
        public List<IUndoRedoCommand> ListUndo
        {
            get
            {
                // While RecursionBlock is set both getters return null, so recorders skip
                // recording instead of modifying a list that is being executed.
                return RecursionBlock ? null : undo;
            }

        }
        /// <summary>
        /// Access the Redo List (Use RecursionBlock to prevent in Executing Undo or Redo while accessing this list)
        /// </summary>
        /// <returns>For Direct Access to Undo List: Be sure that RecursionBox is set to false, otherwise list is null</returns>
        public List<IUndoRedoCommand> ListRedo
        {
            get
            {
                return RecursionBlock ? null : redo;
            }

        }

        /// <summary>
        /// Execute the Last Redo and Remove it from list
        /// </summary>
        public void ExecuteAndRemoveLastRedo()
        {
            ExecuteLastInList(UndoRedoType.Redo);
        }
        /// <summary>
        /// Execute the last Undo and romove it from list
        /// </summary>
        public void ExecuteAndRemoveLastUndo()
        {
            ExecuteLastInList(UndoRedoType.Undo);
        }

        /// <summary>
        /// Execute Method of last Command in List (Remove from List and execute)
        /// </summary>
        /// <param name="type">True: Execute Undo, False: Execute Redo</param>
        private void ExecuteLastInList(UndoRedoType type)
        {
            List<IUndoRedoCommand> currentList = type == UndoRedoType.Undo ? undo : redo;
            // Set before executing, so setters triggered by the command see null lists and do not
            // record themselves as new entries.
            RecursionBlock = true;
            try
            {
                int count = currentList.Count;
                if (count > 0)
                {
                    IUndoRedoCommand currentCommand = currentList[count - 1];
                    currentList.RemoveAt(count - 1);
                    // Passing true asks for the inverse command, which goes to the opposite list:
                    // undo fills redo and redo fills undo. The command is removed before it runs,
                    // so a throwing command is dropped.
                    IUndoRedoCommand inverseCommand = currentCommand.Execute(true);
                    if (inverseCommand != null)
                    {
                        if (type == UndoRedoType.Undo)
                        {
                            redo.Add(inverseCommand);
                        }
                        else
                        {
                            undo.Add(inverseCommand);
                        }
                    }
                }
            }
            catch (Exception)
            {
                //Swallow, should never happen
            }
            // Cleared after the catch, so the block is released even when a command throws.
            RecursionBlock = false;

        }

        private enum UndoRedoType
        {
            Undo,
            Redo
        }

        /// <summary>
        /// True if Undo/Redo Methods are Executing and adding new Command to List would lead to crash
        /// </summary>
        public bool RecursionBlock { get; set; }
    }
}
