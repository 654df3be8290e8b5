/*
 * Shows a two-week login reward list, lets the player claim today's row, and applies the server's
 * reward reply to local player data. OnEnter registers the reply handlers and calls OnRefreshList.
 * OnRefreshList takes the last claimed type-9 entry in Game.DataPool.ActiveList, keeps the Id
 * after it as the single pending entry and its claim date in lastDay, clears the old rows, and
 * schedules StepOneToTwoOnRefreshList to build new ones. A claim button leads to Go, which reads
 * the Id back from the row's name and sends a CSRewardRequest. OnRewardReply then appends the
 * pending entry to the pool as claimed, rebuilds the list, credits the rewards and fills the
 * next-reward panel, and OnLeave removes the handlers.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using PAD.Core.Event;
using PAD.Core.Network;
using PAD.Core.Data;

/// <summary>
/// Ids 900001 to 900007 form the first week and 900008 to 900014 the second. Once the pending Id
/// reaches 900015, the list keeps showing the second week.
/// </summary>
public class Mission_Login : MissionBase
{
	 
	/// <summary>
	/// Parent of the instantiated rows. Setting repositionNow makes the grid lay its children out
	/// again on its next update.
	/// </summary>
	public UIGrid m_ListGrid;
    /// <summary>
    /// Template cloned once per row. Every FindChild lookup below assumes it has Lbl_Word,
    /// Awards/Award0 to Award3 and Btn_Go children, and a missing child makes the chained
    /// GetComponent call throw.
    /// </summary>
    public GameObject m_PreActiveItem;
	/// <summary>
	/// Countdown used only inside OnRefreshList. It is set to the number of claimed type-9 entries,
	/// then decremented until it reaches zero on the last of them in list order.
	/// </summary>
	private int activeCount;
    /// <summary>
    /// Date of the last claim.
    /// </summary>
    private DateTime lastDay;
    /// <summary>
    /// Owning mission. It receives the reward lists and amounts in OnRewardReply and shows hero
    /// details for OnClickHead.
    /// </summary>
    public Mission mission;
    /// <summary>
    /// Panel that previews the reward after the one just claimed. InitNextReward fills it and Close
    /// hides it.
    /// </summary>
    public Transform m_NextAwardTips;

    /// <summary>
    /// Holds the pending, next unclaimed entry. After each OnRefreshList it has exactly one
    /// element, and every use reads the last one.
    /// </summary>
    private IList<Active> m_CurActive = new List<Active>();
    /// <summary>
    /// Offsets for a row's Awards group, indexed by how many reward kinds the row shows, from 0 to
    /// 4. Counts 0 and 1 share a position. For example, money plus stone gives index 2, which is
    /// (135,40,-10).
    /// </summary>
    private Vector3[] LoginAwardPos = new Vector3[5]
    {
        new Vector3(192,40,-10), 
        new Vector3(192,40,-10), 
        new Vector3(135,40,-10),
        new Vector3(78,40,-10),
        new Vector3(35,40,-10),
    };
    /// <summary>
    /// Same indexing as LoginAwardPos, but for the Awards group inside m_NextAwardTips.
    /// </summary>
    private Vector3[] NextAwardPos = new Vector3[5]
    {
        new Vector3(254,-60,-10),
        new Vector3(254,-60,-10),
        new Vector3(174,-60,-10),
        new Vector3(103,-60,-10),
        new Vector3(24,-60,-10),
    };
    /// <summary>
    /// Slots for the single awards inside a row, filled left to right in the order Money, Point,
    /// Stone, hero, skipping kinds that are not shown.
    /// </summary>
    private Vector3[] EveryAwardPos = new Vector3[4]
    {
        new Vector3(-224, -64.1f, 2.86f),
        new Vector3(-100, -64.1f, 2.86f),
        new Vector3(24, -64.1f, 2.86f),
        new Vector3(152.5f, -64.1f, 2.86f),
    };
    /// <summary>
    /// Slots for the awards in m_NextAwardTips, filled in the same order as EveryAwardPos.
    /// </summary>
    private Vector3[] EveryNextAwardPos = new Vector3[4]
    {
        new Vector3(-255f, 15f, 0f),
        new Vector3(-105f, 15f, 0f),
        new Vector3(45f, 15f, 0f),
        new Vector3(195f, 15f, 0f),
    };
	/// <summary>
	/// Handlers are added only while Game.Valid, and OnLeave removes them under the same check. The
	/// draggable panel is the grid's parent, and it scrolls back to its start here. The new rows
	/// arrive later through Invoke.
	/// </summary>
	public override bool OnEnter(Mission missionManager)
	{	
		if(Game.Valid)
		{
            Game.Event.RegisterEventHandler(PAD.Core.Event.EventDefine.RewardReply, new EventManager.EventHandler(OnRewardReply));
            Game.Event.RegisterEventHandler(PAD.Core.Event.EventDefine.DoActiveReply, new EventManager.EventHandler(OnDoActiveReply));
		}

		OnRefreshList();
        m_ListGrid.transform.parent.GetComponent<UIDraggablePanel>().ResetPosition();

		return true;
	}
	/// <summary>
	/// Finds the pending reward and clears the old rows. The pending Id is one past the last
	/// claimed entry in list order, not the largest Id. For example, claimed entries 900001, 900002
	/// and 900003 in that order give pending 900004 with State 1.
	/// </summary>
	private void OnRefreshList()
	{
        activeCount = 0;
        for(int i = 0; i < Game.DataPool.ActiveList.Count; i++)
        {
            if(Game.DataPool.ActiveList[i].Type == 9 && Game.DataPool.ActiveList[i].State == 2)
            {
                activeCount++;
            }
        }
        m_CurActive.Clear();
        for (int i = 0; i < Game.DataPool.ActiveList.Count; i++)
        {
            if (Game.DataPool.ActiveList[i].Type == 9 && Game.DataPool.ActiveList[i].State == 2)
            {
                // Reaches zero only on the last matching entry, so an earlier claimed entry never
                // overwrites the pending one.
                activeCount--;
                if (activeCount == 0)
                {
                    Active tempActive = new Active();
                    tempActive.Id = Game.DataPool.ActiveList[i].Id + 1;
                    tempActive.State = 1;
                    m_CurActive.Add(tempActive);
                    // Only the date is kept, so the check against server time compares whole days.
                    // DateTime.Parse follows the current culture and throws on text it cannot read.
                    lastDay = DateTime.Parse(Game.DataPool.ActiveList[i].LastTime).Date;
                }
            }
        }
        /// <summary>
        /// 如果没有领取过少则默认第一天没领
        /// </summary>
        if (m_CurActive.Count == 0)
        {
            Active tempActive = new Active();
            tempActive.Id = 900001;
            tempActive.State = 1;
            m_CurActive.Add(tempActive);
        }
        // FindGameObjectsWithTag returns only active objects, so only active rows tagged
        // Item_Login are destroyed here.
        GameObject[] ListGrid = GameObject.FindGameObjectsWithTag("Item_Login");
        for (int i = 0; i < ListGrid.Length; i++)
        {
            Destroy(ListGrid[i].gameObject);
        }
        // Destroy takes effect only at the end of the frame, so the new rows are built after a
        // short delay and the grid does not lay them out together with the old ones. The method is
        // named by a string, so renaming it breaks this call without any compile error.
        Invoke("StepOneToTwoOnRefreshList", 0.01f);
	}
    /// <summary>
    /// Builds seven rows from the pending Id. Below 900008 it shows week one, and from 900008 to
    /// 900014 it shows week two. Anything higher shows week two again, with claimable rows taken
    /// from pool entries in state 1. In every branch a row's button is tappable only when its State
    /// is 1.
    /// </summary>
    private void StepOneToTwoOnRefreshList()
    {
        Debuger.Log(Game.Time.ServerTime.Day);
        Debuger.Log("lastDay" + lastDay);
        //步骤一，第一周奖励遍历
        if (m_CurActive[m_CurActive.Count - 1].Id < 900008)
        {
            // Each row Id starts at State 0, which leaves its button disabled below unless the
            // loop makes it claimable.
            Active[] tempActive = { 
				new Active(), 
				new Active(),
                new Active(),
                new Active(),
                new Active(),
                new Active(),
                new Active(),
            };
            tempActive[0].Id = 900001;
            tempActive[0].State = 0;
            tempActive[1].Id = 900002;
            tempActive[1].State = 0;
            tempActive[2].Id = 900003;
            tempActive[2].State = 0;
            tempActive[3].Id = 900004;
            tempActive[3].State = 0;
            tempActive[4].Id = 900005;
            tempActive[4].State = 0;
            tempActive[5].Id = 900006;
            tempActive[5].State = 0;
            tempActive[6].Id = 900007;
            tempActive[6].State = 0;
            for(int j = 0; j < tempActive.Length; j++)
            {
                // Today's row index is the pending Id minus 900001, so 900004 gives j = 3. The row
                // becomes claimable only if the last claim fell on a different date. Until a claim
                // sets lastDay, its default date never matches today, so day one stays open.
                if (m_CurActive[m_CurActive.Count - 1].Id - 900000 - 1 == j)
                {
                    Debuger.Log(Game.Time.ServerTime.Day);
                    if (lastDay != Game.Time.ServerTime.Date)
                    {
                        tempActive[j].State = 1;
                    }
                }
                // index counts the reward kinds, which picks the group offset. index2 is the next
                // free award slot.
                int index = 0;
                int index2 = 0;
                if (tempActive[j].Money > 0)
                {
                    index++;
                }
                if (tempActive[j].Point > 0)
                {
                    index++;
                }
                if (tempActive[j].Stone > 0)
                {
                    index++;
                }
                if (tempActive[j].HeroId > 0)
                {
                    index++;
                }
                GameObject tmp = Instantiate(m_PreActiveItem) as GameObject;
                tmp.transform.parent = m_ListGrid.gameObject.transform;
                tmp.transform.localScale = new Vector3(1, 1, 1);
                tmp.transform.localPosition = new Vector3(0, 0, 0);
                // The row name carries the Id after the ten-character Login_Item prefix. Go and
                // OnClickHead parse it back, so this format must stay in step with them.
                tmp.name = "Login_Item" + tempActive[j].Id;
                // The day number is the Id minus 900000, so 900003 reads as day 3.
                tmp.transform.FindChild("Lbl_Word").GetComponent<UILabel>().text = Game.Globalization.ParseString("${UI_ACTIVECLEAR_INDEX}") + (tempActive[j].Id - 900000) + Game.Globalization.ParseString("${UI_ACTIVECLEAR_DAY}");
                tmp.transform.FindChild("Awards/Award0/Label").GetComponent<UILabel>().text = tempActive[j].Money + Game.Globalization.ParseString("${UI_ACTIVECLEAR_GOLD}");
                tmp.transform.FindChild("Awards/Award1/Label").GetComponent<UILabel>().text = tempActive[j].Point + Game.Globalization.ParseString("${UI_FRIENDPOINT_POINT}");
                tmp.transform.FindChild("Awards/Award2/Label").GetComponent<UILabel>().text = tempActive[j].Stone + Game.Globalization.ParseString("${UI_ACTIVECLEAR_GEM}");
                tmp.transform.FindChild("Awards").localPosition = LoginAwardPos[GameUtility.GetActiveRewardTypeCount(tempActive[j])];
                if (tempActive[j].Money > 0)
                {
                    // Each shown award takes the next slot. For example, Money 0 with Point and
                    // Stone set puts Award1 in slot 0 (x = -224) and Award2 in slot 1 (x = -100).
                    tmp.transform.FindChild("Awards/Award0").gameObject.transform.localPosition = EveryAwardPos[index2];
                    index2++;
                }
                else
                {
                    tmp.transform.FindChild("Awards/Award0").gameObject.SetActive(false);
                }
                if (tempActive[j].Point > 0)
                {
                    tmp.transform.FindChild("Awards/Award1").gameObject.transform.localPosition = EveryAwardPos[index2];
                    index2++;
                }
                else
                {
                    tmp.transform.FindChild("Awards/Award1").gameObject.SetActive(false);
                }
                if (tempActive[j].Stone > 0)
                {
                    tmp.transform.FindChild("Awards/Award2").gameObject.transform.localPosition = EveryAwardPos[index2];
                    index2++;
                }
                else
                {
                    tmp.transform.FindChild("Awards/Award2").gameObject.SetActive(false);
                }
                // The hero award takes the slot after the last coin-type award. With all three
                // shown, that is slot 3, the last entry of EveryAwardPos.
                if (tempActive[j].HeroId != -1)
                {
                    tmp.transform.FindChild("Awards/Award3").gameObject.SetActive(true);
                    Game.Resource.SetHeadTexture(tmp.transform.FindChild("Awards/Award3/Sp").GetComponent<UITexture>(), tempActive[j].HeroId);
                    tmp.transform.FindChild("Awards/Award3/Sprite_Property").GetComponent<UISprite>().spriteName = GameUtility.GetCharacterPropertySprite((CharacterProperty)Game.DataTable.GetPetAttrById(tempActive[j].HeroId).Property);
                    tmp.transform.FindChild("Awards/Award3/Sprite_XiYou").GetComponent<UITexture>().mainTexture = Game.Resource.getHeadXiYouTextureBack(tempActive[j].HeroId, true);
                    tmp.transform.FindChild("Awards/Award3/Label").GetComponent<UILabel>().text = Game.Globalization.ParseString(Game.DataTable.GetPetAttrById(tempActive[j].HeroId).MonsterName);
                    tmp.transform.FindChild("Awards/Award3").gameObject.transform.localPosition = EveryAwardPos[index2];
                }
                else
                {
                    tmp.transform.FindChild("Awards/Award3").gameObject.SetActive(false);
                }
                // The group offset is chosen by the counted kinds. For example, money plus a hero
                // gives index 2.
                tmp.transform.FindChild("Awards").localPosition = LoginAwardPos[index];
                // Clicks on the claim button and on the hero icon are sent to this object.
                tmp.transform.FindChild("Btn_Go").GetComponent<UIButtonMessage>().target = gameObject;
                tmp.transform.FindChild("Awards/Award3").GetComponent<UIButtonMessage>().target = gameObject;
                Debuger.Log(m_CurActive[m_CurActive.Count - 1].Id);
                // Rows before the pending one show the claimed sprite and text. For example,
                // pending 900004 marks j = 0, 1 and 2 as claimed and leaves today and the later
                // rows with the claim text.
                if (m_CurActive[m_CurActive.Count - 1].Id - 900000 - 1 > j)
                {
                    tmp.transform.FindChild("Btn_Go/Background").GetComponent<UISprite>().spriteName = "UI_tubiao_huodong_yilingqu";
                    tmp.transform.FindChild("Btn_Go/Label").GetComponent<UILabel>().text = Game.Globalization.ParseString("${UI_CHINESE_ALREADYGET}");
                }
                else
                {
                    tmp.transform.FindChild("Btn_Go/Background").GetComponent<UISprite>().spriteName = "UI_tubiao_huodong_lingqu";
                    tmp.transform.FindChild("Btn_Go/Label").GetComponent<UILabel>().text = Game.Globalization.ParseString("${UI_CHINESE_GET}");
                }
                // Only a State 1 row keeps its collider. In the first two branches at most one row
                // can be tapped, and none can be tapped if the pending day was already claimed
                // today.
                if (tempActive[j].State != 1)
                {
                    tmp.transform.FindChild("Btn_Go/Background").GetComponent<UISprite>().color = Color.gray;
                    tmp.transform.FindChild("Btn_Go").GetComponent<BoxCollider>().enabled = false;
                }
                else
                {
                    tmp.transform.FindChild("Btn_Go/Background").GetComponent<UISprite>().color = Color.white;
                    tmp.transform.FindChild("Btn_Go").GetComponent<BoxCollider>().enabled = true;
                }
                m_ListGrid.repositionNow = true;
            }
        }
        //步骤二，第二周奖励遍历
        else if (m_CurActive[m_CurActive.Count - 1].Id >= 900008 && m_CurActive[m_CurActive.Count - 1].Id < 900015)
        {
            // Same layout as week one, offset by 900007 instead. Pending 900010 makes j = 2
            // claimable and labels it day 3.
            Active[] tempActive = { 
				new Active(), 
				new Active(),
                new Active(),
                new Active(),
                new Active(),
                new Active(),
                new Active(),
            };
            tempActive[0].Id = 900008;
            tempActive[0].State = 0;
            tempActive[1].Id = 900009;
            tempActive[1].State = 0;
            tempActive[2].Id = 900010;
            tempActive[2].State = 0;
            tempActive[3].Id = 900011;
            tempActive[3].State = 0;
            tempActive[4].Id = 900012;
            tempActive[4].State = 0;
            tempActive[5].Id = 900013;
            tempActive[5].State = 0;
            tempActive[6].Id = 900014;
            tempActive[6].State = 0;
            for (int j = 0; j < tempActive.Length; j++)
            {
                if (m_CurActive[m_CurActive.Count - 1].Id - 900007 - 1 == j)
                {
                    Debuger.Log(Game.Time.ServerTime.Day);
                    if (lastDay != Game.Time.ServerTime.Date)
                    {
                        tempActive[j].State = 1;
                    }
                }
                int index = 0;
                int index2 = 0;
                if (tempActive[j].Money > 0)
                {
                    index++;
                }
                if (tempActive[j].Point > 0)
                {
                    index++;
                }
                if (tempActive[j].Stone > 0)
                {
                    index++;
                }
                if (tempActive[j].HeroId > 0)
                {
                    index++;
                }
                Debuger.LogError("i===========" + j);
                GameObject tmp = Instantiate(m_PreActiveItem) as GameObject;
                tmp.transform.parent = m_ListGrid.gameObject.transform;
                tmp.transform.localScale = new Vector3(1, 1, 1);
                tmp.transform.localPosition = new Vector3(0, 0, 0);
                tmp.name = "Login_Item" + tempActive[j].Id;
                tmp.transform.FindChild("Lbl_Word").GetComponent<UILabel>().text = Game.Globalization.ParseString("${UI_ACTIVECLEAR_INDEX}") + (tempActive[j].Id - 900007) + Game.Globalization.ParseString("${UI_ACTIVECLEAR_DAY}");
                tmp.transform.FindChild("Awards/Award0/Label").GetComponent<UILabel>().text = tempActive[j].Money + Game.Globalization.ParseString("${UI_ACTIVECLEAR_GOLD}");
                tmp.transform.FindChild("Awards/Award1/Label").GetComponent<UILabel>().text = tempActive[j].Point + Game.Globalization.ParseString("${UI_FRIENDPOINT_POINT}");
                tmp.transform.FindChild("Awards/Award2/Label").GetComponent<UILabel>().text = tempActive[j].Stone + Game.Globalization.ParseString("${UI_ACTIVECLEAR_GEM}");
                if (tempActive[j].Money > 0)
                {
                    tmp.transform.FindChild("Awards/Award0").gameObject.transform.localPosition = EveryAwardPos[index2];
                    index2++;
                }
                else
                {
                    tmp.transform.FindChild("Awards/Award0").gameObject.SetActive(false);
                }
                if (tempActive[j].Point > 0)
                {
                    tmp.transform.FindChild("Awards/Award1").gameObject.transform.localPosition = EveryAwardPos[index2];
                    index2++;
                }
                else
                {
                    tmp.transform.FindChild("Awards/Award1").gameObject.SetActive(false);
                }
                if (tempActive[j].Stone > 0)
                {
                    tmp.transform.FindChild("Awards/Award2").gameObject.transform.localPosition = EveryAwardPos[index2];
                    index2++;
                }
                else
                {
                    tmp.transform.FindChild("Awards/Award2").gameObject.SetActive(false);
                }
                if (tempActive[j].HeroId != -1)
                {
                    tmp.transform.FindChild("Awards/Award3").gameObject.SetActive(true);
                    Game.Resource.SetHeadTexture(tmp.transform.FindChild("Awards/Award3/Sp").GetComponent<UITexture>(), tempActive[j].HeroId);
                    tmp.transform.FindChild("Awards/Award3/Sprite_Property").GetComponent<UISprite>().spriteName = GameUtility.GetCharacterPropertySprite((CharacterProperty)Game.DataTable.GetPetAttrById(tempActive[j].HeroId).Property);
                    tmp.transform.FindChild("Awards/Award3/Sprite_XiYou").GetComponent<UITexture>().mainTexture = Game.Resource.getHeadXiYouTextureBack(tempActive[j].HeroId, true);
                    tmp.transform.FindChild("Awards/Award3/Label").GetComponent<UILabel>().text = Game.Globalization.ParseString(Game.DataTable.GetPetAttrById(tempActive[j].HeroId).MonsterName);
                    tmp.transform.FindChild("Awards/Award3").gameObject.transform.localPosition = EveryAwardPos[index2];
                }
                else
                {
                    tmp.transform.FindChild("Awards/Award3").gameObject.SetActive(false);
                }
                tmp.transform.FindChild("Awards").localPosition = LoginAwardPos[index];
                tmp.transform.FindChild("Btn_Go").GetComponent<UIButtonMessage>().target = gameObject;
                tmp.transform.FindChild("Awards/Award3").GetComponent<UIButtonMessage>().target = gameObject;
                Debuger.Log(m_CurActive[m_CurActive.Count - 1].Id);
                if (m_CurActive[m_CurActive.Count - 1].Id - 900007 - 1 > j)
                {
                    tmp.transform.FindChild("Btn_Go/Background").GetComponent<UISprite>().spriteName = "UI_tubiao_huodong_yilingqu";
                    tmp.transform.FindChild("Btn_Go/Label").GetComponent<UILabel>().text = Game.Globalization.ParseString("${UI_CHINESE_ALREADYGET}");
                }
                else
                {
                    tmp.transform.FindChild("Btn_Go/Background").GetComponent<UISprite>().spriteName = "UI_tubiao_huodong_lingqu";
                    tmp.transform.FindChild("Btn_Go/Label").GetComponent<UILabel>().text = Game.Globalization.ParseString("${UI_CHINESE_GET}");
                }
                if (tempActive[j].State != 1)
                {
                    tmp.transform.FindChild("Btn_Go/Background").GetComponent<UISprite>().color = Color.gray;
                    tmp.transform.FindChild("Btn_Go").GetComponent<BoxCollider>().enabled = false;
                }
                else
                {
                    tmp.transform.FindChild("Btn_Go/Background").GetComponent<UISprite>().color = Color.white;
                    tmp.transform.FindChild("Btn_Go").GetComponent<BoxCollider>().enabled = true;
                }
                m_ListGrid.repositionNow = true;
            }
        }
        //全部已领取
        else
        {
            // Reached once the pending Id is 900015 or higher. The week-two rows are reused, and
            // their State comes from the pool instead of the pending Id.
            Active[] tempActive = { 
				new Active(), 
				new Active(),
                new Active(),
                new Active(),
                new Active(),
                new Active(),
                new Active(),
            };
            tempActive[0].Id = 900008;
            tempActive[0].State = 0;
            tempActive[1].Id = 900009;
            tempActive[1].State = 0;
            tempActive[2].Id = 900010;
            tempActive[2].State = 0;
            tempActive[3].Id = 900011;
            tempActive[3].State = 0;
            tempActive[4].Id = 900012;
            tempActive[4].State = 0;
            tempActive[5].Id = 900013;
            tempActive[5].State = 0;
            tempActive[6].Id = 900014;
            tempActive[6].State = 0;
            // Each type-9 pool entry in state 1 whose Id matches a row makes that row claimable.
            // The last match sets m_CurrentRewardDay and is saved under the LoginReward key.
            for(int i = 0; i < Game.DataPool.ActiveList.Count; i++)
            {
                if(Game.DataPool.ActiveList[i].Type == 9 && Game.DataPool.ActiveList[i].State == 1)
                {
                    for(int j = 0; j < tempActive.Length; j++)
                    {
                        if (Game.DataPool.ActiveList[i].Id == tempActive[j].Id)
                        {
                            tempActive[j].State = 1;
                            m_CurrentRewardDay = tempActive[j].Id;
                            PlayerPrefs.SetInt("LoginReward", m_CurrentRewardDay);
                        }
                    }
                }
            }
            // m_CurrentRewardDay keeps its value between refreshes, so the saved key is read only
            // while the field is still 0. If no key is saved, GetInt returns 0 and no row shows as
            // claimed.
            if (m_CurrentRewardDay == 0)
            {
                m_CurrentRewardDay = PlayerPrefs.GetInt("LoginReward");
            }
            for (int j = 0; j < tempActive.Length; j++)
            {
                int index = 0;
                int index2 = 0;
                if (tempActive[j].Money > 0)
                {
                    index++;
                }
                if (tempActive[j].Point > 0)
                {
                    index++;
                }
                if (tempActive[j].Stone > 0)
                {
                    index++;
                }
                if (tempActive[j].HeroId > 0)
                {
                    index++;
                }
                GameObject tmp = Instantiate(m_PreActiveItem) as GameObject;
                tmp.transform.parent = m_ListGrid.gameObject.transform;
                tmp.transform.localScale = new Vector3(1, 1, 1);
                tmp.transform.localPosition = new Vector3(0, 0, 0);
                tmp.name = "Login_Item" + tempActive[j].Id;
                tmp.transform.FindChild("Lbl_Word").GetComponent<UILabel>().text = Game.Globalization.ParseString("${UI_ACTIVECLEAR_INDEX}") + (tempActive[j].Id - 900007) + Game.Globalization.ParseString("${UI_ACTIVECLEAR_DAY}");
                tmp.transform.FindChild("Awards/Award0/Label").GetComponent<UILabel>().text = tempActive[j].Money + Game.Globalization.ParseString("${UI_ACTIVECLEAR_GOLD}");
                tmp.transform.FindChild("Awards/Award1/Label").GetComponent<UILabel>().text = tempActive[j].Point + Game.Globalization.ParseString("${UI_FRIENDPOINT_POINT}");
                tmp.transform.FindChild("Awards/Award2/Label").GetComponent<UILabel>().text = tempActive[j].Stone + Game.Globalization.ParseString("${UI_ACTIVECLEAR_GEM}");
                if (tempActive[j].Money > 0)
                {
                    tmp.transform.FindChild("Awards/Award0").gameObject.transform.localPosition = EveryAwardPos[index2];
                    index2++;
                }
                else
                {
                    tmp.transform.FindChild("Awards/Award0").gameObject.SetActive(false);
                }
                if (tempActive[j].Point > 0)
                {
                    tmp.transform.FindChild("Awards/Award1").gameObject.transform.localPosition = EveryAwardPos[index2];
                    index2++;
                }
                else
                {
                    tmp.transform.FindChild("Awards/Award1").gameObject.SetActive(false);
                }
                if (tempActive[j].Stone > 0)
                {
                    tmp.transform.FindChild("Awards/Award2").gameObject.transform.localPosition = EveryAwardPos[index2];
                    index2++;
                }
                else
                {
                    tmp.transform.FindChild("Awards/Award2").gameObject.SetActive(false);
                }
                if (tempActive[j].HeroId != -1)
                {
                    tmp.transform.FindChild("Awards/Award3").gameObject.SetActive(true);
                    Game.Resource.SetHeadTexture(tmp.transform.FindChild("Awards/Award3/Sp").GetComponent<UITexture>(), tempActive[j].HeroId);
                    tmp.transform.FindChild("Awards/Award3/Sprite_Property").GetComponent<UISprite>().spriteName = GameUtility.GetCharacterPropertySprite((CharacterProperty)Game.DataTable.GetPetAttrById(tempActive[j].HeroId).Property);
                    tmp.transform.FindChild("Awards/Award3/Sprite_XiYou").GetComponent<UITexture>().mainTexture = Game.Resource.getHeadXiYouTextureBack(tempActive[j].HeroId, true);
                    tmp.transform.FindChild("Awards/Award3/Label").GetComponent<UILabel>().text = Game.Globalization.ParseString(Game.DataTable.GetPetAttrById(tempActive[j].HeroId).MonsterName);
                    tmp.transform.FindChild("Awards/Award3").gameObject.transform.localPosition = EveryAwardPos[index2];
                }
                else
                {
                    tmp.transform.FindChild("Awards/Award3").gameObject.SetActive(false);
                }
                tmp.transform.FindChild("Awards").localPosition = LoginAwardPos[index];
                tmp.transform.FindChild("Btn_Go").GetComponent<UIButtonMessage>().target = gameObject;
                tmp.transform.FindChild("Awards/Award3").GetComponent<UIButtonMessage>().target = gameObject;
                // Rows with an Id below m_CurrentRewardDay show as claimed. For example, 900011
                // marks 900008 to 900010.
                if (tempActive[j].Id < m_CurrentRewardDay)
                {
                    tmp.transform.FindChild("Btn_Go/Background").GetComponent<UISprite>().spriteName = "UI_tubiao_huodong_yilingqu";
                    tmp.transform.FindChild("Btn_Go/Label").GetComponent<UILabel>().text = Game.Globalization.ParseString("${UI_CHINESE_ALREADYGET}");
                }
                else
                {
                    tmp.transform.FindChild("Btn_Go/Background").GetComponent<UISprite>().spriteName = "UI_tubiao_huodong_lingqu";
                    tmp.transform.FindChild("Btn_Go/Label").GetComponent<UILabel>().text = Game.Globalization.ParseString("${UI_CHINESE_GET}");
                }
                if (tempActive[j].State != 1)
                {
                    tmp.transform.FindChild("Btn_Go/Background").GetComponent<UISprite>().color = Color.gray;
                    tmp.transform.FindChild("Btn_Go").GetComponent<BoxCollider>().enabled = false;
                }
                else
                {
                    tmp.transform.FindChild("Btn_Go/Background").GetComponent<UISprite>().color = Color.white;
                    tmp.transform.FindChild("Btn_Go").GetComponent<BoxCollider>().enabled = true;
                }
                m_ListGrid.repositionNow = true;
            }
        }
    }
    /// <summary>
    /// Last Id that Go sent.
    /// </summary>
    private int tActiveID;
    /// <summary>
    /// The button's parent is the row, and its name minus the first ten characters is the reward
    /// Id, so Login_Item900004 gives 900004. int.Parse throws if what remains is not a number. The
    /// reply arrives later as RewardReply.
    /// </summary>
    private void Go(GameObject tGo)
    {
        Game.Effect.PlayDynamicButtonEffect(tGo);
        tActiveID = int.Parse (tGo.gameObject.transform.parent.name.Remove(0,10));//10为Login_Item字符的长度
        print("tActiveID = " + tActiveID);
        var packet = PacketDistributed.CreatePacket(MessageId.CSRewardRequest) as CSRewardRequest;
        packet.Id = tActiveID;
        Game.Network.Send(packet);
    }
    private void OnDoActiveReply(PAD.Core.Event.EventDefine type, object param, object param2 = null, object param3 = null, object param4 = null)
    {
    }
    /// <summary>
    /// Fills m_NextAwardTips with the reward that follows activeId. Ids below 900014 step forward
    /// by one and any other Id wraps to 900008, so both 900007 and 900014 lead to 900008.
    /// </summary>
    private void InitNextReward(int activeId)
    {
        if (activeId < 900014)
        {
            activeId++;
        }
        else
        {
            activeId = 900008;
        }
        Active ActiveData = new Active();
        ActiveData.Id = activeId;
        // The group offset depends on how many reward kinds the next reward has.
        m_NextAwardTips.FindChild("Awards").localPosition = NextAwardPos[GameUtility.GetActiveRewardTypeCount(ActiveData)];
        int index = 0;
        m_NextAwardTips.FindChild("Label_Title").GetComponent<UILabel>().text = Game.Globalization.ParseString("${UI_ACTIVECLEAR_LOGIN}");
        // Shown awards take consecutive EveryNextAwardPos slots in the order Money, Point, Stone.
        // The visibility of all three is set together after placement.
        if (ActiveData.Money > 0)
        {
            m_NextAwardTips.FindChild("Awards/Award0/Label").GetComponent<UILabel>().text = ActiveData.Money + Game.Globalization.ParseString("${UI_ACTIVECLEAR_GOLD}");
            m_NextAwardTips.FindChild("Awards/Award0").gameObject.transform.localPosition = EveryNextAwardPos[index];
            index++;
        }
        if (ActiveData.Point > 0)
        {
            m_NextAwardTips.FindChild("Awards/Award1").gameObject.transform.localPosition = EveryNextAwardPos[index];
            m_NextAwardTips.FindChild("Awards/Award1/Label").GetComponent<UILabel>().text = ActiveData.Point + Game.Globalization.ParseString("${UI_FRIENDPOINT_POINT}");
            index++;
        }
        if (ActiveData.Stone > 0)
        {
            m_NextAwardTips.FindChild("Awards/Award2").gameObject.transform.localPosition = EveryNextAwardPos[index];
            m_NextAwardTips.FindChild("Awards/Award2/Label").GetComponent<UILabel>().text = ActiveData.Stone + Game.Globalization.ParseString("${UI_ACTIVECLEAR_GEM}");
            index++;
        }
        m_NextAwardTips.FindChild("Awards/Award0").gameObject.SetActive(ActiveData.Money > 0);
        m_NextAwardTips.FindChild("Awards/Award1").gameObject.SetActive(ActiveData.Point > 0);
        m_NextAwardTips.FindChild("Awards/Award2").gameObject.SetActive(ActiveData.Stone > 0);
        if (ActiveData.HeroId != -1)
        {
            m_NextAwardTips.FindChild("Awards/Award3").gameObject.SetActive(true);
            // The hero goes into the slot after the last shown award, which is slot 3 when all
            // three other kinds are present.
            m_NextAwardTips.FindChild("Awards/Award3").gameObject.transform.localPosition = EveryNextAwardPos[index];
            Game.Resource.SetHeadTexture(m_NextAwardTips.FindChild("Awards/Award3/Sp").GetComponent<UITexture>(), ActiveData.HeroId);
            m_NextAwardTips.FindChild("Awards/Award3/Sprite_Property").GetComponent<UISprite>().spriteName = GameUtility.GetCharacterPropertySprite((CharacterProperty)Game.DataTable.GetPetAttrById(ActiveData.HeroId).Property);
            m_NextAwardTips.FindChild("Awards/Award3/Sprite_XiYou").GetComponent<UITexture>().mainTexture = Game.Resource.getHeadXiYouTextureBack(ActiveData.HeroId, true);
            m_NextAwardTips.FindChild("Awards/Award3/Label").GetComponent<UILabel>().text = Game.Globalization.ParseString(Game.DataTable.GetPetAttrById(ActiveData.HeroId).MonsterName);
        }
        else
        {
            m_NextAwardTips.FindChild("Awards/Award3").gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// Hides the next-reward panel.
    /// </summary>
    public void Close()
    {
        m_NextAwardTips.gameObject.SetActive(false);
    }
    /// <summary>
    /// Claimed-row boundary for the view shown past week two. It is set from the pool or from the
    /// LoginReward key in StepOneToTwoOnRefreshList, and it stays 0 until then.
    /// </summary>
    int m_CurrentRewardDay;
    /// <summary>
    /// param is the claimed reward Id and param2 the list of granted heroes. A null param throws on
    /// the int cast, and a null param2 throws in the foreach.
    /// </summary>
    private void OnRewardReply(PAD.Core.Event.EventDefine type, object param, object param2 = null, object param3 = null, object param4 = null)
    {
        int tRewardId = (int)param;
        int money = Game.DataTable.GetActiveById(tRewardId).Money;
        int point = Game.DataTable.GetActiveById(tRewardId).Point;
        int stone = Game.DataTable.GetActiveById(tRewardId).Stone;
        // Marks the pending entry claimed and stamps it with server time. Once appended to the
        // pool, it becomes the last claimed entry that the next OnRefreshList reads. lastDay then
        // becomes today, and no row can be claimed until the server date changes. The timestamp
        // format must stay readable by DateTime.Parse there.
        m_CurActive[m_CurActive.Count - 1].State = 2;
        m_CurActive[m_CurActive.Count - 1].Type = 9;
        m_CurActive[m_CurActive.Count - 1].LastTime = Game.Time.ServerTime.ToString("yyyy-MM-dd HH:mm:ss");
        Game.DataPool.ActiveList.Add(m_CurActive[m_CurActive.Count - 1]);
        // Any older pool entry with the claimed reward's Id is also marked claimed.
        for (int i = 0; i < Game.DataPool.ActiveList.Count; i++)
        {
            if (Game.DataPool.ActiveList[i].Id == tRewardId)
            {
                Game.DataPool.ActiveList[i].State = 2;
            }
        }
        // The rebuild runs only after the pool is updated, so the new rows reflect this claim.
        OnRefreshList();
        // The lists are emptied first so the mission sees only this claim's rewards.
        mission.rewardList.Clear();
        mission.rewardHeroList.Clear();
        if (money > 0)
        {
            Game.DataPool.Player.Money = Game.DataPool.Player.Money + money;
            mission.diaryMoney = money;
            mission.rewardList.Add(RewardType.RewardMoney);
        }
        if (point > 0)
        {
            Game.DataPool.Player.FriendPoint = Game.DataPool.Player.FriendPoint + point;
            mission.diaryPoint = point;
            mission.rewardList.Add(RewardType.RewardPoint);
        }
        if (stone > 0)
        {
            // Stone amounts are added to Player.Gold.
            Game.DataPool.Player.Gold = Game.DataPool.Player.Gold + stone;
            mission.diaryStone = stone;
            mission.rewardList.Add(RewardType.RewardStone);
        }
        // Each granted hero is added to the hero pool and to both mission lists, with one
        // RewardHero entry per hero.
        foreach (Hero item in (IList<Hero>)param2)
        {
            Game.DataPool.HeroList.Add(item);
            mission.rewardList.Add(RewardType.RewardHero);
            mission.rewardHeroList.Add(item);
        }
        // Runs after the local totals change. The mission then gets the claimed Id and runs
        // CheckReward, and the two news events let other views refresh.
        InitNextReward(tRewardId);
        mission.tActiveIdD = tRewardId;
        mission.CheckReward();
        Game.Event.Fire(PAD.Core.Event.EventDefine.RefreshLoginNews, null, null, null, null);
        Game.Event.Fire(PAD.Core.Event.EventDefine.RefreshStoreNews, null, null, null, null);
    }
    /// <summary>
    /// The clicked object is the hero icon, and two levels up is the row. The row's name minus
    /// Login_Item is the reward Id whose hero is shown.
    /// </summary>
    private void OnClickHead(GameObject gameObject)
    {
        string activeId = gameObject.transform.parent.parent.gameObject.name.Replace("Login_Item", string.Empty);
        Debuger.Log(activeId);
        Active ActiveData = new Active();
        ActiveData.Id = int.Parse(activeId);
        mission.ShowHeroDetail(ActiveData.HeroId);
    }
	/// <summary>
	/// A new delegate over the same method and instance compares equal to the one added in OnEnter,
	/// which is what lets the unregister call match it.
	/// </summary>
	public override void OnLeave(Mission missionManager)
    {
        if(Game.Valid)
		{			
			Game.Event.UnregisterEventHandler(PAD.Core.Event.EventDefine.RewardReply, new EventManager.EventHandler(OnRewardReply));
            Game.Event.UnregisterEventHandler(PAD.Core.Event.EventDefine.DoActiveReply, new EventManager.EventHandler(OnDoActiveReply));
		}
	}
}
