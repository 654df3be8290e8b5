/*
 * Keeps one ProcedureBase per ProcedureType, made on the first ChangeProcedure to that type and
 * reused after that. GetActiveProcedure returns the one last changed to, or null before the first
 * change.
 */
using System.Collections.Generic;

namespace PAD.Core.Procedure
{
    public class ProcedureManager
    {
        private readonly Dictionary<ProcedureType, ProcedureBase> m_Procedures = new Dictionary<ProcedureType, ProcedureBase>();
        private ProcedureBase m_Active;

        public void ChangeProcedure(ProcedureType type)
        {
            ProcedureBase procedure;
            if (!m_Procedures.TryGetValue(type, out procedure))
            {
                procedure = new ProcedureBase(type);
                m_Procedures[type] = procedure;
            }
            m_Active = procedure;
        }

        public ProcedureBase GetActiveProcedure()
        {
            return m_Active;
        }
    }
}
