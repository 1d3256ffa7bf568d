// TGCoreAction stands in for the server SDK's native action (outside code that can't be had): it keeps name, code and parameters in process.
using System;
using System.Collections.Generic;

namespace ALVEZO.Ellevia.PLC
{
    /// <summary>
    /// The core action behind a GngAction. It has no properties of its own, so a serialised
    /// action shows it as an empty object.
    /// </summary>
    public interface IGCoreAction
    {
        string GetName();
        ActionCode.Code GetCode();
        IDictionary<string, object> GetParameters();
    }

    /// <summary>
    /// In-process stand-in for the server SDK's native action (which can't be had here): it holds
    /// the name, the code and the parameter values.
    /// </summary>
    public class TGCoreAction : IGCoreAction
    {
        private readonly string _name;
        private readonly ActionCode.Code _code;
        private readonly Dictionary<string, object> _parameters;

        public TGCoreAction(string name, ActionCode.Code code, Dictionary<string, object> parameters = null)
        {
            _name = name ?? string.Empty;
            _code = code;
            _parameters = parameters ?? new Dictionary<string, object>();
        }

        public string GetName() => _name;
        public ActionCode.Code GetCode() => _code;
        public IDictionary<string, object> GetParameters() => _parameters;
    }
}
