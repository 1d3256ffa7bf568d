/*
 * Records changes to an ObservableCollection as undo commands in a shared UndoRedoCommandList,
 * each command holding the action that reverses its change. Insert, remove, replace and move add
 * one command to ListUndo before the base change runs, and clearing adds one per item and folds
 * them into a single entry. A command's Execute applies the reverse change to the list and, when
 * asked, returns a command that reapplies the original, which the caller can keep for redo. While
 * RecursionBlock is set on the shared list, changes go through without being recorded.
 */
namespace Ellevia.Components.WPF
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    #region UndoRedoObservableCollection

    public class UndoRedoObservableCollection<T> : ObservableCollection<T>, IUndoRedoObservableCollection
    {
        /// <summary>
        /// Passed in from outside, so it may be shared; recording and clearing both act on this one
        /// object.
        /// </summary>
        private UndoRedoCommandList undoRedoCommandList;

        #region Constructors
        public UndoRedoObservableCollection(UndoRedoCommandList undoRedoCommandList)
        {
            this.undoRedoCommandList = undoRedoCommandList;
        }
        #endregion Constructors

        /// <summary>
        /// Because the command list comes from outside, this also drops entries recorded by any
        /// other collection given the same list.
        /// </summary>
        public void ClearUndoRedoCommandList()
        {
            undoRedoCommandList.ListUndo.Clear();
            undoRedoCommandList.ListRedo.Clear();
        }

        #region Protected Functions

        protected override void ClearItems()
        {
            // Records one remove command per item in descending index order and then folds them
            // into a single undo entry, so one undo restores the whole list.
            if (!undoRedoCommandList.RecursionBlock)
            {
                for (int index = Count - 1; index >= 0; index--)
                {
                    // Each command keeps its original index; the composite replays them in reverse,
                    // that is ascending, order, which rebuilds the list exactly, e.g. [a,b] gives
                    // Insert(0,a) then Insert(1,b).
                    undoRedoCommandList.ListUndo.Add(new UndoRedoListRemoveCommand(this, this[index], index));
                }
                // On an empty collection Count is 0 and a combined entry with no commands is still
                // appended.
                CombineLastUndoEntries(Count);
            }

            base.ClearItems();
        }

        protected override void InsertItem(int index, T item)
        {
            if (!undoRedoCommandList.RecursionBlock)
            {
                // The command records where the item went, so undo removes it from that index.
                undoRedoCommandList.ListUndo.Add(new UndoRedoListAddCommand(this, index, item));
            }

            base.InsertItem(index, item);
        }

        protected override void MoveItem(int oldIndex, int newIndex)
        {
            if (!undoRedoCommandList.RecursionBlock)
            {
                // Stores both indices; undo moves the item from newIndex back to oldIndex.
                undoRedoCommandList.ListUndo.Add(new UndoRedoListMoveCommand(this, oldIndex, newIndex));
            }

            base.MoveItem(oldIndex, newIndex);
        }
        protected override void RemoveItem(int index)
        {
            if (!undoRedoCommandList.RecursionBlock)
            {
                // The item is read before the base removal, since afterwards that index points at
                // the next item.
                undoRedoCommandList.ListUndo.Add(new UndoRedoListRemoveCommand(this, this[index], index));
            }

            base.RemoveItem(index);
        }

        protected override void SetItem(int index, T item)
        {
            if (!undoRedoCommandList.RecursionBlock)
            {
                // Stores the old item so undo puts it back; the new item is read from the list
                // when the redo command is built.
                undoRedoCommandList.ListUndo.Add(new UndoRedoListReplaceCommand(this, this[index], index));
            }

            base.SetItem(index, item);
        }
        #endregion Protected Functions

        #region Public Functions

        /// <summary>
        /// Takes the last Count entries, keeps their order inside one MultipleUndoRedoCommands and
        /// replaces them with it: ListUndo [x,y,z] with Count 2 becomes [x,(y,z)]. With fewer
        /// entries than Count the list is left unchanged.
        /// </summary>
        public void CombineLastUndoEntries(int Count = 2)
        {
            List<IUndoRedoCommand> list = undoRedoCommandList.ListUndo;
            if (list != null && list.Count >= Count)
            {
                MultipleUndoRedoCommands combinedCommand = new MultipleUndoRedoCommands();
                for (int index = list.Count - Count; index < list.Count; index++) combinedCommand.Add(list[index]);
                list.RemoveRange(list.Count - Count, Count);
                list.Add(combinedCommand);
            }
        }

        public virtual bool Contains(object value)
        {
            // Returns false for anything not a T, including null, because the is test fails for
            // null even when T is a reference type.
            if (value is T) return base.Contains((T)value); else return false;
        }

        #endregion Public Functions
    }
    #endregion UndoRedoObservableCollection

    #region UndoRedoListCommandBase
    /// <summary>
    /// Base for the list commands; each holds its target as a non-generic IList, so the commands
    /// work with any element type.
    /// </summary>
    internal abstract class UndoRedoListCommandBase : IUndoRedoCommand, System.IEquatable<UndoRedoListCommandBase>
    {
        protected System.Collections.IList list;


        public UndoRedoListCommandBase(System.Collections.IList List)
        {
            list = List;
        }

        public abstract IUndoRedoCommand Execute(bool needsRedo = false);
        /// <summary>
        /// Same only when both commands are the same concrete type, act on the same list instance
        /// and Equals holds; anything else is Different.
        /// </summary>
        public UndoRedoType Compare(IUndoRedoCommand second, UndoRedoCompare compareType)
        {
            if (second is UndoRedoListCommandBase && second.GetType() == this.GetType() && list == ((second as UndoRedoListCommandBase).list) && this.Equals(second)) return UndoRedoType.Same; else return UndoRedoType.Different;
        }
        public abstract bool Equals(UndoRedoListCommandBase other);
        /// <summary>
        /// Takes the target list from another list command, then the subclass fields through
        /// CopyFrom; other command kinds are ignored.
        /// </summary>
        public void CopyPropertyFrom(IUndoRedoCommand source)
        {
            if (source is UndoRedoListCommandBase)
            {
                UndoRedoListCommandBase uuSource = source as UndoRedoListCommandBase;
                list = uuSource.list;
                CopyFrom(uuSource);
            }
        }
        public abstract void CopyFrom(IUndoRedoCommand Command);
    }
    internal class UndoRedoListAddCommand : UndoRedoListCommandBase
    {
        private object item;
        private int index;

        public UndoRedoListAddCommand(System.Collections.IList List, int Index, object Item) : base(List)
        {
            item = Item;
            index = Index;
        }

        /// <summary>
        /// Undoes an insert; with needsRedo the returned remove command reinserts the same item at
        /// the same index.
        /// </summary>
        public override IUndoRedoCommand Execute(bool needsRedo = false)
        {
            IUndoRedoCommand redoCommand = needsRedo ? new UndoRedoListRemoveCommand(list, item, index) : null;
            // Removes the item at its recorded index, so an equal item earlier in the list stays.
            list.RemoveAt(index);
            return redoCommand;
        }

        public override bool Equals(UndoRedoListCommandBase other)
        {
            if (other is UndoRedoListAddCommand)
            {
                UndoRedoListAddCommand otherAdd = other as UndoRedoListAddCommand;
                // Items compare with == on object, which is reference equality, so two boxed ints
                // of value 5 are not equal.
                return otherAdd.index == index && otherAdd.item == item;
            }
            else return false;
        }
        public override void CopyFrom(IUndoRedoCommand Command)
        {
            if (Command is UndoRedoListAddCommand)
            {
                index = (Command as UndoRedoListAddCommand).index;
                item = (Command as UndoRedoListAddCommand).item;
            }
        }
    }
    internal class UndoRedoListRemoveCommand : UndoRedoListCommandBase
    {
        private object item;
        private int index;
        public UndoRedoListRemoveCommand(System.Collections.IList List, object Item, int Index) : base(List) { item = Item; index = Index; }

        /// <summary>
        /// Undoes a removal by inserting the saved item at its old index; the redo command removes
        /// it again.
        /// </summary>
        public override IUndoRedoCommand Execute(bool needsRedo = false)
        {
            IUndoRedoCommand redoCommand = needsRedo ? new UndoRedoListAddCommand(list, index, item) : null;
            list.Insert(index, item);
            return redoCommand;
        }

        public override bool Equals(UndoRedoListCommandBase other)
        {
            if (other is UndoRedoListRemoveCommand)
            {
                UndoRedoListRemoveCommand otherRemove = other as UndoRedoListRemoveCommand;
                return otherRemove.index == index && otherRemove.item == item;
            }
            else return false;
        }
        public override void CopyFrom(IUndoRedoCommand Command)
        {
            if (Command is UndoRedoListRemoveCommand)
            {
                index = (Command as UndoRedoListRemoveCommand).index;
                item = (Command as UndoRedoListRemoveCommand).item;
            }
        }
    }
    internal class UndoRedoListReplaceCommand : UndoRedoListCommandBase
    {
        private int index;
        private object item;
        public UndoRedoListReplaceCommand(System.Collections.IList List, object Item, int Index) : base(List)
        {
            item = Item; index = Index;
        }

        /// <summary>
        /// The redo command captures the item now at index before it is overwritten, so redo
        /// restores the replacement.
        /// </summary>
        public override IUndoRedoCommand Execute(bool needsRedo = false)
        {
            IUndoRedoCommand redoCommand = needsRedo ? new UndoRedoListReplaceCommand(list, list[index], index) : null;
            list[index] = item;
            return redoCommand;
        }

        public override bool Equals(UndoRedoListCommandBase other)
        {
            if (other is UndoRedoListReplaceCommand)
            {
                UndoRedoListReplaceCommand otherReplace = other as UndoRedoListReplaceCommand;
                return otherReplace.index == index && otherReplace.item == item;
            }
            else return false;
        }
        public override void CopyFrom(IUndoRedoCommand Command)
        {
            if (Command is UndoRedoListReplaceCommand)
            {
                index = (Command as UndoRedoListReplaceCommand).index;
                item = (Command as UndoRedoListReplaceCommand).item;
            }
        }
    }
    internal class UndoRedoListMoveCommand : UndoRedoListCommandBase
    {
        private int oldIndex;
        private int newIndex;
        public UndoRedoListMoveCommand(System.Collections.IList list, int oldIndex, int newIndex) : base(list)
        {
            this.oldIndex = oldIndex;
            this.newIndex = newIndex;
        }

        /// <summary>
        /// Takes the item now at newIndex and reinserts it at oldIndex; the redo command swaps the
        /// indices. Moving index 0 to 2 in [a,b,c] gives [b,c,a], and executing this brings back
        /// [a,b,c].
        /// </summary>
        public override IUndoRedoCommand Execute(bool needsRedo = false)
        {
            IUndoRedoCommand redoCommand = needsRedo ? new UndoRedoListMoveCommand(list, newIndex, oldIndex) : null;
            object tmp = list[newIndex];
            list.RemoveAt(newIndex);
            list.Insert(oldIndex, tmp);
            return redoCommand;
        }

        public override bool Equals(UndoRedoListCommandBase other)
        {
            if (other is UndoRedoListMoveCommand)
            {
                UndoRedoListMoveCommand otherMove = other as UndoRedoListMoveCommand;
                // Items are not compared, so two moves between the same indices count as equal.
                return otherMove.oldIndex == oldIndex && otherMove.newIndex == newIndex;
            }
            else return false;
        }
        public override void CopyFrom(IUndoRedoCommand Command)
        {
            if (Command is UndoRedoListMoveCommand)
            {
                oldIndex = (Command as UndoRedoListMoveCommand).oldIndex;
                newIndex = (Command as UndoRedoListMoveCommand).newIndex;
            }
        }
    }
    #endregion UndoRedoListCommandBase
}
