namespace vc.cppcli.modopts
{
	/// <summary>
	/// An empty marker type with no members.
	/// </summary>
	internal class IsChar32_t
	{
		public IsChar32_t()
		{
		}
	}
}
