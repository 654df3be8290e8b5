using PAD.Core.Animation;
using UnityEngine;

/// <summary>
/// Shows an effect prefab (Prefab/Effect/&lt;name&gt;) on the battle screen at a position for a
/// time; it is removed then unless it is kept.
/// </summary>
public class Animation_Effect : AnimationBase
{
    private string m_EffectName;
    private Vector3 m_Position;
    private float m_Time;
    private bool m_Keep;
    private float m_Elapsed;
    private GameObject m_Effect;

    public void Init(string effectName, Vector3 position, float time, bool keep)
    {
        m_EffectName = effectName;
        m_Position = position;
        m_Time = time;
        m_Keep = keep;
    }

    protected override void OnPlay()
    {
        m_Effect = Object.Instantiate(Resources.Load("Prefab/Effect/" + m_EffectName)) as GameObject;
        if (m_Effect != null && BattleUI.thisScript != null)
        {
            m_Effect.transform.parent = BattleUI.thisScript.transform;
            m_Effect.transform.localPosition = m_Position;
        }
    }

    protected override void OnUpdate(float deltaTime)
    {
        m_Elapsed += deltaTime;
        if (m_Elapsed < m_Time)
        {
            return;
        }
        if (!m_Keep && m_Effect != null)
        {
            Object.Destroy(m_Effect);
        }
        Finish();
    }
}
