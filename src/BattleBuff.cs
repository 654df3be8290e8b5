/*
 * Wraps one battle buff. The constructor picks a BattleBuffBase subclass by id through reflection,
 * fills its ten parameters, registers the wrapper in the calculator's buff list and calls Init.
 * Each Perform method forwards one battle-phase hook to the wrapped buff, and the Fix methods
 * return the value as the buff adjusts it. TryClean or Clean takes the wrapper back out of the
 * list.
 */
using PAD.Core.Log;
using System.Reflection;

public class BattleBuff
{
    private BattleBuffBase m_Buff;
	/// <summary>
	/// Per-round flag that starts false; this class only stores it for getHasCalState and
	/// setHasCalState and never reads it itself.
	/// </summary>
	private bool roundHasCacu;

	public bool getHasCalState(){
		return roundHasCacu;
	}

	public void setHasCalState(bool state){
		roundHasCacu = state;
	}
	
	private int[] paramList;
	
	public int[] getParams()
    {
		return paramList;
	}
	
    public BattleBuff(BattleCalculator calculator, int heroIndex, int buffId, int[] param)
    {
		roundHasCacu = false;
		paramList = param;
        m_BuffId = buffId;
        if (buffId > 0)
        {
            // Looks up a type named after the id in the calling assembly, e.g. buffId 12 gives
            // "BattleBuff_12". A missing type, or one that is not a BattleBuffBase, yields null.
            m_Buff = Assembly.GetCallingAssembly().CreateInstance("BattleBuff_" + buffId) as BattleBuffBase;
            if (m_Buff == null)
            {
                Game.Log.Warning (LogModuleType.Skill, "Buff " + buffId + " is not exist!");
            }
        }
        // Ids of zero or below, and ids with no class, fall back to BattleBuff_0, so m_Buff is
        // never null after this.
        if (m_Buff == null)
        {
            m_Buff = new BattleBuff_0();
        }

        m_Buff.Calculator = calculator;
		
		// Copies at most ten values and pads the rest with -1. For example, param {5, 7} gives
		// Params 5, 7 and then eight -1 values; values past the tenth are dropped.
		for(int i = 0;i < 10;i++)
			m_Buff.Params[i] = i < param.Length ? param[i] : -1;
		
		// The wrapper registers itself, so constructing it is enough to put it into the
		// calculator's buff list.
		m_Buff.Calculator.GetBuffList().Add(this);
		
		m_Buff.HeroIndex = heroIndex;
		// Init runs last, so the buff already sees its Calculator, Params and HeroIndex when it
		// initialises.
		m_Buff.Init();
    }

    /// <summary>
    /// Keeps the requested id even when BattleBuff_0 was used instead.
    /// </summary>
    private int m_BuffId = -1;

    /// <summary>
    /// Does nothing until the wrapped buff reports IsFinish.
    /// </summary>
    public void TryClean()
    {
        if (m_Buff.IsFinish())
        {
			Clean();
			Debuger.Log ("shan chu zhe ge dong dong ");
        }
    }

	/// <summary>
	/// The buff's own Clean runs before the wrapper leaves the calculator's list.
	/// </summary>
	public void Clean()
    {
		m_Buff.Clean();
        m_Buff.Calculator.GetBuffList().Remove(this);
	}

    public int GetBuffId()
    {
        return m_BuffId;
    }

    public void PerformOnRoundStart()
    {
        m_Buff.PerformOnRoundStart();
    }

    public void PerformBeforePlayerOperation()
    {
        m_Buff.PerformBeforePlayerOperation();
    }

    public void PerformBeforeCalcCombo()
    {
        m_Buff.PerformBeforeCalcCombo();
    }

    public void PerformAfterCalcCombo()
    {
        m_Buff.PerformAfterCalcCombo();
    }

    public void PerformBeforeCalcRecover()
    {
        m_Buff.PerformBeforeCalcRecover();
    }

    public void PerformAfterCalcRecover()
    {
        m_Buff.PerformAfterCalcRecover();
    }

    public void PerformBeforeCalcAttack()
    {
        m_Buff.PerformBeforeCalcAttack();
    }

    public void PerformAfterCalcAttack()
    {
        m_Buff.PerformAfterCalcAttack();
    }

    public void PerformBeforeCalcHurt()
    {
        m_Buff.PerformBeforeCalcHurt();
    }

    public void PerformAfterCalcHurt()
    {
        m_Buff.PerformAfterCalcHurt();
    }

