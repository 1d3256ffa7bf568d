namespace ALVEZO.Ellevia.Wrapper.Actions.VideoActions
{
	using System;

	using ALVEZO.Ellevia.Wrapper;

	/// <summary>
	/// GngAction Implementation Class (forwards to IGngAction native interface)
	/// Action informs Video media driver about actual time which may be used for relative time calculations.
	/// </summary>
	public class SelroLix_Action_SetSystemTime : GngAction
	{
		/// <summary>
		/// The offset part of the DateTimeOffset is kept as passed; no conversion to UTC is done
		/// here.
		/// </summary>
		private System.DateTimeOffset FTimeStamp;
		
		/// <summary>
		///  Constructor method.
		/// </summary>
		/// <param name="initTimeStamp">initialization value of a field</param>
		public SelroLix_Action_SetSystemTime(System.DateTimeOffset initTimeStamp) : base(SelroLixActionCode.ac_SetSystemTime,"SetSystemTime",(uint)(1),"Video")
		{
			// If anything throws after the base constructor, the object is disposed here before
			// the rethrow.
			try
			{
				FTimeStamp = initTimeStamp;
			}
			catch
			{
				// Frees base resources; the original exception propagates.
				Dispose(true);
				throw;
			}
		}
		
		/// <summary>
		///  Property getter/setter implementation for TimeStamp.
		/// </summary>
		public System.DateTimeOffset aTimeStamp
		{
			get
			{
				return this.FTimeStamp;
			}
			set
			{
				this.FTimeStamp = value;
			}
		}

	}
}
