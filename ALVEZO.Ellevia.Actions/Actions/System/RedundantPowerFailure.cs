/*
 * Wraps an action named "RedundantPowerFailure" that carries no parameters.
 */
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.System
{
	public class RedundantPowerFailure : GngAction
	{
		public RedundantPowerFailure() : base ("RedundantPowerFailure")
		{
		}


		public RedundantPowerFailure(IGCoreAction nativeAction) : base (nativeAction)
		{
		}
	}
}
