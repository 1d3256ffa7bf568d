namespace vc.cppcli.modopts
{
	/// <summary>
	/// An empty marker type with no members.
	/// </summary>
	internal class IsChar16_t
	{
		public IsChar16_t()
		{
		}
	}
}
