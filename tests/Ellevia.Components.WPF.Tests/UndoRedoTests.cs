using Ellevia.Components.WPF;

namespace Ellevia.Components.WPF.Tests;

public class UndoRedoTests
{
    private class Model : NotifyPropertyChangedBaseUndoRedo
    {
        // The listener stands for a binding; entries are recorded with or without it.
        public Model(UndoRedoCommandList list, bool listen = true) : base(list)
        {
            if (listen) PropertyChanged += (s, e) => { };
        }

        private int _plain, _merged, _mergedFirst, _once;
        private string _name;
        public int Plain { get => _plain; set => SetPropertyUndoRedo(ref _plain, value); }
        public int Merged { get => _merged; set => SetPropertyUndoRedoRemovePreviousIfSame(ref _merged, value); }
        public int MergedFirst { get => _mergedFirst; set => SetPropertyUndoRedoRemovePreviousIfSameAndUseValueOfPrevious(ref _mergedFirst, value); }
        public int Once { get => _once; set => SetPropertyUndoRedoIfPreviousDifferent(ref _once, value); }
        public string Name { get => _name; set => SetPropertyUndoRedo(ref _name, value); }
    }

    [Fact]
    public void PropertyUndoAndRedoRestoreValues()
    {
        var list = new UndoRedoCommandList();
        var m = new Model(list) { Plain = 2 };
        m.Plain = 3;

        list.ExecuteAndRemoveLastUndo();
        Assert.Equal(2, m.Plain);
        Assert.Single(list.ListRedo);

        list.ExecuteAndRemoveLastRedo();
        Assert.Equal(3, m.Plain);
        // Replaying adds no new entries besides the inverse of the redo.
        Assert.Equal(2, list.ListUndo.Count);
        Assert.Empty(list.ListRedo);
    }

    [Fact]
    public void UnchangedValuesAreNotRecordedAndUnobservedChangesAre()
    {
        var list = new UndoRedoCommandList();
        var m = new Model(list) { Plain = 0 };
        Assert.Empty(list.ListUndo);
        var unobserved = new Model(list, listen: false) { Plain = 5 };
        Assert.Single(list.ListUndo);
        list.ExecuteAndRemoveLastUndo();
        Assert.Equal(0, unobserved.Plain);
    }

    [Fact]
    public void MergingModesKeepOneEntryPerProperty()
    {
        var list = new UndoRedoCommandList();
        var m = new Model(list);
        m.Merged = 1; m.Merged = 2; m.Merged = 3;
        m.MergedFirst = 1; m.MergedFirst = 2; m.MergedFirst = 3;
        Assert.Equal(2, list.ListUndo.Count);

        list.ExecuteAndRemoveLastUndo();
        Assert.Equal(0, m.MergedFirst);
        list.ExecuteAndRemoveLastUndo();
        Assert.Equal(2, m.Merged);
    }

    [Fact]
    public void IfPreviousDifferentSkipsAfterAnyEntryOfTheSameType()
    {
        var list = new UndoRedoCommandList();
        var m = new Model(list) { Plain = 1 };
        m.Once = 5;
        Assert.Single(list.ListUndo);

        m.Name = "x";
        m.Once = 6;
        Assert.Equal(3, list.ListUndo.Count);
    }

    [Fact]
    public void CombinedEntriesUndoTogether()
    {
        var list = new UndoRedoCommandList();
        var m = new Model(list) { Plain = 1, Name = "a" };
        m.Plain = 2;
        m.CombineLastUndoEntries(3);
        Assert.Single(list.ListUndo);

        list.ExecuteAndRemoveLastUndo();
        Assert.Equal((0, null), (m.Plain, m.Name));
        list.ExecuteAndRemoveLastRedo();
        Assert.Equal((2, "a"), (m.Plain, m.Name));
    }

    [Fact]
    public void CollectionChangesUndoAndRedo()
    {
        var list = new UndoRedoCommandList();
        var c = new UndoRedoObservableCollection<string>(list) { "a", "b", "c" };
        c.Move(0, 2);
        c[0] = "x";
        c.Remove("c");
        Assert.Equal("x,a", string.Join(",", c));

        list.ExecuteAndRemoveLastUndo();
        list.ExecuteAndRemoveLastUndo();
        list.ExecuteAndRemoveLastUndo();
        Assert.Equal("a,b,c", string.Join(",", c));
        list.ExecuteAndRemoveLastRedo();
        Assert.Equal("b,c,a", string.Join(",", c));

        c.Add("b");
        list.ExecuteAndRemoveLastUndo();
        Assert.Equal("b,c,a", string.Join(",", c));
    }

    [Fact]
    public void ClearIsOneUndoStep()
    {
        var list = new UndoRedoCommandList();
        var c = new UndoRedoObservableCollection<string>(list) { "a", "b" };
        c.ClearUndoRedoCommandList();
        c.Clear();
        Assert.Single(list.ListUndo);

        list.ExecuteAndRemoveLastUndo();
        Assert.Equal("a,b", string.Join(",", c));
        list.ExecuteAndRemoveLastRedo();
        Assert.Empty(c);
    }

    [Fact]
    public void FailingCommandClearsRecursionBlock()
    {
        var list = new UndoRedoCommandList();
        var c = new UndoRedoObservableCollection<string>(list) { "a", "b" };
        c.Move(0, 1);
        list.RecursionBlock = true;
        c.Clear();
        list.RecursionBlock = false;

        list.ExecuteAndRemoveLastUndo(); // undoing the move on an empty list throws inside
        Assert.False(list.RecursionBlock);
        Assert.Equal(2, list.ListUndo.Count);
    }

    [Fact]
    public void RemoveCommandIsOfferedOnceTheItemArrives()
    {
        var list = new ObservableListWithAddRemoveCommand<string>();
        var remove = list.RemoveItemCommand;
        var offered = new List<bool>();
        remove.CanExecuteChanged += (s, e) => offered.Add(remove.CanExecute("a"));

        list.AddItemCommand.Execute("a");

        Assert.Equal(new[] { true }, offered);
    }
}
