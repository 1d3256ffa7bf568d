using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;

namespace Ellevia.Components.WPF
{
    /// <summary>
    /// Extend the basis for classes that need to notify for changed properties with the option to add changes to an UndoRedoCommandList
    /// </summary>
    public class NotifyPropertyChangedBaseUndoRedo : NotifyPropertyChangedBase
    {
        /// <summary>
        /// Type of addToUndo on SetPropertyUndoRedo
        /// </summary>
        public enum AddToUndo { DontAdd, Add, AddOnlyIfPreviousDifferent, AddAndRemovePreviousIfSame, AddRemovePreviousIfSameAndUsePreviousValue }

        private UndoRedoCommandList undoRedoCommandList;
        /// <summary>
        /// Set while this instance is recording an entry, so a nested set on the same instance adds
        /// none.
        /// </summary>
        private bool recursion = false;

        public NotifyPropertyChangedBaseUndoRedo(UndoRedoCommandList undoRedoCommandList)
        {
            this.undoRedoCommandList = undoRedoCommandList;
        }

        public void SetPropertyUndoRedo<T>(ref T field, T value, [CallerMemberName] string name = "")
        {
            SetProperty(ref field, value, AddToUndo.Add, name);
        }

        public void SetPropertyUndoRedoIfPreviousDifferent<T>(ref T field, T value, [CallerMemberName] string name = "")
        {
            SetProperty(ref field, value, AddToUndo.AddOnlyIfPreviousDifferent, name);
        }

        public void SetPropertyUndoRedoRemovePreviousIfSame<T>(ref T field, T value, [CallerMemberName] string name = "")
        {
            SetProperty(ref field, value, AddToUndo.AddAndRemovePreviousIfSame, name);
        }

        public void SetPropertyUndoRedoRemovePreviousIfSameAndUseValueOfPrevious<T>(ref T field, T value, [CallerMemberName] string name = "")
        {
            SetProperty(ref field, value, AddToUndo.AddRemovePreviousIfSameAndUsePreviousValue, name);
        }

        public void SetPropertyWithoutUndo<T>(ref T field, T value, [CallerMemberName] string name = "")
        {
            SetProperty(ref field, value, AddToUndo.DontAdd, name);
        }

        /// <summary>
        /// Called to set the value - adds to undo-redo if value differs
        /// </summary> 
        /// <typeparam name="T">Type of the property</typeparam>
        /// <param name="field">Reference to the field</param>
        /// <param name="value">The new value</param>
        /// <param name="addToUndo">Add the old value to undo-redo list</param>
        /// <param name="name">Name of the property</param>
        /// <returns>True if notify happened, else False</returns>
        protected bool SetProperty<T>(ref T field, T value, AddToUndo addToUndo = AddToUndo.Add, [CallerMemberName] string name = "")
        {
            try
            {
                // The old value is captured before the field is overwritten. This is the value an
                // undo writes back.
                var toAdd = field;
                // isSet is false when the value is unchanged and also when no PropertyChanged
                // handler is attached. An entry is recorded whenever the value changes.
                bool changed = !EqualityComparer<T>.Default.Equals(field, value);
                bool isSet = InternalSetProperty(ref field, value, name);
                if (changed && !recursion && addToUndo != AddToUndo.DontAdd)
                {
                    recursion = true;
                    // Null when no list is attached or while an undo or redo runs. Changes made by
                    // Execute are then not recorded again, because Execute builds the inverse
                    // entry itself.
                    var list = undoRedoCommandList?.ListUndo;
                    if (list != null)
                    {
                        undoRedoCommandList.RecursionBlock = true;
                        try
                        {
                            var undoRedoProperty = new UndoRedoProperty<T>(toAdd, this, this, name);
                            // Add always pushes. The two RemovePreviousIfSame modes replace a top
                            // entry for the same object and property, so repeated edits become one
                            // step. For edits 1, 2, 3, the plain mode leaves old value 2 and the
                            // UsePreviousValue mode keeps 1.
                            if (addToUndo != AddToUndo.AddOnlyIfPreviousDifferent)
                            {
                                if (addToUndo == AddToUndo.AddAndRemovePreviousIfSame || addToUndo == AddToUndo.AddRemovePreviousIfSameAndUsePreviousValue)
                                {
                                    if (list.Count() > 0 && list[list.Count() - 1].Compare(undoRedoProperty, UndoRedoCompare.SameObjectButDifferentValue) == UndoRedoType.SameType)
                                    {
                                        if (addToUndo == AddToUndo.AddRemovePreviousIfSameAndUsePreviousValue)
                                            undoRedoProperty.CopyPropertyFrom(list[list.Count() - 1]);
                                        list.RemoveAt(list.Count() - 1);
                                    }
                                }
                                list.Add(undoRedoProperty);
                            }
                            else
                            {
                                // AddOnlyIfPreviousDifferent compares only the generic type. Any
                                // top entry of the same T, even from another object or property,
                                // suppresses the new entry.
                                if (list.Count() == 0 || list[list.Count() - 1].Compare(undoRedoProperty, UndoRedoCompare.OnlySameTypeButDifferentValue) != UndoRedoType.SameType)
                                    list.Add(undoRedoProperty);
                            }
                        }
                        catch (Exception) { }
                        undoRedoCommandList.RecursionBlock = false;
                    }
                    recursion = false;
                }
                return isSet;
            }
            catch (Exception) { recursion = false; return false; }
        }

        /// <summary>
        /// Wraps the top count entries, oldest first, into one entry, so a single undo reverts all
        /// of them. Does nothing with fewer than count entries or while an undo or redo runs.
        /// </summary>
        public void CombineLastUndoEntries(int count = 2)
        {
            var undoList = undoRedoCommandList.ListUndo;
            if (undoList != null && undoList.Count >= count)
            {
                var last = undoList.Count();
                MultipleUndoRedoCommands multiple = new MultipleUndoRedoCommands();
                for (int i = last - count; i < last; i++)
                {
                    multiple.Add(undoList[i]);
                }
                undoList.RemoveRange(last - count, count);
                undoList.Add(multiple);
            }
        }

        /// <summary>
        /// Attach this Observable Object to an new undoList
        /// </summary>
        /// <param name="newUndoList"></param>
        public void SetNewUndoRedoList(UndoRedoCommandList newUndoList)
        {
            // Entries already recorded stay in the old list.
            this.undoRedoCommandList = newUndoList;
        }

        /// <summary>
        /// Get the UndoRedoCommandList for serialization
        /// </summary>
        /// <returns></returns>
        public UndoRedoCommandList GetCurrent()
        {
            return undoRedoCommandList;
        }
    }
}
