/*
 * Describes a zero-based page index and a positive page size, both checked in the constructor.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace SynoTra.Common;

public class OffsetPage
{
	public OffsetPage(int size, int index)
	{
		if (index < 0)
			throw new ArgumentException("Page index should not be a negative number");

		if (size <= 0)
			throw new ArgumentException("Page size should not be zero or a negative number");

		Index = index;
		Size = size;
	}

	[Required]
	public int Index { get; set; }

	[Required]
	public int Number { get { return Index + 1; } }

	[Required]
	public int Size { get; set; }
}
