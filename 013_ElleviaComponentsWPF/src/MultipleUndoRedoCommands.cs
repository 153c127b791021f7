using System.Collections.Generic;

namespace Ellevia.Components.WPF
{
    /// <summary>
    /// Group of commands run newest first as one undo step.
    /// </summary>
    internal class MultipleUndoRedoCommands : IUndoRedoCommand
    {
        List<IUndoRedoCommand> list = new List<IUndoRedoCommand>();
        public MultipleUndoRedoCommands()
        {
        }

        public void Add(IUndoRedoCommand toAdd)
        {
            list.Add(toAdd);
        }
        public IUndoRedoCommand Execute(bool needsRedo = false)
        {
            // Runs the last added command first, as single undo steps would. The inverse group
            // collects the inverses in that order, so it runs them oldest first.
            MultipleUndoRedoCommands result = needsRedo ? new MultipleUndoRedoCommands() : null;
            for (int i = list.Count - 1; i >= 0; i--)
            {
                IUndoRedoCommand itemResult = list[i].Execute(needsRedo);
                if (result != null)
                {
                    result.Add(itemResult);
                }
            }
            return result;
        }
        public UndoRedoType Compare(IUndoRedoCommand second, UndoRedoCompare compareType)
        {
            // Never reports a match, so the merging modes never merge with a group.
            return UndoRedoType.Different;
        }

        void IUndoRedoCommand.CopyPropertyFrom(IUndoRedoCommand source)
        {
        }
    }
}
