using System.Collections.Generic;
using System.Text;
using PAD.Core.Data;
using PAD.Core.DataTable;
using UnityEngine;

/// <summary>
/// The mission screen: it enters its page when shown and leaves it when hidden, shows the reward
/// popup for what a page just granted, and a hero's detail.
/// </summary>
public class Mission : MonoBehaviour
{
    public MissionBase m_Page;
    /// <summary>
    /// The reward popup; its child Label lists the rewards.
    /// </summary>
    public GameObject m_RewardPopup;
    /// <summary>
    /// The hero detail; children Label_Name, Sprite_Property and Sp (the head).
    /// </summary>
    public GameObject m_HeroDetail;

    public List<RewardType> rewardList = new List<RewardType>();
    public List<Hero> rewardHeroList = new List<Hero>();
    public int diaryMoney;
    public int diaryPoint;
    public int diaryStone;
    /// <summary>
    /// The sign-in day just claimed.
    /// </summary>
    public int tActiveIdD;

    void OnEnable()
    {
        m_Page.OnEnter(this);
    }

    void OnDisable()
    {
        m_Page.OnLeave(this);
    }

    /// <summary>
    /// Shows the popup with one line per reward in rewardList, heroes by name.
    /// </summary>
    public void CheckReward()
    {
        StringBuilder text = new StringBuilder();
        int hero = 0;
        foreach (RewardType reward in rewardList)
        {
            if (text.Length > 0)
            {
                text.Append('\n');
            }
            switch (reward)
            {
                case RewardType.RewardMoney:
                    text.Append(diaryMoney + Game.Globalization.ParseString("${UI_ACTIVECLEAR_GOLD}"));
                    break;
                case RewardType.RewardPoint:
                    text.Append(diaryPoint + Game.Globalization.ParseString("${UI_FRIENDPOINT_POINT}"));
                    break;
                case RewardType.RewardStone:
                    text.Append(diaryStone + Game.Globalization.ParseString("${UI_ACTIVECLEAR_GEM}"));
                    break;
                case RewardType.RewardHero:
                    PetAttrRow row = Game.DataTable.GetPetAttrById(rewardHeroList[hero++].Data.TableHeroId);
                    text.Append(Game.Globalization.ParseString(row.MonsterName));
                    break;
            }
        }
        m_RewardPopup.transform.FindChild("Label").GetComponent<UILabel>().text = text.ToString();
        m_RewardPopup.SetActive(true);
    }

    public void ShowHeroDetail(int heroId)
    {
        PetAttrRow row = Game.DataTable.GetPetAttrById(heroId);
        m_HeroDetail.transform.FindChild("Label_Name").GetComponent<UILabel>().text = Game.Globalization.ParseString(row.MonsterName);
        m_HeroDetail.transform.FindChild("Sprite_Property").GetComponent<UISprite>().spriteName = GameUtility.GetCharacterPropertySprite((CharacterProperty)row.Property);
        Game.Resource.SetHeadTexture(m_HeroDetail.transform.FindChild("Sp").GetComponent<UITexture>(), heroId);
        m_HeroDetail.SetActive(true);
    }
}
