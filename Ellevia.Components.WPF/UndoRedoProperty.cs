/*
 * Records one earlier value of a named property on an object and writes that value back when
 * executed. The property is found by name through TypeDescriptor and written through its setter,
 * so the owner's change notification runs. Before writing, it can capture the current value as a
 * new instance, which becomes the inverse entry for the opposite stack.
 */
using System.ComponentModel;
using System.Reflection;
using System.Windows;

namespace Ellevia.Components.WPF
{
    /// <summary>
    /// Property-Class to save undo and redo operations
    /// </summary>
    class UndoRedoProperty<PropertyType> : IUndoRedoCommand
    {
        private PropertyType propertyValue;
        private NotifyPropertyChangedBase notify;
        private object context;
        private string propertyName;

        public UndoRedoProperty(PropertyType propertyValue, NotifyPropertyChangedBase notify, object context, string propertyName)
        {
            this.context = context;
            this.propertyValue = propertyValue;
            this.notify = notify;
            this.propertyName = propertyName;
        }

        public IUndoRedoCommand Execute(bool needsRedo=false)
        {
            var property = TypeDescriptor.GetProperties(context)[propertyName];
            // The inverse is read before the write, so it holds the value being replaced. With
            // needsRedo false, no value is read at all.
            UndoRedoProperty<PropertyType> redo = needsRedo ? new UndoRedoProperty<PropertyType>((PropertyType)property.GetValue(context), notify, context, propertyName) : null;
            property.SetValue(context, propertyValue);
            return redo;
        }

        public UndoRedoType Compare(IUndoRedoCommand second, UndoRedoCompare compareType)
        {
            if (!(second is UndoRedoProperty<PropertyType>))
                return UndoRedoType.Different;

            var secondPropery = second as UndoRedoProperty<PropertyType>;
            // SameObjectButDifferentValue also requires the same object reference and the same
            // property name. Any other compare type accepts every instance with the same
            // PropertyType.
            if (compareType==UndoRedoCompare.SameObjectButDifferentValue)
            {
                if (secondPropery.context != context || secondPropery.propertyName != propertyName)
                {
                    return UndoRedoType.Different;
                }
            }

            return UndoRedoType.SameType;
        }

        public void CopyPropertyFrom(IUndoRedoCommand source)
        {
            if (!(source is UndoRedoProperty<PropertyType>))
                return;

            var sourceProperty = source as UndoRedoProperty<PropertyType>;
            // Only the value is copied, so a merged entry keeps its own target but restores the
            // older value taken from the entry it replaces.
            propertyValue = sourceProperty.propertyValue;
        }
    }
}
