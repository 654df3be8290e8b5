/*
 * Holds an active skill's effect name and effect play time as two get/set properties with no
 * checks.
 */
using UnityEngine;

public class ActiveSkillInfo {
	public string Effectname {
		get {
			return effectname;
		}
		set {
			effectname = value;
		}
	}

	public ActiveSkillInfo ()
	{
		
	}

	public float Effectplaytime {
		get {
			return effectplaytime;
		}
		set {
			effectplaytime = value;
		}
	}

	string effectname;
	float effectplaytime;

}	// ActiveSkillInfo
