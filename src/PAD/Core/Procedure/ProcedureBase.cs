namespace PAD.Core.Procedure
{
    /// <summary>
    /// A stage of the game the player is in.
    /// </summary>
    public class ProcedureBase
    {
        private readonly ProcedureType m_Type;

        public ProcedureBase(ProcedureType type)
        {
            m_Type = type;
        }

        public ProcedureType GetProcedureType()
        {
            return m_Type;
        }
    }
}
