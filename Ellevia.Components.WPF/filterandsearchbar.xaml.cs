/*
 * Filters one or more collections by a search text and an optional group, through each
 * collection's default view. Text changes, group selection changes and ApplyFilter all pass the
 * current text and selected group to AdjustFilter. A combo index of 0 or less there means no
 * group. AdjustFilter installs a new Filter predicate on each target view, and the predicate reads
 * each item's name and group by property path through GetPropertyByName. When TextBoxDelayDuration
 * is positive, typing is debounced by a timer whose callback runs back on the UI thread.
 */
using Ellevia.Components.WPF.Connectors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace Ellevia.Components.WPF
{
    public partial class FilterAndSearchBar : UserControl
    {
        //dependency properties
        #region
        [System.ComponentModel.Category("FilterAndSearchBar")]
        public string NameProperty
        {
            get { return (string)GetValue(NamePropertyProperty); }
            set { SetValue(NamePropertyProperty, value); }
        }

        [System.ComponentModel.Category("FilterAndSearchBar")]
        public string GroupProperty
        {
            get { return (string)GetValue(GroupPropertyProperty); }
            set { SetValue(GroupPropertyProperty, value); }
        }

        [System.ComponentModel.Category("FilterAndSearchBar")]
        public FilterTargetCollection Targets
        {
            get { return (FilterTargetCollection)GetValue(TargetsProperty); }
            set { SetValue(TargetsProperty, value); }
        }

        [System.ComponentModel.Category("FilterAndSearchBar")]
        public System.Collections.IEnumerable Groups
        {
            get { return (System.Collections.IEnumerable)GetValue(GroupsProperty); }
            set { SetValue(GroupsProperty, value); }
        }

        [System.ComponentModel.Category("FilterAndSearchBar")]
        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        [System.ComponentModel.Category("FilterAndSearchBar")]
        public Object SingleFilterTarget
        {
            get { return GetValue(SingleFilterTargetProperty); }
            set { SetValue(SingleFilterTargetProperty, value); }
        }

        [System.ComponentModel.Category("FilterAndSearchBar")]
        public Visibility FilterTextVisibility
        {
            get { return (Visibility)GetValue(FilterTextVisibilityProperty); }
            set { SetValue(FilterTextVisibilityProperty, value); }
        }

        [System.ComponentModel.Category("FilterAndSearchBar")]
        public int TextBoxDelayDuration
        {
            get { return (int)GetValue(TextBoxDelayDurationProperty); }
            set { SetValue(TextBoxDelayDurationProperty, value); }
        }

        [System.ComponentModel.Category("FilterAndSearchBar")]
        public bool EvaluateOnlyLiteralAndNumbers
        {
            get { return (bool)GetValue(EvaluateOnlyLiteralAndNumbersProperty); }
            set { SetValue(EvaluateOnlyLiteralAndNumbersProperty, value); }
        }
        #endregion

        /// <summary>
        /// NameProperty and GroupProperty are property paths, dotted for nested values, read from
        /// each item; a null NameProperty makes the filter use the item itself as the string.
        /// </summary>
        public static readonly DependencyProperty NamePropertyProperty = DependencyProperty.Register("NameProperty", typeof(string), typeof(FilterAndSearchBar), new PropertyMetadata("Name"));
        public static readonly DependencyProperty GroupPropertyProperty = DependencyProperty.Register("GroupProperty", typeof(string), typeof(FilterAndSearchBar), new PropertyMetadata("Group"));
        /// <summary>
        /// Targets and SingleFilterTarget may both be set; the filter goes onto every entry of
        /// Targets and then onto SingleFilterTarget.
        /// </summary>
        public static readonly DependencyProperty TargetsProperty = DependencyProperty.Register("Targets", typeof(FilterTargetCollection), typeof(FilterAndSearchBar), new PropertyMetadata(null));
        public static readonly DependencyProperty GroupsProperty = DependencyProperty.Register("Groups", typeof(System.Collections.IEnumerable), typeof(FilterAndSearchBar), new PropertyMetadata(null));
        public static readonly DependencyProperty TitleProperty = DependencyProperty.Register("Title", typeof(string), typeof(FilterAndSearchBar), new PropertyMetadata(string.Empty));
        public static readonly DependencyProperty SingleFilterTargetProperty = DependencyProperty.Register("SingleFilterTarget", typeof(Object), typeof(FilterAndSearchBar), new PropertyMetadata(null));
        public static readonly DependencyProperty FilterTextVisibilityProperty = DependencyProperty.Register("FilterTextVisibility", typeof(Visibility), typeof(FilterAndSearchBar), new PropertyMetadata(Visibility.Visible));
        /// <summary>
        /// Delay in milliseconds before typed text is applied; 0 or less applies it on every
        /// keystroke. It is read only when a new timer is created.
        /// </summary>
        public static readonly DependencyProperty TextBoxDelayDurationProperty = DependencyProperty.Register("TextBoxDelayDuration", typeof(int), typeof(FilterAndSearchBar), new PropertyMetadata(0));
        public static readonly DependencyProperty EvaluateOnlyLiteralAndNumbersProperty = DependencyProperty.Register("EvaluateOnlyLiteralAndNumbers", typeof(bool), typeof(FilterAndSearchBar), new PropertyMetadata(false));

        /// <summary>
        /// Matches any character that is not an ASCII letter, digit or underscore; replacing the
        /// matches with nothing turns "A-1 b" into "A1b".
        /// </summary>
        private static readonly string EvaluateOnlyLiteralAndNumbersRegEx = "[^A-Za-z0-9_]";
        
        public FilterAndSearchBar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sends keyboard focus to the search box rather than to the user control itself.
        /// </summary>
        public void Focus()
        {
            SearchBox.Focus();
        }

        /// <summary>
        /// Has a mouse-event signature so it can be attached directly to a mouse event in markup.
        /// </summary>
        public void ClearSearchText(Object sender, MouseEventArgs e)
        {
            SearchBox.Text = string.Empty;
        }

        private System.Timers.Timer _TextBoxDelayTimer = null;

        protected void SearchBoxChanged(Object sender, TextChangedEventArgs e)
        {
            // The first change creates and starts a timer, and each later change before it fires
            // restarts it. The filter therefore runs once, the delay after the last keystroke:
            // with 300 ms and keys every 100 ms, nothing applies until typing pauses for 300 ms.
            if (TextBoxDelayDuration > 0)
            {
                if (_TextBoxDelayTimer == null)
                {
                    _TextBoxDelayTimer = new System.Timers.Timer(TextBoxDelayDuration);
                    _TextBoxDelayTimer.Start();
                    _TextBoxDelayTimer.Elapsed += delegate
                    {
                        // Elapsed runs on a thread-pool thread, so the work is invoked on the
                        // dispatcher to touch the controls and views. The timer repeats by
                        // default; stopping it and clearing the field makes a queued later tick do
                        // nothing, and the next keystroke starts a new timer.
                        Dispatcher.Invoke(() =>
                        {
                            if (_TextBoxDelayTimer != null)
                            {
                                AdjustFilter(SearchBox?.Text, GetSelectedIndex() > 0 ? GroupComboBox.SelectedValue : null);
                                _TextBoxDelayTimer.Stop();
                                _TextBoxDelayTimer = null;
                            }
                        });
                    };
                }
                else
                {
                    _TextBoxDelayTimer.Stop();
                    _TextBoxDelayTimer.Start();
                }
            }
            else
            {
                AdjustFilter(SearchBox?.Text, GetSelectedIndex() > 0 ? GroupComboBox.SelectedValue : null);
            }
        }

        /// <summary>
        /// Position of the selected value among the combo's items, or -1 if it is not among them.
        /// Callers treat 0 and -1 alike as no group, so the first item serves as the all-groups
        /// entry: with items All, A and B and A selected, the index is 1 and A becomes the group.
        /// </summary>
        private int GetSelectedIndex()
        {
            return GroupComboBox.Items.IndexOf(GroupComboBox.SelectedValue);
        }

        protected void GroupComboBoxSelectedChanged(Object sender, SelectionChangedEventArgs e)
        {
            // An empty selection falls back to the first, all-groups entry; setting SelectedIndex
            // can run this handler again before the line below.
            if (GroupComboBox.SelectedValue == null)
            {
                GroupComboBox.SelectedIndex = 0;
            }

            AdjustFilter(SearchBox?.Text, GetSelectedIndex() > 0 ? GroupComboBox.SelectedValue : null);
        }

        public void ApplyFilter()
        {
            AdjustFilter(SearchBox?.Text, GetSelectedIndex() > 0 ? GroupComboBox.SelectedValue : null);
        }

        protected void AdjustFilter(String SearchText, Object Group)
        {
            if (Targets != null)
            {
                // Each FilterTarget supplies its collection through Binding; a null one ends the
                // loop with the ArgumentNullException thrown by the overload below.
                foreach (FilterTarget f in Targets)
                {
                    AdjustFilter(f.Binding, SearchText, Group);
                }
            }

            if (SingleFilterTarget != null)
            {
                AdjustFilter(SingleFilterTarget, SearchText, Group);
            }
        }

        protected void AdjustFilter(Object Source, String SearchText, Object Group)
        {
            if (Source == null) throw new ArgumentNullException("Source (FilterTarget)");
            // The default view is shared by every control bound directly to Source, so the filter
            // appears in each of them.
            System.ComponentModel.ICollectionView view = CollectionViewSource.GetDefaultView(Source);

            if (EvaluateOnlyLiteralAndNumbers)
            {
                // The search text is stripped by the same pattern as the names below, so both
                // sides compare only letters, digits and underscores.
                SearchText = Regex.Replace(SearchText, EvaluateOnlyLiteralAndNumbersRegEx, "");
            }

            // Assigning Filter replaces any earlier predicate and refreshes the view. The lambda
            // keeps this call's SearchText and Group, but reads NameProperty, GroupProperty and
            // EvaluateOnlyLiteralAndNumbers each time it tests an item.
            view.Filter = x =>
            {
                string name = (NameProperty == null ? (String)x : (String)GetPropertyByName(x, NameProperty)) ?? string.Empty;
                object _group = Group != null ? GetPropertyByName(x, GroupProperty) : null;

                if (EvaluateOnlyLiteralAndNumbers)
                {
                    name = Regex.Replace(name, EvaluateOnlyLiteralAndNumbersRegEx, "");
                }
                // An item passes when no group is chosen or its group value Equals the chosen one,
                // and the search text is empty or occurs in the name, ignoring case in the current
                // culture. With stripping on, the search a-b becomes ab and the name X_a b becomes
                // X_ab, which matches.
                return (Group == null || (_group != null && _group.Equals(Group))) && (string.IsNullOrEmpty(SearchText) || ((name.IndexOf(SearchText, StringComparison.CurrentCultureIgnoreCase) >= 0)));
            };
        }

        /// <summary>
        /// Resolves through TypeDescriptor, so properties added by custom type descriptors count as
        /// well. A dotted path splits at its first dot and the remainder is resolved on the value:
        /// Customer.Address.City reads Customer, then Address.City on it. A null value partway
        /// returns null, and an unknown name throws InvalidOperationException while the view
        /// evaluates its filter.
        /// </summary>
        protected object GetPropertyByName(object Obj, string PropertyName)
        {
            string _nestedPath = null;

            if (PropertyName.Contains("."))
            {
                string[] Values = PropertyName.Split(new char[] { '.' }, 2);
                PropertyName = Values[0];
                _nestedPath = Values[1];
            }

            System.Reflection.PropertyInfo[] properties = Obj.GetType().GetProperties();
            System.ComponentModel.PropertyDescriptorCollection filteredProperties = System.ComponentModel.TypeDescriptor.GetProperties(Obj.GetType());
            System.ComponentModel.PropertyDescriptor p = filteredProperties[PropertyName];

            if (p == null)
            {
                throw new InvalidOperationException();
            }
            object _value = p.GetValue(Obj);

            return string.IsNullOrEmpty(_nestedPath) || _value == null ? _value : GetPropertyByName(_value, _nestedPath);
        }

        private void GroupComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }
    }
}
