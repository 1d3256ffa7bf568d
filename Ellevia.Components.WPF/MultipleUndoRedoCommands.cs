using System.Collections.Generic;
using System.Windows;

namespace Ellevia.Components.WPF
{
    /// <summary>
    /// Handles a list of IUndoRedoCommand as one command
    /// </summary>
    class MultipleUndoRedoCommands : IUndoRedoCommand
    {
        private List<IUndoRedoCommand> list = new List<IUndoRedoCommand>();
        public MultipleUndoRedoCommands()
        {
        }

        public void Add(IUndoRedoCommand toAdd)
        {
            list.Add(toAdd);
        }

        /// <summary>
        /// Runs the stored commands in reverse order. The redo composite holds their inverses in the
        /// order they ran, and it is built only when needsRedo is set.
        /// </summary>
        public IUndoRedoCommand Execute(bool needsRedo = false)
        {
            MultipleUndoRedoCommands redo = needsRedo ? new MultipleUndoRedoCommands(): null;
            for (int i = list.Count - 1; i >= 0; i--)
            {
                var backup = list[i].Execute(needsRedo);
                if (redo!=null)     // if we need a redo we store the redo-command, else we do NOT create and add null
                    redo.Add(backup);
            }
            return redo;
        }

        public UndoRedoType Compare(IUndoRedoCommand second, UndoRedoCompare compareType)
        {
            // Never matches, so the collapsing modes never merge an entry with a combined one.
            return UndoRedoType.Different;
        }

        void IUndoRedoCommand.CopyPropertyFrom(IUndoRedoCommand source)
        {
        }
    }
}
