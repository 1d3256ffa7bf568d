using ALVEZO.Ellevia.Actions;

namespace ALVEZO.Ellevia.PLC.Extensions
{
    public static class TParameterExtensions
    {
        /// <summary>
        /// Gives the value as it is stored; false (and null) when the parameter is not set.
        /// </summary>
        public static bool Get(this GngAction.TParameter parameter, out object value) => parameter.TryGet(out value);
    }
}
