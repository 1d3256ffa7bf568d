/*
 * Groups an ActionCode.Code value with several optional strings, any of which may be null.
 */
using ALVEZO.Ellevia.PLC;

namespace SynoTra.Emulator.Infrastructure.Emulation.Entities;

public class EmulationGngAction
{
    public string? ActionText { get; set; }
    public string? ActionPlainName { get; set; }
    public ActionCode.Code ActionCode { get; set; }
    public string? ActionName { get; set; }
    public string? ActionDescription { get; set; }
    public string? PlainText { get; set; }
}
