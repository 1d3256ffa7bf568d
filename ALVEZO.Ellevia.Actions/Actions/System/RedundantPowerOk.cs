/*
 * Wraps an action named "RedundantPowerOk" that carries no parameters.
 */
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.System
{
	public class RedundantPowerOk : GngAction
	{
		public RedundantPowerOk() : base ("RedundantPowerOk")
		{
		}


		public RedundantPowerOk(IGCoreAction nativeAction) : base (nativeAction)
		{
		}
	}
}
