/*
 * Wraps an action named "KillAllEvents" that carries no parameters.
 */
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.System
{
	public class KillAllEvents : GngAction
	{
		public KillAllEvents() : base ("KillAllEvents")
		{
		}


		public KillAllEvents(IGCoreAction nativeAction) : base (nativeAction)
		{
		}
	}
}
