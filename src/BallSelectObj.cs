/*
 * Ball-select component that builds two companion objects for its ball from prefabs under
 * Resources: a round cover and a combo number. It parents them to panels on BattleUI.thisScript
 * and later destroys them together with itself. InitEffetsCover must run before deleteMyObj, since
 * deleteMyObj reads both RoundCover and Combo_Num.
 */
using UnityEngine;

public class BallSelectObj : MonoBehaviour {


    /// <summary>
    /// The two companions are parented to BattleUI panels rather than to this object, so destroying
    /// only this GameObject would leave them in the scene.
    /// </summary>
    public void deleteMyObj()
    {
        Destroy(RoundCover.gameObject);
        Destroy(Combo_Num.gameObject);

        Destroy(gameObject);
    }
	void Awake () {
	
	}
	public void InitEffetsCover()
	{
        //做盖子
        RoundCover = Instantiate(Resources.Load("Prefab/Effect/RoundCover")) as GameObject;
        RoundCover.transform.parent = BattleUI.thisScript.SelectBallCaremaMidPanel.transform;
        RoundCover.transform.localScale = new Vector3(40f, 40f, 1f);
        RoundCover.transform.localEulerAngles = new Vector3(0f, 0f, 0f);


        //做COMBO 数字
        Combo_Num =Instantiate(Resources.Load("Prefab/Effect/ComboNum")) as GameObject;

        Combo_Num.transform.parent = BattleUI.thisScript.SelectBallCaremaFrontPanel.transform;
        Combo_Num.transform.localScale = new Vector3(110f, 39f, 1f);
        Combo_Num.transform.localEulerAngles = new Vector3(0f, 0f, 0f);

        // Both companions take this ball's local position, so they line up with the ball inside
        // their own panels.
        RoundCover.transform.localPosition = transform.localPosition;
        Combo_Num.transform.localPosition = transform.localPosition;

        Combo_Num.gameObject.SetActive(false);
        RoundCover.gameObject.SetActive(true);

	}
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public GameObject Sprite_AnimSelect;
    public GameObject Sprite_AnimSelectBack;
    public GameObject Combo;
    public GameObject Combo_Ten;
    [HideInInspector]
    public GameObject Combo_Num;
    public GameObject Select_Kuang;
    public GameObject Link_Sprite;
    public GameObject Link_Effect;
    public GameObject Link_Effect_1;
    public GameObject Link_Effect_2;
    public GameObject Link_Effect_3;

    [HideInInspector]
    public GameObject RoundCover;
}
