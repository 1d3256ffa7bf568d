/*
 * Loads a XAML theme dictionary into a ResourceDictionary so that callers can look up a named
 * resource through a static helper.
 */
namespace Ellevia.Components.WPF
{
	class DataGridDict : System.Windows.ResourceDictionary, System.Windows.Markup.IComponentConnector
	{
		/// <summary>
		/// Set on the first InitializeComponent call so the XAML is loaded into this instance at
		/// most once.
		/// </summary>
		bool _contentLoaded;
		public DataGridDict()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Each call builds and loads a new dictionary, so resources are never shared between
		/// calls. A missing key gives null, as the ResourceDictionary indexer does.
		/// </summary>
		public static object GetResource(string name)
		{
			DataGridDict d = new DataGridDict();
			return d[name];
		}
		[System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		public void InitializeComponent()
		{
			if (_contentLoaded)
			{
				return;
			}
			_contentLoaded = true;
			System.Uri resourceLocater1 = new System.Uri("/GngWpfControls;component/themes/datagrid.xaml", System.UriKind.Relative);
			System.Windows.Application.LoadComponent(this, resourceLocater1);
		}
		[System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		internal System.Delegate _CreateDelegate(System.Type delegateType, string handler)
		{
			return System.Delegate.CreateDelegate(delegateType, this, handler);
		}

		[System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "4.0.0.0"), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
		{
			// This only marks the content as loaded and wires no elements or handlers.
			_contentLoaded = true;
		}
	}
}
