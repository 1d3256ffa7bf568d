namespace Ellevia.Components.WPF
{
    /// <summary>
    /// Result of IUndoRedoCommand.Compare: Same for an equal command, SameType for one of the same
    /// kind that may be merged, Different otherwise.
    /// </summary>
    public enum UndoRedoType { Different, SameType, Same }

    /// <summary>
    /// How strictly IUndoRedoCommand.Compare matches: the same object and property, or only the
    /// same kind of command.
    /// </summary>
    public enum UndoRedoCompare { SameObjectButDifferentValue, OnlySameTypeButDifferentValue }

    /// <summary>
    /// One entry of an UndoRedoCommandList.
    /// </summary>
    public interface IUndoRedoCommand
    {
        /// <summary>
        /// Applies the entry; with needsRedo it returns the entry that reverts this, else null.
        /// </summary>
        IUndoRedoCommand Execute(bool needsRedo = false);

        UndoRedoType Compare(IUndoRedoCommand second, UndoRedoCompare compareType);

        /// <summary>
        /// Takes the stored value of another entry of the same kind.
        /// </summary>
        void CopyPropertyFrom(IUndoRedoCommand source);
    }

    /// <summary>
    /// The non-generic part of UndoRedoObservableCollection.
    /// </summary>
    public interface IUndoRedoObservableCollection
    {
        void ClearUndoRedoCommandList();
        void CombineLastUndoEntries(int Count = 2);
    }
}
