/*
 * Builds the enemy cards when a wave starts. OnEnter reads each monster from the calculator and
 * registers its skills. It clones a big or small card template chosen by monster count and slot,
 * then fills in the textures, skeleton effect, tap-to-target handling, round counter, name and
 * property sprites. Buff and drop visuals start hidden, and the inner panel starts transparent and
 * scaled to zero. After the loop it places the cards with fixed layouts for one to three monsters
 * and clears the target lock. Update fades the panels in one after another and switches to round
 * start once the last one is opaque. OnLeave hides the wave labels.
 */
using System;
using System.Collections.Generic;
using System.Linq;

public class BattleProcedureCreateMonster : BattleProcedureBase
{
    private BattleProcedureManager m_Manager;
    private float m_ElapseTime;
    /// <summary>
    /// Inner panels in creation order; Update reveals them one at a time in this order.
    /// </summary>
    private IList<UIPanel> m_AnimationPanel = new List<UIPanel>();
    /// <summary>
    /// Card positions in the monster panel's local space: one monster centred, two at x ±120, three
    /// at x -220, 0 and 220.
    /// </summary>
    private UnityEngine.Vector3 monster0_loclPos = new UnityEngine.Vector3(0.0f , 228.0f , 0.0f);
    private UnityEngine.Vector3[] monster1_loclPos = { new UnityEngine.Vector3(-120.0f, 235.0f, 0.0f), new UnityEngine.Vector3(120.0f, 235.0f, 0.0f) };
    private UnityEngine.Vector3[] monster2_loclPos = { new UnityEngine.Vector3(-220.0f, 228.0f, 0.0f), new UnityEngine.Vector3(0.0f, 228.0f, 0.0f), new UnityEngine.Vector3(220.0f, 228.0f, 0.0f) };
    /// <summary>
    /// Texture scales: big for a lone monster or the middle one of three, small otherwise.
    /// </summary>
    private UnityEngine.Vector3 card_size_big = new UnityEngine.Vector3(196.0f, 262.0f , 1.0f);
    private UnityEngine.Vector3 card_size_small = new UnityEngine.Vector3(156.0f, 210.0f, 1.0f);
    public override BattleProcedureType GetProcedureType()
    {
        return BattleProcedureType.E_BATTLE_PROCEDURE_CREATE_MONSTER;
    }

    public override bool Init(BattleProcedureManager manager)
    {
        m_Manager = manager;

        return true;
    }

