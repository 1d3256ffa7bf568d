using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions
{
	/// <summary>
	/// The catalogue of the actions that have a class and a code, with their parameters and the
	/// English descriptions given on the classes.
	/// </summary>
	public class TGngActionsRegistration
	{
		public List<TActionRegistration> Actions { get; } = new List<TActionRegistration>();

		public void Enumerate()
		{
			Actions.Clear();
			foreach (var action in GngAction.CodedTypes.Value)
			{
				Actions.Add(new TActionRegistration
				{
					Name = action.Value.Name,
					ActionCode = action.Key,
					Description = English(action.Value.GetCustomAttributes<DescriptionAttribute>(false)),
					Parameters = GngAction.DeclaredParameters(action.Value).Select(p => new TParameterRegistration
					{
						Name = p.Name,
						PlainName = p.Name,
						Description = English(p.GetCustomAttributes<ParameterDescriptionAttribute>()),
					}).ToList(),
				});
			}
		}

		private static string English(IEnumerable<DescriptionAttribute> descriptions)
			=> descriptions.FirstOrDefault(d => d.Language == "en")?.Text;

		public class TActionRegistration
		{
			public string Name { get; set; }
			public ALVEZO.Ellevia.PLC.ActionCode.Code ActionCode { get; set; }
			public string Description { get; set; }
			public List<TParameterRegistration> Parameters { get; set; }
		}

		public class TParameterRegistration
		{
			public string Name { get; set; }
			public string PlainName { get; set; }
			public string Description { get; set; }
		}
	}
}