    public void PerformOnRoundEnd()
    {
        m_Buff.PerformOnRoundEnd();
    }

    public void PerformOnWaveEnd()
    {

        m_Buff.PerformOnWaveEnd();

    }

    public void PerformOnWaveStart()
    {
        m_Buff.PerformOnWaveStart();
    }

    public void PerformOnGameEnd()
    {
        m_Buff.PerformOnGameEnd();
    }

    public void PerformAfterMonserHurt(int damage, int monsterIndex)
    {
        m_Buff.PerformAfterMonserHurt(damage, monsterIndex);
    }

    /// <summary>
    /// The base class returns the damage unchanged; only subclasses that override the hook alter
    /// it.
    /// </summary>
    public int PerformFixMonsterDamage(int damage, BattleMonster monster)
    {
        return m_Buff.PerformFixMonsterDamage(damage, monster);
    }

    public int PerformFinalFixMonsterDamage(int damage, BattleMonster monster)
    {
        return m_Buff.PerformFinalFixMonsterDamage(damage, monster);
    }

    public int PerformFixHeroAttack(int attack, BattleHero hero, BattleHero[] list)
    {
        return m_Buff.PerformFixHeroAttack(attack, hero, list);
    }

	public int PerformFixHeroAttack2(int attack, BattleHero hero, BattleHero[] list)
	{
		return m_Buff.PerformFixHeroAttack2(attack, hero, list);
	}

    public void ItweenHead(BattleMonster monster)
    {
        m_Buff.ItweenHead(monster);
    }

    public int PerformFixMonsterDefend(int defend, BattleMonster monster)
    {
        return m_Buff.PerformFixMonsterDefend(defend, monster);
    }

    public int PerformFixHeroRecover(int recover, BattleHero[] list)
    {
        return m_Buff.PerformFixHeroRecover(recover, list);
    }
}

/// <summary>
/// Base for concrete buffs: subclasses must implement Init, IsFinish and Clean, and override only
/// the hooks they need. Void hooks default to doing nothing and value hooks return their input.
/// </summary>
public abstract class BattleBuffBase
{
    /// <summary>
    /// Fixed at ten slots. The Params getter hands out this array itself, so writes through it
    /// change the buff's parameters.
    /// </summary>
    private int[] m_Params = new int[10];
    protected BattleBuffBase()
    {
    }

    public int[] Params
    {
        get
        {
            return m_Params;
        }
    }

    public BattleCalculator Calculator
    {
        get;
        set;
    }

    public int HeroIndex
    {
        get;
        set;
    }

    public abstract void Init();
    public abstract bool IsFinish();
    public abstract void Clean();

    public virtual void PerformOnRoundStart()
    {
    }

    public virtual void PerformBeforePlayerOperation()
    {
    }

    public virtual void PerformBeforeCalcCombo()
    {
    }

    public virtual void PerformAfterCalcCombo()
    {
    }

    public virtual void PerformBeforeCalcRecover()
    {
    }

    public virtual void PerformAfterCalcRecover()
    {
    }

    public virtual void PerformBeforeCalcAttack()
    {
    }

    public virtual void PerformAfterCalcAttack()
    {
    }

    public virtual void PerformBeforeCalcHurt()
    {
    }

    public virtual void PerformAfterCalcHurt()
    {
    }

    public virtual void PerformOnRoundEnd()
    {
    }

    public virtual void PerformOnWaveEnd()
    {
    }

    public virtual void PerformOnWaveStart()
    {
    }

    public virtual void ItweenHead(BattleMonster monster)
    {
    }

    public virtual void PerformOnGameEnd()
    {
    }

    public virtual void PerformAfterMonserHurt(int damage, int monsterIndex)
    {
    }

    public virtual int PerformFixMonsterDamage(int damage, BattleMonster monster)
    {
        return damage;
    }

    public virtual int PerformFinalFixMonsterDamage(int damage, BattleMonster monster)
    {
        return damage;
    }

    public virtual int PerformFixHeroAttack(int attack, BattleHero hero, BattleHero[] heroList)
    {
        return attack;
    }
	
	public virtual int PerformFixHeroAttack2(int attack, BattleHero hero, BattleHero[] heroList)
	{
		return attack;
	}
	
    public virtual int PerformFixHeroRecover(int recover, BattleHero[] list)
    {
        return recover;
    }

    public virtual int PerformFixMonsterDefend(int defend, BattleMonster monster)
    {
        return defend;
    }
}