    public override void OnEnter()
    {
        Debuger.Log("已切换为创建敌方流程");

        m_ElapseTime = 0;
        // Cleared so panels from the previous wave are not faded again.
        m_AnimationPanel.Clear();
        int monsterCount = m_Manager.GetBattleCore().GetCalculator().GetMonsterCount();

        UnityEngine.GameObject monsterTemplateBig = m_Manager.GetBattleCore().GetUI().m_PanelMonsterTemplate_Big;
        UnityEngine.GameObject monsterTemplateSmall = m_Manager.GetBattleCore().GetUI().m_PanelMonsterTemplate_Small;

        IList<UnityEngine.GameObject> monsterList = m_Manager.GetBattleCore().GetUI().m_PanelMonsterList;

        for (int i = 0; i < monsterCount; ++i)
        {
			BattleMonster monster = m_Manager.GetBattleCore().GetCalculator().GetMonster(i);
			m_Manager.GetBattleCore().GetCalculator().Msm.addMonsterSkill(monster.Index, monster.Data.TableId);
			Debuger.Log("创建 怪物 Ai ====="+monster.Index + "====="+monster.Data.TableId);
			
            UnityEngine.GameObject obj = null;
            // Template choice: one monster gets the big card, two get two small cards, three get
            // small, big, small (only i == 1 is big).
            if (monsterCount == 1)
            {
                obj = UnityEngine.Object.Instantiate(monsterTemplateBig) as UnityEngine.GameObject;
            }
            else if(monsterCount == 2)
            {
                obj = UnityEngine.Object.Instantiate(monsterTemplateSmall) as UnityEngine.GameObject;
            }
            else if (monsterCount == 3)
            {
                if (i == 1)
                {
                    obj = UnityEngine.Object.Instantiate(monsterTemplateBig) as UnityEngine.GameObject;
                }
                else
                {
                    obj = UnityEngine.Object.Instantiate(monsterTemplateSmall) as UnityEngine.GameObject;
                }
            }

            if (obj == null)
            {
                Debuger.Log("有怪物没有初始化！！！！");
            }
            else
            {
                // The layout code after the loop reads this shared list from index 0, so it must
                // hold only this wave's cards.
                monsterList.Add(obj);
            }
            obj.name = "Panel_Monster" + i;
            // Parented to the monster panel so the local positions set after the loop are relative
            // to it.
            obj.transform.parent = m_Manager.GetBattleCore().GetUI().m_PanelMonster.transform;
			
			obj.transform.FindChild("Panel_Monster/GameObject").localPosition = new UnityEngine.Vector3(0, 8, 0);
			// Card scale follows the same slot rule as the template, with the small template
			// scaled up more (1.15) than the big one (1.05).
			if (monsterCount == 1)
            {
                obj.transform.localScale = new UnityEngine.Vector3(1.05f,1.05f, 1.0f);
            }
            else if (monsterCount == 2)
            {
                obj.transform.localScale = new UnityEngine.Vector3(1.15f, 1.15f, 1.0f);
            }
            else if (monsterCount == 3)
            {
                if (i == 1)
                {
                    obj.transform.localScale = new UnityEngine.Vector3(1.05f, 1.05f, 1.0f);
                }
                else
                {
                    obj.transform.localScale = new UnityEngine.Vector3(1.15f, 1.15f, 1.0f);
                }
            }
			
			
			// Both textures are declared inside the loop, so each load callback below updates only
			// this monster's card.
			UITexture textureMonster = obj.transform.FindChild("Panel_Monster/GameObject/Texture_Monster").gameObject.GetComponent<UITexture>();
            UITexture textureMonsterDie = obj.transform.FindChild("Panel_Die/Texture_Monster").gameObject.GetComponent<UITexture>();

            // When the load returns null, both the live and the death texture fall back to the
            // e0000000 icon.
            Game.Resource.Load("FullIcon/" + monster.Data.FullIcon, delegate(UnityEngine.Object o)
            {
				if (o != null)
                {
                    textureMonster.mainTexture = o as UnityEngine.Texture;
					textureMonsterDie.mainTexture = o as UnityEngine.Texture;
                }
                else
                {
                    textureMonster.mainTexture = Game.Resource.Load("FullIcon/e0000000", PAD.Core.Resource.ResourceManager.IconType.LEVELBG) as UnityEngine.Texture;
					textureMonsterDie.mainTexture = Game.Resource.Load("FullIcon/e0000000", PAD.Core.Resource.ResourceManager.IconType.LEVELBG) as UnityEngine.Texture;
                }
			}, PAD.Core.Resource.ResourceManager.IconType.LEVELBG);
			
			// The death texture shares the icon but stays hidden until the monster dies.
			textureMonsterDie.enabled = false;
			
			if (monsterCount == 1)
            {
                textureMonster.transform.localScale = card_size_big;
                textureMonsterDie.transform.localScale = card_size_big;
            }
            else if (monsterCount == 2)
            {
                textureMonster.transform.localScale = card_size_small;
                textureMonsterDie.transform.localScale = card_size_small;
            }
            else if (monsterCount == 3)
            {
                if (i == 1)
                {
                    textureMonster.transform.localScale = card_size_big;
                    textureMonsterDie.transform.localScale = card_size_big;
                }
                else
                {
                    textureMonster.transform.localScale = card_size_small;
                    textureMonsterDie.transform.localScale = card_size_small;
                }
            }
			
			textureMonster.transform.localPosition = new UnityEngine.Vector3(0, -2, 0);
			
			// Only the direct children of the returned container are moved to the MenuUI layer;
			// deeper descendants keep their layer.
			UnityEngine.GameObject skeletonVessel = GameUtility.AddEffectById(monster.Data.TableId, textureMonster.gameObject, new UnityEngine.Vector3(-0.008f, 0.5f, -1f), new UnityEngine.Vector3(0.26f , 0.25f, 1f), true);
			
            int skeletonChildCount = skeletonVessel.transform.childCount;
            for (int j = 0; j < skeletonChildCount; j++)
            {
                UnityEngine.GameObject skeleton = skeletonVessel.transform.GetChild(j).gameObject;
                skeleton.layer = UnityEngine.LayerMask.NameToLayer("MenuUI");
            }
			
            // The 1×1×1 collider lives in the texture's scaled local space, so it covers the card.
            // Its z centre of -20 puts it in front of the card.
            UnityEngine.BoxCollider collider = textureMonster.gameObject.AddComponent("BoxCollider") as UnityEngine.BoxCollider;
            collider.size = new UnityEngine.Vector3(1, 1, 1);
            collider.center = new UnityEngine.Vector3(0, 0.5f, -20);
			
            // Tapping the card sends LockTarget to the battle UI object to pick this monster as
            // the target.
            UIButtonMessage button = textureMonster.gameObject.AddComponent("UIButtonMessage") as UIButtonMessage;
            button.target = m_Manager.GetBattleCore().GetUI().gameObject;
            button.functionName = "LockTarget";
			
            UnityEngine.GameObject roundLabel = obj.transform.FindChild("Panel_Monster/AttackRound/Label_AttackRound").gameObject;
            roundLabel.GetComponent<UILabel>().alpha = 0;
			
			obj.transform.FindChild("Panel_Monster/Sp_BuffPoison").GetComponent<UISprite>().alpha = 0;

            UnityEngine.GameObject Buff_miaozhun = obj.transform.FindChild("Panel_Monster/Panel_Miaozhun").gameObject;
            Buff_miaozhun.transform.localPosition = new UnityEngine.Vector3(0, 0,-10);
            obj.transform.FindChild("Panel_Monster/Panel_Miaozhun").GetComponent<UIPanel>().alpha = 0;
			
            UnityEngine.GameObject Label_Def = obj.transform.FindChild("Panel_Monster/Label_Def").gameObject;
            // Defence label is placed 0.07 world units below the round counter, keeping its depth.
            Label_Def.transform.position = new UnityEngine.Vector3(roundLabel.transform.position.x, roundLabel.transform.position.y - 0.07f, roundLabel.transform.position.z);
            obj.transform.FindChild("Panel_Monster/Sp_BuffDef").GetComponent<UISprite>().alpha = 0;
            obj.transform.FindChild("Panel_Monster/Label_Def").GetComponent<UILabel>().alpha = 0;
			
			// The counter shows the rounds left plus one. For example, CurrentLeftRound 2 shows 3.
			// If 3 is within 0 to MonsterRoundFlickerNum, clip "In3" plays. Otherwise the label is
			// shown plain white at full alpha, overriding the alpha of 0 set above.
			int round = monster.CurrentLeftRound + 1;

            roundLabel.GetComponent<UILabel>().text = round.ToString();
            if (round >= 0 & round <= m_Manager.GetBattleCore().GetUI().MonsterRoundFlickerNum)
            {
				roundLabel.GetComponent<UnityEngine.Animation>().Play("In" + round.ToString());
			}else
			{
				roundLabel.GetComponent<UnityEngine.Animation>().Stop();
                roundLabel.GetComponent<UILabel>().color = UnityEngine.Color.white;
                roundLabel.GetComponent<UILabel>().alpha = 1;
			}
			
			UnityEngine.GameObject nameLabel = obj.transform.FindChild("Panel_Monster/Label_Name").gameObject;
            nameLabel.GetComponent<UILabel>().text = Game.Globalization.ParseString(monster.Data.Name);
            nameLabel.transform.localPosition = new UnityEngine.Vector3(0.0f, 6.5f, -1.0f);
			
			obj.transform.FindChild("Panel_Monster/Sprite_ShuXing_2").GetComponent<UISprite>().spriteName = GameUtility.GetCharacterPropertyLittleSprite((CharacterProperty)monster.Data.Property);
            obj.transform.FindChild("Panel_Monster/Progress_Hp/Foreground").GetComponent<UISprite>().spriteName = GameUtility.GetCharacterPropertyBloodSprite((CharacterProperty)monster.Data.Property);
            obj.transform.FindChild("Panel_Money/Sprite_Money").GetComponent<UISprite>().enabled = false;
            obj.transform.FindChild("Panel_Book/Sprite_Book").GetComponent<UISprite>().enabled = false;
            GameUtility.AutoEffectSize(obj.transform.FindChild("Panel_Book/Effect_diaoluo/Effect_tex_diaoluo").gameObject);
            GameUtility.AutoEffectSize(obj.transform.FindChild("Panel_Book/Effect_diaoluo/Effect_kadiaoluotexiao").gameObject);
            GameUtility.AutoEffectSize(obj.transform.FindChild("Panel_Book/Effect_diaoluoweak/Effect_tex_diaoluo_weak").gameObject);
            GameUtility.AutoEffectSize(obj.transform.FindChild("Panel_Book/Effect_diaoluoweak/Effect_kadiaoluotexiao_weak").gameObject);
            obj.transform.FindChild("Panel_Book/Effect_diaoluo").gameObject.SetActive(false);
            obj.transform.FindChild("Panel_Book/Effect_diaoluoweak").gameObject.SetActive(false);

            // The inner panel starts active but invisible and scaled to zero; Update gives it
            // scale and alpha.
            UIPanel panel = obj.transform.FindChild("Panel_Monster").GetComponent<UIPanel>();
            panel.gameObject.SetActive(true);
            panel.alpha = 0;
            panel.transform.localScale = UnityEngine.Vector3.zero;
            m_AnimationPanel.Add(panel);
        }

        if (monsterCount == 1)
        {
            monsterList[0].transform.localPosition = monster0_loclPos;
        }
        if (monsterCount == 2)
        {
            monsterList[0].transform.localPosition = monster1_loclPos[0];
            monsterList[1].transform.localPosition = monster1_loclPos[1];
        }
        if (monsterCount == 3)
        {
            monsterList[0].transform.localPosition = monster2_loclPos[0];
            monsterList[1].transform.localPosition = monster2_loclPos[1];
            monsterList[2].transform.localPosition = monster2_loclPos[2];
        }
        
        // -1 clears any target lock left from the previous wave.
        BattleUI.g_CurLockIndex = -1;
    }

