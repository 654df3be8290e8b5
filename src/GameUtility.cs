using PAD.Core.Data;
using UnityEngine;

public static class GameUtility
{
    private static readonly string[] s_PropertyNames = { "none", "fire", "water", "wood", "light", "dark" };

    public static string GetCharacterPropertySprite(CharacterProperty property)
    {
        return "UI_shuxing_" + s_PropertyNames[(int)property];
    }

    public static string GetCharacterPropertyLittleSprite(CharacterProperty property)
    {
        return "UI_shuxing_little_" + s_PropertyNames[(int)property];
    }

    public static string GetCharacterPropertyBloodSprite(CharacterProperty property)
    {
        return "UI_xuetiao_" + s_PropertyNames[(int)property];
    }

    /// <summary>
    /// How many kinds of reward (gold, points, gems, hero) the day gives: 0 to 4.
    /// </summary>
    public static int GetActiveRewardTypeCount(Active active)
    {
        int count = 0;
        if (active.Money > 0)
        {
            count++;
        }
        if (active.Point > 0)
        {
            count++;
        }
        if (active.Stone > 0)
        {
            count++;
        }
        if (active.HeroId > 0)
        {
            count++;
        }
        return count;
    }

    /// <summary>
    /// Puts the effect of a monster (Prefab/Skeleton/&lt;tableId&gt;) in a holder under parent; its
    /// parts are the holder's children. A monster with no effect gets an empty holder.
    /// </summary>
    public static GameObject AddEffectById(int tableId, GameObject parent, Vector3 localPos, Vector3 scale, bool autoSize)
    {
        GameObject holder = new GameObject("Effect_" + tableId);
        holder.transform.parent = parent.transform;
        holder.transform.localPosition = localPos;
        holder.transform.localScale = scale;
        Object prefab = Resources.Load("Prefab/Skeleton/" + tableId);
        if (prefab != null)
        {
            GameObject part = Object.Instantiate(prefab) as GameObject;
            part.transform.parent = holder.transform;
            part.transform.localPosition = Vector3.zero;
        }
        if (autoSize)
        {
            AutoEffectSize(holder);
        }
        return holder;
    }

    /// <summary>
    /// Keeps an effect at its own size under scaled UI: its scale undoes its parent's.
    /// </summary>
    public static void AutoEffectSize(GameObject effect)
    {
        Transform parent = effect.transform.parent;
        if (parent == null)
        {
            return;
        }
        Vector3 parentScale = parent.lossyScale;
        Vector3 scale = effect.transform.localScale;
        effect.transform.localScale = new Vector3(
            parentScale.x == 0 ? scale.x : scale.x / parentScale.x,
            parentScale.y == 0 ? scale.y : scale.y / parentScale.y,
            parentScale.z == 0 ? scale.z : scale.z / parentScale.z);
    }
}
