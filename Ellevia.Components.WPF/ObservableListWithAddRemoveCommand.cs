/*
 * An observable collection that also exposes bindable add and remove commands, both created lazily
 * the first time they are read. The remove command can run only when the list contains the
 * parameter, so it is asked to re-check whenever an item is inserted.
 */
using GLibNET.WPF;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;

namespace Ellevia.Components.WPF
{
    public class ObservableListWithAddRemoveCommand<T> : ObservableCollection<T> where T: class
    {
        protected RelayCommand<T> _AddItem;
        protected RelayCommand<T> _RemoveItem;

        public void RemoveLast()
        {
            // On an empty list this computes index -1, and RemoveAt throws
            // ArgumentOutOfRangeException.
            RemoveAt(Count - 1);
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            // An insert can make Contains true for a parameter that was missing before. The null
            // check is there because the command does not exist until RemoveItemCommand is first
            // read.
            _RemoveItem?.ChangeCanExecute();
        }

        public ICommand AddItemCommand => _AddItem ?? (_AddItem = new RelayCommand<T>((x) => { Add(x); }, (x) => { return true; }));
        public ICommand RemoveItemCommand => _RemoveItem ?? (_RemoveItem = new RelayCommand<T>((x) => { Remove(x); }, (x) => { return Contains(x); }));
    }
}
