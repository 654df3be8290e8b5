using System;
using System.Collections.Generic;
using PAD.Core.Data;
using PAD.Core.Network;

/// <summary>
/// The numbers of a battle: the team and its HP, the current wave's monsters, the buffs, and what
/// the result request reports (the sampled first attack and the skill parameters).
/// </summary>
public class BattleCalculator
{
    public const int TEAM_SIZE = 5;

    public BattleHero[] m_HeroTeam;
    public NativeDetectBallAttack BattleDetectBodyNative = new NativeDetectBallAttack();
    public MonsterSkillManager Msm = new MonsterSkillManager();

    /// <summary>
    /// The leader skill (logic 25) and active skill (logic 1) used: the hero index, and the
    /// parameters; -1 and empty when none was used.
    /// </summary>
    public int LskillLogic25 = -1;
    public List<int> LskillLogic25Params = new List<int>();
    public int LskillLogic1 = -1;
    public List<int> LskillLogic1Params = new List<int>();
    public int LskillCostLogic1;

    /// <summary>
    /// Heart combos of the round, set by the combo step.
    /// </summary>
    public int m_HeartComboCount;

    public event PlayerHpChangedEventHandler PlayerHpChanged;

    private SCBeginInstanceReply m_Battle;
    private List<BattleMonster> m_Monsters = new List<BattleMonster>();
    private List<BattleBuff> m_BuffList = new List<BattleBuff>();
    private int m_CurrentHp;
    private bool m_GameWin;

    public BattleCalculator(SCBeginInstanceReply battle, IList<Hero> heroes)
    {
        m_Battle = battle;
        m_HeroTeam = new BattleHero[Math.Min(TEAM_SIZE, heroes.Count)];
        for (int i = 0; i < m_HeroTeam.Length; i++)
        {
            m_HeroTeam[i] = new BattleHero(i, heroes[i].Data);
        }
        m_CurrentHp = GetTotalHp();
        LoadWave(0);
    }

    private void LoadWave(int wave)
    {
        m_Monsters.Clear();
        IList<PBMonster> monsters = m_Battle.MonsterGroupList[wave].MonsterList;
        for (int i = 0; i < monsters.Count; i++)
        {
            m_Monsters.Add(new BattleMonster(i, monsters[i]));
        }
    }

    public int GetMonsterCount()
    {
        return m_Monsters.Count;
    }

    public BattleMonster GetMonster(int index)
    {
        return m_Monsters[index];
    }

    public int GetTotalHp()
    {
        int total = 0;
        foreach (BattleHero hero in m_HeroTeam)
        {
            total += hero.Data.Hp;
        }
        return total;
    }

    public int GetCurrentHp()
    {
        return m_CurrentHp;
    }

    public void SetCurrentHp(int hp)
    {
        m_CurrentHp = hp;
    }

    public bool GetGameWin()
    {
        return m_GameWin;
    }

    public void SetGameWin(bool win)
    {
        m_GameWin = win;
    }

    public List<BattleBuff> GetBuffList()
    {
        return m_BuffList;
    }

    /// <summary>
    /// The team's recovery times the round's heart combos, as the buffs fix it, is added to HP up
    /// to the total.
    /// </summary>
    public void CalcRecover()
    {
        foreach (BattleBuff buff in m_BuffList.ToArray())
        {
            buff.PerformBeforeCalcRecover();
        }
        int recover = 0;
        foreach (BattleHero hero in m_HeroTeam)
        {
            recover += hero.Data.Recover;
        }
        recover *= m_HeartComboCount;
        foreach (BattleBuff buff in m_BuffList.ToArray())
        {
            recover = buff.PerformFixHeroRecover(recover, m_HeroTeam);
        }
        int oldHp = m_CurrentHp;
        m_CurrentHp = Math.Min(m_CurrentHp + recover, GetTotalHp());
        if (m_CurrentHp != oldHp && PlayerHpChanged != null)
        {
            PlayerHpChanged(m_CurrentHp, oldHp, m_Monsters);
        }
        foreach (BattleBuff buff in m_BuffList.ToArray())
        {
            buff.PerformAfterCalcRecover();
        }
    }
}
