using System;


namespace vc.cppcli.attributes.c
{
    /// <summary>
    /// The constructor ignores its argument. AllowMultiple lets the assembly carry several of
    /// these.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	internal class CppInlineNamespaceAttribute : Attribute
	{
		public CppInlineNamespaceAttribute(string inlineNamespace)
		{
		}
	}
}