    public override void Update()
    {
        m_ElapseTime += UnityEngine.Time.deltaTime;
        // Each frame only the first panel not yet opaque advances, by deltaTime × 6, so a card
        // takes about 1/6 second. At 60 fps that is about 10 frames, and then the next card
        // starts.
        foreach (UIPanel panel in m_AnimationPanel)
        {
            if (panel.alpha < 1.0f)
            {
                panel.alpha += UnityEngine.Time.deltaTime * 6;
                panel.transform.localScale = UnityEngine.Vector3.one;
                if (panel.alpha > 1.0f)
                {
                    panel.alpha = 1.0f;
                }

                break;
            }
        }

        // Because the panels fade in order, an opaque last panel means all cards are shown.
        if (m_AnimationPanel[m_AnimationPanel.Count - 1].alpha >= 1.0f)
            m_Manager.ChangeProcedure(BattleProcedureType.E_BATTLE_PROCEDURE_ROUND_START);
    }

    public override void OnLeave()
    {
        // The wave labels are hidden as the battle moves on to round start.
        UILabel label = m_Manager.GetBattleCore().GetUI().m_LabelWave.GetComponent<UILabel>();
        label.enabled = false;
        UILabel label2 = m_Manager.GetBattleCore().GetUI().m_LabelWave2.GetComponent<UILabel>();
        label2.enabled = false;
    }
}
