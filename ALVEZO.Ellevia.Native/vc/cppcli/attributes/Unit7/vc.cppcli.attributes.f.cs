/*
 * Attribute applicable only to assemblies, repeatable, whose constructor discards the given
 * namespace name.
 */
using System;
using System.Runtime.CompilerServices;

namespace vc.cppcli.attributes.Unit7;

[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
internal class CppInlineNamespaceAttribute : Attribute
{
	public CppInlineNamespaceAttribute(string namespaceName)
	{
	}
}
