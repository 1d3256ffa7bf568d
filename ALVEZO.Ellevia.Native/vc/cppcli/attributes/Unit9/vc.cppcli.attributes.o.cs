/*
 * Assembly-only, repeatable attribute whose constructor takes one namespace string and keeps
 * nothing.
 */
using System;
using System.Runtime.CompilerServices;

namespace vc.cppcli.attributes.Unit9;

[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
internal class CppInlineNamespaceAttribute : Attribute
{
	public CppInlineNamespaceAttribute(string namespaceName)
	{
	}
}
