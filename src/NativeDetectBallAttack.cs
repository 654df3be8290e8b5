/*
 * Plain state holder for the hero's first attack. It records whether that attack is still to come,
 * its index, damage, number of balls consumed, ball type, and an array of buff states. Each
 * property reads or writes its field with no checks, and nothing here changes the fields beyond
 * their defaults.
 */
using UnityEngine;

//用来判断主角技能期间的攻击中是否会触发BUFF
public class NativeDetectBallAttack
{

    public bool IsFirstPeopleAttack_Native
    {
        get
        {
            return m_IsFirstPeopleAttack_Native;
        }
        set
        {
            m_IsFirstPeopleAttack_Native = value;
        }
    }

	public int PeopleFirstAttackBallType_Native {
		get {
			return m_PeopleFirstAttackBallType_Native;
		}
		set {
			m_PeopleFirstAttackBallType_Native = value;
		}
	}

	public int PeopleFirstAttackDamage_Native {
		get {
			return m_PeopleFirstAttackDamage_Native;
		}
		set {
			m_PeopleFirstAttackDamage_Native = value;
		}
	}

	public int PeopleFirstAttackBallNums_Native {
		get {
			return m_PeopleFirstAttackBallNums_Native;
		}
		set {
			m_PeopleFirstAttackBallNums_Native = value;
		}
	}

    /// <summary>
    /// Backed by m_PeopleBufferArray_Native, which stays null until a caller assigns an array; the
    /// setter stores the caller's array itself, not a copy.
    /// </summary>
    public int[] PeopleBufferState
    {
        get
        {
            return m_PeopleBufferArray_Native;
        }
        set
        {
            m_PeopleBufferArray_Native = value;
        }
    }

    public int PeopleFirstAttackIndex_Naitve
    {
        get
        {
            return m_PeopleFirstAttackIndex_Naitve;
        }
        set
        {
            m_PeopleFirstAttackIndex_Naitve = value;
        }
    }

    public NativeDetectBallAttack()
    {

    }
    //设置攻击参数

    //是否是主角第一次攻击
    bool m_IsFirstPeopleAttack_Native = true;

    /// <summary>
    /// Starts at 0, and the first-attack flag starts true, so a new instance reads as before the
    /// hero's first attack.
    /// </summary>
    int m_PeopleFirstAttackIndex_Naitve =0;

    //第一次主角攻击的伤害数值
	int m_PeopleFirstAttackDamage_Native = 0;

    //第一次主角的consume数量
	int m_PeopleFirstAttackBallNums_Native = 0;

    //第一次主角的消除球 类型
	int m_PeopleFirstAttackBallType_Native = 0;

    //主角触发BUFFER的数组
    int[] m_PeopleBufferArray_Native;

}
