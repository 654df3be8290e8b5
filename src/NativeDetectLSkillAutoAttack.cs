/*
 * Holds state for the hero's automatic skill attack: a first-use flag that starts true, plus the
 * triggering skill id and the number of automatic skill uses, both starting at 0. The properties
 * read and write these fields with no checks.
 */
using UnityEngine;

//用来判断主角技能期间的攻击中是否会触发BUFF
public class NativeDetectLSkillAutoAttack {

    public bool IsFirstPeopleAutoSkillAttack_Native {
		get {
			return m_IsFirstPeopleAutoSkillAttack_Native;
		}
		set {
            m_IsFirstPeopleAutoSkillAttack_Native = value;
		}
	}

    public int FirstPeopleAutoSkillAttackId_Native {
        get {
            return m_FirstPeopleAutoSkillAttackId_Native;
        }
        set {
            m_FirstPeopleAutoSkillAttackId_Native = value;
        }
    }

    public int FirstPeopleAutoSkillAttackNum_Native {
        get {
            return m_FirstPeopleAutoSkillAttackNum_Native ;
        }
        set {
            m_FirstPeopleAutoSkillAttackNum_Native = value;
        }
    }

    public NativeDetectLSkillAutoAttack()
    {

    }

    //是否该技能第一次发动
    private bool m_IsFirstPeopleAutoSkillAttack_Native = true;

    //-------------主角------------------
    //该技能发动的技能ID
    private int m_FirstPeopleAutoSkillAttackId_Native = 0;
    //自动技能发动的数量
    private int m_FirstPeopleAutoSkillAttackNum_Native = 0;

}
