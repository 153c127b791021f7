using System.Collections.Generic;

namespace Ellevia.Components.WPF
{
    /// <summary>
    /// Group of commands run in insertion order as one undo step.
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
            // The inverse group collects each item's inverse in the same order.
            MultipleUndoRedoCommands result = needsRedo ? new MultipleUndoRedoCommands() : null;
            foreach (var item in list)
            {
                IUndoRedoCommand itemResult = item.Execute(needsRedo);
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
