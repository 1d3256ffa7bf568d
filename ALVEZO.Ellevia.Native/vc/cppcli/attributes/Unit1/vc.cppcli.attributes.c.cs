/*
 * Assembly attribute, repeatable, whose constructor takes a namespace name and stores nothing.
 */
using System;
using System.Runtime.CompilerServices;

namespace vc.cppcli.attributes.Unit1;

[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
internal class CppInlineNamespaceAttribute : Attribute
{
	public CppInlineNamespaceAttribute(string namespaceName)
	{
	}
}
