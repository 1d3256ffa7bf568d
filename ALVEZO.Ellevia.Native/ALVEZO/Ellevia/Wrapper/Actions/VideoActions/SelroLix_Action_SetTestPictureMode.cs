namespace ALVEZO.Ellevia.Wrapper.Actions.VideoActions
{
	using System.Runtime.InteropServices;
	using System;

	using ALVEZO.Ellevia.Wrapper;

	/// <summary>
	/// GngAction Implementation Class (forwards to IGngAction native interface)
	/// Action that is used to enable or disable output of test picture instead of a real camera image
	/// </summary>
	public class SelroLix_Action_SetTestPictureMode : GngAction
	{
		private GngMediaChannelID FChannel;
		/// <summary>
		/// true or false selects whether the test picture is output; it is marshalled as one byte
		/// via U1.
		/// </summary>
		private bool FMode;
		
		/// <summary>
		///  Constructor method.
		/// </summary>
		/// <param name="initChannel">initialization value of a field</param>
		/// <param name="initMode">initialization value of a field</param>
		public SelroLix_Action_SetTestPictureMode(GngMediaChannelID initChannel, [MarshalAs(UnmanagedType.U1)] bool initMode) : base(SelroLixActionCode.ac_SetTestPictureMode,"SetTestPictureMode",(uint)(1),"Video")
		{
			// On failure the object disposes itself, because the caller never receives it.
			try
			{
				FChannel = initChannel;
				FMode = initMode;
			}
			catch
			{
				// Releases base resources before the original exception is rethrown.
				Dispose(true);
				throw;
			}
		}
		
		/// <summary>
		///  Property getter/setter implementation for Channel.
		/// </summary>
		public GngMediaChannelID aChannel
		{
			get
			{
				return this.FChannel;
			}
			set
			{
				this.FChannel = value;
			}
		}

		/// <summary>
		///  Property getter/setter implementation for Mode.
		/// </summary>
		public bool aMode
		{
			// One-byte marshalling; it must match the setter and constructor parameter attributes.
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.FMode;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				this.FMode = value;
			}
		}

	}
}
