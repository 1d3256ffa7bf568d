namespace ALVEZO.Ellevia.Wrapper.Actions.VideoActions
{
	using System.Runtime.InteropServices;
	using System;

	using ALVEZO.Ellevia.Wrapper;

	/// <summary>
	/// GngAction Implementation Class (forwards to IGngAction native interface)
	/// Action enables local video content analysis (VCA) in media driver according to a VCA method, a media channel and a flag that indicate whether the VCA should be enabled or disabled.
	/// </summary>
	public class SelroLix_Action_SetClientVCA : GngAction
	{
		private GngMediaChannelID FChannel;
		private GngGTectClientVCAType FClientVCAType;
		/// <summary>
		/// Whether VCA is switched on or off; it is marshalled as one byte via U1.
		/// </summary>
		private bool FEnabled;
		
		/// <summary>
		///  Constructor method.
		/// </summary>
		/// <param name="initChannel">initialization value of a field</param>
		/// <param name="initClientVCAType">initialization value of a field</param>
		/// <param name="initEnabled">initialization value of a field</param>
		public SelroLix_Action_SetClientVCA(GngMediaChannelID initChannel, GngGTectClientVCAType initClientVCAType, [MarshalAs(UnmanagedType.U1)] bool initEnabled) : base(SelroLixActionCode.ac_SetClientVCA,"SetClientVCA",(uint)(1),"Video")
		{
			// The catch disposes the partly built object, because on failure no reference escapes.
			try
			{
				FChannel = initChannel;
				FClientVCAType = initClientVCAType;
				FEnabled = initEnabled;
			}
			catch
			{
				// Releases base resources, then rethrows.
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
		///  Property getter/setter implementation for ClientVCAType.
		/// </summary>
		public GngGTectClientVCAType aClientVCAType
		{
			get
			{
				return this.FClientVCAType;
			}
			set
			{
				this.FClientVCAType = value;
			}
		}

		/// <summary>
		///  Property getter/setter implementation for Enabled.
		/// </summary>
		public bool aEnabled
		{
			// U1 marshals the bool as a single byte. The getter, the setter and the constructor
			// parameter must keep the same attribute.
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.FEnabled;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				this.FEnabled = value;
			}
		}

	}
}
