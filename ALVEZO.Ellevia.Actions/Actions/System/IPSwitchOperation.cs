/*
 * Wraps an action named "IPSwitchOperation" holding an enum operation, a string port and an
 * integer in the base Parameters collection. Each property and its Exists method share one string
 * key.
 */
using System;

using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.System
{
	public class IPSwitchOperation : GngAction
	{
		/// <summary>
		/// Only Operation and Port are set here; Param stays unset until assigned separately.
		/// </summary>
		public IPSwitchOperation(IPSwitchOps Operation, String Port) : base ("IPSwitchOperation")
		{
			this.Operation = Operation;
			this.Port = Port;
		}
		
		public IPSwitchOperation() : base ("IPSwitchOperation")
		{
		}


		public IPSwitchOperation(IGCoreAction nativeAction) : base (nativeAction)
		{
		}

		public bool OperationExists()
		{
			return this.Parameters["Operation"].Exists();
		}

		public IPSwitchOps Operation
		{
			get
			{
				return (IPSwitchOps) this.Parameters["Operation"].AsEnum();
			}
			set
			{
				// The value is written as its int with an enum-kind flag. Reading it back casts
				// without checking that the number is a defined IPSwitchOps member.
				this.Parameters["Operation"].SetAsEnum((int)value, ParameterFlag.EnumIPSwitchOps);
			}
		}

		public bool PortExists()
		{
			return this.Parameters["Port"].Exists();
		}

		public String Port
		{
			get
			{
				return this.Parameters["Port"].AsString();
			}
			set
			{
				this.Parameters["Port"].SetAsString(value);
			}
		}

		/// <summary>
		/// Test this before reading Param, because this class's constructors never set it.
		/// </summary>
		public bool ParamExists()
		{
			return this.Parameters["Param"].Exists();
		}

		public Int32 Param
		{
			get
			{
				return this.Parameters["Param"].AsNumeric32Bit();
			}
			set
			{
				this.Parameters["Param"].SetAsNumeric32Bit(value);
			}
		}
	}
}
