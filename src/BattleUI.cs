using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The battle screen: the enemy card templates and panel, the HP labels and bars, the recovery
/// label, and the panels the ball effects go on.
/// </summary>
public class BattleUI : MonoBehaviour
{
    public static BattleUI thisScript;
    /// <summary>
    /// Index of the enemy the team aims at; -1 for none.
    /// </summary>
    public static int g_CurLockIndex = -1;

    public GameObject SelectBallCaremaMidPanel;
    public GameObject SelectBallCaremaFrontPanel;
    public GameObject m_PanelMonsterTemplate_Big;
    public GameObject m_PanelMonsterTemplate_Small;
    public GameObject m_PanelMonster;
    public List<GameObject> m_PanelMonsterList = new List<GameObject>();
    /// <summary>
    /// Turn counts up to this play their flicker clip.
    /// </summary>
    public int MonsterRoundFlickerNum = 3;
    public GameObject m_LabelWave;
    public GameObject m_LabelWave2;
    public GameObject m_LabelFullHp;
    public GameObject m_LabelFullHpBg;
    public GameObject m_ProgressHp;
    public GameObject m_ProgressHpBg;
    public GameObject m_LabelRecover;

    void Awake()
    {
        thisScript = this;
    }

    /// <summary>
    /// Shows the round's recovery; -1 hides it.
    /// </summary>
    public void SHowRecoverNumber(int recover)
    {
        m_LabelRecover.GetComponent<UILabel>().text = recover < 0 ? string.Empty : "+" + recover;
        m_LabelRecover.SetActive(recover >= 0);
    }

    /// <summary>
    /// A tap on an enemy's portrait aims at that enemy: its aim panel shows, the others' hide.
    /// </summary>
    void LockTarget(GameObject portrait)
    {
        for (int i = 0; i < m_PanelMonsterList.Count; i++)
        {
            bool locked = false;
            for (Transform t = portrait.transform; t != null; t = t.parent)
            {
                locked |= t.gameObject == m_PanelMonsterList[i];
            }
            if (locked)
            {
                g_CurLockIndex = i;
            }
            m_PanelMonsterList[i].transform.FindChild("Panel_Monster/Panel_Miaozhun").GetComponent<UIPanel>().alpha = locked ? 1 : 0;
        }
    }
}
