/*
 * The stages ProcedureManager can switch between; Startup is 0.
 */
namespace PAD.Core.Procedure
{
    public enum ProcedureType
    {
        Startup,
        Battle,
    }
}
