using System;


namespace vc.cppcli.attributes.d
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	internal class CppInlineNamespaceAttribute : Attribute
	{
		/// <summary>
		/// The argument is accepted and discarded, so nothing is stored.
		/// </summary>
		public CppInlineNamespaceAttribute(string inlineNamespace)
		{
		}
	}
}
