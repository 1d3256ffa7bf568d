/*
 * Keeps the undo and redo stacks of IUndoRedoCommand entries and runs the newest entry of either
 * stack. Running an entry asks it for its inverse, which is pushed onto the opposite stack.
 * RecursionBlock is set while the entry runs, and during that time ListUndo and ListRedo return
 * null. This is how property setters triggered by the command avoid recording new entries.
 */
using System;
using System.Collections.Generic;

namespace Ellevia.Components.WPF
{
    public class UndoRedoCommandList
    {
        private List<IUndoRedoCommand> undo = new List<IUndoRedoCommand>();
        private List<IUndoRedoCommand> redo = new List<IUndoRedoCommand>();

        public UndoRedoCommandList()
        {
            RecursionBlock = false;
        }

        public List<IUndoRedoCommand> ListUndo
        {
            get
            {
                // Callers must handle null here. SetProperty in NotifyPropertyChangedBaseUndoRedo
                // treats null as a signal to record nothing.
                return RecursionBlock ? null : undo;
            }
        }

        public List<IUndoRedoCommand> ListRedo
        {
            get
            {
                return RecursionBlock ? null : redo;
            }
        }

        public void ExecuteAndRemoveLastRedo()
        {
            ExecuteLastInList(UndoRedoType.Redo);
        }

        public void ExecuteAndRemoveLastUndo()
        {
            ExecuteLastInList(UndoRedoType.Undo);
        }

        private void ExecuteLastInList(UndoRedoType type)
        {
            var list = type == UndoRedoType.Undo ? undo : redo;
            RecursionBlock = true;
            try
            {
                int count = list.Count;
                if (count > 0)
                {
                    var command = list[count - 1];
                    // The entry is removed before it runs, so if Execute throws, the entry is
                    // dropped and no inverse is pushed.
                    list.RemoveAt(count - 1);
                    var backup = command.Execute(true);
                    if (backup!=null)
                    {
                        if (type == UndoRedoType.Undo)
                            redo.Add(backup);
                        else
                            undo.Add(backup);
                    }
                }
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.WriteLine($"ExecuteLastInList failed: {e}");
            }
            RecursionBlock = false;
        }

        public bool RecursionBlock { get; set; }

        private enum UndoRedoType { Undo, Redo }
    }
}
