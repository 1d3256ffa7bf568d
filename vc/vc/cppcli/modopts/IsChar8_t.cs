namespace vc.cppcli.modopts
{
	/// <summary>
	/// An empty marker type with no members.
	/// </summary>
	internal class IsChar8_t
	{
		public IsChar8_t()
		{
		}
	}
}
