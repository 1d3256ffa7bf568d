namespace ALVEZO.Ellevia.Wrapper.Actions.VideoActions
{
	using System;

	using ALVEZO.Ellevia.Wrapper;

	/// <summary>
	/// GngAction Implementation Class (forwards to IGngAction native interface)
	/// Action that sets a parameter, given by an identifier, a key and a value, of a media channel.
	/// </summary>
	public class SelroLix_Action_SetChannelParameter : GngAction
	{
		/// <summary>
		/// Identifier, key and value are free-form strings; nothing here validates them or checks
		/// that they are non-null.
		/// </summary>
		private GngMediaChannelID FChannel;
		private string FIdentifier;
		private string FKey;
		private string FValue;
		
		/// <summary>
		///  Constructor method.
		/// </summary>
		/// <param name="initChannel">initialization value of a field</param>
		/// <param name="initIdentifier">initialization value of a field</param>
		/// <param name="initKey">initialization value of a field</param>
		/// <param name="initValue">initialization value of a field</param>
		public SelroLix_Action_SetChannelParameter(GngMediaChannelID initChannel, string initIdentifier, string initKey, string initValue) : base(SelroLixActionCode.ac_SetChannelParameter,"SetChannelParameter",(uint)(1),"Video")
		{
			// On a throw after the base constructor, the object is disposed here because the
			// caller never holds it.
			try
			{
				FChannel = initChannel;
				FIdentifier = initIdentifier;
				FKey = initKey;
				FValue = initValue;
			}
			catch
			{
				// Frees base resources before the original exception is rethrown.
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
		///  Property getter/setter implementation for Identifier.
		/// </summary>
		public string aIdentifier
		{
			get
			{
				return this.FIdentifier;
			}
			set
			{
				this.FIdentifier = value;
			}
		}

		/// <summary>
		///  Property getter/setter implementation for Key.
		/// </summary>
		public string aKey
		{
			get
			{
				return this.FKey;
			}
			set
			{
				this.FKey = value;
			}
		}

		/// <summary>
		///  Property getter/setter implementation for Value.
		/// </summary>
		public string aValue
		{
			get
			{
				return this.FValue;
			}
			// The value is stored as text; any conversion to a typed parameter happens on the
			// receiving side.
			set
			{
				this.FValue = value;
			}
		}

	}
}
