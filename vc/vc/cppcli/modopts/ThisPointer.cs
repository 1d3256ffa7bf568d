namespace vc.cppcli.modopts
{
	/// <summary>
	/// An empty marker type with no members.
	/// </summary>
	internal class ThisPointer
	{
		public ThisPointer()
		{
		}
	}
}
